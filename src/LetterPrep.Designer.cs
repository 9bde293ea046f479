namespace SelvoNor
{
    partial class LetterPrep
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.subjectlbl = new System.Windows.Forms.Label();
            this.subjectbox = new System.Windows.Forms.TextBox();
            this.greetinglbl = new System.Windows.Forms.Label();
            this.greetingbox = new System.Windows.Forms.TextBox();
            this.msglbl = new System.Windows.Forms.Label();
            this.msgbox = new System.Windows.Forms.TextBox();
            this.closinglbl = new System.Windows.Forms.Label();
            this.closingbox = new System.Windows.Forms.TextBox();
            this.signerlbl = new System.Windows.Forms.Label();
            this.signerbox = new System.Windows.Forms.TextBox();
            this.titlelbl = new System.Windows.Forms.Label();
            this.titlebox = new System.Windows.Forms.TextBox();
            this.encllbl = new System.Windows.Forms.Label();
            this.enclbox = new System.Windows.Forms.TextBox();
            this.spc1rb = new System.Windows.Forms.RadioButton();
            this.spc15rb = new System.Windows.Forms.RadioButton();
            this.spc2rb = new System.Windows.Forms.RadioButton();
            this.letterheadchk = new System.Windows.Forms.CheckBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // subjectlbl
            // 
            this.subjectlbl.Location = new System.Drawing.Point(12, 23);
            this.subjectlbl.Name = "subjectlbl";
            this.subjectlbl.Size = new System.Drawing.Size(110, 17);
            this.subjectlbl.Text = "Subject";
            this.subjectlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // subjectbox
            // 
            this.subjectbox.Location = new System.Drawing.Point(130, 20);
            this.subjectbox.Name = "subjectbox";
            this.subjectbox.Size = new System.Drawing.Size(440, 23);
            this.subjectbox.TabIndex = 0;
            // 
            // greetinglbl
            // 
            this.greetinglbl.Location = new System.Drawing.Point(12, 56);
            this.greetinglbl.Name = "greetinglbl";
            this.greetinglbl.Size = new System.Drawing.Size(110, 17);
            this.greetinglbl.Text = "Greeting";
            this.greetinglbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greetingbox
            // 
            this.greetingbox.Location = new System.Drawing.Point(130, 53);
            this.greetingbox.Name = "greetingbox";
            this.greetingbox.Size = new System.Drawing.Size(440, 23);
            this.greetingbox.TabIndex = 1;
            // 
            // msglbl
            // 
            this.msglbl.Location = new System.Drawing.Point(12, 89);
            this.msglbl.Name = "msglbl";
            this.msglbl.Size = new System.Drawing.Size(110, 17);
            this.msglbl.Text = "Message";
            this.msglbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // msgbox
            // 
            this.msgbox.Location = new System.Drawing.Point(130, 86);
            this.msgbox.Name = "msgbox";
            this.msgbox.Size = new System.Drawing.Size(440, 160);
            this.msgbox.TabIndex = 2;
            this.msgbox.AcceptsReturn = true;
            this.msgbox.Multiline = true;
            this.msgbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // closinglbl
            // 
            this.closinglbl.Location = new System.Drawing.Point(12, 259);
            this.closinglbl.Name = "closinglbl";
            this.closinglbl.Size = new System.Drawing.Size(110, 17);
            this.closinglbl.Text = "Closing";
            this.closinglbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closingbox
            // 
            this.closingbox.Location = new System.Drawing.Point(130, 256);
            this.closingbox.Name = "closingbox";
            this.closingbox.Size = new System.Drawing.Size(440, 23);
            this.closingbox.TabIndex = 3;
            // 
            // signerlbl
            // 
            this.signerlbl.Location = new System.Drawing.Point(12, 292);
            this.signerlbl.Name = "signerlbl";
            this.signerlbl.Size = new System.Drawing.Size(110, 17);
            this.signerlbl.Text = "Signer";
            this.signerlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // signerbox
            // 
            this.signerbox.Location = new System.Drawing.Point(130, 289);
            this.signerbox.Name = "signerbox";
            this.signerbox.Size = new System.Drawing.Size(440, 23);
            this.signerbox.TabIndex = 4;
            // 
            // titlelbl
            // 
            this.titlelbl.Location = new System.Drawing.Point(12, 325);
            this.titlelbl.Name = "titlelbl";
            this.titlelbl.Size = new System.Drawing.Size(110, 17);
            this.titlelbl.Text = "Signer's Title";
            this.titlelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // titlebox
            // 
            this.titlebox.Location = new System.Drawing.Point(130, 322);
            this.titlebox.Name = "titlebox";
            this.titlebox.Size = new System.Drawing.Size(440, 23);
            this.titlebox.TabIndex = 5;
            // 
            // encllbl
            // 
            this.encllbl.Location = new System.Drawing.Point(12, 358);
            this.encllbl.Name = "encllbl";
            this.encllbl.Size = new System.Drawing.Size(110, 17);
            this.encllbl.Text = "Enclosure";
            this.encllbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // enclbox
            // 
            this.enclbox.Location = new System.Drawing.Point(130, 355);
            this.enclbox.Name = "enclbox";
            this.enclbox.Size = new System.Drawing.Size(440, 23);
            this.enclbox.TabIndex = 6;
            // 
            // spc1rb
            // 
            this.spc1rb.Location = new System.Drawing.Point(130, 388);
            this.spc1rb.Name = "spc1rb";
            this.spc1rb.Size = new System.Drawing.Size(135, 21);
            this.spc1rb.TabIndex = 7;
            this.spc1rb.Text = "Single Spacing";
            this.spc1rb.Checked = true;
            // 
            // spc15rb
            // 
            this.spc15rb.Location = new System.Drawing.Point(270, 388);
            this.spc15rb.Name = "spc15rb";
            this.spc15rb.Size = new System.Drawing.Size(135, 21);
            this.spc15rb.TabIndex = 8;
            this.spc15rb.Text = "1 1/2 Spacing";
            // 
            // spc2rb
            // 
            this.spc2rb.Location = new System.Drawing.Point(410, 388);
            this.spc2rb.Name = "spc2rb";
            this.spc2rb.Size = new System.Drawing.Size(135, 21);
            this.spc2rb.TabIndex = 9;
            this.spc2rb.Text = "Double Spacing";
            // 
            // letterheadchk
            // 
            this.letterheadchk.Location = new System.Drawing.Point(130, 418);
            this.letterheadchk.Name = "letterheadchk";
            this.letterheadchk.Size = new System.Drawing.Size(300, 21);
            this.letterheadchk.TabIndex = 10;
            this.letterheadchk.Text = "Printing on Letterhead Paper";
            // 
            // okbtn
            // 
            this.okbtn.Image = global::SelvoNor.Properties.Resources.PrintEntireDocument;
            this.okbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.okbtn.Location = new System.Drawing.Point(470, 458);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(100, 40);
            this.okbtn.TabIndex = 11;
            this.okbtn.Text = "OK";
            this.okbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.cancelbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelbtn.Location = new System.Drawing.Point(12, 458);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(100, 40);
            this.cancelbtn.TabIndex = 12;
            this.cancelbtn.Text = "CANCEL";
            this.cancelbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // LetterPrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(590, 513);
            this.Controls.Add(this.subjectlbl);
            this.Controls.Add(this.subjectbox);
            this.Controls.Add(this.greetinglbl);
            this.Controls.Add(this.greetingbox);
            this.Controls.Add(this.msglbl);
            this.Controls.Add(this.msgbox);
            this.Controls.Add(this.closinglbl);
            this.Controls.Add(this.closingbox);
            this.Controls.Add(this.signerlbl);
            this.Controls.Add(this.signerbox);
            this.Controls.Add(this.titlelbl);
            this.Controls.Add(this.titlebox);
            this.Controls.Add(this.encllbl);
            this.Controls.Add(this.enclbox);
            this.Controls.Add(this.spc1rb);
            this.Controls.Add(this.spc15rb);
            this.Controls.Add(this.spc2rb);
            this.Controls.Add(this.letterheadchk);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.cancelbtn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LetterPrep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prepare Letter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label subjectlbl;
        private System.Windows.Forms.TextBox subjectbox;
        private System.Windows.Forms.Label greetinglbl;
        private System.Windows.Forms.TextBox greetingbox;
        private System.Windows.Forms.Label msglbl;
        private System.Windows.Forms.TextBox msgbox;
        private System.Windows.Forms.Label closinglbl;
        private System.Windows.Forms.TextBox closingbox;
        private System.Windows.Forms.Label signerlbl;
        private System.Windows.Forms.TextBox signerbox;
        private System.Windows.Forms.Label titlelbl;
        private System.Windows.Forms.TextBox titlebox;
        private System.Windows.Forms.Label encllbl;
        private System.Windows.Forms.TextBox enclbox;
        private System.Windows.Forms.RadioButton spc1rb;
        private System.Windows.Forms.RadioButton spc15rb;
        private System.Windows.Forms.RadioButton spc2rb;
        private System.Windows.Forms.CheckBox letterheadchk;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;
    }
}
