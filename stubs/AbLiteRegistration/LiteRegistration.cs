// Stand-in for the maker's AbLiteRegistration licence check (can't be had). Like a licence server that
// always refuses: every copy answers unregistered, and no key is asked for or accepted.
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbLiteRegistration
{
    public class LiteRegistrationManager
    {
        public LiteRegistrationManager(LanguageInfo language, SettingsKeeper settings, string affiliate, string application) { }

        public bool IsRegistered() { return false; }

        public bool IsRegistered(bool checkOnline, object owner, bool silent) { return false; }
    }

    public static class LiteRegistrationDefaultGUI
    {
        /// <summary>Shows no dialog: there is no registration to be had, so the copy stays unregistered.</summary>
        public static void ShowRegistrationDialogIfNecessary(LanguageInfo language, SettingsKeeper settings, string affiliate, string application, bool modal) { }

        public static void ShowRegistrationDialogIfNecessary(LanguageInfo language, SettingsKeeper settings, string affiliate, string application,
            bool modal, bool showTrial, object owner, bool silent, object image) { }
    }
}
