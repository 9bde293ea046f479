/*
 * Checks keystrokes for a money entry box and pads the finished text to two decimal places.
 * Test4Money runs on each key-down with the box's current text. It keeps track, in static fields,
 * of whether a point has been typed and where it sits, and sets nonMoneyEntered when the key
 * should be rejected. monboxfinish takes the final text and returns it padded with ".00", "00" or
 * "0", or as "0.00". Because the state is static, every caller shares it.
 */
using System;
using System.Windows.Forms;

namespace SelvoNor
{
   class MonTest
    {
       /// <summary>
       /// Stays set across calls until backspace is pressed while the point is the last character.
       /// </summary>
       public static bool decimalEntered = false;
       public static bool nonMoneyEntered = false;

       public static int dlen = 0;
       public static int clen = 0;
       public static int dpos = -1;
       public static char[] monarray = new char[20];

       public static int MonStrLen = 0;

       public static void Test4Money(KeyEventArgs e, int MaxLength, string montxt)
       {
           nonMoneyEntered = false;
           // Digits from either the main row or the keypad pass; so do backspace, point and minus.
           // Any other key is flagged.
           if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
           {
           }
           else
           {
               if (e.KeyCode == Keys.Back || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
               {
               }
               else
               {
                   nonMoneyEntered = true;
               }
           }
           // A second point is flagged.
           if ((e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal) && decimalEntered == false)
               decimalEntered = true;
           else
           {
               if ((e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal) && decimalEntered == true)
                   nonMoneyEntered = true;
           }
           if (e.KeyCode == Keys.Back)
           {
               if (decimalEntered == true)
               {
                   // True only when the point is the last character, e.g. "12." has length 3 and
                   // IndexOf 2.
                   if (montxt.Length == montxt.IndexOf(".")+1)
                   {
                       decimalEntered = false;
                       montxt.TrimEnd();
                       MonStrLen = montxt.Length - 1;
                       MonStrLen += clen;
                       dlen = MonStrLen;
                       dpos = -1;
                   }
               }
               // Backspace is never rejected.
               nonMoneyEntered = false;
           }
           else
           {
               if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                   e.SuppressKeyPress = true;
               if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
               {
                   // Minus is suppressed unless the box is empty, so it can only come first.
                   if(montxt.Length>0)
                                 e.SuppressKeyPress = true;
   
               }
               // The length the text will have once this key is added.
               MonStrLen = montxt.Length + 1;
               if (decimalEntered == true)
               {
                   if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                   {
                       // The point's 1-based position once typed, e.g. "12" gives dpos 3 and dlen
                       // 2.
                       dpos = montxt.Length+1;
                       dlen = dpos - 1;
                   }
                   else
                   {
                       dpos = montxt.IndexOf(".")+1;
                       dlen = dpos - 1;
                       // Counts the fraction digits after this key, e.g. "12.34" plus a key gives
                       // 6-2-1 = 3. More than four is rejected.
                       clen = MonStrLen-dlen-1;
                       if (clen > 4 && e.KeyCode != Keys.Back)
                           nonMoneyEntered = true;
                   }
               }
               else
               {
                   if (decimalEntered == false)
                   {
                       dlen = MonStrLen;
                       // Leaves room for the point and two decimals, e.g. with MaxLength 10, the
                       // key that would make 8 integer characters is rejected.
                       if ((dlen + 2) == MaxLength)
                           nonMoneyEntered = true;
                       if (e.KeyCode == Keys.Back)
                           nonMoneyEntered = false;
                   }
               }
           }
       }
       public static string monboxfinish(int max_sz, string montxt, int ent_sz)
       {
           int i = 0;
           int t = 0;
           bool pointfound = false;
           // The passed value is ignored; the text length is used instead.
           ent_sz = montxt.Length;
           t = max_sz - 3;
           // Finds the point and resets max_sz to the length of two decimals after it.
           for (i = 0; i <= montxt.Length - 1; i++)
           {
               if (montxt.IndexOf(".") == i)
               {
                   pointfound = true;
                   max_sz = i + 3;
                   break;
               }
               if (pointfound == true)
                   break;
           }
           // A lone "0", "." or "-" becomes "0.00".
           if (montxt != "0" && montxt != "." && montxt != "-")
                   {
                       if (pointfound == false)
                       {
                           if (montxt.Equals(""))
                               montxt += "0.00";
                           else
                           {
                                // Without a point this reduces to ent_sz <= max_sz-3, so the
                                // padded text still fits, e.g. "1234567" with max 10 gives
                                // "1234567.00".
                                if (!(ent_sz != t && (ent_sz >= t || pointfound == true)))
                                   montxt += ".00";
                           }
                           pointfound = true;
                       }
                       else
                       {
                           if (pointfound == true)
                           {
                               if (montxt.Equals(".0") || montxt.Equals(".00") || montxt.Equals("-.0") || montxt.Equals("-.00") || montxt.Equals("-."))
                                   montxt = "0.00";
                               else
                               {
                                   // With the point at index 2, max_sz is 5: "12." gets "00" and
                                   // "12.3" gets "0".
                                   if (ent_sz == (max_sz - 2))
                                       montxt += "00";
                                   else
                                   {
                                       if (ent_sz == (max_sz - 1))
                                           montxt += "0";
                                   }
                               }
                           }
                       }
                   }
                   else
                   {
                       pointfound = false;
                       montxt = "0.00";
                   }
           return montxt;

       }
    }
}
