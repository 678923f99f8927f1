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
        IpodPassword,
        PortableApp,
        // The names other versions of the program's pieces use for the key types.
        TextValue = TextPassword, Text = TextPassword,
        PicValue = PicturePassword, Pic = PicturePassword, PicPassword = PicturePassword, PictureOrder = PicturePassword,
        UsbValue = USBPassword, Usb = USBPassword, USBStick = USBPassword, UsbStick = USBPassword, UsbPassword = USBPassword,
        NotASafePassword = USBPassword, UsbToken = USBPassword,
        IpodValue = IpodPassword, Ipod = IpodPassword, IPodPassword = IpodPassword, IPodLocking = IpodPassword,
        File = IpodPassword, Password = IpodPassword, AbcryptPassword = IpodPassword, SmartCard = IpodPassword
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
        AES128,
        // Other versions' names; a safe without a type is opened as 128 bit (Sysdrive.GetPasswordWithFooter).
        DRIVE_256statBit = AES256, AES = AES256, Normal = AES256,
        DRIVE_128statBit = AES128, Twofish = AES128
    }

    /// <summary>
    /// Definiert die Bearbeitungsoperationen auf einem Safe
    /// </summary>
    public enum FileOperationEnum
    {
        CopyFile,
        MoveFile,
        CopyDirectory,
        MoveDirectory,
        // Other versions' names: FileOperationForm tells a file from a folder by the source itself.
        Copy = CopyFile, COPY = CopyFile, MOVE = MoveFile,
        CopyFolder = CopyDirectory, DirectoryCopy = CopyDirectory, CREATE_DIRECTORY = CopyDirectory,
        CopyFromDir = CopyDirectory, Synchronize = CopyDirectory, MoveFolder = MoveDirectory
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
        USB,
        Cdrom = CD, CD_DVD = CD, Aiso = CD, Usb = USB
    }

    public enum SafeType
    {
        Safe,
        TravelSafe,
        SafeFile = Safe, PortableApps = Safe, Regular = Safe, Folder = TravelSafe, Portable = TravelSafe
    }
}
