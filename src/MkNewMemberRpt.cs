using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public class MkNewMemberRpt : Form
    {
        public MkNewMemberRpt(DateTime s, DateTime e, TimeSpan d) { }
    }
}
