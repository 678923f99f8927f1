/*
 * Declares static P/Invoke entry points into Shredder.dll and the two delegate types that native
 * code calls back through. The runtime finds and loads the DLL on the first call to one of these
 * methods, so a missing Shredder.dll shows up at that call as a DllNotFoundException.
 */
using System.Runtime.InteropServices;

namespace Obrotia.CryptBox.Framework
{
    public class ShredderUtil
    {

        public delegate bool UpdateProgressCallback(int progress);
        /// <summary>
        /// LPWStr means native code passes the file name as a pointer to a null-terminated UTF-16
        /// string, and the marshaler turns it into a managed string.
        /// </summary>
        public delegate bool DeletedFileCallback([MarshalAs(UnmanagedType.LPWStr)]string fileName);

        public const string DllName = "Shredder.dll";

        [DllImport(DllName)]
        public static extern void Test();

        [DllImport(DllName, CharSet = CharSet.Unicode)]
        public static extern void AddFile(string fileName);

        [DllImport(DllName)]
        public static extern void ClearList();
        
        [DllImport(DllName)]
        public static extern void SetMethod(int algorithm, byte data, byte finalData, ushort rewrite);

        /// <summary>
        /// By default the bool results are marshalled as a 4-byte Win32 BOOL. A delegate passed
        /// here has to stay referenced for as long as native code may call it.
        /// </summary>
        [DllImport(DllName, CharSet = CharSet.Unicode)]
        public static extern bool StartShredder(DeletedFileCallback deleted, UpdateProgressCallback progress);

        [DllImport(DllName)]
        public static extern bool StopShredder();





        private static UpdateProgressCallback progressCallback;
        private static DeletedFileCallback deletedFileCallback;

        /// <summary>
        /// This delegate and the one below accept every call and return true. Because they are held
        /// in static fields, they stay reachable while native code holds them.
        /// </summary>
        public static UpdateProgressCallback UpdateProgressCallbackTest = new UpdateProgressCallback(
            (int progress) =>
            {
                return true;
            }
        );

        public static DeletedFileCallback DeletedFileCallbackTest = new DeletedFileCallback(
                    (string fileName) =>
            {
                return true;
            }
        );
   
    }
}
