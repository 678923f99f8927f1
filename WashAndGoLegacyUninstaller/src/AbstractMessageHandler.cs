/*
 * Supplies localized title and message text for the old-version prompt.
 */
namespace WashAndGoLegacyUninstaller
{
    interface AbstractMessageHandler
    {
        string getTitle();

        string getMessage();
    }
}
