using System;

namespace Obrotia.CryptBox.Framework.Helper
{
    public partial class DirectoryHelper
    {
        public static string GetSizeAsString(Int64 size)
        {
            ulong localSize = (ulong) size;
            return GetSizeAsString(localSize);
        }

        /// <summary>
        /// Units are 1024-based. "#.##" drops trailing zeros, so 3 GB prints as "3 GB".
        /// </summary>
        public static string GetSizeAsString(ulong size)
        {
            ulong GB = 1024 * 1024 * (ulong) 1024;
            ulong MB = 1024 * (ulong) 1024;
            ulong KB = (ulong) 1024;

            if (size / GB > 1)
                return String.Format("{0:#.##} GB", (float)size * 1 / (float)GB);

            if (size / MB > 1)
                return String.Format("{0:#.##} MB", (float)size * 1 / (float)MB);

            if (size / KB > 1)
                return String.Format("{0:#.##} KB", (float)size * 1 / (float)KB);

            return String.Format("{0} bytes", size);
        }
    }
}
