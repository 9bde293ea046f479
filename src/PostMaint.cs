using System;
using System.Windows.Forms;
namespace SelvoNor
{
    public class PostMaint : Form
    {
        public PostMaint() { }
    }
}
