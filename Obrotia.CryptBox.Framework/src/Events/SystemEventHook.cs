/*
 * Turns Windows suspend, session and screen saver signals into one OnSystemEvent callback that
 * carries a SystemEvent value. Power and session changes arrive through the static SystemEvents
 * events that the constructor subscribes to. The screen saver is polled by a Windows Forms timer,
 * which runs only between Start and Stop.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Obrotia.CryptBox.Framework.Events
{
    public enum SystemEvent
    {
        Suspend,
        SessionEnd,
        ScreenSaver
    }

    public delegate void SystemEventInvoker(SystemEvent sysEvent);

    public class SystemEventHook
    {
        private Timer timer;

        public event SystemEventInvoker OnSystemEvent;
        
        public SystemEventHook()
        {
            // SystemEvents is static, so these subscriptions keep this instance reachable for the
            // life of the process.
            Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(SystemEvents_SessionEnding);
            Microsoft.Win32.SystemEvents.SessionSwitch += new Microsoft.Win32.SessionSwitchEventHandler(SystemEvents_SessionSwitch);
            Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

            this.timer = new Timer();
            // At 65000 ms, the screen saver check runs about every 65 seconds once Start has been
            // called.
            this.timer.Interval = 65000;
            this.timer.Tick += new EventHandler(timer_Tick);
        }

        public void Start()
        {
            this.timer.Start();
        }

        public void Stop()
        {
            this.timer.Stop();
        }
        
        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is paused during the check and restarted at the end, so one Tick finishes
            // before the next interval begins.
            this.timer.Stop();

            // A zero return means the call failed; the field then keeps its previous value, which
            // starts at -1.
            int bActive = SystemParametersInfo(SPI_GETSCREENSAVERRUNNING, 0, ref screenSaverRunning, 0);

            if (bActive == 0)
            {
                Console.WriteLine("Call to SystemParametersInfo failed.");
            }
            
            if (screenSaverRunning != 0){
                this.OnSystemEvent(SystemEvent.ScreenSaver);
            }

            this.timer.Start();
        }

        private void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            // Only Suspend is forwarded; resume and battery status changes are ignored.
            if (e.Mode == Microsoft.Win32.PowerModes.Suspend)
            {
                this.OnSystemEvent(SystemEvent.Suspend);
            }
        }
        
        private void SystemEvents_SessionSwitch(object sender, Microsoft.Win32.SessionSwitchEventArgs e)
        {
            // Every switch reason, including lock and remote connect or disconnect, is reported as
            // SessionEnd.
            this.OnSystemEvent(SystemEvent.SessionEnd);
        }
        private void SystemEvents_SessionEnding(object sender, Microsoft.Win32.SessionEndingEventArgs e)
        {
            this.OnSystemEvent(SystemEvent.SessionEnd);
        }

        //Windows API constant  
        private const int SPI_GETSCREENSAVERRUNNING = 114;
        private int screenSaverRunning = -1;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SystemParametersInfo(int uAction, int uParam, ref int lpvParam, int fuWinIni); 
    }
}
