using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// KeyDown test for boxes that take digits only; the KeyPress handlers drop the key while
    /// nonNumberEntered is set.
    /// </summary>
    public static class NumberTest
    {
        public static bool nonNumberEntered = false;

        public static void Test4Number(KeyEventArgs e)
        {
            nonNumberEntered = !((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                || e.KeyCode == Keys.Back);
        }
    }
}
