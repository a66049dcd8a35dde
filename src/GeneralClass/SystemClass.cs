/*
 * Keeps a shared executable directory and a static connection string; GetConnectionString loads
 * the string from that directory, and ExecuteQuery uses it to fill a new DataSet from PostgreSQL,
 * so GetConnectionString must be called first.
 */
using System.Data;
using System.IO;
using Npgsql;
namespace GeneralClass
{
    public class SystemClass
    {
        public class General
        {
            public static string gblstrExecutableDir;
        }

        public class GlobalConnection
        {
            private static string ConnectionString;

            //Reads the one-line settings file Connection.txt in the executable's directory
            public static string GetConnectionString()
            {
                // Trim drops any trailing newline or spaces from the file.
                ConnectionString = File.ReadAllText(Path.Combine(General.gblstrExecutableDir, "Connection.txt")).Trim();
                return ConnectionString;
            }

            public static DataSet ExecuteQuery(string Query)
            {
                DataSet DS = new DataSet();
                using (NpgsqlConnection Con = new NpgsqlConnection(ConnectionString))
                {
                    new NpgsqlDataAdapter(Query, Con).Fill(DS);
                }
                return DS;
            }
        }
    }
}
