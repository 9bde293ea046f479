/*
 * Shows a dialog for finding one member by last name, phone, zip code or ID number, then opens
 * MemberMaint on the record that MyDB.GetMbrData returns. The mode key given to the constructor
 * sets the heading and marks some modes in red. It decides whether a search is allowed and is
 * passed on to both GetMbrData and MemberMaint. On construction every last name is read into an
 * array, which becomes the autocomplete list each time the last-name box gets focus.
 * Double-clicking that box opens MkShortMbrList instead, and searches by the ID picked there.
 * FmtTelNo adds dashes to phone numbers, strips them out, and checks their length.
 */
using Npgsql;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
  
namespace SelvoNor
{
   public class FindMbr : Form
   {
      /// <summary>
      /// Takes MainMenu.conn when the type is first used; Getnames runs a query on it from the
      /// constructor, so the connection must already be open before a FindMbr is built.
      /// </summary>
      public static NpgsqlConnection conn = MainMenu.conn;
      /// <summary>
      /// Static, so every FindMbr shares one reader; Getnames opens and closes it, and
      /// findbtn_Click closes it again after each search.
      /// </summary>
      public static NpgsqlDataReader rdr = null;
      NpgsqlCommand cmd = new NpgsqlCommand();
      string progkey;
      string mbr2find;
      string field2srch;
      string cmdstr;
      public static string namestr;
      public static string lname;
      /// <summary>
      /// Has one slot more than the member count; slots the query does not fill stay null.
      /// </summary>
      public string[] lstnamearray;
      int mbrs2list = 0;
      int mbrslisted = 0;
      /// <summary>
      /// Replaced by the array GetMbrData returns, or by null when nothing matched; findbtn_Click
      /// reads entries 33 and 36 when deciding whether a FIXID change is allowed.
      /// </summary>
      public static string[] foundmbr = new string[75];

      // FindMbr Constructor  
      public FindMbr(string key)
      {
         InitializeComponent();
         ///////////////////////////////////////////////////////////////////////////
         // This lets Enter or Clr be used to initiate buttons while in a text box:
         AcceptButton = findbtn;
         CancelButton = clsbtn;

         // Set focus in case a key is struck before it is set elsewhere:
         lastnamebox.Focus();

         // Every later branch compares this exact string, so a key that matches none of the tests
         // below keeps the designer heading "SET IN CODE".
         progkey = key;

         if (progkey == "EDIT")        findlbl.Text = "SEARCH FOR MEMBER TO EDIT";
         else if (progkey == "FIXID")  findlbl.Text = "SEARCH FOR MEMBER TO CORRECT ID NUMBER";
         else if (progkey == "VIEW")   findlbl.Text = "SEARCH FOR MEMBER TO VIEW";
         else if (progkey == "NEWMEMNUM")   findlbl.Text = "ASSIGN MEMBER ID NUMBER";
         else if (progkey == "REACTIVATE")  findlbl.Text = "REACTIVATE NUMBER";
         else if (progkey == "ONLINEPAY")   findlbl.Text = "RECORD ON-LINE PAYMENTS";
         else if (progkey == "XFEROUT")
         {
            findlbl.BackColor = Color.Red;                // To highlight
            findlbl.Text = "TRANSFER MEMBER OUT";
         }
         else if (progkey == "DELETE")
         {
            findlbl.BackColor = Color.Red;                // To highlight
            findlbl.Text = "SEARCH FOR MEMBER TO DROP"; 
         }
         else if (progkey == "RESIGN")
         {
            findlbl.BackColor = Color.Red;                // To highlight
            findlbl.Text = "MEMBER RESIGNED";
         } 
         else if (progkey == "DECEASED")
         {
            findlbl.BackColor = Color.Red;                // To highlight
            findlbl.Text = "TRANSFER MEMBER TO POST EVERLASTING";
         }
         // These are the same five keys that lastnamebox_DoubleClick accepts, so the double-click
         // hint only shows where double-clicking does something.
         if (progkey == "EDIT" || progkey == "VIEW" || progkey == "XFEROUT" || progkey == "FIXID" || progkey == "LISTFIND")
             label6.Visible = true;
         else label6.Visible = false;

         // Runs the name query during construction, so building the form does a database round
         // trip.
         Getnames();
      }//_________________________________________________________________

