/*
 * Holds folder locations as static strings. Most begin with a backslash and no drive letter, so
 * they resolve against the root of the current drive. photopath names drive C. The per-user paths
 * take Environment.UserName once, when the class is first initialized.
 */
using System;

namespace SelvoNor
{
    public static class path
    {
        public static string cofilepath = "\\ProgramData\\PELNOTEC\\coctlfile";
        public static string photopath = "C:\\ProgramData\\PELNOTEC\\MEMBER PHOTOS";
        public static string DD214path = "\\ProgramData\\PELNOTEC\\DD214 FOLDER";
        public static string datastuff = string.Format("\\Users\\{0}\\PELNOTEC\\PELNOTEC DB STUFF", Environment.UserName);
        public static string rptdirpath = string.Format("\\Users\\{0}\\PELNOTEC\\Reports For PELNOTEC DB", Environment.UserName);
        public static string backupdirpath = string.Format("\\Users\\{0}\\PELNOTEC\\Back-ups For PELNOTEC DB", Environment.UserName);
    }
}
