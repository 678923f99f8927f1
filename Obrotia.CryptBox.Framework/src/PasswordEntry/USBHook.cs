using System;
using System.Linq;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework.Helper;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public delegate void USBDetectorEventHandler(char driveLetter);

    /// <summary>
    /// Reports volumes that arrive or go (WM_DEVICECHANGE with a DBT_DEVTYP_VOLUME header) by their drive
    /// letter, through a hidden message window. Where the system has no drive letters (and sends no
    /// WM_DEVICECHANGE), it looks at the removable letters (DriveLetter) every 3 seconds instead.
    /// </summary>
    public class USBHook : NativeWindow, IDisposable
    {
        private const int WM_DEVICECHANGE = 0x0219, DBT_DEVICEARRIVAL = 0x8000, DBT_DEVICEREMOVECOMPLETE = 0x8004, DBT_DEVTYP_VOLUME = 2;

        public event USBDetectorEventHandler DeviceArrived;
        public event USBDetectorEventHandler DeviceRemoved;

        private Timer poll;
        private string removable = "";

        public USBHook()
        {
            CreateHandle(new CreateParams { Caption = "" });
            if (System.IO.Path.DirectorySeparatorChar == '\\')
                return;
            removable = Removable();
            poll = new Timer { Interval = 3000 };
            poll.Tick += delegate
            {
                // The letters are taken before the handlers run: a handler's dialog lets the next tick in.
                string before = removable, now = removable = Removable();
                foreach (char letter in before + now)
                {
                    USBDetectorEventHandler handler = before.IndexOf(letter) < 0 ? DeviceArrived : now.IndexOf(letter) < 0 ? DeviceRemoved : null;
                    if (handler != null)
                        handler(letter);
                }
            };
            poll.Start();
        }

        private static string Removable()
        {
            return new string(Array.ConvertAll(DriveLetter.GetLogicalDrives(), d => d[0]).Where(DriveLetter.IsRemovable).ToArray());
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
            if (poll != null)
                poll.Dispose();
            DestroyHandle();
        }
    }
}
