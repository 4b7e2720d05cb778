/*
 * Holds the PostgreSQL connection settings, builds Npgsql connection strings from them, and stores
 * them as five lines in the work folder: server, port, user name, password and database.
 */
using System;
using System.IO;
using Npgsql;

namespace SSLibrary
{
    /// <summary>
    /// The PostgreSQL credentials and the chosen tracker database, kept in the work folder.
    /// </summary>
    public static class vLogin
    {
        public static string Server = "127.0.0.1";
        public static int Port = 5432;
        public static string UserName = "postgres";
        public static string Password = "postgres";
        public static string Database = "";

        private static string LoginFile
        {
            get { return vDir.strWorkDir + "SSLog.ssd"; }
        }

        /// <summary>
        /// true: the server's maintenance database; false: the chosen tracker database.
        /// </summary>
        public static string GetLogin(bool server)
        {
            if (server || String.IsNullOrEmpty(Database))
            {
                // An empty database name also falls back to the maintenance database "postgres",
                // even when the chosen database was asked for.
                return GetLogin("postgres");
            }
            return GetLogin(Database);
        }

        public static string GetLogin(string database)
        {
            NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
            csb.Host = Server;
            csb.Port = Port;
            csb.Username = UserName;
            csb.Password = Password;
            csb.Database = database;
            return csb.ConnectionString;
        }

        public static void Load()
        {
            try
            {
                if (!File.Exists(LoginFile))
                {
                    return;
                }
                string[] lines = File.ReadAllLines(LoginFile);
                // With fewer than five lines, every value keeps its default.
                if (lines.Length < 5)
                {
                    return;
                }
                Server = lines[0];
                // If the port does not parse, the exception is swallowed after Server has already
                // been set, and the remaining values keep their previous ones.
                Port = Int32.Parse(lines[1]);
                UserName = lines[2];
                Password = lines[3];
                Database = lines[4];
            }
            catch (Exception)
            {
            }
        }

        public static void Save()
        {
            // A null Database is written as an empty line, which Load reads back as "" and
            // GetLogin then maps to the maintenance database.
            File.WriteAllLines(LoginFile, new string[] { Server, Port.ToString(), UserName, Password, Database ?? "" });
        }
    }
}
