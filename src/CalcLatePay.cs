using System;
using System.Globalization;

namespace SelvoNor
{
    public static class CalcLatePay
    {
        public static string CalcDaysLate(string PdDate, string CurFY)
        {
            bool DtISGood;
            DateTime PaidDt, CurFyEndDt;
            TimeSpan diffdt;
            string DLate = null;

            // Fiscal year starts July 1 of the year before CurFY; e.g. CurFY "2024" gives
            // 07-01-2023, read month first whatever the regional setting. CurFY must parse as an
            // integer.
            CurFyEndDt = Convert.ToDateTime("07-01-" + (int.Parse(CurFY) - 1), CultureInfo.InvariantCulture);

            DtISGood = ((PdDate != "") && (PdDate != "N/A") && (PdDate != "UNPAID") && (PdDate != "NEW MBR") && (PdDate != "XFERIN"));
            if (DtISGood)
            {
                DtISGood = (PdDate != "0");
                if (DtISGood)
                {
                    PaidDt = PaidDate(PdDate, CurFY);
                    diffdt = PaidDt.Date - CurFyEndDt.Date;
                    PdDate = PaidDt.ToShortDateString();
                    DLate = diffdt.Days.ToString();
                }
            }
            else
            {
                DtISGood = (PdDate == "");
                if (DtISGood) PdDate = "UNPAID";
            } //end of if
            // Returns null for blank, "0" and status markers.
            return DLate;
        }

        // PdDate is taken as month-day: July to December in the year before CurFY, January to June
        // in CurFY. It is read month first whatever the regional setting.
        public static DateTime PaidDate(string PdDate, string CurFY)
        {
            DateTime PaidDt = Convert.ToDateTime(PdDate + "-" + CurFY, CultureInfo.InvariantCulture);
            return PaidDt.Month >= 7 ? PaidDt.AddYears(-1) : PaidDt;
        }
    }
}
