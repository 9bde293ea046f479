namespace SelvoNor
{
    partial class GetDateRange
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetDateRange));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.startdatebox = new System.Windows.Forms.TextBox();
            this.enddatebox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rangedaysbox = new System.Windows.Forms.TextBox();
            this.startcalbtn = new System.Windows.Forms.Button();
            this.endcalbtn = new System.Windows.Forms.Button();
            this.canclbtn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.gobtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Starting Date for Report";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ending Date for Report";
            // 
            // startdatebox
            // 
            this.startdatebox.Location = new System.Drawing.Point(195, 63);
            this.startdatebox.Name = "startdatebox";
            this.startdatebox.Size = new System.Drawing.Size(70, 20);
            this.startdatebox.TabIndex = 5;
            this.startdatebox.DoubleClick += new System.EventHandler(this.startdatebox_DoubleClick);
            this.startdatebox.Leave += new System.EventHandler(this.startdatebox_Leave);
            // 
            // enddatebox
            // 
            this.enddatebox.Location = new System.Drawing.Point(195, 118);
            this.enddatebox.Name = "enddatebox";
            this.enddatebox.Size = new System.Drawing.Size(70, 20);
            this.enddatebox.TabIndex = 6;
            this.enddatebox.DoubleClick += new System.EventHandler(this.enddatebox_DoubleClick);
            this.enddatebox.Leave += new System.EventHandler(this.enddatebox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "label1 Set in Program";
            // 
            // rangedaysbox
            // 
            this.rangedaysbox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.rangedaysbox.Location = new System.Drawing.Point(195, 168);
            this.rangedaysbox.Margin = new System.Windows.Forms.Padding(2);
            this.rangedaysbox.Name = "rangedaysbox";
            this.rangedaysbox.ReadOnly = true;
            this.rangedaysbox.Size = new System.Drawing.Size(58, 20);
            this.rangedaysbox.TabIndex = 10;
            // 
            // startcalbtn
            // 
            this.startcalbtn.Location = new System.Drawing.Point(287, 54);
            this.startcalbtn.Margin = new System.Windows.Forms.Padding(2);
            this.startcalbtn.Name = "startcalbtn";
            this.startcalbtn.Size = new System.Drawing.Size(61, 37);
            this.startcalbtn.TabIndex = 11;
            this.startcalbtn.Text = "Start\r\nCalendar";
            this.startcalbtn.UseVisualStyleBackColor = true;
            this.startcalbtn.Click += new System.EventHandler(this.startcalbtn_Click);
            // 
            // endcalbtn
            // 
            this.endcalbtn.Location = new System.Drawing.Point(287, 113);
            this.endcalbtn.Margin = new System.Windows.Forms.Padding(2);
            this.endcalbtn.Name = "endcalbtn";
            this.endcalbtn.Size = new System.Drawing.Size(61, 37);
            this.endcalbtn.TabIndex = 12;
            this.endcalbtn.Text = "End\r\nCalendar";
            this.endcalbtn.UseVisualStyleBackColor = true;
            this.endcalbtn.Click += new System.EventHandler(this.endcalbtn_Click);
            // 
            // canclbtn
            // 
            this.canclbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.canclbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.canclbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.canclbtn.Location = new System.Drawing.Point(39, 215);
            this.canclbtn.Name = "canclbtn";
            this.canclbtn.Size = new System.Drawing.Size(76, 23);
            this.canclbtn.TabIndex = 8;
            this.canclbtn.Text = "CANCEL";
            this.canclbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.canclbtn.UseVisualStyleBackColor = true;
            this.canclbtn.Click += new System.EventHandler(this.canclbtn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(51, 171);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Days in Date Range";
            // 
            // gobtn
            // 
            this.gobtn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.gobtn.Image = global::SelvoNor.Properties.Resources.GoLtrHS;
            this.gobtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gobtn.Location = new System.Drawing.Point(278, 215);
            this.gobtn.Name = "gobtn";
            this.gobtn.Size = new System.Drawing.Size(57, 23);
            this.gobtn.TabIndex = 9;
            this.gobtn.Text = "GO";
            this.gobtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gobtn.UseVisualStyleBackColor = false;
            this.gobtn.Click += new System.EventHandler(this.gobtn_Click);
            // 
            // GetDateRange
            // 
            this.AcceptButton = this.gobtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.canclbtn;
            this.ClientSize = new System.Drawing.Size(376, 267);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.endcalbtn);
            this.Controls.Add(this.startcalbtn);
            this.Controls.Add(this.rangedaysbox);
            this.Controls.Add(this.gobtn);
            this.Controls.Add(this.canclbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.enddatebox);
            this.Controls.Add(this.startdatebox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GetDateRange";
            this.Text = "Select Date Range";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox startdatebox;
        private System.Windows.Forms.TextBox enddatebox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button canclbtn;
        private System.Windows.Forms.Button gobtn;
        private System.Windows.Forms.TextBox rangedaysbox;
        private System.Windows.Forms.Button startcalbtn;
        private System.Windows.Forms.Button endcalbtn;
        private System.Windows.Forms.Label label4;
    }
}
