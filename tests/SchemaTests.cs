using System;
using Npgsql;
using SSLibrary;
using Xunit;

namespace WelviTia.Tests
{
    [Collection("WorkDir")]
    public class SchemaTests
    {
        [Fact]
        public void CreateDB_BuildsSchemaThatTheStartupProbesRead()
        {
            string db = TestDb.Create();
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(vLogin.GetLogin(false)))
                {
                    conn.Open();
                    new NpgsqlCommand("select raw_hand FROM hand_archive LIMIT 10", conn).ExecuteNonQuery();
                    new NpgsqlCommand("select * FROM board_master LIMIT 10", conn).ExecuteNonQuery();
                }
            }
            finally
            {
                TestDb.Drop(db);
            }
        }
    }
}
