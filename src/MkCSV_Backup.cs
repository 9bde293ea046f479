using System;
using System.IO;
using System.Text;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// Writes every member row, all columns, as a CSV file in the back-ups folder before anything is
    /// reset or removed.
    /// </summary>
    public class MkCSV_Backup
    {
        /// <summary>
        /// The file name holds the key and the date, e.g. "FYE Member Backup 2027-06-30.csv". A
        /// value holding a comma, a quote or a line break is quoted, its quotes doubled.
        /// </summary>
        public static string MkBackup(string key)
        {
            string filename = string.Format("{0}\\{1} Member Backup {2}.csv", path.backupdirpath, key, DateTime.Now.ToString("yyyy-MM-dd"));
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM membertbl ORDER BY mbridnum;", MainMenu.conn);
            NpgsqlDataReader rdr = cmd.ExecuteReader();
            using (StreamWriter w = new StreamWriter(filename, false, Encoding.UTF8))
            {
                string[] fields = new string[rdr.FieldCount];
                for (int i = 0; i < rdr.FieldCount; i++)
                    fields[i] = rdr.GetName(i);
                w.WriteLine(string.Join(",", fields));
                while (rdr.Read())
                {
                    for (int i = 0; i < rdr.FieldCount; i++)
                    {
                        string value = rdr.GetValue(i).ToString();
                        if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        fields[i] = value;
                    }
                    w.WriteLine(string.Join(",", fields));
                }
            }
            rdr.Close();
            return filename;
        }
    }
}
