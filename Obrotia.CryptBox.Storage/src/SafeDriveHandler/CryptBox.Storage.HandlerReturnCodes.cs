/*
 * Numeric result codes for the secure-drive operations, with one enum for each kind of call.
 * HandlerReturnCodes has two ranges, 1 to 26 and 200 to 233, and Success and InvalidPassword alias
 * 200 and 203. The other enums all start at ALL_OK = 0. System-encryption codes use 100 to 104,
 * pause codes use 106 to 110 and device-encryption codes use 111 to 123. Open-drive and
 * password-change codes stay small. Where aliases share a value, turning the number back into a
 * name may give either alias.
 */
namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
    /// <summary>
    /// The values 18 and 22 are not assigned, so casting either integer gives a value with no name.
    /// </summary>
    public enum HandlerReturnCodes:int
    {
        ERR_MEM_ALLOC = 1, 
        ADMIN_PRIVILEGES_WARN_NTFS=2, 
        ADMIN_PRIVILEGES_WARN_DEVICES=3, 
        ACCESSMODEFAIL=4,
        OUT_OF_MEMORY=5, 
        NO_FREE_DRIVE_FOR_OUTER_VOL=6, 
        CANT_MOUNT_OUTER_VOL=7, 
        INPLACE_ENC_GENERIC_ERR_RESUME=8, 
        HIDVOL_FORMAT_FINISHED_HELP=9, 
        NONSYS_INPLACE_ENC_FINISHED_INFO=10, 
        FORMAT_FINISHED_INFO=11, 
        SPARSE_FILE_SIZE_NOTE=12, 
        FORMAT_CANT_DISMOUNT_FILESYS=13, 
        CANT_ACCESS_VOL=14, 
        FORMAT_VOLUME_IS_NOT_MOUNTED=15, 
        GETFILETIME_FAILED_IMPLANT=16, 
        SETFILETIME_FAILED_IMPLANT=17,  
        CANT_MOUNT_VOLUME=19, 
        CANT_DISMOUNT_VOLUME=20, 
        FORMAT_NTFS_FAILED=21, 
        PARTITION_TOO_SMALL_FOR_NONSYS_INPLACE_ENC=23, 
        ONLY_MOUNTED_VOL_SUPPORTED_FOR_NONSYS_INPLACE_ENC=24, 
        INPLACE_ENC_CANT_ACCESS_OR_GET_INFO_ON_VOL_ALT=25,
        CANNOT_RESIZE_FILESYS=26,
 
        ERR_SUCCESS = 200,
        ERR_OS_ERROR = 201,
        ERR_OUTOFMEMORY = 202,
        ERR_PASSWORD_WRONG = 203,
        ERR_VOL_FORMAT_BAD = 204, 
        ERR_DRIVE_NOT_FOUND = 205,
        ERR_FILES_OPEN = 206,
        ERR_VOL_SIZE_WRONG = 207, 
        ERR_COMPRESSION_NOT_SUPPORTED = 208,
        ERR_PASSWORD_CHANGE_VOL_TYPE = 209,
        ERR_PASSWORD_CHANGE_VOL_VERSION =210,
        ERR_VOL_SEEKING =211,
        ERR_VOL_WRITING =212,
        ERR_FILES_OPEN_LOCK=213,
        ERR_VOL_READING=214,
        ERR_DRIVER_VERSION=215,
        ERR_NEW_VERSION_REQUIRED=216,
        ERR_CIPHER_INIT_FAILURE=217,
        ERR_CIPHER_INIT_WEAK_KEY=218,
        ERR_SELF_TESTS_FAILED=219,
        ERR_SECTOR_SIZE_INCOMPATIBLE=220, 
        ERR_VOL_ALREADY_MOUNTED=221,
        ERR_NO_FREE_DRIVES=222,
        ERR_FILE_OPEN_FAILED=223,
        ERR_VOL_MOUNT_FAILED=224,
        DEPRECATED_ERR_INVALID_DEVICE=225,
        ERR_ACCESS_DENIED=226,
        ERR_MODE_INIT_FAILED=227,
        ERR_DONT_REPORT=228,
        ERR_ENCRYPTION_NOT_COMPLETED=229,
        ERR_PARAMETER_INCORRECT=230,
        ERR_SYS_HIDVOL_HEAD_REENC_MODE_WRONG=231,
        ERR_NONSYS_INPLACE_ENC_INCOMPLETE=232,
        ERR_USER_ABORT=233,
        /// <summary>
        /// These aliases add no new values. A switch that lists Success and ERR_SUCCESS as separate
        /// cases does not compile, because both are 200.
        /// </summary>
        Success = ERR_SUCCESS, InvalidPassword = ERR_PASSWORD_WRONG
        
    }

    public enum OpenDriveReturnCodes
    {
        ALL_OK = 0,
        VOLUME_ALREADY_MOUNTED = 1,
        CBC_MODE = 2,
        WARN_64_BIT_BLOCK_CIPHER = 3,
        UNSUPPORTED_CHARS_IN_PWD_RECOM = 4,
        WRONG_PASSWORD = 5,
        DRIVE_ALREADY_IN_USE_OR_VOLUME_NOT_FOUND = 6
    }

    /// <summary>
    /// DRIVE_ALREADY_MOUNTED is 10, so the values 3 to 9 have no name in this enum.
    /// </summary>
    public enum ChangePasswordReturnCodes
    {
        ALL_OK = 0,
        SUCCESS = ALL_OK,
        ERROR_IN_PWD = 1,
        UNKNOWN_ERROR = 2,
        DRIVE_ALREADY_MOUNTED = 10
    }

    public enum EncryptDriveReturnCodes
    {
        ALL_OK = 0,
        LOWER_VERSION_THAN_VISTA = 111,
        INVALID_IMAGE_PATH = 112,
        RAW_DEV_NOT_SUPPORTED_FOR_INPLACE_ENC = 113,
        NEED_ADMIN_PRIVILEGES = 114,
        INPLACE_ENC_CANT_ACCESS_OR_GET_INFO_ON_VOL = 115,
        /// <summary>
        /// HandlerReturnCodes has a member with this same name with the value 25, so a code must be
        /// compared against the enum it was returned as.
        /// </summary>
        INPLACE_ENC_CANT_ACCESS_OR_GET_INFO_ON_VOL_ALT = 116,
        FILE_SYSTEM_NOT_NTFS_OR_NOT_DETERMINED = 117,
        CANT_GET_PARTITION_SIZE = 118,
        PARTITION_TOO_SMALL = 119,
        NOT_ENOUGH_FREE_FILESYS_SPACE_FOR_SHRINK = 120,
        ERR_UNSUPPORTED_SECTOR_SIZE_GENERIC = 121,
        GET_DEVICE_SIZE_ERROR = 122,
        /// <summary>
        /// The same name has the value 110 in EncryptPauseReturnCodes, so the two enums cannot be
        /// mixed.
        /// </summary>
        ANOTHER_ENCRYPTION_OR_DECRYPTION_IN_PROGRESS = 123
    }

    public enum EncryptPauseReturnCodes
    {
        ALL_OK = 0,
        ERR_GETTING_SYSTEM_ENCRYPTION_STATUS = 106,
        SETUP_NOT_IN_PROGRESS = 107,
        CANNOT_PAUSE = 108,
        SETUP_IN_PROGRESS = 109,
        ANOTHER_ENCRYPTION_OR_DECRYPTION_IN_PROGRESS = 110
    }

    public enum SysEncryptionReturnCodes
    {
        ALL_OK = 0,
        CANT_GET_SYSTEM_ENCRYPTION_STATUS = 100,
        SETUP_IN_PROGRESS = 101,
        ERROR_STARTING_ENCRYPTION_OR_DECRYPTION = 102,
        FAILED_TO_RESUME_ENCRYPTION_OR_DECRYPTION = 103,
        ENCRYPTION_OR_DECRYPTION_BEING_DONE_ELSEWHERE = 104,
    }

    /// <summary>
    /// SUCCESS aliases ALL_OK, so a result of 0 matches both names.
    /// </summary>
    public enum ChangeSysPasswordReturnCodes
    {
        ALL_OK = 0,
        SUCCESS = ALL_OK,
        BOOTENCOBJ_ERROR = 1,
        DRIVE_NOT_ENCRYPTED = 2,
        SYSTEM_ENCRYPTION_NOT_COMPLETED = 3,
        SYS_ENCRYPTION_OR_DECRYPTION_ELSEWHERE = 4,
        WRONG_PASSWORD = 5,
        UNKNOWN_ERROR = 6
    }

}
