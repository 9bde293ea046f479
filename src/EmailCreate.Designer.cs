namespace SelvoNor
{
    partial class EmailCreate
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
            this.label1 = new System.Windows.Forms.Label();
            this.subjectlbl = new System.Windows.Forms.Label();
            this.subjectbox = new System.Windows.Forms.TextBox();
            this.msglbl = new System.Windows.Forms.Label();
            this.msgbox = new System.Windows.Forms.TextBox();
            this.attachlbl = new System.Windows.Forms.Label();
            this.attachlist = new System.Windows.Forms.ListBox();
            this.attachbtn = new System.Windows.Forms.Button();
            this.removebtn = new System.Windows.Forms.Button();
            this.showadrchk = new System.Windows.Forms.CheckBox();
            this.sendbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "SET IN CODE";
            // 
            // subjectlbl
            // 
            this.subjectlbl.AutoSize = true;
            this.subjectlbl.Location = new System.Drawing.Point(20, 55);
            this.subjectlbl.Name = "subjectlbl";
            this.subjectlbl.Size = new System.Drawing.Size(55, 17);
            this.subjectlbl.Text = "Subject";
            // 
            // subjectbox
            // 
            this.subjectbox.Location = new System.Drawing.Point(100, 52);
            this.subjectbox.MaxLength = 200;
            this.subjectbox.Name = "subjectbox";
            this.subjectbox.Size = new System.Drawing.Size(480, 23);
            this.subjectbox.TabIndex = 1;
            // 
            // msglbl
            // 
            this.msglbl.AutoSize = true;
            this.msglbl.Location = new System.Drawing.Point(20, 90);
            this.msglbl.Name = "msglbl";
            this.msglbl.Size = new System.Drawing.Size(65, 17);
            this.msglbl.Text = "Message";
            // 
            // msgbox
            // 
            this.msgbox.AcceptsReturn = true;
            this.msgbox.Location = new System.Drawing.Point(100, 87);
            this.msgbox.Multiline = true;
            this.msgbox.Name = "msgbox";
            this.msgbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.msgbox.Size = new System.Drawing.Size(480, 220);
            this.msgbox.TabIndex = 2;
            // 
            // attachlbl
            // 
            this.attachlbl.AutoSize = true;
            this.attachlbl.Location = new System.Drawing.Point(20, 325);
            this.attachlbl.Name = "attachlbl";
            this.attachlbl.Size = new System.Drawing.Size(85, 17);
            this.attachlbl.Text = "Attachments";
            // 
            // attachlist
            // 
            this.attachlist.Location = new System.Drawing.Point(100, 322);
            this.attachlist.Name = "attachlist";
            this.attachlist.Size = new System.Drawing.Size(360, 80);
            this.attachlist.TabIndex = 3;
            // 
            // attachbtn
            // 
            this.attachbtn.Location = new System.Drawing.Point(470, 322);
            this.attachbtn.Name = "attachbtn";
            this.attachbtn.Size = new System.Drawing.Size(110, 30);
            this.attachbtn.TabIndex = 4;
            this.attachbtn.Text = "ATTACH";
            this.attachbtn.UseVisualStyleBackColor = true;
            this.attachbtn.Click += new System.EventHandler(this.attachbtn_Click);
            // 
            // removebtn
            // 
            this.removebtn.Location = new System.Drawing.Point(470, 360);
            this.removebtn.Name = "removebtn";
            this.removebtn.Size = new System.Drawing.Size(110, 30);
            this.removebtn.TabIndex = 5;
            this.removebtn.Text = "REMOVE";
            this.removebtn.UseVisualStyleBackColor = true;
            this.removebtn.Click += new System.EventHandler(this.removebtn_Click);
            // 
            // showadrchk
            // 
            this.showadrchk.AutoSize = true;
            this.showadrchk.Location = new System.Drawing.Point(100, 415);
            this.showadrchk.Name = "showadrchk";
            this.showadrchk.Size = new System.Drawing.Size(300, 21);
            this.showadrchk.TabIndex = 6;
            this.showadrchk.Text = "Show every recipient's address to all recipients";
            this.showadrchk.UseVisualStyleBackColor = true;
            // 
            // sendbtn
            // 
            this.sendbtn.Image = global::SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendbtn.Location = new System.Drawing.Point(480, 455);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(100, 40);
            this.sendbtn.TabIndex = 7;
            this.sendbtn.Text = "SEND";
            this.sendbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new System.EventHandler(this.sendbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.cancelbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelbtn.Location = new System.Drawing.Point(20, 455);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(100, 40);
            this.cancelbtn.TabIndex = 8;
            this.cancelbtn.Text = "CANCEL";
            this.cancelbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // EmailCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(600, 510);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.subjectlbl);
            this.Controls.Add(this.subjectbox);
            this.Controls.Add(this.msglbl);
            this.Controls.Add(this.msgbox);
            this.Controls.Add(this.attachlbl);
            this.Controls.Add(this.attachlist);
            this.Controls.Add(this.attachbtn);
            this.Controls.Add(this.removebtn);
            this.Controls.Add(this.showadrchk);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.cancelbtn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EmailCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Email";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label subjectlbl;
        private System.Windows.Forms.TextBox subjectbox;
        private System.Windows.Forms.Label msglbl;
        private System.Windows.Forms.TextBox msgbox;
        private System.Windows.Forms.Label attachlbl;
        private System.Windows.Forms.ListBox attachlist;
        private System.Windows.Forms.Button attachbtn;
        private System.Windows.Forms.Button removebtn;
        private System.Windows.Forms.CheckBox showadrchk;
        private System.Windows.Forms.Button sendbtn;
        private System.Windows.Forms.Button cancelbtn;
    }
}