      // Find Button was clicked  
      private void findbtn_Click(object sender, EventArgs e)
      {
         // Get the search data, clear whitespace, and set the reference field:
         if (lastnamebox.Text != "")
         {
            // Boxes are checked in a fixed order (last name, phone, zip, ID) and only the first
            // non-empty one is searched; because entering any box clears the rest, that is
            // normally the box the user typed in last.
            mbr2find = lastnamebox.Text.Trim();
            field2srch = "lastname"; 
         } else if (phonebox.Text != "")
         {
            mbr2find = phonebox.Text.Trim();
            // phonebox_Leave has already reformatted the text, so typing 5551234567 searches for
            // "555-123-4567".
            field2srch = "phone";  // We search on the formatted phone number
         } else if (zipbox.Text != "")
         {
            mbr2find = zipbox.Text.Trim();
            field2srch = "zip";
         } else if (mbrIDbox.Text != "")
         {
            // Not trimmed like the others; its key handlers only let digits through.
            mbr2find = mbrIDbox.Text;  
            field2srch = "mbridnum";
         } else 
         {
            MessageBox.Show("You must enter a field to search on.");
            lastnamebox.Focus();  
            return;  
         }

         // Determine if this mode allows an open search:
         if ((progkey == "EDIT")       || (progkey == "VIEW")   ||
             (progkey == "DELETE")     || (progkey == "NEWMEMNUM") ||
             (progkey == "FIXID")      || (progkey == "XFEROUT") ||
             (progkey == "RESIGN")     || (progkey == "DECEASED") ||
             (progkey == "REACTIVATE") || (progkey == "ONLINEPAY")) // Open search:
         {
            // Search the database for the member:
            foundmbr = MyDB.GetMbrData(mbr2find, field2srch, progkey);

            // If no data was found then start over,
            if (foundmbr == null)   // ... then no record was found
            {
               // In NEWMEMNUM mode a failed search leaves the boxes filled; every other mode
               // clears all four boxes before returning.
               if (progkey == "NEWMEMNUM")
                  MessageBox.Show(string.Format
                     ("NO NEW MEMBER RECORD MATCHING \"{0}\" WAS FOUND.",
                     mbr2find));
               else
               {
                  if (progkey == "REACTIVATE")
                     MessageBox.Show(string.Format
                        ("NO INACTIVE RECORD MATCHING \"{0}\" WAS FOUND.",
                        mbr2find));
                  else
                     MessageBox.Show(string.Format
                        ("NO ACCEPTABLE RECORD MATCHING \"{0}\" WAS FOUND.",
                        mbr2find));
                  clearallboxes();
               }
               lastnamebox.Focus(); 
               return; 
            }//endif data found
            else if (foundmbr[33] == "True" && progkey == "FIXID" &&
                     (foundmbr[36] == "XFERIN" || foundmbr[36] == "NEWMBR"))
            {
               // This branch is reached only in FIXID mode when entry 33 is "True" and entry 36 is
               // NEWMBR or XFERIN; both cases return without opening MemberMaint or resetting the
               // boxes. A FIXID record with any other values falls through to the else branch.
               if (foundmbr[36] == "NEWMBR")
               {
                  string message = "You may not change the ID number for a Member who still has as Temporary ID number.\n\nAssign the Permanant ID Number before changing the Member's ID number.";
                  MessageBox.Show(message, "New Member Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  lastnamebox.Focus();
                  return;
               }
               if (foundmbr[36] == "XFERIN")
               {
                  MessageBox.Show("You may not change ID numbers for Members which have transferred in from another Post.", "Transfer Member Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  lastnamebox.Focus();
                  return;
               }
            } else
            {
               // Now create an instance of the MemberMaint form:
               MemberMaint mbrmaint = new MemberMaint(progkey, foundmbr);
               // and display it as a dialog box:
               mbrmaint.ShowDialog();
               // A form shown with ShowDialog is not disposed when it closes, so it is released
               // here.
               mbrmaint.Dispose();
               lastnamebox.Focus();
            }
         }// endif open search
         else MessageBox.Show("No Record Found.");              // Restricted search

         // Reset controls,
         lastnamebox.Text = ""; 
         // Reached after MemberMaint closes, or after the "No Record Found." message for a key
         // outside the open-search list.
         lastnamebox.Focus();  
         // Closes the shared reader that Getnames opened during construction.
         rdr.Close();      // Close the data reader,
         mbr2find = ""; 

      }//__________________________________________________________________

      // Close Button was clicked  
      private void clsbtn_Click(object sender, EventArgs e)
      {
         Close();  
      }//_____________________________________________________________

      private void clearallboxes()
      {
         lastnamebox.Text = "";  
         phonebox.Text = "";  
         zipbox.Text = "";  
         mbrIDbox.Text = "";  
      }
      //_______________________________________________________________

      private void phonebox_Leave(object sender, EventArgs e)
      {
         // Text set from code is not limited by MaxLength, so the ten typed digits can become the
         // twelve-character "555-123-4567".
         phonebox.Text = FmtTelNo.formatnum(phonebox.Text);
      }//____________________________________________________________

      // Clear the other boxes if this is entered
      private void phonebox_Enter(object sender, EventArgs e)
      {
         // Each Enter handler clears all four boxes, itself included, so only one search value can
         // be present when Find is clicked.
         phonebox.Text = "";
         zipbox.Text = "";
         lastnamebox.Text = "";
         mbrIDbox.Text = "";
      }//______________________________________________________________

      // Clear the other boxes if this is entered
      private void lastnamebox_Enter(object sender, EventArgs e)
      {
         phonebox.Text = "";  
         zipbox.Text = "";  
         lastnamebox.Text = "";  
         mbrIDbox.Text = "";  
         // Rebuilt from lstnamearray each time the box gets focus; the list is the one loaded when
         // the form was built.
         SetAutoComp();
      }
      //______________________________________________________________

      // Clear the other boxes if this is entered 
      private void zipbox_Enter(object sender, EventArgs e)
      {
         phonebox.Text = "";  
         zipbox.Text = "";  
         lastnamebox.Text = "";  
         mbrIDbox.Text = "";  
      }//__________________________________________________________

      // Clear the other boxes if this is entered 
      private void mbrIDbox_Enter(object sender, EventArgs e)
      {
         phonebox.Text = "";  
         zipbox.Text = "";  
         lastnamebox.Text = "";  
         mbrIDbox.Text = "";  
      }//_______________________________________________________________

      // Only numbers can be entered into the Telephone Number field
      private void phonebox_KeyDown(object sender, KeyEventArgs e)
      {
         // Test4Number sets the static NumberTest.nonNumberEntered flag; KeyDown fires before
         // KeyPress, and the KeyPress handler reads that flag.
         NumberTest.Test4Number(e);// Only allow Numbers to be entered
      }
      //==================================================================
      private void phonebox_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Setting Handled on KeyPress stops the character from reaching the box.
         if (NumberTest.nonNumberEntered == true)
            e.Handled = true;  
      }
      //________________________________________________________________

      private void zipbox_KeyDown(object sender, KeyEventArgs e)
      {
         NumberTest.Test4Number(e); // Only Numbers are allowed in this box.
      }
      //==================================================================
      private void zipbox_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (NumberTest.nonNumberEntered == true)
            e.Handled = true;  
      }
      //________________________________________________________________

