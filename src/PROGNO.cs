namespace SelvoNor
{
    /// <summary>
    /// Report flags that GetDateRange sets for its key and clears before it opens the report.
    /// </summary>
    public static class PROGNO
    {
        public static bool NEWMBRS;
        public static bool BRTHDAY;
        public static bool DEPTDUES;
    }
}
