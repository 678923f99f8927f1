/*
 * Supplies the English prompt text, a warning title and a yes/no question, which Program uses
 * unless the UI language is German.
 */
namespace WashAndGoLegacyUninstaller
{
    class MessageHandlerEN : AbstractMessageHandler
    {
        public string getTitle()
        {
            return "Warning: Old version installed.";
        }

        public string getMessage()
        {
            return "An old version of WashAndGo has been detected by this setup. " +
                "It is highly recommended to uninstall the old version first. " +
                "Shall the old version now be uninstalled for you?";
        }
    }
}
