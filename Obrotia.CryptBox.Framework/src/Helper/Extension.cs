/*
 * Plain structs that mirror Windows volume and input structures: the cluster runs of a file, a
 * move request for one run, a 64-bit integer split into two halves, and the last-input record.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Security;

namespace Obrotia.CryptBox.Framework.Helper
{
    public enum SerializedFormat
    {
        Binary,
        Document
    }

    public struct FileClusters
    {
        public string FileName;
        public LARGE_INTEGER StartingVcn;
        public bool Moveable;
        public int ExtentsCount;
        public Extent[] Extents;
    }

    public struct RETRIEVAL_POINTERS_BUFFER
    {
        public int ExtentCount;
        public LARGE_INTEGER StartingVcn;
        public Extent[] Extents;
    }

    public struct Extent
    {
        /// <summary>
        /// NextVcn is the first virtual cluster after this run. With StartingVcn 0 and runs (8, LCN
        /// 100) and (20, LCN 500), clusters 0–7 lie at 100–107 and clusters 8–19 lie at 500–511.
        /// </summary>
        public LARGE_INTEGER NextVcn;
        public LARGE_INTEGER LCN;
    }

    public struct MOVE_FILE_DATA
    {
        public IntPtr hFile;
        public long StartingVCN;
        public long StartingLCN;
        public int ClusterCount;
    }
    public struct LARGE_INTEGER
    {
        public int LowWORD;
        public int HighWORD;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }
}
