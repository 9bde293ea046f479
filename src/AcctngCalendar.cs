/*
 * A modal date picker that shows twelve months at once and hands the chosen day back through the
 * static field caldate. Picking a day writes it there as text and closes the form. The Close
 * button closes it with caldate empty. Callers read caldate after the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelvoNor
{
    public class AcctngCalendar : Form
    {
        public static DateTime modaysel;
        /// <summary>
        /// Empty means no day was picked; otherwise month/day/year with four-digit year, such as
        /// 03/09/2024.
        /// </summary>
        public static string caldate;

        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label label1;
        private IContainer components = null;

        public AcctngCalendar()
        {
            InitializeComponent();

            // The field is static and outlives earlier instances, so it is cleared here to stop a
            // past pick from leaking into this one.
            caldate = "";
            monthCalendar1.ShowToday = false;
            monthCalendar1.ShowTodayCircle = false;
            this.Text = "Select A Date";
            // Four columns by three rows, so twelve months are visible together.
            monthCalendar1.CalendarDimensions = new Size(4, 3);
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            caldate = "";
            this.Close();
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            DateTime daysel;

            // With a range selected, only its first day is used.
            daysel = monthCalendar1.SelectionStart;
            daysel = daysel.Date;
            // The invariant culture keeps "/" as the separator, as callers are promised.
            caldate = daysel.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcctngCalendar));
            this.clsbtn = new System.Windows.Forms.Button();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Location = new System.Drawing.Point(103, 212);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 26);
            this.clsbtn.TabIndex = 0;
            this.clsbtn.Text = "Close";
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(18, 45);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 1;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Click a Date to Select.";
            // 
            // AcctngCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(849, 536);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.clsbtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AcctngCalendar";
            this.Text = "Accounting Calendar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
