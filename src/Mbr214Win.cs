/*
 * Shows one scanned image file, loaded from a path, with a caption naming the member and ID. The
 * image is held as a Bitmap, which keeps its source file locked until disposed. The Close button
 * and the FormClosed handler both dispose it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelvoNor
{
    public class Mbr214Win : Form
    {
        private string fullname;
        private string pic;
        private System.Drawing.Size sz;
        /// <summary>
        /// Kept as a field so the close paths can dispose the same object the picture box shows.
        /// </summary>
        private Bitmap MyImage;

        public System.Windows.Forms.PictureBox Mbr214Box;
        private System.Windows.Forms.Button clsbtn;
        private Label piclable;
        private IContainer components = null;

        public Mbr214Win(string picloc, string fname, string mbrid)
        {
            fullname = fname;
            pic = picloc;
            InitializeComponent();
            // The newline puts the member ID on its own second line.
            piclable.Text = string.Format("DD214 On Record For:  {0}\nMember ID Number:  {1}", fullname, mbrid);

            if (MyImage != null)
            {
                MyImage.Dispose();
            }

            // Throws if the path is missing or the file is not a readable image, so the form
            // cannot be built.
            MyImage = new Bitmap(pic);
            Mbr214Box.Image = MyImage;
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            MyImage.Dispose();
            Close();
        }

        // Closing by the title bar releases the lock on the scanned file too.
        private void Mbr214Win_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyImage.Dispose();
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
            this.Mbr214Box = new System.Windows.Forms.PictureBox();
            this.clsbtn = new System.Windows.Forms.Button();
            this.piclable = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Mbr214Box)).BeginInit();
            this.SuspendLayout();
            // 
            // Mbr214Box
            // 
            this.Mbr214Box.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Mbr214Box.Location = new System.Drawing.Point(12, 66);
            this.Mbr214Box.Name = "Mbr214Box";
            this.Mbr214Box.Size = new System.Drawing.Size(515, 606);
            this.Mbr214Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Mbr214Box.TabIndex = 1;
            this.Mbr214Box.TabStop = false;
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Location = new System.Drawing.Point(431, 678);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 3;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // piclable
            // 
            this.piclable.AutoSize = true;
            this.piclable.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.piclable.Location = new System.Drawing.Point(12, 18);
            this.piclable.Name = "piclable";
            this.piclable.Size = new System.Drawing.Size(51, 20);
            this.piclable.TabIndex = 4;
            this.piclable.Text = "label1";
            // 
            // Mbr214Win
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 713);
            this.Controls.Add(this.piclable);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.Mbr214Box);
            this.Name = "Mbr214Win";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DD214 Window";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Mbr214Win_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.Mbr214Box)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
