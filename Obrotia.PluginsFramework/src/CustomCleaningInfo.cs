#region

using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Contains the custom cleaning info
	/// </summary>
	public sealed class CustomCleaningInfo : ICleaningInfo
	{
		#region Fields

		private readonly string assemblyPath;
		private readonly string className;
		private readonly bool staThread;
		private readonly string state;
		private readonly string cleaningInfoID;

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		private CustomCleaningInfo() { }

		/// <summary>
		/// Constructor: a processor built by its parameterless constructor, off the STA thread
		/// </summary>
		public CustomCleaningInfo(string assemblyPath, string className) : this(assemblyPath, className, false, null) { }

		/// <summary>
		/// Constructor: a processor built by its parameterless constructor
		/// </summary>
		public CustomCleaningInfo(string assemblyPath, string className, bool staThread) : this(assemblyPath, className, staThread, null) { }

		/// <summary>
		/// Constructor
		/// </summary>
		public CustomCleaningInfo(string assemblyPath, string className, bool staThread, string state)
		{
			this.assemblyPath = assemblyPath;
			this.className = className;
			this.state = state;
			this.cleaningInfoID = Guid.NewGuid().ToString();
			this.staThread = staThread;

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
		/// Gets Get the assemblyPath
		/// </summary>
		public string AssemblyPath
		{
			get { return assemblyPath; }
		}

		/// <summary>
		/// Gets Get the className
		/// </summary>
		public string ClassName
		{
			get { return className; }
		}

		/// <summary>
		/// Gets whether the processor has to run on the STA thread
		/// </summary>
		public bool STAThread
		{
			get { return staThread; }
		}

		/// <summary>
		/// Gets Get the state
		/// </summary>
		public string State
		{
			get { return state; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Get ICleanProcessor
		/// </summary>
		public ICleanProcessor GetICleanProcessor()
		{
			// assemblyPath is taken relative to ExecutablePath. A rooted path is returned
			// unchanged by Path.Combine.
			string fullPath = Path.Combine(EnvironmentHelper.ExecutablePath, assemblyPath);

			if (!File.Exists(fullPath))
			{
				// A missing assembly yields null, which Cleaner's AddProcessor drops, so the entry
				// is skipped.
				return null;
			}

			Assembly assembly = Assembly.LoadFrom(fullPath);
			// GetType returns null for an unknown class name, and the XmlSerializer constructor
			// then throws.
			Type objType = assembly.GetType(className);
			XmlSerializer ser = new XmlSerializer(objType);


			ICleanProcessor cleaner;
			// A non-null state is XML for the class and restores a configured processor. Otherwise
			// the parameterless constructor is used. Both paths tag the processor with this info's
			// ID.
			if (state != null)
			{
				StringReader reader = new StringReader(state);
				cleaner = (ICleanProcessor)ser.Deserialize(reader);
				cleaner.ProcessorID = cleaningInfoID;
			}
			else
			{
				cleaner = (ICleanProcessor)assembly.CreateInstance(className);
				cleaner.ProcessorID = cleaningInfoID;
			}

			return cleaner;
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// Equals
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is CustomCleaningInfo))
			{
				return false;
			}
			// Only the assembly and class are compared. State and STAThread are ignored, so a
			// second entry with a different state is dropped by CleaningProcessorInfo.Add.
			if (string.Compare((obj as CustomCleaningInfo).AssemblyPath, assemblyPath, true) == 0 && string.Compare((obj as CustomCleaningInfo).ClassName, className, true) == 0)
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
			return (assemblyPath == null ? 0 : StringComparer.CurrentCultureIgnoreCase.GetHashCode(assemblyPath)) ^ (className == null ? 0 : StringComparer.CurrentCultureIgnoreCase.GetHashCode(className));
		}

		#endregion
	}
}
