/*
 * Choices for a source folder: keep, delete or shred it.
 */
namespace Obrotia.CryptBox.Framework
{
    public enum DeleteSourceFolder
    { 
        No,
        Yes,
        Shred,
        NoDelete = No, DeleteDir = Yes, ShredDir = Shred
    }
}
