using System.Text;
using System.IO;

namespace SelvoNor
{
    public class CleanseString
    {
        /// <summary>Takes string and returns version with single and double
        /// quotes removed and backslashes replaced by forward slashes.</summary>
        public static string cleanstring(string str2change)
        {
            // A null input throws here. An empty input returns an empty string.
            char[] inChars = new char[str2change.Length];
            using (StringReader inStream = new StringReader(str2change))
            {
                inStream.Read(inChars, 0, str2change.Length);
            }

            // to avoid costly temporary string operations that would otherwise occur           
            var sb = new StringBuilder();
            using (var outStream = new StringWriter(sb))
            {
                // Output is never longer than the input, because each backslash becomes exactly
                // one slash.
                foreach (char c in inChars)
                {
                    if (c == '"' || c == '\'')
                    {
                        // quotes are dropped
                    }
                    else if (c == '\\')
                    {
                        outStream.Write("/");
                    }
                    else
                    {
                        outStream.Write(c);
                    }
                }
            }

            return (sb.ToString());
        }
    }
}
