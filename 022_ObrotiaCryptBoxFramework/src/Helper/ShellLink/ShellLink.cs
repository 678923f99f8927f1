using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace Obrotia.CryptBox.Framework.Helper.ShellLink
{
    /// <summary>A Windows shortcut (.lnk).</summary>
    public class ShellLink
    {
        public string Description { get; set; }
        public string IconPath { get; set; }
        public int IconIndex { get; set; }
        public string Target { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string ShortCutFile { get; set; }

        /// <summary>
        /// Writes the .lnk file as [MS-SHLLINK] lays it out (Mono has no shell IShellLink to ask): the header,
        /// a LinkInfo with Target as its local base path, then the description, working directory, arguments
        /// and icon location that are set.
        /// </summary>
        public void Save()
        {
            string[] strings = { Description, WorkingDirectory, Arguments, IconPath };
            int[] bits = { 0x4, 0x10, 0x20, 0x40 };
            int flags = 0x2 | 0x80;
            for (int i = 0; i < strings.Length; i++) if (strings[i] != null) flags |= bits[i];
            byte[] target = Encoding.Default.GetBytes(Target + "\0\0");
            using (var w = new BinaryWriter(File.Create(ShortCutFile)))
            {
                w.Write(0x4C); w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(flags); w.Write(0); w.Write(new byte[28]); w.Write(IconIndex); w.Write(1); w.Write(new byte[12]);
                w.Write(0x2D + target.Length); w.Write(0x1C); w.Write(1); w.Write(0x1C); w.Write(0x2D); w.Write(0); w.Write(0x2C + target.Length);
                w.Write(0x11); w.Write(3); w.Write(0); w.Write(0x10); w.Write((byte)0);
                w.Write(target);
                foreach (string text in strings)
                    if (text != null) { w.Write((ushort)text.Length); w.Write(Encoding.Unicode.GetBytes(text)); }
                w.Write(0);
            }
        }
    }

    public static class Shell32
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)] public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string path, uint fileAttributes, ref SHFILEINFO info, uint size, uint flags);
    }
}
