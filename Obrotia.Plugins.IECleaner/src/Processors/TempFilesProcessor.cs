namespace Obrotia.Plugins.IECleaner.Processors
{
    /// <summary>
    /// Temporary Internet Files variant of the cache processor: WinINet's normal entries plus the
    /// files of the cache folder, index.dat left to IndexDatProcessor.
    /// </summary>
    public class TempFilesProcessor : CacheProcessor
    {
        public TempFilesProcessor()
            : base(CacheCleanOption.Files)
        {
        }
    }
}
