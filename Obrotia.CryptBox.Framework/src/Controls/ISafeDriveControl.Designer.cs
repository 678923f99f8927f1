using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.Controls
{
    public enum SafeDriveControlAction
    { 
        ToggleState,
        ShowOptions,
        OpenLocation,
        FileTransfer,
        OpenClose = ToggleState, Settings = ShowOptions, OpenExplorer = OpenLocation
    }

    public enum BaseSizeMode
    {
        Normal,
        Enhanced,
        Original
    }

    public delegate void RowDeletedInvoker(Control control, string ID);
    public delegate void SafeDriveControlActionInvoker(SafeDriveControl control, SafeDriveControlAction action);
}

namespace Obrotia.CryptBox.Controls
{
    public enum ImageStyle
    {
        Picture,
        Symbol,
        Symbols = Symbol
    }
}   // namespace CryptBox.Controls
