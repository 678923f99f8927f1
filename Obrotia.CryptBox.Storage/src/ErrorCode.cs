namespace Obrotia.CryptBox.Storage
{
    /// <summary>
    /// The codes a StorageException carries. Names that other versions of the callers give to the same
    /// error are members with the same value (a wrong password is INVALID_PASSWORD under every name).
    /// </summary>
    public enum ErrorCode
    {
        ACTIVATION_FAILED, INTERNAL_ERROR, INVALID_STORAGE, CORRUPT_STORAGE, INVALID_FILE_NAME, STORAGE_ALREADY_OPEN,
        STORAGE_ALREADY_CLOSED, INVALID_PASSWORD, OUT_OF_MEMORY, STORAGE_LIMIT_REACHED, STORAGE_READONLY_ACCESS,
        NTFSEncryptedCompressed, CRITICAL_OS_ERROR, IO_STORAGE_FULL, DRIVE_IN_USE, DRIVE_IN_USE_OR_DRIVER_ERROR,
        MountErrorDriveUsed, MountErrorSafeAlreadyOpen, ErrorInSecureDriveHandler, SafeNotFound, UnknownError,
        USBPasswordDriveNotAvailable, TransportTransferFailed, Convert, ERROR_NO_ERROR, ERROR_FILE_NOT_FOUND,
        ERROR_ACCESS_DENIED, addFileSystemAlreadyInUse, ShareNotFound,
        WrongPassword = INVALID_PASSWORD, SafePasswordInvalid = INVALID_PASSWORD, ERROR_INVALID_PASSWORD = INVALID_PASSWORD,
        addFileSystemPasswordWrong = INVALID_PASSWORD, NoDriveLetter = MountErrorDriveUsed, Unknown = UnknownError,
        ERROR_UNKNOWN = UnknownError
    }
}
