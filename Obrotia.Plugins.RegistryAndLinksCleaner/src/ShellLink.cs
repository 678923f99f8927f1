using System;
using System.IO;
using System.Text;

namespace Obrotia.Plugins.RegistryAndLinksCleaner
{
    /// <summary>
    /// Reads the target of a shell link (.lnk) from its file, as the [MS-SHLLINK] format stores it:
    /// the local base path and path suffix of its LinkInfo. Target is empty when the link names no
    /// local path (a network share or a shell item such as the Control Panel).
    /// </summary>
    public class ShellLink
    {
        public ShellLink(string shortCutFile)
        {
            ShortCutFile = shortCutFile;
            byte[] data = File.ReadAllBytes(shortCutFile);
            int flags = BitConverter.ToInt32(data, 0x14);
            int pos = 0x4C;
            Target = "";
            // HasLinkTargetIDList: the ID list comes first, after its size.
            if ((flags & 0x1) != 0)
                pos += 2 + BitConverter.ToUInt16(data, pos);
            // HasLinkInfo, with VolumeIDAndLocalBasePath; a header of 0x24 bytes or more adds the
            // Unicode offsets.
            if ((flags & 0x2) != 0 && (BitConverter.ToInt32(data, pos + 8) & 0x1) != 0)
            {
                bool unicode = BitConverter.ToInt32(data, pos + 4) >= 0x24;
                Target = ReadString(data, pos + BitConverter.ToInt32(data, pos + (unicode ? 28 : 16)), unicode)
                    + ReadString(data, pos + BitConverter.ToInt32(data, pos + (unicode ? 32 : 24)), unicode);
            }
        }

        public string ShortCutFile { get; private set; }

        public string Target { get; private set; }

        private static string ReadString(byte[] data, int start, bool unicode)
        {
            int end = start;
            while (data[end] != 0 || (unicode && data[end + 1] != 0))
                end += unicode ? 2 : 1;
            return (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, start, end - start);
        }
    }
}
