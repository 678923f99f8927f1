using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.Events
{
    /// <summary>
    /// System-wide keyboard hook (WH_KEYBOARD_LL): raises KeyDown/KeyUp for every key pressed in any program
    /// between Start and Stop, on the thread that called Start, as Windows calls the hook on that thread's
    /// message loop (user32's stand-in calls it from a thread of its own).
    /// </summary>
    public class KeyboardHook
    {
        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")] private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint threadId);
        [DllImport("user32.dll")] private static extern bool UnhookWindowsHookEx(IntPtr hhk);
        [DllImport("user32.dll")] private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("kernel32.dll")] private static extern IntPtr GetModuleHandle(string name);

        private const int WH_KEYBOARD_LL = 13, WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;
        private IntPtr hook = IntPtr.Zero;
        private HookProc proc;
        private Control thread;

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        public void Start()
        {
            if (hook != IntPtr.Zero) return;
            proc = HookCallback;
            thread = new Control();
            thread.CreateControl();
            hook = SetWindowsHookEx(WH_KEYBOARD_LL, proc, GetModuleHandle(Process.GetCurrentProcess().MainModule.ModuleName), 0);
        }

        public void Stop()
        {
            if (hook == IntPtr.Zero) return;
            UnhookWindowsHookEx(hook);
            hook = IntPtr.Zero;
            thread.Dispose();
        }

        private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                KeyEventArgs e = new KeyEventArgs((Keys)Marshal.ReadInt32(lParam));
                int msg = wParam.ToInt32();
                if (thread.InvokeRequired) thread.BeginInvoke(new MethodInvoker(delegate { Raise(msg, e); }));
                else Raise(msg, e);
            }
            return CallNextHookEx(hook, nCode, wParam, lParam);
        }

        private void Raise(int msg, KeyEventArgs e)
        {
            if ((msg == WM_KEYDOWN || msg == WM_SYSKEYDOWN) && KeyDown != null) KeyDown(this, e);
            if ((msg == WM_KEYUP || msg == WM_SYSKEYUP) && KeyUp != null) KeyUp(this, e);
        }
    }
}
