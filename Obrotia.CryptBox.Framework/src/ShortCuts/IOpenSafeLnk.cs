namespace Obrotia.CryptBox.Framework.ShortCuts
{
    /// <summary>What OpenSafeLnk.exe calls on the running CryptBox (published by OpenSafelnkPublisher).</summary>
    public interface IOpenSafeLnk
    {
        void Activate();
        void Open(string path);
        void Close();
    }
}