      // Only numbers can be entered into the Member ID Number Field
      private void mbrIDbox_KeyDown(object sender, KeyEventArgs e)
      {
         NumberTest.Test4Number(e); // Only Numbers are allowed in this box.
      }
      //==================================================================
      private void mbrIDbox_KeyPress(object sender, KeyPressEventArgs e)
      {
           if (NumberTest.nonNumberEntered == true)
              e.Handled = true;  
      }
      //_____________________________________________________________

      private void lastnamebox_DoubleClick(object sender, EventArgs e)
      {
         string lclprgkey;
         // In any other mode a double-click does nothing.
         if (progkey == "EDIT" || progkey == "VIEW" || progkey == "XFEROUT" || progkey == "FIXID" || progkey == "LISTFIND")
         {
            lclprgkey = progkey;
            // GetMbrData below receives "LISTFIND" rather than the form's own mode; the saved key
            // is put back both when nothing is picked and before MemberMaint is built.
            progkey = "LISTFIND";
            MkShortMbrList mrshrt = new MkShortMbrList("FIND");
            mrshrt.ShowDialog();
            // An empty mbridnum means the list dialog closed without a pick.
            if (MkShortMbrList.mbridnum == "")
            {
               progkey = lclprgkey;
               return;
            }
            foundmbr = MyDB.GetMbrData(MkShortMbrList.mbridnum, "mbridnum", progkey);
            progkey = lclprgkey;
            mbr2find = "";
            MemberMaint mbrmaint = new MemberMaint(progkey, foundmbr);
            mbrmaint.ShowDialog();
         } 
      }//_________________________________________________________________

