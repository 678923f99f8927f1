/*
 * Supplies German text for the prompt: a warning title and a yes/no question asking whether the
 * detected old version should be uninstalled now.
 */
namespace WashAndGoLegacyUninstaller
{
    class MessageHandlerDE : AbstractMessageHandler
    {
        public string getTitle()
        {
            return "Warnung: Alte Version gefunden.";
        }

        public string getMessage()
        {
            return "Es wurde eine alte Version von WashAndGo (Purgatio Pro) gefunden. " +
                "Es wird dringend empfohlen, diese Version vorher zu deinstallieren. " +
                "Soll die alte Version jetzt für Sie deinstalliert werden?";
        }
    }
}
