#region
using System;
#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Contains the registry cleaning info
	/// </summary>
	public sealed class RegistryCleaningInfo : ICleaningInfo
	{
		#region Fields

		private readonly string regPath;
		private readonly string cleaningInfoID;

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		private RegistryCleaningInfo() { }

		/// <summary>
		/// Constructor
		/// </summary>
		public RegistryCleaningInfo(string regPath)
		{
			this.regPath = regPath;
			// A new ID on every instance, so two equal infos can still carry different IDs.
			cleaningInfoID = Guid.NewGuid().ToString();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// cleaningInfoID
		/// </summary>
		public string CleaningInfoID
		{
			get { return cleaningInfoID; }
		}

		/// <summary>
		/// Gets the regPath
		/// </summary>
		public string RegPath
		{
			get
			{
				// Returned as stored. Unlike file and INI paths, it is not expanded.
				return regPath;
			}
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is RegistryCleaningInfo))
			{
				return false;
			}
			// Compares ignoring case. The ID plays no part.
			if (string.Compare((obj as RegistryCleaningInfo).RegPath, regPath, true) == 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// GetHashCode
		/// </summary>
		public override int GetHashCode()
		{
			return regPath == null ? 0 : StringComparer.CurrentCultureIgnoreCase.GetHashCode(regPath);
		}
		#endregion
	}
}
