/*
 * Gives each test a shared database connection and a known starting state. The static constructor
 * opens MainMenu.conn once per test process, and each test's constructor moves into a new
 * temporary folder, empties membertbl, calls PROGFUNC.clearall and fills cono with fixed post
 * details. Tests then add rows with Member, run code under changed columns or culture, and read
 * results back with Value and Ids, all through that one connection. Parallel runs are turned off
 * because the connection, the current folder and cono are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Npgsql;
using SelvoNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelvoNor.Tests
{
    /// <summary>
    /// Opens MainMenu.conn on the test database (db.sh creates it) before any class of the program
    /// is touched, as Program.Main does, and runs every test in a fresh working folder with a post
    /// description in cono.
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        public const string ConnString = "Host=127.0.0.1;Port=54329;Username=postgres;Database=selvonor_test";
        protected readonly string workdir;

        /// <summary>
        /// Runs once, before the first test object is built, so every test in the process reuses
        /// this open connection.
        /// </summary>
        static TestDb()
        {
            MainMenu.conn = new NpgsqlConnection(ConnString);
            MainMenu.conn.Open();
        }

        protected TestDb()
        {
            // A GUID in format N gives a 32-hex-digit folder name, so files one test writes never
            // meet another test's files.
            workdir = Path.Combine(Path.GetTempPath(), "selvonor-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workdir);
            Directory.SetCurrentDirectory(workdir);
            // Rows left by an earlier test are removed, so every test starts with an empty member
            // table.
            Exec("DELETE FROM membertbl");
            PROGFUNC.clearall();
            cono.coname = "Test Post";
            cono.postnum = "1234";
            cono.coaddr1 = "1 Main St";
            cono.coaddr2 = "";
            cono.cocity = "Springfield";
            cono.costate = "VA";
            cono.cozip = "22150";
            cono.cotelno1 = "7035551212";
            cono.coemail = "post@example.org";
            cono.coSMTP = "127.0.0.1";
            cono.curFY = "2027";
            cono.curdues = 35m;
            cono.percaptax = 12.5m;
            cono.postgoal = 80;
            cono.deptgoal = 100;
            cono.cocards2date = "0";
            cono.colastxmitalnum = "0";
            cono.emaillimit = "NONE";
        }

        public void Dispose()
        {
            // ToList copies OpenForms first, because closing a form removes it from the collection
            // being enumerated.
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                f.Close();
            // Leaves the test's folder as the current directory but does not delete it.
            Directory.SetCurrentDirectory(Path.GetTempPath());
        }

        public static void Exec(string sql, params object[] args)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, MainMenu.conn))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, args[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Inserts an active member; pairs of column name and value fill the other columns.</summary>
        public static void Member(int id, string lastname, string firstname, params object[] pairs)
        {
            // Example: Member(7, "Smith", "Ann", "city", "Reston") inserts mbridnum, lastname,
            // firstname, fullname and city as @p0 to @p4, with fullname "Ann Smith". An odd-length
            // pairs array throws on pairs[i + 1].
            List<string> cols = new List<string> { "mbridnum", "lastname", "firstname", "fullname" };
            List<object> vals = new List<object> { id, lastname, firstname, firstname + " " + lastname };
            for (int i = 0; i < pairs.Length; i += 2)
            {
                cols.Add((string)pairs[i]);
                vals.Add(pairs[i + 1]);
            }
            Exec(string.Format("INSERT INTO membertbl ({0}) VALUES ({1})", string.Join(", ", cols),
                string.Join(", ", cols.Select((c, i) => "@p" + i))), vals.ToArray());
        }

        /// <summary>Runs body with these columns taking NULL, as in a table made before they were
        /// NOT NULL. A reader body left open goes with the connection, which is opened again.</summary>
        public static void WithNullColumns(Action body, params string[] columns)
        {
            // Column names go into the statement text, since identifiers cannot be bound as
            // parameters.
            foreach (string c in columns)
                Exec("ALTER TABLE membertbl ALTER COLUMN " + c + " DROP NOT NULL");
            try
            {
                body();
            }
            finally
            {
                MainMenu.conn.Close();
                MainMenu.conn.Open();
                // Rows that may hold NULLs are deleted first, because SET NOT NULL fails while any
                // row still holds a NULL.
                Exec("DELETE FROM membertbl");
                foreach (string c in columns)
                    Exec("ALTER TABLE membertbl ALTER COLUMN " + c + " SET NOT NULL");
            }
        }

        /// <summary>Runs body under a regional setting, such as en-GB's day-first dates.</summary>
        public static void InCulture(string name, Action body)
        {
            // The old culture is saved so the finally block restores it even when body throws.
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try
            {
                body();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = was;
            }
        }

        /// <summary>
        /// ExecuteScalar gives null when no row has this id, and DBNull.Value when the column holds
        /// NULL.
        /// </summary>
        public static object Value(int id, string column)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT " + column + " FROM membertbl WHERE mbridnum = @id", MainMenu.conn))
            {
                cmd.Parameters.AddWithValue("id", id);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// where is raw SQL. The default TRUE returns every id in ascending order.
        /// </summary>
        public static List<int> Ids(string where = "TRUE")
        {
            List<int> ids = new List<int>();
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT mbridnum FROM membertbl WHERE " + where + " ORDER BY mbridnum", MainMenu.conn))
            using (NpgsqlDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    ids.Add(r.GetInt32(0));
            return ids;
        }
    }
}
