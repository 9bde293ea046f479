namespace SelvoNor
{
    partial class MkContactList
    {
       /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MkContactList));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SelectAllBtn = new System.Windows.Forms.Button();
            this.MailMrgBtn = new System.Windows.Forms.Button();
            this.copybtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            this.prtbtn = new System.Windows.Forms.Button();
            this.memberGridView = new System.Windows.Forms.DataGridView();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mailMergeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printCompleteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveShortListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeLabelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.clsbtn = new System.Windows.Forms.Button();
            this.MkListBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new System.Drawing.Point(565, 696);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(103, 23);
            this.SelectAllBtn.TabIndex = 14;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.toolTip1.SetToolTip(this.SelectAllBtn, "Toggle to select or deselect all lines.");
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // MailMrgBtn
            // 
            this.MailMrgBtn.Image = global::SelvoNor.Properties.Resources.PrintEntireDocument;
            this.MailMrgBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MailMrgBtn.Location = new System.Drawing.Point(863, 688);
            this.MailMrgBtn.Name = "MailMrgBtn";
            this.MailMrgBtn.Size = new System.Drawing.Size(124, 38);
            this.MailMrgBtn.TabIndex = 13;
            this.MailMrgBtn.Text = "MAIL MERGE";
            this.MailMrgBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.MailMrgBtn, "Click to merge selected names and addresses \r\nwith a letter created using MS WORD" +
        ".");
            this.MailMrgBtn.UseVisualStyleBackColor = true;
            this.MailMrgBtn.Click += new System.EventHandler(this.MailMrgBtn_Click);
            // 
            // copybtn
            // 
            this.copybtn.Image = global::SelvoNor.Properties.Resources.CopyHS;
            this.copybtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.copybtn.Location = new System.Drawing.Point(333, 696);
            this.copybtn.Name = "copybtn";
            this.copybtn.Size = new System.Drawing.Size(105, 23);
            this.copybtn.TabIndex = 5;
            this.copybtn.Text = "COPY DATA";
            this.copybtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.copybtn, "First Select the data you want to copy.\r\nNext Click this COPY button.\r\nThen open" +
        " the document where you want to\r\npaste the copied data and Click PASTE.");
            this.copybtn.UseVisualStyleBackColor = true;
            this.copybtn.Click += new System.EventHandler(this.copybtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.savebtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savebtn.Location = new System.Drawing.Point(35, 688);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(101, 38);
            this.savebtn.TabIndex = 4;
            this.savebtn.Text = "SAVE SHORT NAMES LIST";
            this.savebtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.savebtn, "Produces a list showing only name, address, phone and emai.\r\nThe list is stored " +
        "in your default Report Folder and may be \r\naccessed using a word processing prog" +
        "ram.");
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // prtbtn
            // 
            this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.Location = new System.Drawing.Point(153, 688);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(130, 38);
            this.prtbtn.TabIndex = 3;
            this.prtbtn.Text = "PRINT COMPLETE CONTACT LIST";
            this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.prtbtn, "Prints the complete list as shown on the screen.\r\nSelect SAVE SHORT LIST to make" +
        " a list showing \r\nonly name, address, phone, and email.");
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToDeleteRows = false;
            this.memberGridView.AllowUserToOrderColumns = true;
            this.memberGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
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
            this.Column4,
            this.Column3,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.memberGridView.Location = new System.Drawing.Point(35, 65);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new System.Drawing.Size(1086, 608);
            this.memberGridView.TabIndex = 1;
            // 
            // Column22
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column22.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column22.HeaderText = "Count";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 40;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "First Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Last Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Address 1";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 170;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Address 2";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 170;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "City";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 90;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "St";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 25;
            // 
            // Column7
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column7.HeaderText = "Zip";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 45;
            // 
            // Column8
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column8.HeaderText = "Phone";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 85;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Email";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 190;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Alt Phone";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.RoyalBlue;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailMergeToolStripMenuItem,
            this.printCompleteListToolStripMenuItem,
            this.saveShortListToolStripMenuItem,
            this.copyDataToolStripMenuItem,
            this.makeLabelsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.menuStrip1.Size = new System.Drawing.Size(917, 33);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // mailMergeToolStripMenuItem
            // 
            this.mailMergeToolStripMenuItem.BackColor = System.Drawing.Color.AliceBlue;
            this.mailMergeToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mailMergeToolStripMenuItem.Image = global::SelvoNor.Properties.Resources.PrintEntireDocument;
            this.mailMergeToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mailMergeToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.mailMergeToolStripMenuItem.Name = "mailMergeToolStripMenuItem";
            this.mailMergeToolStripMenuItem.Size = new System.Drawing.Size(98, 21);
            this.mailMergeToolStripMenuItem.Text = "Mail Merge";
            this.mailMergeToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mailMergeToolStripMenuItem.Click += new System.EventHandler(this.mailMergeToolStripMenuItem_Click);
            // 
            // printCompleteListToolStripMenuItem
            // 
            this.printCompleteListToolStripMenuItem.BackColor = System.Drawing.Color.AliceBlue;
            this.printCompleteListToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.printCompleteListToolStripMenuItem.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.printCompleteListToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printCompleteListToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.printCompleteListToolStripMenuItem.Name = "printCompleteListToolStripMenuItem";
            this.printCompleteListToolStripMenuItem.Size = new System.Drawing.Size(150, 21);
            this.printCompleteListToolStripMenuItem.Text = "Print Complete List";
            this.printCompleteListToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.printCompleteListToolStripMenuItem.Click += new System.EventHandler(this.printCompleteListToolStripMenuItem_Click);
            // 
            // saveShortListToolStripMenuItem
            // 
            this.saveShortListToolStripMenuItem.BackColor = System.Drawing.Color.AliceBlue;
            this.saveShortListToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.saveShortListToolStripMenuItem.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.saveShortListToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveShortListToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.saveShortListToolStripMenuItem.Name = "saveShortListToolStripMenuItem";
            this.saveShortListToolStripMenuItem.Size = new System.Drawing.Size(128, 21);
            this.saveShortListToolStripMenuItem.Text = "Save Short List";
            this.saveShortListToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveShortListToolStripMenuItem.Click += new System.EventHandler(this.saveShortListToolStripMenuItem_Click);
            // 
            // copyDataToolStripMenuItem
            // 
            this.copyDataToolStripMenuItem.BackColor = System.Drawing.Color.AliceBlue;
            this.copyDataToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.copyDataToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyDataToolStripMenuItem.Image")));
            this.copyDataToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.copyDataToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.copyDataToolStripMenuItem.Name = "copyDataToolStripMenuItem";
            this.copyDataToolStripMenuItem.Size = new System.Drawing.Size(102, 21);
            this.copyDataToolStripMenuItem.Text = "Copy Data";
            this.copyDataToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.copyDataToolStripMenuItem.Click += new System.EventHandler(this.copyDataToolStripMenuItem_Click);
            // 
            // makeLabelsToolStripMenuItem
            // 
            this.makeLabelsToolStripMenuItem.BackColor = System.Drawing.Color.AliceBlue;
            this.makeLabelsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 10F);
            this.makeLabelsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("makeLabelsToolStripMenuItem.Image")));
            this.makeLabelsToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.makeLabelsToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.makeLabelsToolStripMenuItem.Name = "makeLabelsToolStripMenuItem";
            this.makeLabelsToolStripMenuItem.Size = new System.Drawing.Size(108, 21);
            this.makeLabelsToolStripMenuItem.Text = "Make Labels";
            this.makeLabelsToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.makeLabelsToolStripMenuItem.Click += new System.EventHandler(this.makeLabelsToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1032, 32);
            this.label1.TabIndex = 17;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(1038, 696);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(83, 23);
            this.clsbtn.TabIndex = 2;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // MkListBtn
            // 
            this.MkListBtn.Image = global::SelvoNor.Properties.Resources.Table_32;
            this.MkListBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MkListBtn.Location = new System.Drawing.Point(726, 688);
            this.MkListBtn.Name = "MkListBtn";
            this.MkListBtn.Size = new System.Drawing.Size(131, 38);
            this.MkListBtn.TabIndex = 15;
            this.MkListBtn.Text = "MAILING LABELS ";
            this.MkListBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MkListBtn.UseVisualStyleBackColor = true;
            this.MkListBtn.Click += new System.EventHandler(this.MkListBtn_Click);
            // 
            // MkContactList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(1133, 737);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MkListBtn);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.MailMrgBtn);
            this.Controls.Add(this.copybtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.memberGridView);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MkContactList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Complete Member Contact List";
            this.toolTip1.SetToolTip(this, "Select each cell you want to copy and paste.\r\nThen click this COPY DATA button.\r" +
        "\nThen paste into another document.");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MkContactList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView memberGridView;
        private System.Windows.Forms.Button prtbtn;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button copybtn;
        private System.Windows.Forms.Button MailMrgBtn;
        private System.Windows.Forms.Button SelectAllBtn;
        private System.Windows.Forms.Button MkListBtn;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mailMergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printCompleteListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveShortListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeLabelsToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
    }
}
