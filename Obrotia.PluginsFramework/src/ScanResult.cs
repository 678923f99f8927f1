#region


#endregion

namespace Obrotia.PluginsFramework
{
	/// <summary>
	/// Stores Scanresult
	/// </summary>
	public class ScanResult
	{
		#region Fields

		/// <summary>
		/// One item found or cleaned by a processor, tagged with the plugin and processor that
		/// produced it.
		/// </summary>
		private string name;
		private bool isFile;
		private string actionName;
		private string status;
		private long size;
		private string pluginID;
		private string command;
		/// <summary>
		/// New results start selected.
		/// </summary>
		private bool selected = true;
		private string description = "";
		/// <summary>
		/// Stays empty unless a processor sets it.
		/// </summary>
		private string processorID = "";

		#endregion

		#region Constructor

		/// <summary>
		/// default constructor
		/// </summary>
		public ScanResult()
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanResult(string pluginID, string Name, string ActionName, string Status, long Size)
			: this(pluginID, Name, ActionName, Status, Size, false)
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		public ScanResult(string pluginID, string Name, string ActionName, string Status, long Size, bool isFile)
		{
			// The five-argument constructor routes here with isFile false.
			this.pluginID = pluginID;
			this.name = Name;
			this.actionName = ActionName;
			this.status = Status;
			this.size = Size;
			this.isFile = isFile;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets and Sets the selected property
		/// </summary>
		public bool Selected
		{
			get { return selected; }
			set { selected = value; }
		}

		/// <summary>
		/// Gets and Sets the name
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets and Sets the IsFile
		/// </summary>
		public bool IsFile
		{
			get { return isFile; }
			set { isFile = value; }
		}


		/// <summary>
		/// Gets and Sets the ActionName
		/// </summary>
		public string ActionName
		{
			get { return actionName; }
			set { actionName = value; }
		}

		/// <summary>
		/// Gets and Sets the Status
		/// </summary>
		public string Status
		{
			get { return status; }
			set { status = value; }
		}

		/// <summary>
		/// Gets and Sets the Size
		/// </summary>
		public long Size
		{
			get { return size; }
			set { size = value; }
		}

		/// <summary>
		/// Gets and Sets the pluginID
		/// </summary>
		public string PluginID
		{
			get { return pluginID; }
			set { pluginID = value; }
		}

		/// <summary>
		/// Gets and Sets the Description
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Gets and Sets the ProcessorID that is responsible for this result
		/// </summary>
		public string ProcessorID
		{
			get { return processorID; }
			set { processorID = value; }
		}
		/// <summary>
		/// Gets and Sets the Command
		/// </summary>
		public string Command
		{
			get { return command; }
			set { command = value; }
		}
		/// <summary>
		/// True only for a name of at least four characters with ":" second and "\" third, not
		/// flagged as a file, and not an existing file. "C:\temp" is true even if no such folder
		/// exists, and "C:\" is too short. Each read touches the disk.
		/// </summary>
		public bool IsDirectory
		{
			get
			{
				if (name == null)
				{
					return false;
				}
				if (name.Length < 4) { return false; }
				if (name.Length < 4) { return false; }
				if (name[1] != ':') { return false; }
				if (name[2] != '\\') { return false; }
				if (isFile) { return false; }
				if (System.IO.File.Exists(name)) { return false; }

				return true;
			}
		}
		#endregion
	}
}