      //---------------------------------------------------------------------------

      private void SetAutoComp()
      {
         AutoCompleteStringCollection colstr = new AutoCompleteStringCollection();
         // String.Format turns a null slot into an empty string, so unfilled trailing slots add
         // empty entries.
         foreach (string lname in lstnamearray) colstr.Add(String.Format("{0}", lname));
         lastnamebox.AutoCompleteCustomSource = colstr;
      }

      //---------------------------------------------------------------------------

      public void Getnames()
      {
         //want to count only the members we are going to list here:
         mbrs2list = MyDB.CountMembers("ALL");
         // The loop below writes one slot per row, so it needs the row count to stay at or below
         // the member count plus one; one more row throws IndexOutOfRangeException.
         lstnamearray = new string[mbrs2list+1];
         lname = "";

         // Sorting by last name gives the autocomplete list in alphabetical order.
         cmdstr = "SELECT lastname from membertbl ORDER BY lastname;";
         cmd = new NpgsqlCommand(cmdstr, conn);
         rdr = cmd.ExecuteReader();

         while (rdr.Read())
         {
            lstnamearray[mbrslisted] = rdr.GetString(0);
            mbrslisted++;
         }
         rdr.Close();

         // When the loop ends, the static lname holds the last name in sorted order, or stays ""
         // when no rows came back.
         for (int tmpcnt = 0; tmpcnt < mbrslisted; tmpcnt++)
         {
            lname = "";
            lname = lstnamearray[tmpcnt];
         }
      }
      //----------------------------------------------------------------------

