/*
 * Schedules files for deletion at the next boot by adding entries to the
 * PendingFileRenameOperations multi-string value under the HKLM Session Manager key. Each file
 * becomes a pair: its path with the \??\ prefix, then an empty string as the target. Existing
 * entries are kept. Each file's attributes are reset to Normal first.
 */
#region

using System;
using System.Collections.Generic;
using Obrotia.Logging;
using Microsoft.Win32;
using System.IO;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Restart Cleaner
	/// </summary>
	public class RestartCleaner
	{
		#region Public Methods
		/// <summary>
		/// CleanIndexFiles
		/// </summary>
		public static void CleanIndexFiles(string[] files)
		{
			// The key is opened for writing; if it cannot be opened, the method returns without
			// doing anything.
			RegistryKey local = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager", true);
			if (local == null)
			{
				return;
				//nothing else to do
			}

			// This ensures the value exists, so the read below returns an array even on first use.
			CreatePendingFileValue(local);
			object oldValue = local.GetValue(@"PendingFileRenameOperations");
			if (oldValue == null)
			{
				return;
			}
			string[] values = (string[])oldValue;

			List<string> changes = new List<string>();
			foreach (string file in files)
			{
				changes.Add(@"\??\" + file);
			}

			List<string> newValues = new List<string>();
			for (int i = 0; i < values.Length; i++)
			{
				newValues.Add(values[i]);
			}
			// If the last existing entry is not empty, an empty string is appended: [a, b] becomes
			// [a, b, ""] before the new pairs are added.
			if (values.Length > 0 && values[values.Length - 1].Length > 0)
			{
				newValues.Add("");
			}
			foreach (string change in changes)
			{
				try
				{
					// Substring(4) strips the four-character \??\ prefix to recover the plain
					// path; a failure is logged and the file is still queued.
					File.SetAttributes(change.Substring(4), System.IO.FileAttributes.Normal);
				}
				catch (Exception e)
				{
					Logger.LogError("RestartCleaner.CleanIndexFiles()", e.Message, e.StackTrace);
				}
			}
			for (int i = 0; i < changes.Count; i++)
			{
				if (!File.Exists(changes[i]))
				{
					Console.WriteLine(changes[i]);
				}
				// Each file adds two entries: C:\x gives "\??\C:\x" followed by "".
				newValues.Add(changes[i]);
				newValues.Add("");
			}
			local.SetValue(@"PendingFileRenameOperations", newValues.ToArray(), RegistryValueKind.MultiString);
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// The value is created as an empty multi-string only when it is missing; an existing value
		/// is left unchanged.
		/// </summary>
		private static void CreatePendingFileValue(RegistryKey key)
		{
			if (key.GetValue(@"PendingFileRenameOperations") == null)
			{
				string[] dummyValue = new string[0];
				key.SetValue(@"PendingFileRenameOperations", dummyValue, RegistryValueKind.MultiString);
			}
		}

		#endregion
	}
}
