/*
 * Shows one member's photo, loaded from a file path, in a zoomed picture box, with a caption
 * holding the given full name and member ID. The constructor builds the controls, fills the
 * caption, then loads the bitmap. The close button and the FormClosed handler both dispose that
 * bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
	public class MbrPicWin : System.Windows.Forms.Form
	{
		#region Variable declarations
		private string fullname;
		private string pic;
		private System.Drawing.Bitmap MyImage;

		public System.Windows.Forms.PictureBox MbrPicBox;
		private System.Windows.Forms.Label piclable;
		private System.Windows.Forms.Button clsbtn;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Initialization method
		/// <summary>
		/// picloc must name an image file that System.Drawing.Bitmap can read, or the constructor
		/// throws before the form is shown.
		/// </summary>
		public MbrPicWin(string picloc, string fname, string mbrid)
		{
			//
			// Required for Windows Form Designer support
			//
			fullname = fname;
			pic = picloc;
			InitializeComponent();
			
			// Label box text entry
			this.piclable.Text = string.Format("Photo On Record For:  {0}\nMember ID Number:  {1}", fullname, mbrid);

			if (MyImage != null)
				MyImage.Dispose();
			// A Bitmap built from a path keeps that file open until it is disposed, which is why
			// both close paths dispose MyImage.
			MyImage = new System.Drawing.Bitmap(pic);
			this.MbrPicBox.Image = MyImage;
		}
		#endregion

		#region Button Events
		
		// Button Event
		private void clsbtn_Click(object sender, System.EventArgs e)
		{
			MyImage.Dispose();
			this.Close();
		}

		// Closing by the title bar releases the file lock too.
		private void MbrPicWin_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			MyImage.Dispose();
		}
		#endregion
	
		#region Dispose statement
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.piclable = new System.Windows.Forms.Label();
			this.MbrPicBox = new System.Windows.Forms.PictureBox();
			this.clsbtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.MbrPicBox)).BeginInit();
			this.SuspendLayout();
			// 
			// piclable
			// 
			this.piclable.AutoSize = true;
			this.piclable.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.piclable.Location = new System.Drawing.Point(26, 9);
			this.piclable.Name = "piclable";
			this.piclable.Size = new System.Drawing.Size(51, 20);
			this.piclable.TabIndex = 1;
			this.piclable.Text = "label1";
			// 
			// MbrPicBox
			// 
			this.MbrPicBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MbrPicBox.Location = new System.Drawing.Point(30, 56);
			this.MbrPicBox.Name = "MbrPicBox";
			this.MbrPicBox.Size = new System.Drawing.Size(382, 405);
			this.MbrPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.MbrPicBox.TabIndex = 0;
			this.MbrPicBox.TabStop = false;
			// 
			// clsbtn
			// 
			this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.clsbtn.Location = new System.Drawing.Point(337, 484);
			this.clsbtn.Name = "clsbtn";
			this.clsbtn.Size = new System.Drawing.Size(75, 23);
			this.clsbtn.TabIndex = 2;
			this.clsbtn.Text = "CLOSE";
			this.clsbtn.UseVisualStyleBackColor = true;
			this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
			// 
			// MbrPicWin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.clsbtn;
			this.ClientSize = new System.Drawing.Size(439, 519);
			this.Controls.Add(this.clsbtn);
			this.Controls.Add(this.piclable);
			this.Controls.Add(this.MbrPicBox);
			this.Name = "MbrPicWin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Member Picture Window";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MbrPicWin_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.MbrPicBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
