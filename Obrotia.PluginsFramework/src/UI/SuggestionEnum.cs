namespace Obrotia.PluginsFramework.UI
{
    /// <summary>
    /// Member names stay lowercase; declaration order gives values 0 to 3.
    /// </summary>
    public enum SuggestionEnum
    {
        suggested,
        full,
        manual,
        fast,

        // Names the plugins of other versions give to manual: each keeps what the user ticked.
        Individual = manual,
        NoSuggestion = manual,
        CustomSettings = manual,
        Low = manual
    }

}
