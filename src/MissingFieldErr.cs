using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Holds no state, so callers use the static MissingField without creating an instance.
    /// </summary>
    public class MissingFieldErr
    {
        /// <summary>
        /// Displays a standard message box that lets the user know that they are missing a required field.
        /// </summary>
        public static void MissingField(string field)
        {
            // Placeholder {0} appears twice, so the field name fills both spots; a null field
            // leaves them blank.
            MessageBox.Show(string.Format("{0} is a required field.  You must complete the {0} box before continuing.", field),
                "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
