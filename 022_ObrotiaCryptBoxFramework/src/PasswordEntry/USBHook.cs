using System;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public delegate void USBDetectorEventHandler(char driveLetter);

    /// <summary>
    /// Reports volumes that arrive or go (WM_DEVICECHANGE with a DBT_DEVTYP_VOLUME header) by their drive
    /// letter, through a hidden message window.
    /// </summary>
    public class USBHook : NativeWindow, IDisposable
    {
        private const int WM_DEVICECHANGE = 0x0219, DBT_DEVICEARRIVAL = 0x8000, DBT_DEVICEREMOVECOMPLETE = 0x8004, DBT_DEVTYP_VOLUME = 2;

        public event USBDetectorEventHandler DeviceArrived;
        public event USBDetectorEventHandler DeviceRemoved;

        public USBHook()
        {
            CreateHandle(new CreateParams { Caption = "" });
        }

        protected override void WndProc(ref Message m)
        {
            int wParam = m.WParam.ToInt32();
            if (m.Msg == WM_DEVICECHANGE && m.LParam != IntPtr.Zero && (wParam == DBT_DEVICEARRIVAL || wParam == DBT_DEVICEREMOVECOMPLETE)
                && System.Runtime.InteropServices.Marshal.ReadInt32(m.LParam, 4) == DBT_DEVTYP_VOLUME)
            {
                // DEV_BROADCAST_VOLUME: size, device type, reserved, then the unit mask (bit 0 = A:).
                int mask = System.Runtime.InteropServices.Marshal.ReadInt32(m.LParam, 12);
                for (int i = 0; i < 26; i++)
                {
                    if ((mask & (1 << i)) == 0)
                        continue;
                    USBDetectorEventHandler handler = wParam == DBT_DEVICEARRIVAL ? DeviceArrived : DeviceRemoved;
                    if (handler != null)
                        handler((char)('A' + i));
                }
            }
            base.WndProc(ref m);
        }

        public void Dispose()
        {
            DestroyHandle();
        }
    }
}
