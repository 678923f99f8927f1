/*
 * A single process-wide instance relays two parameterless notifications. Calling CallActivateEvent
 * or CallCloseEvent runs the subscribed handlers at once, on the calling thread.
 */
namespace Obrotia.CryptBox.Framework.ShortCuts
{
    public class ActivateCryptBoxForm
    {
        public delegate void ActivateDelegate();
        public delegate void CloseCryptBoxDelegate();
        public static ActivateCryptBoxForm Instance { get { return instance; } }
        private static ActivateCryptBoxForm instance = new ActivateCryptBoxForm();

        public event ActivateDelegate activate;
        public event CloseCryptBoxDelegate close;

        public void CallActivateEvent()
        {
            // With no subscribers the call does nothing, so no null delegate is invoked.
            if (this.activate != null)
            {
                this.activate();
            }
        }
        public void CallCloseEvent()
        {
            if (this.close != null)
            {
                this.close();
            }
        }
    }

}
