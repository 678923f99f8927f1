using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace Obrotia.CryptBox.Framework.Helper.ShellLink
{
    /// <summary>A Windows shortcut (.lnk), written through the shell's IShellLink.</summary>
    public partial class ShellLink
    {
        [ComImport, Guid("00021401-0000-0000-C000-000000000046")]
        private class CShellLink { }

        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214F9-0000-0000-C000-000000000046")]
        private interface IShellLinkW
        {
            void GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder file, int max, IntPtr findData, int flags);
            void GetIDList(out IntPtr idl);
            void SetIDList(IntPtr idl);
            void GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder name, int max);
            void SetDescription([MarshalAs(UnmanagedType.LPWStr)] string name);
            void GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder dir, int max);
            void SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string dir);
            void GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder args, int max);
            void SetArguments([MarshalAs(UnmanagedType.LPWStr)] string args);
            void GetHotkey(out short hotkey);
            void SetHotkey(short hotkey);
            void GetShowCmd(out int showCmd);
            void SetShowCmd(int showCmd);
            void GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder path, int max, out int icon);
            void SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string path, int icon);
            void SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string path, int reserved);
            void Resolve(IntPtr hwnd, EShellLinkResolveFlags flags);
            void SetPath([MarshalAs(UnmanagedType.LPWStr)] string file);
        }

        public string Description { get; set; }
        public string IconPath { get; set; }
        public int IconIndex { get; set; }
        public string Target { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string ShortCutFile { get; set; }

        public void Save()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) { SaveFile(); return; }
            IShellLinkW link = (IShellLinkW)new CShellLink();
            link.SetPath(Target);
            link.SetArguments(Arguments);
            link.SetWorkingDirectory(WorkingDirectory);
            link.SetDescription(Description);
            link.SetIconLocation(IconPath, IconIndex);
            ((IPersistFile)link).Save(ShortCutFile, true);
        }
    }

    public partial class ShellLink
    {
        /// <summary>
        /// Where the shell's IShellLink can't be had (Mono on Linux): writes the .lnk itself in the [MS-SHLLINK]
        /// form, a header, a LinkInfo with the target as local base path, and the description, working
        /// folder, arguments and icon as strings.
        /// </summary>
        private void SaveFile()
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(ShortCutFile)))
            {
                string[] strings = { Description, WorkingDirectory, Arguments, IconPath };
                int flags = 0x2 | 0x80; // HasLinkInfo, IsUnicode
                for (int i = 0; i < strings.Length; i++)
                    if (!string.IsNullOrEmpty(strings[i])) flags |= new[] { 0x4, 0x10, 0x20, 0x40 }[i];
                w.Write(0x4C); w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(flags); w.Write(0); w.Write(new byte[24]); w.Write(0); w.Write(IconIndex); w.Write(1); w.Write(new byte[12]);
                byte[] target = Encoding.Default.GetBytes(Target + "\0");
                w.Write(0x1C + 0x11 + target.Length + 1); w.Write(0x1C); w.Write(1); w.Write(0x1C); w.Write(0x1C + 0x11); w.Write(0); w.Write(0x1C + 0x11 + target.Length);
                w.Write(0x11); w.Write(3); w.Write(0); w.Write(0x10); w.Write((byte)0); // VolumeID: a fixed drive, no label
                w.Write(target); w.Write((byte)0);
                foreach (string s in strings)
                    if (!string.IsNullOrEmpty(s)) { w.Write((short)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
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
