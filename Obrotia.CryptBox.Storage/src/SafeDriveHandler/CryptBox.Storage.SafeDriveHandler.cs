/*
 * Enums for the settings and states of encrypted volumes: cipher cascades, hash functions,
 * encryption status, file-system type and cluster size.
 */
using Obrotia.Logging;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
    /// <summary>
    /// Numbering starts at 1, so default(TCCryptAlgorithm), which is 0, matches no algorithm.
    /// </summary>
    public enum TCCryptAlgorithm : int
    {
        AES = 1,
        Serpent = 2,
        TwoFish = 3,
        AES_TwoFish = 4,
        AES_TwoFish_Serpent = 5,
        Serpent_AES = 6,
        Serpent_TwoFish_AES = 7,
        TwoFish_Serpent = 8
    }

    public enum TCHashAlgorithm : int
    {
        RIPEMD_160 = 1,
        SHA_512 = 2,
        Whirpool = 3,
        SHA256 = 4
    }

    /// <summary>
    /// Only the values 0, 1 and 2 exist, and every other name aliases one of them. A switch can
    /// therefore have at most three distinct case labels.
    /// </summary>
    public enum TCEncryptionStatus : int
    {
        encrypted,
        partially,
        unencrypted,
        Decrypted = unencrypted,
        Encrypting = partially,
        // The names the program (001) uses; its wizard routes TC_ENCRYPTION_STATUS_NONE as fully encrypted,
        // _DECRYPTED as partly and _DECRYPTION_PAUSED as not encrypted.
        Encrypted = encrypted, FullyEncrypted = encrypted, TC_ENCRYPTION_STATUS_NONE = encrypted,
        PartiallyEncrypted = partially, EncryptionInProgress = partially, Paused = partially, TC_ENCRYPTION_STATUS_DECRYPTED = partially,
        NotEncrypted = unencrypted, FullyDecrypted = unencrypted, TC_ENCRYPTION_STATUS_DECRYPTION_PAUSED = unencrypted
    }

    public enum TCFormatType : int
    {
        None,
        FAT,
        NTFS
    }

    /// <summary>
    /// Apart from Bytes512, each value is the cluster size counted in 512-byte units. For example,
    /// KB04 = 8 gives 8 × 512 = 4096 bytes.
    /// </summary>
    public enum TCClusterSize : int
    {
        Bytes512 = 0,
        KB01 = 2,
        KB02 = 4,
        KB04 = 8,
        KB08 = 16,
        KB16 = 32,
        KB32 = 64,
        KB64 = 128
    }
}
