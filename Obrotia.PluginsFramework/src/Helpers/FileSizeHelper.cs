namespace Obrotia.PluginsFramework
{
    /// <summary>
    /// The CryptBox framework's size text (022 Helper/DirectoryHelper.cs, in
    /// Obrotia.CryptBox.Framework: GetSizeAsString) under the name the cleaner and the plugins use.
    /// </summary>
    public class FileSizeHelper : Obrotia.CryptBox.Framework.Helper.DirectoryHelper
    {
    }
}
