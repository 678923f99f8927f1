/*
 * Defines the typed DataSet that the trace rules are read into. A generic Table class makes each
 * table create its own row class, and the constructor adds the five tables and ties each processor
 * table to Cleaner by a relation. Row classes read their columns by name, and CleanerRow reaches
 * its processor rows through relation names built in the constructor, so table names and those
 * strings must stay in step.
 */
using System;
using System.Data;

namespace Obrotia.Plugins.ApplicationTracesCleaner
{
    /// <summary>
    /// Typed DataSet of the application trace rules (CleanData.xml, shipped inside this assembly):
    /// one Cleaner row per program, and its File/Registry/Custom/Ini processor rows linked by CleanerID.
    /// </summary>
    public class CleanData : DataSet
    {
        /// <summary>
        /// A DataTable whose rows are TRow. The columns come in as name/type pairs, and the factory
        /// builds the row each time the table makes a new one, including for each element ReadXml
        /// loads.
        /// </summary>
        public class Table<TRow> : DataTable where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> create;

            internal Table(string name, Func<DataRowBuilder, TRow> create, params object[] columns) : base(name)
            {
                this.create = create;
                // Pairs are read two at a time: "CleanerID", typeof(int), "Path", typeof(string)
                // gives the columns CleanerID as int and Path as string.
                for (int i = 0; i < columns.Length; i += 2)
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return create(builder); }

            /// <summary>
            /// Reports TRow as the row type, so row arrays the table creates are of TRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
        }

        public class CleanerRow : DataRow
        {
            internal CleanerRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// ID and Clean are cast directly and throw on a DBNull value; the string accessors
            /// return null instead.
            /// </summary>
            public int ID { get { return (int)this["ID"]; } }
            public string Name { get { return this["Name"] as string; } }
            public string DetectKey { get { return this["DetectKey"] as string; } }
            public bool Clean { get { return (bool)this["Clean"]; } set { this["Clean"] = value; } }
            /// <summary>
            /// Each child list comes through the relation named "Cleaner_" plus the table name, as
            /// added in the constructor, e.g. Cleaner_FileProcessor.
            /// </summary>
            public FileProcessorRow[] GetFileProcessorRows() { return Array.ConvertAll(GetChildRows("Cleaner_FileProcessor"), r => (FileProcessorRow)r); }
            public RegistryProcessorRow[] GetRegistryProcessorRows() { return Array.ConvertAll(GetChildRows("Cleaner_RegistryProcessor"), r => (RegistryProcessorRow)r); }
            public CustomProcessorRow[] GetCustomProcessorRows() { return Array.ConvertAll(GetChildRows("Cleaner_CustomProcessor"), r => (CustomProcessorRow)r); }
            public IniProcessorRow[] GetIniProcessorRows() { return Array.ConvertAll(GetChildRows("Cleaner_IniProcessor"), r => (IniProcessorRow)r); }
        }

        public class FileProcessorRow : DataRow
        {
            internal FileProcessorRow(DataRowBuilder builder) : base(builder) { }
            public string Path { get { return this["Path"] as string; } }
        }

        public class RegistryProcessorRow : DataRow
        {
            internal RegistryProcessorRow(DataRowBuilder builder) : base(builder) { }
            public string Path { get { return this["Path"] as string; } }
        }

        public class CustomProcessorRow : DataRow
        {
            internal CustomProcessorRow(DataRowBuilder builder) : base(builder) { }
            public string AssemblyPath { get { return this["AssemblyPath"] as string; } }
            public string ClassName { get { return this["ClassName"] as string; } }
            /// <summary>
            /// A missing STAThread value reads as false.
            /// </summary>
            public bool STAThread { get { return this["STAThread"] as bool? ?? false; } }
            public string State { get { return this["State"] as string; } }
        }

        public class IniProcessorRow : DataRow
        {
            internal IniProcessorRow(DataRowBuilder builder) : base(builder) { }
            public string Path { get { return this["Path"] as string; } }
            public string Section { get { return this["Section"] as string; } }
            public string Parameter { get { return this["Parameter"] as string; } }
        }

        /// <summary>
        /// Group and Tree are columns without an accessor here; they are still loaded with the
        /// other columns.
        /// </summary>
        public readonly Table<CleanerRow> Cleaner = new Table<CleanerRow>("Cleaner", b => new CleanerRow(b),
            "ID", typeof(int), "Name", typeof(string), "DetectKey", typeof(string), "Group", typeof(string), "Tree", typeof(string), "Clean", typeof(bool));
        public readonly Table<FileProcessorRow> FileProcessor = new Table<FileProcessorRow>("FileProcessor", b => new FileProcessorRow(b),
            "CleanerID", typeof(int), "Path", typeof(string));
        public readonly Table<RegistryProcessorRow> RegistryProcessor = new Table<RegistryProcessorRow>("RegistryProcessor", b => new RegistryProcessorRow(b),
            "CleanerID", typeof(int), "Path", typeof(string));
        public readonly Table<CustomProcessorRow> CustomProcessor = new Table<CustomProcessorRow>("CustomProcessor", b => new CustomProcessorRow(b),
            "CleanerID", typeof(int), "AssemblyPath", typeof(string), "ClassName", typeof(string), "STAThread", typeof(bool), "State", typeof(string));
        public readonly Table<IniProcessorRow> IniProcessor = new Table<IniProcessorRow>("IniProcessor", b => new IniProcessorRow(b),
            "CleanerID", typeof(int), "Path", typeof(string), "Section", typeof(string), "Parameter", typeof(string));

        public CleanData()
        {
            DataSetName = "CleanData";
            Tables.Add(Cleaner);
            // A relation added this way also creates a unique constraint on Cleaner.ID and a
            // foreign key constraint on each table's CleanerID.
            foreach (DataTable table in new DataTable[] { FileProcessor, RegistryProcessor, CustomProcessor, IniProcessor })
            {
                Tables.Add(table);
                Relations.Add("Cleaner_" + table.TableName, Cleaner.Columns["ID"], table.Columns["CleanerID"]);
            }
        }
    }
}
