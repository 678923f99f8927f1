#region

using System;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Stores an expandable file path used for file cleaning
	/// </summary>
	public sealed class FileCleaningInfo : ICleaningInfo
	{
		#region Fields

		private readonly string filePath;
		private readonly string cleaningInfoID;

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		private FileCleaningInfo() { }

		/// <summary>
		/// Constructor
		/// </summary>
		public FileCleaningInfo(string filePath)
		{
			this.filePath = filePath;
			// A new ID on every instance, so it plays no part in equality.
			cleaningInfoID = Guid.NewGuid().ToString();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Getting Expanded FilePath
		/// </summary>
		public string FilePath
		{
			get
			{
				return EnvironmentHelper.ExpandEnvironmentVariables(filePath);
			}
		}

		#endregion

		#region Overridden Methods
		/// <summary>
		/// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is FileCleaningInfo))
			{
				return false;
			}
			// Compares the expanded paths, ignoring case. The ID is not compared.
			if (string.Compare((obj as FileCleaningInfo).FilePath, FilePath, true) == 0)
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
			return FilePath == null ? 0 : StringComparer.CurrentCultureIgnoreCase.GetHashCode(FilePath);
		}
		/// <summary>
		/// CleaningInfoID
		/// </summary>
		public string CleaningInfoID
		{
			get { return cleaningInfoID; }
		}
		#endregion
	}
}
