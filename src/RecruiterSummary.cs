using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public class RecruiterSummary : Form
    {
        public RecruiterSummary(DateTime s, DateTime e, TimeSpan d) { }
    }
}