      #region Windows Form Designer generated code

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindMbr));
         this.label11 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.lastnamebox = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mbrIDbox = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.findlbl = new System.Windows.Forms.Label();
         this.conflbl = new System.Windows.Forms.Label();
         this.phonebox = new System.Windows.Forms.TextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.zipbox = new System.Windows.Forms.TextBox();
         this.findbtn = new System.Windows.Forms.Button();
         this.clsbtn = new System.Windows.Forms.Button();
         this.label6 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // label11
         // 
         this.label11.AutoSize = true;
         this.label11.Location = new System.Drawing.Point(40, 111);
         this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(0, 17);
         this.label11.TabIndex = 392;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(15, 63);
         this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(424, 102);
         this.label4.TabIndex = 383;
         this.label4.Text = "To search for a Member in the database enter any of the following\r\nin the boxes " +
    "below;  \r\n\r\n      Last Name, Telephone Number, Zip Code, or ID Number.\r\n\r\n. . .Th" +
    "en click the FIND button.";
         // 
         // lastnamebox
         // 
         this.lastnamebox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         this.lastnamebox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
         this.lastnamebox.Location = new System.Drawing.Point(185, 266);
         this.lastnamebox.Margin = new System.Windows.Forms.Padding(4);
         this.lastnamebox.MaxLength = 70;
         this.lastnamebox.Name = "lastnamebox";
         this.lastnamebox.Size = new System.Drawing.Size(160, 23);
         this.lastnamebox.TabIndex = 0;
         this.lastnamebox.DoubleClick += new System.EventHandler(this.lastnamebox_DoubleClick);
         this.lastnamebox.Enter += new System.EventHandler(this.lastnamebox_Enter);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.Location = new System.Drawing.Point(15, 239);
         this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(75, 15);
         this.label1.TabIndex = 384;
         this.label1.Text = "Search By:";
         // 
         // mbrIDbox
         // 
         this.mbrIDbox.Location = new System.Drawing.Point(185, 423);
         this.mbrIDbox.Margin = new System.Windows.Forms.Padding(4);
         this.mbrIDbox.MaxLength = 12;
         this.mbrIDbox.Name = "mbrIDbox";
         this.mbrIDbox.Size = new System.Drawing.Size(87, 23);
         this.mbrIDbox.TabIndex = 3;
         this.mbrIDbox.Enter += new System.EventHandler(this.mbrIDbox_Enter);
         this.mbrIDbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mbrIDbox_KeyDown);
         this.mbrIDbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mbrIDbox_KeyPress);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(45, 321);
         this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(132, 17);
         this.label2.TabIndex = 385;
         this.label2.Text = "Res Phone Number";
         // 
         // findlbl
         // 
         this.findlbl.AutoSize = true;
         this.findlbl.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.findlbl.ForeColor = System.Drawing.Color.Green;
         this.findlbl.Location = new System.Drawing.Point(43, 22);
         this.findlbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.findlbl.Name = "findlbl";
         this.findlbl.Size = new System.Drawing.Size(109, 19);
         this.findlbl.TabIndex = 379;
         this.findlbl.Text = "SET IN CODE";
         this.findlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // conflbl
         // 
         this.conflbl.AutoSize = true;
         this.conflbl.Location = new System.Drawing.Point(45, 427);
         this.conflbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.conflbl.Name = "conflbl";
         this.conflbl.Size = new System.Drawing.Size(134, 17);
         this.conflbl.TabIndex = 389;
         this.conflbl.Text = "Member ID  Number";
         // 
         // phonebox
         // 
         this.phonebox.Location = new System.Drawing.Point(185, 318);
         this.phonebox.Margin = new System.Windows.Forms.Padding(4);
         this.phonebox.MaxLength = 10;
         this.phonebox.Name = "phonebox";
         this.phonebox.Size = new System.Drawing.Size(160, 23);
         this.phonebox.TabIndex = 1;
         this.phonebox.Enter += new System.EventHandler(this.phonebox_Enter);
         this.phonebox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.phonebox_KeyDown);
         this.phonebox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.phonebox_KeyPress);
         this.phonebox.Leave += new System.EventHandler(this.phonebox_Leave);
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Location = new System.Drawing.Point(111, 373);
         this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(65, 17);
         this.label5.TabIndex = 387;
         this.label5.Text = "Zip Code";
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(45, 270);
         this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(131, 17);
         this.label3.TabIndex = 386;
         this.label3.Text = "Member Last Name";
         // 
         // zipbox
         // 
         this.zipbox.Location = new System.Drawing.Point(185, 369);
         this.zipbox.Margin = new System.Windows.Forms.Padding(4);
         this.zipbox.MaxLength = 5;
         this.zipbox.Name = "zipbox";
         this.zipbox.Size = new System.Drawing.Size(87, 23);
         this.zipbox.TabIndex = 2;
         this.zipbox.Enter += new System.EventHandler(this.zipbox_Enter);
         this.zipbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zipbox_KeyDown);
         this.zipbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.zipbox_KeyPress);
         // 
         // findbtn
         // 
         this.findbtn.BackColor = System.Drawing.SystemColors.ButtonHighlight;
         this.findbtn.Image = ((System.Drawing.Image)(resources.GetObject("findbtn.Image")));
         this.findbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.findbtn.Location = new System.Drawing.Point(352, 489);
         this.findbtn.Margin = new System.Windows.Forms.Padding(4);
         this.findbtn.Name = "findbtn";
         this.findbtn.Size = new System.Drawing.Size(85, 46);
         this.findbtn.TabIndex = 4;
         this.findbtn.Text = "FIND";
         this.findbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.findbtn.UseVisualStyleBackColor = false;
         this.findbtn.Click += new System.EventHandler(this.findbtn_Click);
         // 
         // clsbtn
         // 
         this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.clsbtn.Image = ((System.Drawing.Image)(resources.GetObject("clsbtn.Image")));
         this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.clsbtn.Location = new System.Drawing.Point(43, 489);
         this.clsbtn.Margin = new System.Windows.Forms.Padding(4);
         this.clsbtn.Name = "clsbtn";
         this.clsbtn.Size = new System.Drawing.Size(100, 46);
         this.clsbtn.TabIndex = 5;
         this.clsbtn.Text = "CANCEL";
         this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.clsbtn.UseVisualStyleBackColor = true;
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(15, 184);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(425, 17);
         this.label6.TabIndex = 393;
         this.label6.Text = "Or,  Double Click the Last Name Box to select from a list of names.";
         this.label6.Visible = false;
         // 
         // FindMbr
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(483, 567);
         this.Controls.Add(this.label6);
         this.Controls.Add(this.label11);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.lastnamebox);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.mbrIDbox);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.findlbl);
         this.Controls.Add(this.conflbl);
         this.Controls.Add(this.phonebox);
         this.Controls.Add(this.findbtn);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.clsbtn);
         this.Controls.Add(this.zipbox);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Margin = new System.Windows.Forms.Padding(4);
         this.Name = "FindMbr";
         this.Text = "Find Member";
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox mbrIDbox;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label findlbl;
      private System.Windows.Forms.Label conflbl;
      private System.Windows.Forms.TextBox phonebox;
      private System.Windows.Forms.Button findbtn;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Button clsbtn;
      private System.Windows.Forms.TextBox zipbox;
      private System.Windows.Forms.Label label6;
      public System.Windows.Forms.TextBox lastnamebox;

      #endregion

   }// end of FindMbr

   //===========================================================
   // This section formats the telephone number for display

   public class FmtTelNo
   {
      /// <summary>
      /// With 8 to 10 characters, dashes go before the 4th and 7th characters ("5551234567" gives
      /// "555-123-4567", "55512345" gives "555-123-45"). With exactly 7 characters, one dash goes
      /// before the 4th ("5551234" gives "555-1234"). Any other length, the empty string included,
      /// comes back unchanged.
      /// </summary>
      public static string formatnum(string str2change)
      {
         // Format the telephone number in the xxx-xxx-xxxx format
         int cnt = 0;
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         System.IO.StringWriter wstr = new System.IO.StringWriter(sb);
         // The StringReader copies the whole input into this array so the loops below can count
         // characters by position.
         char[] charget = new char[str2change.Length];
         System.IO.StringReader sr2 = new System.IO.StringReader(str2change);

         using (sr2)  // Converts string to array
         {
            sr2.Read(charget, 0, str2change.Length);
         }

         using (wstr) // Reconstructs the string
         {
            if (str2change.Length > 7 && str2change.Length < 11)
            {
               foreach (char c in charget)
               {
                  // cnt is the index of the character about to be written, so each dash goes in
                  // front of that character.
                  if (cnt == 3) wstr.Write('-');
                  else if (cnt == 6) wstr.Write('-');
                  wstr.Write(c);
                  cnt++;
               }
              return (sb.ToString());
            }
            else if (str2change.Length == 7)
            {
               foreach (char c in charget)
               {
                  if (cnt == 3) wstr.Write('-');
                  wstr.Write(c);
                  cnt++;
               }
               return (sb.ToString());
            }
            // Lengths outside 7 to 10 fall through here; an input that already has dashes, such as
            // "555-123-4567" with twelve characters, is copied as it is.
            foreach (char c in charget)
            {
               wstr.Write(c);
            }
            return (sb.ToString());
         }
      }



      //-----------------------------------------------------------

      public static string unformatnum(string str2change)
      {
         // Un-format the telephone number to the xxxxxxxxxx format
         System.Text.StringBuilder sb = new System.Text.StringBuilder();
         // Removes '-', '.', ' ', '(' and ')' and keeps every other character, so "(555) 123-4567"
         // gives "5551234567".
         System.IO.StringWriter wstr = new System.IO.StringWriter(sb);
         char[] charget = new char[str2change.Length];
         System.IO.StringReader sr2 = new System.IO.StringReader(str2change);

         using (sr2)
         {
            sr2.Read(charget, 0, str2change.Length);  //convert string to character array
         }

         using (wstr)
         {
            foreach (char c in charget)   // Strips out the formatting characters:
            {
               // The empty statement after the test skips the listed characters; only characters
               // outside that set reach the write.
               if (c == '-' || c == '.' || c == ' ' || c == '(' || c == ')');
               else if (c != '-') wstr.Write(c);
            }
            return (sb.ToString());
         }
      }
      //================================================================
      // Check for a properly formatted number:
      public static bool tst4goodnum(string str2change)
      {
         // Checks only the length left after unformatnum; letters are not rejected.
         bool isgood = true;
         str2change = unformatnum(str2change); //first remove formatting,
         // An empty or formatting-only value counts as valid, so a blank phone field passes this
         // check.
         if (str2change.Length == 0) return isgood;
         else if (str2change.Length != 7 && str2change.Length != 10)
         {
            // Only 7 or 10 characters pass: "555-1234" gives 7 and passes, while "555-12" gives 5
            // and fails.
            isgood = false;  return isgood;   //if not of the correct length
         }
         return isgood;
      }
      //__________________________________________________________________

   }//End of Fmt Class
}//End of Namespace
