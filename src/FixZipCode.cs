/* 092918: This class is being written to remove any 4-digit zip codes and replace them with zip codes having 5 digits. The PELNOTEC was 
changed from formatting zip codes using the xxxxx-xxxx format to using the xxxxx format. There are a few zip codes in the database
that have a 0 (zero) at the beginning of the zip code and removed. So, here we add a 0 (zero) to any zip code that is missing the 
leading zero.

Table membertbl
Fieldnames mbridnum and zip
*/
using System.Linq;
using System.Text;

using Npgsql;
using NpgsqlTypes;
using SelvoNor;
using System.Data;

namespace SelvoNor
{
    /// <summary>
    /// Sets a leading zero on member zip codes that are shorter than five characters, writing every
    /// row back by mbridnum.
    /// </summary>
    class FixZipCode
    {
        private NpgsqlCommand cmd = new NpgsqlCommand();
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;

        private string zip;
        private string mbridnum;
        private string[,] mbrarray;
        private int mbrslisted;
        private string cmdstr;
        private int mbrs2list = 0;

        public void FixZips()
        {
            mbrs2list = 0;
            mbrslisted = 0;

            mbrs2list = MyDB.CountMembers("ALL");

            // Row 0 holds zips and row 1 holds mbridnums, one column per member; the extra column
            // leaves room for one row beyond the counted total.
            mbrarray = new string[5, mbrs2list + 1];    // mbrarray will hold zip codes and mbridnums
            cmdstr = "SELECT zip, mbridnum FROM membertbl;";
            // Create the command object
            cmd = new NpgsqlCommand(cmdstr, conn);
            // Execute the reader
            rdr = cmd.ExecuteReader();

            // All rows are read and the reader closed before any UPDATE runs, because the
            // connection cannot run another command while a reader is open on it; a read that
            // throws closes it too.
            try
            {
            while (rdr.Read())
            {
                mbrarray[0, mbrslisted] = rdr.GetString(0); // list the zip codes in the first column
                mbrarray[1, mbrslisted] = rdr.GetInt32(1).ToString();
                mbrslisted++;
            }
            }
            finally
            {
            rdr.Close();
            }

            // Update the table with corrected zip code entries
            int x = 0;
            while (x < mbrslisted)
            {
                zip = (mbrarray[0, x]);
                // Adds only one zero, so "2123" becomes "02123" but "123" becomes "0123"; entries
                // of five or more characters, and a member with no zip, are written back unchanged.
                if (zip != "" && zip.Length < 5)
                    zip = '0' + zip;
                mbridnum = (mbrarray[1, x]);

                cmdstr = "UPDATE membertbl set zip = @zip Where mbridnum = @mbridnum;";
                // Create the command object
                cmd = new NpgsqlCommand(cmdstr, conn);
                cmd.Parameters.AddWithValue("@zip", zip);
                // The id was stored as text in the array, so it is parsed back to an int to match
                // the column.
                cmd.Parameters.AddWithValue("@mbridnum", int.Parse(mbridnum));
                // Execute the update
                cmd.ExecuteNonQuery();
                x++;
            }
        }
    }
}
