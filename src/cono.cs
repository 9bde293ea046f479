namespace SelvoNor
{
    /// <summary>
    /// Holds organisation, department, tax, fiscal year and mail settings as static fields shared
    /// across the process. Nothing here loads or checks them. Until assigned, strings are null,
    /// numbers are zero and NEWMBR is false.
    /// </summary>
    public static class cono
    {
        public static string coname;
        public static string postnum;
        public static string cocode;
        public static string coaddr1;
        public static string coaddr2;
        public static string cocity;
        public static string costate;
        public static string cozip;
        public static string cotelno1;
        public static string cotelno2;
        public static string cofaxno;
        public static string coemail;
        public static string coSMTP;
        public static string fedtaxidnum;
        public static string sttaxidnum;
        public static string curFY;
        public static string distname;
        public static string deptname;
        public static string courl;
        public static string cocards2date;
        public static string colastxmitalnum;
        public static string deptadj;
        public static string deptal;
        public static string deptstrt;
        public static string deptcity;
        public static string deptstate;
        public static string deptzip;
        public static string rptmaker;
        public static string serialnum;
        public static string emaillimit;
        public static string emailuser;
        public static string emailpwd;
        public static string ssl;
        /// <summary>
        /// Stays 0 until assigned, which is not a usable port.
        /// </summary>
        public static int emailport;
        public static decimal curdues;
        public static decimal percaptax;
        public static int deptgoal;
        public static int postgoal;
        public static bool NEWMBR;
        /// <summary>
        /// Twelve slots, indexed 0 to 11. Each is null until filled.
        /// </summary>
        public static string[] fymoname = new string[12];
    }
}
