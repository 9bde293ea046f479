using System;
using System.Configuration;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    static class Program
    {
        /// <summary>
        /// Opens the member database named in App.config before any form reads MainMenu.conn, then
        /// runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainMenu.conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["membership"].ConnectionString);
            MainMenu.conn.Open();
            Application.Run(new MainMenu());
            MainMenu.conn.Close();
        }
    }
}
