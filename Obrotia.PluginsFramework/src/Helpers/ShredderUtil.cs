/*
 * Wraps the exports of the native Shredder.dll. ShredFile runs the whole native sequence for one
 * file under a lock: clear the list, add the file, set the method, then start with the default
 * callbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obrotia.Logging;

namespace Obrotia.PluginsFramework.Helpers
{
	public class ShredderUtil
	{
		/// <summary>
		/// The delegates handed to native code are held in static fields, so the garbage collector
		/// cannot reclaim them while the library may still call back. Both defaults simply return
		/// true.
		/// </summary>
		public static UpdateProgressCallback UpdateProgressCallbackMethod = delegate(int progress)
		{
			return true;
		};

		public static DeletedFileCallback DeletedFileCallbackMethod = delegate(string fileName)
		{
			return true;
		} ;

		public delegate bool DeletedFileCallback([MarshalAs(UnmanagedType.LPWStr)]string fileName);

		public delegate bool UpdateProgressCallback(int progress);

		public const string DllName = "Shredder.dll";

		[DllImport(DllName)]
		public static extern void Test();

		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern void AddFile(string fileName);

		[DllImport(DllName)]
		public static extern void ClearList();

		[DllImport(DllName)]
		public static extern void SetMethod(int algorithm, byte data, byte finalData, ushort rewrite);

		[DllImport(DllName, CharSet = CharSet.Unicode)]
		public static extern bool StartShredder(DeletedFileCallback deleted, UpdateProgressCallback progress);
				
		[DllImport(DllName)]
		public static extern bool StopShredder();

		private static object lockVar = new object();
		public static void ShredFile(string file)
		{
			try
			{
				// The lock stops two threads from interleaving their calls on the native file
				// list, so each start shreds only its own file.
				lock (lockVar)
				{
					ClearList();					
					AddFile(file);
					SetMethod(1, 0, 0, 0);
					StartShredder(DeletedFileCallbackMethod, UpdateProgressCallbackMethod);
				}
			}
			catch (Exception exc)
			{
				// Any exception, including a missing library or entry point, is logged and not
				// rethrown. ShredFile does not report whether the file was removed.
				Logger.LogError("PluginsFramework.Helpers.ShredderUtil.ShredFile()", exc.Message, exc.StackTrace);
			}
			
		}
	}
}
