/*
 * Sets six PROG mode flags to false, ending any add, edit, delete, view, print or new-database
 * mode.
 */
namespace SelvoNor
{
    public class PROGFUNC
    {
        public static void clearall()
        {
            PROG.add = false;
            PROG.edit = false;
            PROG.delit = false;
            PROG.viewit = false;
            PROG.printit = false;
            PROG.newdb = false;
        }
    }
}
