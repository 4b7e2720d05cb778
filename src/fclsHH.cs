/*
 * Shows a read-only hand text and lets the user save or clear that hand's note in the hand_archive
 * table. Each button opens its own PostgreSQL connection from vLogin.GetLogin(false), runs one
 * parameterized UPDATE and disposes everything. Nothing here fills txtHID, so whoever opens the
 * form must put the hand id there first.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using SSLibrary;

namespace WelviTia
{
    public partial class fclsHH : Form
    {
        // Constructor
        public fclsHH()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSaveNote_Click(object sender, EventArgs e)
        {
            string strSQLInsert;

            // A blank or whitespace-only note returns without touching the database.
            if (txtHHNote.Text.Trim() == "")
                return;

            // The id is sent as text and cast to bigint by the database, so non-numeric text makes
            // the update throw.
            strSQLInsert = "UPDATE hand_archive SET hand_notes=@hand_notes WHERE hand_id=CAST(@hand_id AS bigint);";
            var db = new NpgsqlConnection(vLogin.GetLogin(false));
            var dbcmd = new NpgsqlCommand(strSQLInsert, db);
            dbcmd.Parameters.AddWithValue("@hand_notes", txtHHNote.Text.Trim());
            dbcmd.Parameters.AddWithValue("@hand_id", txtHID.Text);
            try
            {
                // An exception from Open or the query still disposes both objects in finally, then
                // reaches the caller.
                db.Open();
                dbcmd.ExecuteNonQuery();
                db.Close();
            }
            finally
            {
                dbcmd.Dispose();
                db.Dispose();
            }
            return;
        }

        private void btnDelNote_Click(object sender, EventArgs e)
        {
            string strSQL;
            strSQL = "UPDATE hand_archive SET hand_notes='' WHERE hand_id=CAST(@hand_id AS bigint);";
            var db = new NpgsqlConnection(vLogin.GetLogin(false));
            var dbcmd = new NpgsqlCommand(strSQL, db);
            dbcmd.Parameters.AddWithValue("@hand_id", txtHID.Text);
            try
            {
                db.Open();
                dbcmd.ExecuteNonQuery();
                db.Close();
            }
            finally
            {
                dbcmd.Dispose();
                db.Dispose();
            }

            // The box is cleared only after the update succeeds, because an exception skips this
            // line.
            txtHHNote.Text = "";
            return;
        }
    }
}
