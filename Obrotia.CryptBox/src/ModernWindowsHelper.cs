/*
 * Empty class: it has only a parameterless constructor and holds no state.
 */
namespace Obrotia.CryptBox
{
    public class ModernWindowsHelper
    {
        public ModernWindowsHelper()
        {
        }
    }
}
