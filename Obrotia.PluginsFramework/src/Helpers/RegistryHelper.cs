using Microsoft.Win32;

namespace Obrotia.PluginsFramework
{
    /// <summary>
    /// The CryptBox framework's RegistryHelper (022 Helper/RegistryHelper.cs, in Obrotia.CryptBox.Framework) under the
    /// name the cleaner and the plugins use, with the test the cleaner needs before it reports an entry.
    /// </summary>
    public class RegistryHelper : Obrotia.CryptBox.Framework.Helper.RegistryHelper
    {
        public RegistryHelper(string path) : base(path)
        {
        }

        /// <summary>
        /// True when the key holds values or subkeys, or when the named value is there and not empty.
        /// </summary>
        public bool IsFilled()
        {
            RegistryKey key = SubKey;
            if (key == null)
                return false;
            using (key)
            {
                if (ValueName == null)
                    return key.ValueCount > 0 || key.SubKeyCount > 0;
                object value = key.GetValue(ValueName);
                return value != null && value.ToString().Length > 0;
            }
        }
    }
}
