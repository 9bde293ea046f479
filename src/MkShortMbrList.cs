/*
 * Fills a read-only grid with active members, sorted by last and then first name, and hands the
 * picked ID back through the static mbridnum. The caller reads mbridnum after the form closes. The
 * constructor resets it first, so an ID picked on an earlier opening does not carry over. A
 * double-click and SELECT both go through PickRow, which stores the first cell of the row and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// Lists the active members by name so one can be picked: a double-click on a row, or SELECT,
    /// hands its ID back in mbridnum; closing otherwise leaves mbridnum "".
    /// </summary>
    public partial class MkShortMbrList : Form
    {
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// This field is static so the value outlives the form; "" means no pick.
        /// </summary>
        public static string mbridnum = "";

        public MkShortMbrList(string key)
        {
            InitializeComponent();
            mbridnum = "";
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT mbridnum, lastname, firstname, MI FROM membertbl WHERE inactive = FALSE ORDER BY lastname, firstname;", conn);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
                memberGridView.Rows.Add(new object[] { rdr.GetInt32(0).ToString(), rdr.GetString(1), rdr.GetString(2) + " " + rdr.GetString(3) });
            rdr.Close();
            // AllowUserToAddRows is false, so Rows.Count holds only loaded members, with no blank
            // new-row line.
            label1.Text = string.Format("Double click a name, or select it and click SELECT.  {0} Members.", memberGridView.Rows.Count);
        }

        private void PickRow(int row)
        {
            // A double-click on a column header reports RowIndex -1, which this check ignores.
            if (row < 0 || row >= memberGridView.Rows.Count)
                return;
            mbridnum = memberGridView.Rows[row].Cells[0].Value.ToString();
            Close();
        }

        private void memberGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PickRow(e.RowIndex);
        }

        private void selectbtn_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and then nothing happens.
            if (memberGridView.CurrentRow != null)
                PickRow(memberGridView.CurrentRow.Index);
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            // The Esc key runs this handler through CancelButton, so a cancel also leaves mbridnum
            // empty.
            mbridnum = "";
            Close();
        }
    }
}
