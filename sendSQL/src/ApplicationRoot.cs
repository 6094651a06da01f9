/*
 * Runs Firebird SQL for the command-line tool through one shared connection wrapper that is built
 * once. The static constructor creates it from the application settings and prints any failure
 * instead of throwing. File runs a whole script file as a batch, Query runs one non-query
 * statement, and DbVersion prints the first DB_VERSION value from T_SYSTEM.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using System.IO;
using System.Text;


namespace sendSQL
{
    static class ApplicationRoot
    {
        /// <summary>
        /// Shared by every command; it stays null if the constructor below catches an exception.
        /// </summary>
        private static readonly CConnection _connection;

        /// <summary>
        /// Runs once, before the first member access; a failed connection test only prints its
        /// message, so the commands still run and fail on their own.
        /// </summary>
        static ApplicationRoot()
        {
            try
            {
                _connection = new CConnection(Scale_Expert.Properties.Settings.Default);

                if(_connection.testConnection(out string message) == false)
                {
                    Console.WriteLine(message);
                }
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
  
        public static void Help()
        {
            Console.WriteLine("sendSQL tool\nauthor: Jordan Pike\ne-mail: jpike@mail.example\n\n");

            Console.WriteLine("Usage:");
            Console.WriteLine("\t-f or -file \"filename\" for send script to DB.");
            Console.WriteLine("\t-q or -query \"sql query;\" for send sql query to DB.");
            Console.WriteLine("\t-h or -help for print this information.");
            Console.WriteLine("\t-v for print Data Base version.");
        }

        public static void File(string path)
        {
            // The script file is read as code page 1251 text.
            StreamReader sr = new StreamReader(path, Encoding.GetEncoding(1251));


            FbScript script = new FbScript(sr.ReadToEnd());

            FbBatchExecution fbe = new FbBatchExecution(_connection.Connection);
            // The script must be parsed into separate statements before they are appended to the
            // batch.
            script.Parse();
            fbe.AppendSqlStatements(script);
            // The true argument is the Firebird client's auto-commit flag.
            fbe.Execute(true);

            sr.Close();

            if(_connection.Connection.State == System.Data.ConnectionState.Open)
            {
                _connection.Connection.Close();
            }
        }

        public static void Query(string q)
        {
            FbConnection conn = _connection.Connection;

            // Opens the connection only when needed and closes it afterwards, so each query leaves
            // it closed.
            if (conn.State != System.Data.ConnectionState.Open)
            {
                conn.Open();
            }

            FbCommand cmd = new FbCommand(q, conn);
            cmd.ExecuteNonQuery();

            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
        }

        public static void DbVersion()
        {
            FbConnection conn = _connection.Connection;
            if(_connection.isOpen == false)
            {
                conn.Open();
            }

            FbCommand cmd = new FbCommand("SELECT DB_VERSION FROM T_SYSTEM;", conn);
            FbDataReader fdr = cmd.ExecuteReader();
            // Only the first row is read; with no rows nothing is printed.
            if(fdr.Read() == true)
            {
                Console.WriteLine(string.Format("Data Base version {0}", fdr.GetString(0)));
            }
        }

    }
}
