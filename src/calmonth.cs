namespace SelvoNor
{
    /// <summary>
    /// The month names, January at index 0; MkBdayList matches them against the month it was given.
    /// </summary>
    public static class calmonth
    {
        public static string[] calmo = { "January", "February", "March", "April", "May", "June", "July",
            "August", "September", "October", "November", "December" };
    }
}
