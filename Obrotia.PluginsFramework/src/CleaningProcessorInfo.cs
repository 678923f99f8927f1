/*
 * Collects a plugin's cleaning entries into four lists, one per kind (file, registry, custom and
 * ini). An entry equal to one already in its list is dropped. Append copies another instance's
 * entries as newly built info objects, so each copy gets a fresh CleaningInfoID. The properties
 * expose the lists only through iterators, and Count sums all four lists.
 */
#region

using System.Collections.Generic;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Contains the cleaning infos of a plugin
	/// </summary>
	public class CleaningProcessorInfo
	{
		#region Fields

		private readonly List<FileCleaningInfo> fileData = new List<FileCleaningInfo>();
		private readonly List<RegistryCleaningInfo> registryData = new List<RegistryCleaningInfo>();
		private readonly List<CustomCleaningInfo> customData = new List<CustomCleaningInfo>();
		private readonly List<IniCleaningInfo> iniData = new List<IniCleaningInfo>();

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		public CleaningProcessorInfo()
		{ }

		#endregion

		#region Methods

		/// <summary>
		/// Add
		/// </summary>
		public void Add(ICleaningInfo data)
		{
			// Duplicates are found through each info type's Equals: expanded file path, registry
			// path, assembly path with class name, or ini file, section and parameter, all
			// compared ignoring case.
			if ((data is FileCleaningInfo) && !fileData.Contains(data as FileCleaningInfo))
			{
				fileData.Add(data as FileCleaningInfo);
			}
			if ((data is RegistryCleaningInfo) && !registryData.Contains(data as RegistryCleaningInfo))
			{
				registryData.Add(data as RegistryCleaningInfo);
			}
			if ((data is CustomCleaningInfo) && !customData.Contains((data as CustomCleaningInfo)))
			{
				customData.Add(data as CustomCleaningInfo);
			}
			if ((data is IniCleaningInfo) && !iniData.Contains((data as IniCleaningInfo)))
			{
				iniData.Add(data as IniCleaningInfo);
			}
		}

		/// <summary>
		/// Append
		/// </summary>
		public void Append(CleaningProcessorInfo cleaningInfo)
		{
			foreach (var n in cleaningInfo.FileData)
			{
				// FilePath returns the expanded path, so the copy stores the already expanded
				// path.
				Add(new FileCleaningInfo(n.FilePath));
			}
			foreach (var n in cleaningInfo.RegistryData)
			{
				Add(new RegistryCleaningInfo(n.RegPath));
			}
			foreach (var n in cleaningInfo.CustomData)
			{
				// STAThread and State are copied as well; only the CleaningInfoID is new.
				Add(new CustomCleaningInfo(n.AssemblyPath, n.ClassName, n.STAThread, n.State));
			}
			foreach (var n in cleaningInfo.IniData)
			{
				Add(new IniCleaningInfo(n.IniFilePath, n.IniSection, n.IniParameter));
			}

		}
		#endregion

		#region Properties

		/// <summary>
		/// returns the file cleaning infos
		/// </summary>
		public IEnumerable<FileCleaningInfo> FileData
		{
			// The iterator reads the live list as it is enumerated, so calling Add on this
			// instance during a foreach over it makes the enumeration throw.
			get { foreach (var item in fileData) { yield return item; } }
		}

		/// <summary>
		/// returns the registry cleaning infos
		/// </summary>
		public IEnumerable<RegistryCleaningInfo> RegistryData
		{
			get { foreach (var item in registryData) { yield return item; } }
		}

		/// <summary>
		/// returns the custom cleaning infos
		/// </summary>
		public IEnumerable<CustomCleaningInfo> CustomData
		{
			get { foreach (var item in customData) { yield return item; } }
		}

		/// <summary>
		/// returns the ini cleaning infos
		/// </summary>
		public IEnumerable<IniCleaningInfo> IniData
		{
			get { foreach (var item in iniData) { yield return item; } }
		}

		/// <summary>
		/// Count
		/// </summary>
		public int Count
		{
			get
			{
				// This counts entries left after duplicates were dropped; adding the same file
				// path twice counts once.
				return fileData.Count + registryData.Count + customData.Count + iniData.Count;
			}
		}

		#endregion
	}
}
