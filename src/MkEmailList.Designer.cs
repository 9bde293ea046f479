namespace SelvoNor
{
    partial class MkEmailList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MkEmailList));
            this.memberGridView = new System.Windows.Forms.DataGridView();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.prtbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.sendbtn = new System.Windows.Forms.Button();
            this.SelectAllBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToDeleteRows = false;
            this.memberGridView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.memberGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.memberGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.memberGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column22,
            this.Column1,
            this.Column2,
            this.Column9,
            this.Column8,
            this.Column3,
            this.Column4,
            this.Column5});
            this.memberGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.memberGridView.Location = new System.Drawing.Point(12, 12);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.RowTemplate.ReadOnly = true;
            this.memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new System.Drawing.Size(754, 554);
            this.memberGridView.TabIndex = 2;
            // 
            // Column22
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column22.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column22.HeaderText = "";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 35;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "First Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 85;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Last Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 85;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Email";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.Width = 190;
            // 
            // Column8
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column8.HeaderText = "Phone";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 85;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Paid Status";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Member ID Number";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 70;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Alt Phone";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(205, 594);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(386, 34);
            this.label1.TabIndex = 3;
            this.label1.Text = "To SEND email select one or more member rows. \r\nThen click the \"CONTINUE TO SEND EMAIL\" button.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // prtbtn
            // 
            this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.Location = new System.Drawing.Point(12, 649);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(75, 23);
            this.prtbtn.TabIndex = 5;
            this.prtbtn.Text = "PRINT";
            this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Visible = false;
            this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(691, 649);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 4;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // sendbtn
            // 
            this.sendbtn.Image = global::SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendbtn.Location = new System.Drawing.Point(362, 649);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(175, 23);
            this.sendbtn.TabIndex = 6;
            this.sendbtn.Text = "CONTINUE TO SEND EMAIL";
            this.sendbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new System.EventHandler(this.sendbtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new System.Drawing.Point(230, 649);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(95, 23);
            this.SelectAllBtn.TabIndex = 13;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // MkEmailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(784, 684);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.memberGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MkEmailList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Members Email Contact List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MkEmailList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView memberGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.Button prtbtn;
        private System.Windows.Forms.Button sendbtn;
        private System.Windows.Forms.Button SelectAllBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    }
}
