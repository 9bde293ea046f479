namespace SelvoNor
{
    /// <summary>
    /// The mode flags of the form that is open: set by the form or its caller, cleared together by
    /// PROGFUNC.clearall.
    /// </summary>
    public static class PROG
    {
        public static bool add;
        public static bool edit;
        public static bool delit;
        public static bool viewit;
        public static bool printit;
        public static bool newdb;
    }
}
