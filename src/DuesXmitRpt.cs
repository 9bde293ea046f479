using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public class DuesXmitRpt : Form
    {
        public DuesXmitRpt(DateTime s, DateTime e, TimeSpan d) { }
    }
}
