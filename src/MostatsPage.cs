using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public class MostatsPage : Form
    {
        public MostatsPage(DateTime s, DateTime e, TimeSpan d) { }
    }
}
