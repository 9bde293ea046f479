using System;
using System.Linq;

namespace SelvoNor
{
    /// <summary>
    /// The Detachment Records Transmittal: the active members whose dues are CURRENT with a paid
    /// date within the range, each with the per capita tax. Once printed, the transmittal number
    /// and the cards to date are kept in the post file.
    /// </summary>
    public class DuesXmitRpt : RangeReport
    {
        private int xmitalnum;
        private int cards2date;

        public DuesXmitRpt(DateTime startdt, DateTime enddt, TimeSpan rangedays)
            : base("Detachment Records Transmittal", startdt, enddt, rangedays)
        {
            AddColumn("Count", 50);
            AddColumn("ID Number", 80);
            AddColumn("Name", 250);
            AddColumn("Paid Date", 100);
            AddColumn("Per Capita Tax", 110);
            int count = 0;
            foreach (object[] r in Query("SELECT mbridnum, fullname, PdDate FROM membertbl WHERE duesstatus = 'CURRENT' AND inactive = FALSE ORDER BY lastname, firstname;"))
            {
                // A paid date is month and day; CalcLatePay gives it its year in the fiscal year cono.curFY.
                string pddate = (string)r[2];
                if (CalcLatePay.CalcDaysLate(pddate, cono.curFY) == null || !InRange(CalcLatePay.PaidDate(pddate, cono.curFY)))
                    continue;
                count++;
                AddRow(count.ToString(), r[0].ToString(), r[1], pddate, cono.percaptax.ToString("0.00"));
            }
            int last, cards;
            int.TryParse(cono.colastxmitalnum, out last);
            int.TryParse(cono.cocards2date, out cards);
            xmitalnum = last + 1;
            cards2date = cards + count;
            label2.Text = string.Format("Members = {0}     Total Per Capita Tax = {1}\nTransmittal Number = {2}     Cards To Date = {3}",
                count, (count * cono.percaptax).ToString("0.00"), xmitalnum, cards2date);
        }

        protected override void Printed()
        {
            cono.colastxmitalnum = xmitalnum.ToString();
            cono.cocards2date = cards2date.ToString();
            PostMaint.WritePostFile();
        }
    }
}
