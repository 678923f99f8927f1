#region

using System;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Stores an Inivalue or INI Path
	/// </summary>
	public sealed class IniCleaningInfo : ICleaningInfo
	{
		#region Fields

		private readonly string iniSection;
		private readonly string iniParameter;
		private readonly string iniFilePath;
		private readonly string cleaningInfoID;

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		private IniCleaningInfo() { }

		/// <summary>
		/// Constructor
		/// </summary>
		public IniCleaningInfo(string iniFilePath, string iniSection, string iniParameter)
		{
			this.iniFilePath = iniFilePath;
			this.iniSection = iniSection;
			this.iniParameter = iniParameter;
			// Every instance gets a new ID, so two equal infos still differ in CleaningInfoID.
			cleaningInfoID = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Constructor - Deletes the complete Section
		/// <para>Note: this constructor takes the third parameter as null</para>
		/// </summary>
		public IniCleaningInfo(string iniFilePath, string iniSection)
			: this(iniFilePath, iniSection, null)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Getting expanded IniFile
		/// </summary>
		public string IniFilePath
		{
			get
			{
				// The path is expanded on each read, not once at construction.
				return EnvironmentHelper.ExpandEnvironmentVariables(iniFilePath);
			}
		}

		/// <summary>
		/// Getting IniSection
		/// </summary>
		public string IniSection
		{
			get
			{
				return iniSection;
			}
		}

		/// <summary>
		/// Getting IniParameter
		/// </summary>
		public string IniParameter
		{
			get
			{
				return iniParameter;
			}
		}

		#endregion

		#region Overridden Methods

		/// <summary>
		/// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is IniCleaningInfo))
			{
				return false;
			}
			// Compares the expanded paths, ignoring case. Two null parameters, meaning
			// whole-section entries, count as equal; a null and a named parameter do not.
			if (string.Compare((obj as IniCleaningInfo).IniFilePath, IniFilePath, true) == 0
				&& string.Compare((obj as IniCleaningInfo).IniSection, IniSection, true) == 0
				&& string.Compare((obj as IniCleaningInfo).IniParameter, IniParameter, true) == 0)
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
			unchecked
			{
				return (HashPart(IniFilePath) * 397 ^ HashPart(IniSection)) * 397 ^ HashPart(IniParameter);
			}
		}
		private static int HashPart(string value)
		{
			return value == null ? 0 : StringComparer.CurrentCultureIgnoreCase.GetHashCode(value);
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
