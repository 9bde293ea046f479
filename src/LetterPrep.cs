using System.Windows.Forms;
namespace SelvoNor
{
    public class LetterPrep : Form
    {
        public static bool CANCEL, LETTERHEAD; public static int SPACES; public static string subject, greeting, my_msg, closing, signer, title, encl;
    }
}
