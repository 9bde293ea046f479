/*
 * Dialog that gets a start and an end date for one of several reports, chosen by the key passed to
 * the constructor, and then opens that report with both dates and the day count. A date can be
 * typed and is checked when the box loses focus, or set by double-click or by a calendar button.
 * Each of these paths stores the date in the static fields and refreshes the day count through
 * calcrangedays. GO parses both boxes again, refuses an empty or reversed range, closes the dialog
 * and opens the report picked by a PROGNO flag or by progkey.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace SelvoNor
{
    public partial class GetDateRange : Form
    {
        /// <summary>
        /// Text of the last start date taken by the Leave handler or the start calendar button;
        /// public and static, so other code can read it after the dialog closes.
        /// </summary>
        public static string startdate;
        public static string enddate;
        public static string progkey;
        /// <summary>
        /// Midnight dates of the chosen range; GO overwrites both from the box texts before passing
        /// them to a report.
        /// </summary>
        public static DateTime startdt = new DateTime();
        public static DateTime enddt = new DateTime();
        /// <summary>
        /// Length of the range counting both end days, set by calcrangedays and passed to each
        /// report.
        /// </summary>
        TimeSpan rangedays;
        public static int AcctPrd = 0;

        /// <summary>
        /// Report title worked into the labels; stays empty for any key not matched below.
        /// </summary>
        string rptcode = "";

        public GetDateRange(string key)
        {
            InitializeComponent();
            progkey = key;
            label1.Text = "Select the RANGE of dates.";
            AcceptButton = gobtn;
            CancelButton = canclbtn;
            startdatebox.BackColor = System.Drawing.SystemColors.Window;
            enddatebox.BackColor = System.Drawing.SystemColors.Window;
            rangedaysbox.BackColor = System.Drawing.SystemColors.Window;

            // A flag left by a dialog closed without GO would open its report too.
            PROGNO.NEWMBRS = PROGNO.BRTHDAY = PROGNO.DEPTDUES = false;
            // Only three keys set a PROGNO flag; GO opens those reports by their flag and the
            // other reports by comparing progkey.
            if (progkey == "NEWMBRRPT")
            {
                rptcode = "New Members Report";
                PROGNO.NEWMBRS = true;
            }
            if (progkey == "RECRUITER")
            {
                rptcode = "New Members Recruiter Summary";
            }
            if (progkey == "X2XL")
            {
                rptcode = "Export New Members To XL";
            }
            if (progkey == "MOSTATS")
            {
                rptcode = "Monthly Statistical Report";
            }
            if (progkey == "DOB")
            {
                rptcode = "Period Birthday List";
                PROGNO.BRTHDAY = true;
            }
            if (progkey == "DEPTDUESRPT")
            {
                rptcode = "Detachment Records Transmittal";
                PROGNO.DEPTDUES = true;
            }

            // DOB is not in this list, so it keeps the general heading and the designer's label
            // texts.
            if (progkey == "NEWMBRRPT" || progkey == "MOSTATS" || progkey == "DEPTDUESRPT" || progkey == "RECRUITER" || progkey == "X2XL")
            {
                label1.Text = "Select the Starting and Ending Dates for the\n" + rptcode;
                label2.Text = "Enter the Earliest (Starting) Date\nto Include in the " + rptcode;
                label3.Text = "Enter the Latest (Ending) Date\nto Include the " + rptcode;
            }
        }

        private void canclbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void startdatebox_DoubleClick(object sender, EventArgs e)
        {
            // A MonthCalendar that is never shown keeps its default selection of today, so a
            // double-click puts today's date in the box for the Leave handler to parse later.
            MonthCalendar cal = new MonthCalendar();

            startdatebox.Text = cal.SelectionStart.Date.ToShortDateString();
        }

        private void startdatebox_Leave(object sender, EventArgs e)
        {
            startdate = startdatebox.Text;
            DateTime dt = new DateTime();
            // An empty box is let through here for GO to refuse, and startdt keeps its earlier
            // value.
            if (startdate == "")
            { }
            else
            {
                try
                {
                    dt = DateTime.Parse(startdate);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Start Date Error:\n" + ex.Message);
                    startdatebox.Text = "";
                    // Focus goes back to the now empty box, so leaving it again passes the empty
                    // check without another message.
                    startdatebox.Focus();
                    return;
                }
                startdatebox.Text = dt.Date.ToShortDateString();
                // startdate is stored in the fixed MM/dd/yyyy form, while the box shows the
                // culture's short date, which GO parses again.
                startdate = dt.ToString("MM/dd/yyyy");
                startdt = dt.Date;
                // The count changes only once both boxes hold text.
                this.calcrangedays();
            }
        }

        private void enddatebox_DoubleClick(object sender, EventArgs e)
        {
            MonthCalendar cal = new MonthCalendar();

            enddatebox.Text = cal.SelectionStart.Date.ToShortDateString();
        }

        private void enddatebox_Leave(object sender, EventArgs e)
        {
            enddate = enddatebox.Text;
            DateTime dt = new DateTime();
            if (enddate == "")
            { }
            else
            {
                try
                {
                    dt = DateTime.Parse(enddate);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("End Date Error:\n" + ex.Message);
                    enddatebox.Text = "";
                    enddatebox.Focus();
                    return;
                }
                enddatebox.Text = dt.Date.ToShortDateString();
                enddate = dt.ToString("MM/dd/yyyy");
                enddt = dt.Date;

                this.calcrangedays();
            }
        }

        private void gobtn_Click(object sender, EventArgs e) //Process Date Range Input Data
        {
            // Both boxes must be filled; focus goes to the first empty one, the start box before
            // the end box.
            if (startdatebox.Text == "" || enddatebox.Text == "")
            {
                MessageBox.Show("You must enter both a Starting Date\nand an Ending Date.");
                if (startdatebox.Text == "")
                    startdatebox.Focus();
                else if (enddatebox.Text == "")
                    enddatebox.Focus();
                return;
            }
            try
            {
                // Reparses the box text, in the culture's form, since Enter presses GO without
                // leaving the box, so its Leave handler has not saved the date.
                enddt = DateTime.Parse(enddatebox.Text).Date;
                startdt = DateTime.Parse(startdatebox.Text).Date;
                // Equal dates pass and give a one-day range; only an end before the start is
                // refused, and then the end box is cleared.
                if (DateTime.Compare(enddt, startdt) < 0)
                {
                    MessageBox.Show("Ending Date Can Not Be Earlier Than Starting Date.");
                    enddatebox.Focus();
                    enddate = "";
                    enddatebox.Text = "";
                    return;
                }
            }
            catch (FormatException ex)
            {
                // Only a FormatException is caught; the message shows the whole exception text and
                // the dialog stays open.
                MessageBox.Show("Value is not a valid Date/Time" + ex);
                return;
            }
            this.calcrangedays();

            // Each flag is cleared before its report opens so it cannot fire again, and Close runs
            // before ShowDialog. The checks are separate ifs, but the constructor sets at most one
            // flag and progkey holds one key, so one branch at most runs.
            if (PROGNO.NEWMBRS)
            {
                PROGNO.NEWMBRS = false;
                this.Close();

                MkNewMemberRpt mnm = new MkNewMemberRpt(startdt,enddt,rangedays);
                mnm.ShowDialog();
            }
            if (progkey == "RECRUITER")
            {
                this.Close();

                RecruiterSummary rs = new RecruiterSummary(startdt, enddt, rangedays);
                rs.ShowDialog();
            }
            if (progkey == "X2XL")
            {
                this.Close();

                Export2XL ex2 = new Export2XL();
                // The export is started by a method call with the mode text "NEW", not shown with
                // ShowDialog.
                ex2.setupXL("NEW",startdt,enddt,rangedays);
            }

            if (progkey == "MOSTATS")
            {
                this.Close();

                MostatsPage me = new MostatsPage(startdt,enddt,rangedays);
                me.ShowDialog();
            }
            if (PROGNO.DEPTDUES)
            {
                PROGNO.DEPTDUES = false;
                this.Close();

                DuesXmitRpt dxr = new DuesXmitRpt(startdt,enddt,rangedays);
                dxr.ShowDialog();
            }
        }


        /// <summary>
        /// Counts both end days by subtracting the day before the start from the end: start on the
        /// 1st and end on the 31st of one month gives 31 days, and equal dates give 1. It checks
        /// the box texts, not the DateTime fields, so it relies on those fields having been set
        /// from the boxes.
        /// </summary>
        private void calcrangedays()
        {
            if (startdatebox.Text != "" && enddatebox.Text != "")
            {
                rangedays = enddt - startdt.AddDays(-1);
                rangedaysbox.Text = rangedays.TotalDays.ToString();
            }
        }

        private void startcalbtn_Click(object sender, EventArgs e) //Calendar Button
        {
            AcctngCalendar ct = new AcctngCalendar();
            ct.ShowDialog();
            // caldate is a static value read after the modal calendar closes; an empty value
            // leaves the box and the fields as they were.
            if (AcctngCalendar.caldate != "")
            {
                startdatebox.Text = AcctngCalendar.caldate;
                startdate = startdatebox.Text;
                // caldate is parsed with the invariant culture, which reads month-first text,
                // while the Leave handler and GO use the current culture.
                startdt = DateTime.Parse(startdate, CultureInfo.InvariantCulture);
                // The box shows the culture's short date, as the Leave handler and GO read it.
                startdatebox.Text = startdt.ToShortDateString();
                calcrangedays();
            }
        } //Calendar Button

        private void endcalbtn_Click(object sender, EventArgs e) //End date Calendar Button
        {
            AcctngCalendar ct = new AcctngCalendar();
            ct.ShowDialog();
            if (AcctngCalendar.caldate != "")
            {
                enddatebox.Text = AcctngCalendar.caldate;
                enddate = enddatebox.Text;
                // Same steps as the start button; the count is updated only when both boxes have
                // text.
                enddt = DateTime.Parse(enddate, CultureInfo.InvariantCulture);
                enddatebox.Text = enddt.ToShortDateString();
                calcrangedays();
            }
        } //end date Calendar Button
    }
}
