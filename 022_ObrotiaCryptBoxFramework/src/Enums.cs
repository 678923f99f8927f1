using System;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework
{
    /// <summary>
    /// Serializable enums are stored by their integer value, so members must not be reordered, and
    /// new ones go at the end.
    /// </summary>
    [Serializable]
    public enum PasswordTypeEnum
    {
        TextPassword,
        PicturePassword,
        USBPassword,
        IpodPassword
    }

    /// <summary>
    /// Definiert die Enum für den Einsatz bei der USB-Speicherprüfung
    /// </summary>
    [Serializable]
    public enum USBType
    {
        USBStick,
        Ipod
    }

    [Serializable]
    public enum EncryptionEnum
    {
        AES256,
        AES128
    }

    /// <summary>
    /// Definiert die Bearbeitungsoperationen auf einem Safe
    /// </summary>
    public enum FileOperationEnum
    {
        CopyFile,
        MoveFile,
        CopyDirectory,
        MoveDirectory
    }

    /// <summary>
    /// These are bit flags and can be combined with OR.
    /// </summary>
    public enum EShellLinkResolveFlags
    {
        SLR_NO_UI = 0x1,
        SLR_ANY_MATCH = 0x2,
        SLR_UPDATE = 0x4
    }

    public enum MediaType
    {
        CD,
        USB
    }

    public enum SafeType
    {
        Safe,
        TravelSafe
    }
}
