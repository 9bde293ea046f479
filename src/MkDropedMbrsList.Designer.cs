namespace SelvoNor {
  partial class MkDropedMbrsList {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MkDropedMbrsList));
      this.mbrgridview = new System.Windows.Forms.DataGridView();
      this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.label1 = new System.Windows.Forms.Label();
      this.execbtn = new System.Windows.Forms.Button();
      this.prtbtn = new System.Windows.Forms.Button();
      this.clsbtn = new System.Windows.Forms.Button();
      this.SelectAllBtn = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.mbrgridview)).BeginInit();
      this.SuspendLayout();
      // 
      // mbrgridview
      // 
      this.mbrgridview.AllowUserToAddRows = false;
      this.mbrgridview.AllowUserToDeleteRows = false;
      this.mbrgridview.AllowUserToOrderColumns = true;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.mbrgridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.mbrgridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.mbrgridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
      this.mbrgridview.Cursor = System.Windows.Forms.Cursors.Hand;
      this.mbrgridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.mbrgridview.Location = new System.Drawing.Point(12, 28);
      this.mbrgridview.Name = "mbrgridview";
      this.mbrgridview.ReadOnly = true;
      this.mbrgridview.RowHeadersVisible = false;
      this.mbrgridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.mbrgridview.Size = new System.Drawing.Size(490, 473);
      this.mbrgridview.TabIndex = 0;
      // 
      // Column0
      // 
      this.Column0.HeaderText = "Count";
      this.Column0.Name = "Column0";
      this.Column0.ReadOnly = true;
      this.Column0.Width = 40;
      // 
      // Column1
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
      this.Column1.HeaderText = "ID Number";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      this.Column1.Width = 90;
      // 
      // Column2
      // 
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
      this.Column2.HeaderText = "Last Name";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      this.Column2.Width = 95;
      // 
      // Column3
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
      this.Column3.HeaderText = "First Name";
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      this.Column3.Width = 95;
      // 
      // Column4
      // 
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
      this.Column4.HeaderText = "Action";
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      this.Column4.Width = 75;
      // 
      // Column5
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
      this.Column5.HeaderText = "Action Date";
      this.Column5.Name = "Column5";
      this.Column5.ReadOnly = true;
      this.Column5.Width = 75;
      // 
      // Column6
      // 
      this.Column6.HeaderText = "Date of Death";
      this.Column6.Name = "Column6";
      this.Column6.ReadOnly = true;
      this.Column6.Visible = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(69, 514);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(367, 30);
      this.label1.TabIndex = 4;
      this.label1.Text = "SINGLE CLICK ON MEMBER TO  SELECT THE MEMBER\r\nRECORD.  (Use CTL-Click for multipl" +
    "e selections.)";
      // 
      // execbtn
      // 
      this.execbtn.Image = global::SelvoNor.Properties.Resources.DeleteFolderHS;
      this.execbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.execbtn.Location = new System.Drawing.Point(282, 558);
      this.execbtn.Name = "execbtn";
      this.execbtn.Size = new System.Drawing.Size(79, 23);
      this.execbtn.TabIndex = 5;
      this.execbtn.Text = "DELETE";
      this.execbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.execbtn.UseVisualStyleBackColor = true;
      this.execbtn.Click += new System.EventHandler(this.execbtn_Click);
      // 
      // prtbtn
      // 
      this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
      this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.prtbtn.Location = new System.Drawing.Point(21, 558);
      this.prtbtn.Name = "prtbtn";
      this.prtbtn.Size = new System.Drawing.Size(75, 23);
      this.prtbtn.TabIndex = 3;
      this.prtbtn.Text = "PRINT";
      this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.prtbtn.UseVisualStyleBackColor = true;
      this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
      // 
      // clsbtn
      // 
      this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
      this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.clsbtn.Location = new System.Drawing.Point(399, 558);
      this.clsbtn.Name = "clsbtn";
      this.clsbtn.Size = new System.Drawing.Size(75, 23);
      this.clsbtn.TabIndex = 2;
      this.clsbtn.Text = "CLOSE";
      this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.clsbtn.UseVisualStyleBackColor = true;
      this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
      // 
      // SelectAllBtn
      // 
      this.SelectAllBtn.Location = new System.Drawing.Point(154, 558);
      this.SelectAllBtn.Name = "SelectAllBtn";
      this.SelectAllBtn.Size = new System.Drawing.Size(89, 23);
      this.SelectAllBtn.TabIndex = 13;
      this.SelectAllBtn.Text = "SELECT ALL";
      this.SelectAllBtn.UseVisualStyleBackColor = true;
      this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
      // 
      // MkDropedMbrsList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(517, 593);
      this.Controls.Add(this.SelectAllBtn);
      this.Controls.Add(this.execbtn);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.prtbtn);
      this.Controls.Add(this.clsbtn);
      this.Controls.Add(this.mbrgridview);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "MkDropedMbrsList";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Droped Members List";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MkDropedMbrsList_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.mbrgridview)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.DataGridView mbrgridview;
    private System.Windows.Forms.Button clsbtn;
    private System.Windows.Forms.Button prtbtn;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private System.Windows.Forms.Button execbtn;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button SelectAllBtn;
  }
}
