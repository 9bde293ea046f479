using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public partial class MkShortMbrList : Form
    {
        public MkShortMbrList(string key) { }
    }
}
namespace SelvoNor { public partial class MkShortMbrList { public static string mbridnum = ""; } }
