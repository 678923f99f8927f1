namespace Obrotia.Plugins.IECleaner
{
    /// <summary>
    /// What a CacheProcessor targets: ordinary cached files or cookies.
    /// </summary>
    public enum CacheCleanOption
    {
        Files,
        Cookies
    }
}
