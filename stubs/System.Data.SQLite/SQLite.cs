// Stand-in for System.Data.SQLite (its NuGet build fails under Mono), with the members the project calls;
// the work is done by Mono's own provider Mono.Data.Sqlite.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection
    {
        internal readonly SqliteConnection Connection;

        // SQLite on Windows takes '\' as a path separator; here it is '/'.
        public SQLiteConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString.Replace('\\', Path.DirectorySeparatorChar));
        }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }
    }

    public class SQLiteCommand
    {
        private readonly SqliteCommand command;

        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Connection);
        }

        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }
    }
}
