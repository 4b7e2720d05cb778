using System;
using Npgsql;
using SSLibrary;

namespace WelviTia.Tests
{
    /// <summary>
    /// A fresh tracker database for a test, made the way the database manager makes one.
    /// Tests using it change vLogin.Database, so they belong in the "WorkDir" collection.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// Creates "wvt_test_&lt;guid&gt;" as fclsDBCreate does, points vLogin.Database at it and
        /// builds the schema with clsDBInit.CreateDB().
        /// </summary>
        public static string Create()
        {
            string name = "wvt_test_" + Guid.NewGuid().ToString("N");
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(true)))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("CREATE DATABASE \"" + name + "\"   " +
                    "WITH ENCODING='SQL_ASCII'        " +
                    "TEMPLATE=template0        " +
                    "CONNECTION LIMIT=-1;", conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            vLogin.Database = name;
            string error = clsDBInit.CreateDB();
            if (error != "")
            {
                Drop(name);
                throw new Exception("CreateDB failed: " + error);
            }
            return name;
        }

        /// <summary>
        /// Drops the database and sets vLogin.Database back to "".
        /// </summary>
        public static void Drop(string name)
        {
            using (NpgsqlConnection pooled = new NpgsqlConnection(vLogin.GetLogin(name)))
            {
                NpgsqlConnection.ClearPool(pooled);
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin("postgres")))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + name + "\";", conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            vLogin.Database = "";
        }
    }
}
