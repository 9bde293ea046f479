// Formats zip codes and removes '-' from entries containing 10 digits due to legacy database - 100716. In May 2020 we learned the USPS zip
// code format of xxxxx-xxxx was no longer being used by the USPS. We have removed the ability to enter a zip code with 10 characters,
// but we still pull zip codes with 10 characters from the db until we get all 10 # zip codes removed and replaced with 5 digit zip codes.

using System.Linq;
using System.Text;

using Npgsql;
using NpgsqlTypes;
using SelvoNor;

using System.IO;            // this file is needed to use the formatnum funciton
using System.Windows.Forms;

namespace SelvoNor
{
    class FmtZipCodes
    {
        /// <summary>
        /// Shared by every call, so each formatnum or unformatnum call overwrites it with its own
        /// input's length.
        /// </summary>
        static int strlen =0;
        public void FmtZips()
        {
            string myStr ="12346789";
            MessageBox.Show(myStr.Length.ToString());
            unformatnum(myStr);
        }

        public static string formatnum(string str2change)
        {
            int x = 0;
            // Only lengths 6 to 9 or exactly 5 produce output; any other length returns an empty
            // string.
            strlen = str2change.Length;   // get the length of zip code string 5 = 5 digits, 10 = 9+ digits
            char[] zipchars = new char[str2change.Length];
            using (StringReader reader = new StringReader(str2change))
            {
                reader.Read(zipchars, 0, str2change.Length);
            }
            var stringBuilder = new StringBuilder();
            using (var stringWriter = new StringWriter(stringBuilder))
            {
                // Inserts the dash before the sixth character: "221234567" becomes "22123-4567",
                // and "221234" becomes "22123-4".
                if(strlen > 5 && strlen < 10)  // if it's a 9 digit zip code without a dash
                {
                    // This formats 9 digit zip codes with a dash as in: 22123-4567
                    foreach (var chara in zipchars)               
                    {
                        if (x == 5) { stringWriter.Write('-'); }   // add dash
                        stringWriter.Write(chara);
                        x++;
                    }
                }
                else if (strlen == 5)    // else if it's exactly 5 digits
                { 
                    // This formats 5 digit zip codes without a dash as in: 22123
                    foreach (var chara in zipchars)           
                    {
                        stringWriter.Write(chara);                  
                    }
                }
                return stringBuilder.ToString();
            }
        }           // END FORMATNUM

        /// <summary>
        /// Returns the input with every '-' removed, so "22123-4567" becomes "221234567"; other
        /// characters pass through unchanged.
        /// </summary>
        public static string unformatnum(string str2change)
        {
            strlen = str2change.Length;   // get the length of zip code string 5 = 5 digits, 10 = 9+ digits
            char[] zipchars = new char[str2change.Length];
            using (StringReader reader = new StringReader(str2change))
            {
                reader.Read(zipchars, 0, str2change.Length);
            }
            var stringBuilder = new StringBuilder();
            using (var stringWriter = new StringWriter(stringBuilder))
            {
                foreach (var chara in zipchars)               // This removes dashes from 9 digit zip codes with a dash as in: 22123-4567
                {                   
                    if (chara == '-') { }
                    else if (chara != '-') stringWriter.Write(chara);
                }
                return stringBuilder.ToString();
            }
        }           // END UNFORMATNUM

        /// <summary>
        /// Dashes are removed before testing, so a dashed entry is judged by its digit count alone.
        /// </summary>
        public static bool tst4goodnum(string str2change)
        {
            bool returnme = true;
            str2change = FmtZipCodes.unformatnum(str2change);
            // An empty entry counts as acceptable.
            if (str2change.Length == 0) return returnme;
            // Only lengths 0, 7 and 10 pass; a 5-digit "22123" or a 9-digit "221234567" returns
            // false.
            if ((str2change.Length > 7 && str2change.Length < 10) || (str2change.Length > 10) || (str2change.Length<7))
            {
                returnme = false;
            }
            return returnme;
        }
    }
}
