/*
 * Scans and cleans Internet Explorer cache data through the WinINet cache API, together with the
 * matching folder on disk. GetEntryList walks every URL cache entry and keeps either cookie
 * entries or plain file entries, depending on the option fixed at construction. Analyze merges
 * those entries with FileProcessor results for the cookies or Temporary Internet Files folder,
 * leaving out index.dat paths. Clean handles only selected items stamped with this processor's ID.
 * It deletes cache entries by URL and passes file items to FileProcessor in one batch, together
 * with the backup settings. The constructor is protected, so a subclass such as CookieProcessor
 * picks the option.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.Helpers;


namespace Obrotia.Plugins.IECleaner.Processors
{
    /// <summary>
    /// Base for the cache-based processors; the option passed by a subclass decides which entries
    /// and folder it works on.
    /// </summary>
    public class CacheProcessor : ICleanProcessor
    {
        #region win32 structs and constants
        /// <summary>
        /// Laid out as the native struct, with pointers of the process's size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct INTERNET_CACHE_ENTRY_INFOA
        {
            public uint dwStructSize;
            /// <summary>
            /// These string pointers are read with PtrToStringAnsi in GetEntryList while the
            /// enumeration buffer is still allocated.
            /// </summary>
            public IntPtr lpszSourceUrlName;
            public IntPtr lpszLocalFileName;
            public uint CacheEntryType;
            public uint dwUseCount;
            public uint dwHitRate;
            public uint dwSizeLow;
            public uint dwSizeHigh;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastModifiedTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ExpireTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastSyncTime;
            public IntPtr lpHeaderInfo;
            public uint dwHeaderInfoSize;
            public IntPtr lpszFileExtension;
            public uint dwReserved;
        }

        #endregion

        #region win32 constants
        const int CACHEGROUP_SEARCH_ALL = 0x0;
        const int CACHEGROUP_FLAG_FLUSHURL_ONDELETE = 0x2;
        const int ERROR_FILE_NOT_FOUND = 0x2;
        /// <summary>
        /// Win32 error code that FindFirst/FindNext report through GetLastWin32Error when no
        /// entries remain.
        /// </summary>
        const int ERROR_NO_MORE_ITEMS = 259;
        /// <summary>
        /// Bit flags tested against CacheEntryType; an entry can carry several flags at once.
        /// </summary>
        const int NORMAL_CACHE_ENTRY = 0x00000001;
        const int STICKY_CACHE_ENTRY = 0x00000004;
        const int EDITED_CACHE_ENTRY = 0x00000008;
        const int TRACK_OFFLINE_CACHE_ENTRY = 0x00000010;
        const int TRACK_ONLINE_CACHE_ENTRY = 0x00000020;
        const int SPARSE_CACHE_ENTRY = 0x00010000;
        const int COOKIE_CACHE_ENTRY = 0x00100000;
        const int URLHISTORY_CACHE_ENTRY = 0x00200000;
        #endregion

        /// <summary>
        /// Fixed by the constructor. Cookies or Files selects both the entry filter in GetEntryList
        /// and the folder scanned in Analyze.
        /// </summary>
        CacheCleanOption _Option;
        /// <summary>
        /// Analyze stamps this ID on its results and Clean skips any item carrying another ID, so
        /// changing it between the two calls makes Clean ignore the earlier results.
        /// </summary>
        private string processorID = "{0104392A-A399-4020-B856-C954FC72D62C}";
        public string ProcessorID
        {
            get { return processorID; }
            set { processorID = value; }
        }

        /// <summary>
        /// Protected, so only a subclass can create one and choose the option.
        /// </summary>
        protected CacheProcessor(CacheCleanOption Option)
            : base()
        {
            _Option = Option;
        }

        #region win32 api functions

        [DllImport("wininet", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private extern static IntPtr FindFirstUrlCacheGroup(int dwFlags, int dwFilter,
            IntPtr lpSearchCondition, int dwSearchCondition, ref long lpGroupId, IntPtr lpReserved);

        [DllImport("wininet", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private extern static bool FindNextUrlCacheGroup(IntPtr hFind, ref long lpGroupId, IntPtr lpReserved);

        [DllImport("wininet", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private extern static bool DeleteUrlCacheGroup(long GroupId, int dwFlags, IntPtr lpReserved);

        /// <summary>
        /// Bound to the ANSI export, which matches the "A" struct layout and the ANSI string reads.
        /// </summary>
        [DllImport("wininet", EntryPoint = "FindFirstUrlCacheEntryA", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private extern static IntPtr FindFirstUrlCacheEntry(
            [MarshalAs(UnmanagedType.LPTStr)]string lpszUrlSearchPattern,
            IntPtr lpFirstCacheEntryInfo,
            ref int lpdwFirstCacheEntryInfoBufferSize);

        [DllImport("wininet", EntryPoint = "FindNextUrlCacheEntryA", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private extern static bool FindNextUrlCacheEntry(IntPtr hFind,
            IntPtr lpNextCacheEntryInfo,
            ref int lpdwNextCacheEntryInfoBufferSize);

        /// <summary>
        /// Takes a pointer to an ANSI URL string; Clean builds it with StringToHGlobalAnsi.
        /// </summary>
        [DllImport("wininet", EntryPoint = "DeleteUrlCacheEntryA", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private extern static bool DeleteUrlCacheEntry(IntPtr lpszUrlName);
     
        #endregion

        #region ICleanProcessor Members

        /// <summary>
        /// Cache entries come first, then folder results. An option other than Cookies or Files
        /// adds no folder results.
        /// </summary>
        public virtual List<ScanResult> Analyze(WashAndGoBackgroundWorker worker, string pluginID)
        {
            List<ScanResult> results = new List<ScanResult>();

            results.AddRange(GetEntryList(_Option, pluginID));
          
            List<ScanResult> tmpResults = new List<ScanResult>();

            if (_Option == CacheCleanOption.Cookies)
            {
                // The pattern ends in "|RECURSE" and passes this processor's ID, so the folder
                // scan belongs to this processor.
                FileProcessor p = new FileProcessor("%APPDATA%\\microsoft\\windows\\cookies\\*.*|RECURSE", processorID);
                tmpResults.AddRange(p.Analyze(worker, pluginID));
            }
            else
            {
                if (_Option == CacheCleanOption.Files)
                {
                    FileProcessor p = new FileProcessor("%LOCALAPPDATA%\\Microsoft\\Windows\\Temporary Internet Files\\*.*|RECURSE", processorID);
                    tmpResults.AddRange(p.Analyze(worker, pluginID));
                }
            }

            foreach (ScanResult result in tmpResults)
            {
                // Upper-casing makes the match case-insensitive, so a path ending in
                // "\Content.IE5\index.dat" is dropped while other files in that folder are kept.
                if (!result.Name.ToUpper().Contains("INDEX.DAT"))
                {
                    results.Add(result);
                }
            }

            return results;
        }

        /// <summary>
        /// Only items that are both selected and stamped with this processor's ID are handled. Each
        /// one is copied into a new result with action "DELETE".
        /// </summary>
        public virtual List<ScanResult> Clean(WashAndGoBackgroundWorker worker, string pluginID, List<ScanResult> itemsToClean, bool performBackup, string backupsFolder, List<BackupInfo> backupsInfo)
        {
            List<ScanResult> results = new List<ScanResult>();
            List<ScanResult> fileResults = new List<ScanResult>();

            bool success;
            
            foreach (ScanResult item in itemsToClean)
            {
                if (item.Selected)
                {
                    if (item.ProcessorID != processorID) {
                        continue;
                    }

                    ScanResult result = new ScanResult();
                    result.PluginID = pluginID;
                    result.Name = item.Name;
                    result.ActionName = "DELETE";
                    result.Size = item.Size;
                    result.Description = item.Description;
                    result.ProcessorID = processorID;
                    result.IsFile = item.IsFile;
                    

                    // File items are collected and cleaned together after the loop, so
                    // FileProcessor sees the backup arguments once.
                    if (result.IsFile)
                    {
                        fileResults.Add(result);
                        //continue for file clean
                    } else
                    {
                        // The name here is the cache entry's source URL from GetEntryList,
                        // converted to an unmanaged ANSI string to fit the pointer parameter.
                        success = CacheProcessor.DeleteUrlCacheEntry(Marshal.StringToHGlobalAnsi(item.Name));

                        // The API reports only success or failure, so every failure gets the same
                        // status text.
                        result.Status = (success == true) ? "DELETED" : "UNKNOWN ERROR";
                        results.Add(result);
                    }
                }
            }

            //moving cache entries to file cleaner:
            FileProcessor fileProc = new FileProcessor("Cookies", processorID);
            // File results come after the cache-entry results in the returned list.
            results.AddRange(fileProc.Clean(worker, pluginID, fileResults, performBackup, backupsFolder, backupsInfo));
           

            return results;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Uses the usual WinINet two-step call. A first call with no buffer learns the size of the
        /// first entry. A second call fills a buffer of that size. Then FindNext is called until it
        /// reports no more items.
        /// </summary>
        private List<ScanResult> GetEntryList(CacheCleanOption Option, string pluginID)
        {
            List<ScanResult> results = new List<ScanResult>();

            int entryListBufSize = 0;
            int cacheEntryInfoBufSize = 0;
            IntPtr hEnum = System.IntPtr.Zero;
            CacheProcessor.INTERNET_CACHE_ENTRY_INFOA cei;
            IntPtr cacheEntryInfoPtr = System.IntPtr.Zero;
            bool success = false;

            //init collecting of entries:
            hEnum = CacheProcessor.FindFirstUrlCacheEntry(null, System.IntPtr.Zero, ref entryListBufSize);
            // With no buffer, the probe should fail and return a zero handle. A non-zero handle,
            // or "no more items" when the cache is empty, ends the scan with an empty list.
            if (hEnum != System.IntPtr.Zero || CacheProcessor.ERROR_NO_MORE_ITEMS == Marshal.GetLastWin32Error())
            {
                return results;
            }
            // The allocated size is tracked separately, because every API call overwrites
            // entryListBufSize.
            cacheEntryInfoBufSize = entryListBufSize;
            cacheEntryInfoPtr = Marshal.AllocHGlobal(cacheEntryInfoBufSize);

            hEnum = CacheProcessor.FindFirstUrlCacheEntry(null, cacheEntryInfoPtr, ref entryListBufSize);
            
            while (true)
            {
                cei = (CacheProcessor.INTERNET_CACHE_ENTRY_INFOA)Marshal.PtrToStructure(
                            cacheEntryInfoPtr, typeof(CacheProcessor.INTERNET_CACHE_ENTRY_INFOA));

                // Cookies keeps entries with the cookie bit set. Files keeps entries with the
                // normal bit set and both the cookie and history bits clear. For example, type
                // 0x00100001 passes for Cookies but not for Files.
                if ((Option == CacheCleanOption.Cookies
                        && (cei.CacheEntryType & COOKIE_CACHE_ENTRY)
                        == COOKIE_CACHE_ENTRY)
                    || ((CacheCleanOption.Files == Option)
                        && (cei.CacheEntryType & NORMAL_CACHE_ENTRY)
                        == NORMAL_CACHE_ENTRY
                        && (cei.CacheEntryType & COOKIE_CACHE_ENTRY)
                            != COOKIE_CACHE_ENTRY
                        && (cei.CacheEntryType & URLHISTORY_CACHE_ENTRY)
                            != URLHISTORY_CACHE_ENTRY))
                {
                   
                    ScanResult result = new ScanResult();
                    string sourceUrlName = Marshal.PtrToStringAnsi(cei.lpszSourceUrlName);
                    string localFileName = Marshal.PtrToStringAnsi(cei.lpszLocalFileName);

                    result.PluginID = pluginID;
                    result.Name = sourceUrlName;
                    result.ActionName = "DELETE";
                    // Starts as "SKIPPED"; Clean sets the real status after it acts.
                    result.Status = "SKIPPED";
                    // The three fields are added directly. For example, header 300, low 5000 and
                    // high 0 give a size of 5300.
                    result.Size = cei.dwHeaderInfoSize + cei.dwSizeLow + cei.dwSizeHigh;
                    result.Description = string.Format(StringConstants.InvalidFileEntry, FileSizeHelper.GetSizeAsString(result.Size));
                    result.ProcessorID = processorID;
                    results.Add(result);

                }

                // Reset to the real capacity before each call, because the previous call left the
                // needed or used size in it.
                entryListBufSize = cacheEntryInfoBufSize;
                success = CacheProcessor.FindNextUrlCacheEntry(hEnum, cacheEntryInfoPtr, ref entryListBufSize);

                if (success == false
                    && CacheProcessor.ERROR_NO_MORE_ITEMS == Marshal.GetLastWin32Error())
                {
                    break;
                }
                if (success == false)
                {
                    // When the failure came from an entry too large for the buffer, the API
                    // reports the needed size. The buffer grows to that size and the call is
                    // repeated, and the next loop pass reads what it filled.
                    if (entryListBufSize > cacheEntryInfoBufSize)
                    {
                        cacheEntryInfoBufSize = entryListBufSize;
                        cacheEntryInfoPtr = Marshal.ReAllocHGlobal(cacheEntryInfoPtr, (IntPtr)cacheEntryInfoBufSize);
                        success = CacheProcessor.FindNextUrlCacheEntry(hEnum, cacheEntryInfoPtr, ref entryListBufSize);
                    }

                }
            }

            // Frees the single buffer used for the whole walk, including any regrown copy.
            Marshal.FreeHGlobal(cacheEntryInfoPtr);

            return results;
        }

        #endregion

    }
}
