/*
 * Gives the program one place to run SQL against the SQLite file currently chosen in MainForm3.
 * Each Run/Get method builds its command through CreateCommand, which opens a fresh connection via
 * CreateConnection. RunNonQuery, RunScalar and GetDataSet dispose both the command and that
 * connection before returning. RunReader instead hands the open connection to the reader it
 * returns.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using App;

namespace Data
{
    /// <summary>
    /// Runs SQL on the SQLite file that MainForm3.currentFilePath names; each value is bound, in
    /// order, to a ? of the statement. A file that does not exist yet is made from the schema that
    /// ships in the program (Knowledge.sql).
    /// </summary>
    public static class Database
    {
        public static SQLiteConnection CreateConnection()
        {
            string path = MainForm3.currentFilePath;
            // The check must come before Open, because opening a missing SQLite file creates it
            // empty; checked afterwards, the schema script would never run.
            bool isNew = !File.Exists(path);
            // A bare file name such as "notes.db" has an empty directory part, so no directory is
            // created for it.
            if (isNew && Path.GetDirectoryName(path) != "")
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            }
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + path);
            connection.Open();
            if (isNew)
            {
                // The whole embedded script is read and run as one command on the newly opened
                // connection.
                using (Stream stream = typeof(Database).Assembly.GetManifestResourceStream("Knowledge.sql"))
                using (SQLiteCommand command = new SQLiteCommand(new StreamReader(stream).ReadToEnd(), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }

        /// <summary>
        /// The caller owns the returned command and its open connection. An empty values array
        /// binds nothing. For example, "WHERE id = ? AND name = ?" with {5, "a"} binds 5 then "a".
        /// </summary>
        private static SQLiteCommand CreateCommand(string sql, object[] values)
        {
            SQLiteCommand command = new SQLiteCommand(sql, CreateConnection());
            foreach (object value in values)
            {
                command.Parameters.Add(new SQLiteParameter { Value = value });
            }
            return command;
        }

        public static int RunNonQuery(string sql, object[] values)
        {
            // The second using closes the connection that CreateCommand opened, not only the
            // command.
            using (SQLiteCommand command = CreateCommand(sql, values))
            using (command.Connection)
            {
                return command.ExecuteNonQuery();
            }
        }

        public static object RunScalar(string sql, object[] values)
        {
            using (SQLiteCommand command = CreateCommand(sql, values))
            using (command.Connection)
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>The reader closes its connection when it is closed.</summary>
        public static SQLiteDataReader RunReader(string sql, object[] values)
        {
            // The caller must close the reader to release the connection.
            return CreateCommand(sql, values).ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static DataSet GetDataSet(string sql, object[] values)
        {
            using (SQLiteCommand command = CreateCommand(sql, values))
            using (command.Connection)
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            {
                DataSet set = new DataSet();
                // Fill loads every row before the connection is disposed, so the returned set
                // stays usable after the connection closes.
                adapter.Fill(set);
                return set;
            }
        }
    }
}
