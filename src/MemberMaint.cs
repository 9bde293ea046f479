using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public class MemberMaint : Form
    {
        public MemberMaint(string key, string[] mbr) { }
    }
}
