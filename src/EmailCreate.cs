using System.Windows.Forms;
namespace SelvoNor
{
    public class EmailCreate : Form
    {
        public static bool ShowAdr; public static string subject, my_msg, attachmt; public static int msgscnt; public static string[] attchmts;
        public EmailCreate(int count, string[] addrs) { }
    }
}
