namespace SelvoNor
{
    partial class MainMenu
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.label1 = new System.Windows.Forms.Label();
            this.membersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewMemberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMemberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMemberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlinePaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correctIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reactivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dropMemberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resignedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deceasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailDuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.birthdaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byEraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.missingDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resignedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.everlastingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recruitersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMembersReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recruiterSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyStatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmittalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeXLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailXLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupXLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newMembersXLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postDescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixZipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatPhonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDeceasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeInactiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yearEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.membersToolStripMenuItem,
            this.listsToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.utilitiesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(640, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // membersToolStripMenuItem
            // 
            this.membersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewMemberToolStripMenuItem,
            this.editMemberToolStripMenuItem,
            this.viewMemberToolStripMenuItem,
            this.onlinePaymentsToolStripMenuItem,
            this.assignIDToolStripMenuItem,
            this.withoutIDToolStripMenuItem,
            this.correctIDToolStripMenuItem,
            this.reactivateToolStripMenuItem,
            this.dropMemberToolStripMenuItem,
            this.resignedToolStripMenuItem,
            this.deceasedToolStripMenuItem,
            this.transferOutToolStripMenuItem});
            this.membersToolStripMenuItem.Name = "membersToolStripMenuItem";
            this.membersToolStripMenuItem.Text = "&Members";
            // 
            // addNewMemberToolStripMenuItem
            // 
            this.addNewMemberToolStripMenuItem.Name = "addNewMemberToolStripMenuItem";
            this.addNewMemberToolStripMenuItem.Text = "Add New Member";
            this.addNewMemberToolStripMenuItem.Click += new System.EventHandler(this.addNewMemberToolStripMenuItem_Click);
            // 
            // editMemberToolStripMenuItem
            // 
            this.editMemberToolStripMenuItem.Name = "editMemberToolStripMenuItem";
            this.editMemberToolStripMenuItem.Text = "Edit Member";
            this.editMemberToolStripMenuItem.Click += new System.EventHandler(this.editMemberToolStripMenuItem_Click);
            // 
            // viewMemberToolStripMenuItem
            // 
            this.viewMemberToolStripMenuItem.Name = "viewMemberToolStripMenuItem";
            this.viewMemberToolStripMenuItem.Text = "View Member";
            this.viewMemberToolStripMenuItem.Click += new System.EventHandler(this.viewMemberToolStripMenuItem_Click);
            // 
            // onlinePaymentsToolStripMenuItem
            // 
            this.onlinePaymentsToolStripMenuItem.Name = "onlinePaymentsToolStripMenuItem";
            this.onlinePaymentsToolStripMenuItem.Text = "Record On-Line Payments";
            this.onlinePaymentsToolStripMenuItem.Click += new System.EventHandler(this.onlinePaymentsToolStripMenuItem_Click);
            // 
            // assignIDToolStripMenuItem
            // 
            this.assignIDToolStripMenuItem.Name = "assignIDToolStripMenuItem";
            this.assignIDToolStripMenuItem.Text = "Assign Permanent ID Number";
            this.assignIDToolStripMenuItem.Click += new System.EventHandler(this.assignIDToolStripMenuItem_Click);
            // 
            // withoutIDToolStripMenuItem
            // 
            this.withoutIDToolStripMenuItem.Name = "withoutIDToolStripMenuItem";
            this.withoutIDToolStripMenuItem.Text = "Members Without Permanent ID Numbers";
            this.withoutIDToolStripMenuItem.Click += new System.EventHandler(this.withoutIDToolStripMenuItem_Click);
            // 
            // correctIDToolStripMenuItem
            // 
            this.correctIDToolStripMenuItem.Name = "correctIDToolStripMenuItem";
            this.correctIDToolStripMenuItem.Text = "Correct Member ID Number";
            this.correctIDToolStripMenuItem.Click += new System.EventHandler(this.correctIDToolStripMenuItem_Click);
            // 
            // reactivateToolStripMenuItem
            // 
            this.reactivateToolStripMenuItem.Name = "reactivateToolStripMenuItem";
            this.reactivateToolStripMenuItem.Text = "Reactivate Member";
            this.reactivateToolStripMenuItem.Click += new System.EventHandler(this.reactivateToolStripMenuItem_Click);
            // 
            // dropMemberToolStripMenuItem
            // 
            this.dropMemberToolStripMenuItem.Name = "dropMemberToolStripMenuItem";
            this.dropMemberToolStripMenuItem.Text = "Drop Member";
            this.dropMemberToolStripMenuItem.Click += new System.EventHandler(this.dropMemberToolStripMenuItem_Click);
            // 
            // resignedToolStripMenuItem
            // 
            this.resignedToolStripMenuItem.Name = "resignedToolStripMenuItem";
            this.resignedToolStripMenuItem.Text = "Member Resigned";
            this.resignedToolStripMenuItem.Click += new System.EventHandler(this.resignedToolStripMenuItem_Click);
            // 
            // deceasedToolStripMenuItem
            // 
            this.deceasedToolStripMenuItem.Name = "deceasedToolStripMenuItem";
            this.deceasedToolStripMenuItem.Text = "Member Deceased";
            this.deceasedToolStripMenuItem.Click += new System.EventHandler(this.deceasedToolStripMenuItem_Click);
            // 
            // transferOutToolStripMenuItem
            // 
            this.transferOutToolStripMenuItem.Name = "transferOutToolStripMenuItem";
            this.transferOutToolStripMenuItem.Text = "Transfer Member Out";
            this.transferOutToolStripMenuItem.Click += new System.EventHandler(this.transferOutToolStripMenuItem_Click);
            // 
            // listsToolStripMenuItem
            // 
            this.listsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactListToolStripMenuItem,
            this.emailContactsToolStripMenuItem,
            this.emailDuesToolStripMenuItem,
            this.birthdaysToolStripMenuItem,
            this.ageToolStripMenuItem,
            this.byServiceToolStripMenuItem,
            this.byEraToolStripMenuItem,
            this.missingDataToolStripMenuItem,
            this.resignedListToolStripMenuItem,
            this.everlastingToolStripMenuItem,
            this.recruitersToolStripMenuItem});
            this.listsToolStripMenuItem.Name = "listsToolStripMenuItem";
            this.listsToolStripMenuItem.Text = "&Lists";
            // 
            // contactListToolStripMenuItem
            // 
            this.contactListToolStripMenuItem.Name = "contactListToolStripMenuItem";
            this.contactListToolStripMenuItem.Text = "Contact List";
            this.contactListToolStripMenuItem.Click += new System.EventHandler(this.contactListToolStripMenuItem_Click);
            // 
            // emailContactsToolStripMenuItem
            // 
            this.emailContactsToolStripMenuItem.Name = "emailContactsToolStripMenuItem";
            this.emailContactsToolStripMenuItem.Text = "Email Contact List";
            this.emailContactsToolStripMenuItem.Click += new System.EventHandler(this.emailContactsToolStripMenuItem_Click);
            // 
            // emailDuesToolStripMenuItem
            // 
            this.emailDuesToolStripMenuItem.Name = "emailDuesToolStripMenuItem";
            this.emailDuesToolStripMenuItem.Text = "Email Dues Reminders";
            this.emailDuesToolStripMenuItem.Click += new System.EventHandler(this.emailDuesToolStripMenuItem_Click);
            // 
            // birthdaysToolStripMenuItem
            // 
            this.birthdaysToolStripMenuItem.Name = "birthdaysToolStripMenuItem";
            this.birthdaysToolStripMenuItem.Text = "Birthdays";
            // 
            // ageToolStripMenuItem
            // 
            this.ageToolStripMenuItem.Name = "ageToolStripMenuItem";
            this.ageToolStripMenuItem.Text = "Age of Members";
            this.ageToolStripMenuItem.Click += new System.EventHandler(this.ageToolStripMenuItem_Click);
            // 
            // byServiceToolStripMenuItem
            // 
            this.byServiceToolStripMenuItem.Name = "byServiceToolStripMenuItem";
            this.byServiceToolStripMenuItem.Text = "Members by Service";
            // 
            // byEraToolStripMenuItem
            // 
            this.byEraToolStripMenuItem.Name = "byEraToolStripMenuItem";
            this.byEraToolStripMenuItem.Text = "Members by Era";
            // 
            // missingDataToolStripMenuItem
            // 
            this.missingDataToolStripMenuItem.Name = "missingDataToolStripMenuItem";
            this.missingDataToolStripMenuItem.Text = "Missing Data";
            // 
            // resignedListToolStripMenuItem
            // 
            this.resignedListToolStripMenuItem.Name = "resignedListToolStripMenuItem";
            this.resignedListToolStripMenuItem.Text = "Resigned and Dropped Members";
            this.resignedListToolStripMenuItem.Click += new System.EventHandler(this.resignedListToolStripMenuItem_Click);
            // 
            // everlastingToolStripMenuItem
            // 
            this.everlastingToolStripMenuItem.Name = "everlastingToolStripMenuItem";
            this.everlastingToolStripMenuItem.Text = "Post Everlasting";
            this.everlastingToolStripMenuItem.Click += new System.EventHandler(this.everlastingToolStripMenuItem_Click);
            // 
            // recruitersToolStripMenuItem
            // 
            this.recruitersToolStripMenuItem.Name = "recruitersToolStripMenuItem";
            this.recruitersToolStripMenuItem.Text = "Recruiters";
            this.recruitersToolStripMenuItem.Click += new System.EventHandler(this.recruitersToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMembersReportToolStripMenuItem,
            this.recruiterSummaryToolStripMenuItem,
            this.monthlyStatsToolStripMenuItem,
            this.transmittalToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Text = "&Reports";
            // 
            // newMembersReportToolStripMenuItem
            // 
            this.newMembersReportToolStripMenuItem.Name = "newMembersReportToolStripMenuItem";
            this.newMembersReportToolStripMenuItem.Text = "New Members Report";
            this.newMembersReportToolStripMenuItem.Click += new System.EventHandler(this.newMembersReportToolStripMenuItem_Click);
            // 
            // recruiterSummaryToolStripMenuItem
            // 
            this.recruiterSummaryToolStripMenuItem.Name = "recruiterSummaryToolStripMenuItem";
            this.recruiterSummaryToolStripMenuItem.Text = "Recruiter Summary";
            this.recruiterSummaryToolStripMenuItem.Click += new System.EventHandler(this.recruiterSummaryToolStripMenuItem_Click);
            // 
            // monthlyStatsToolStripMenuItem
            // 
            this.monthlyStatsToolStripMenuItem.Name = "monthlyStatsToolStripMenuItem";
            this.monthlyStatsToolStripMenuItem.Text = "Monthly Statistical Report";
            this.monthlyStatsToolStripMenuItem.Click += new System.EventHandler(this.monthlyStatsToolStripMenuItem_Click);
            // 
            // transmittalToolStripMenuItem
            // 
            this.transmittalToolStripMenuItem.Name = "transmittalToolStripMenuItem";
            this.transmittalToolStripMenuItem.Text = "Detachment Records Transmittal";
            this.transmittalToolStripMenuItem.Click += new System.EventHandler(this.transmittalToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activeXLToolStripMenuItem,
            this.emailXLToolStripMenuItem,
            this.backupXLToolStripMenuItem,
            this.newMembersXLToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "&Export to Excel";
            // 
            // activeXLToolStripMenuItem
            // 
            this.activeXLToolStripMenuItem.Name = "activeXLToolStripMenuItem";
            this.activeXLToolStripMenuItem.Text = "Active Members";
            this.activeXLToolStripMenuItem.Click += new System.EventHandler(this.activeXLToolStripMenuItem_Click);
            // 
            // emailXLToolStripMenuItem
            // 
            this.emailXLToolStripMenuItem.Name = "emailXLToolStripMenuItem";
            this.emailXLToolStripMenuItem.Text = "Member Email List";
            this.emailXLToolStripMenuItem.Click += new System.EventHandler(this.emailXLToolStripMenuItem_Click);
            // 
            // backupXLToolStripMenuItem
            // 
            this.backupXLToolStripMenuItem.Name = "backupXLToolStripMenuItem";
            this.backupXLToolStripMenuItem.Text = "All Members (Backup)";
            this.backupXLToolStripMenuItem.Click += new System.EventHandler(this.backupXLToolStripMenuItem_Click);
            // 
            // newMembersXLToolStripMenuItem
            // 
            this.newMembersXLToolStripMenuItem.Name = "newMembersXLToolStripMenuItem";
            this.newMembersXLToolStripMenuItem.Text = "New Members";
            this.newMembersXLToolStripMenuItem.Click += new System.EventHandler(this.newMembersXLToolStripMenuItem_Click);
            // 
            // utilitiesToolStripMenuItem
            // 
            this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.postDescriptionToolStripMenuItem,
            this.fixZipToolStripMenuItem,
            this.formatPhonesToolStripMenuItem,
            this.removeDeceasedToolStripMenuItem,
            this.removeInactiveToolStripMenuItem,
            this.yearEndToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.utilitiesToolStripMenuItem.Name = "utilitiesToolStripMenuItem";
            this.utilitiesToolStripMenuItem.Text = "&Utilities";
            // 
            // postDescriptionToolStripMenuItem
            // 
            this.postDescriptionToolStripMenuItem.Name = "postDescriptionToolStripMenuItem";
            this.postDescriptionToolStripMenuItem.Text = "Post Description";
            this.postDescriptionToolStripMenuItem.Click += new System.EventHandler(this.postDescriptionToolStripMenuItem_Click);
            // 
            // fixZipToolStripMenuItem
            // 
            this.fixZipToolStripMenuItem.Name = "fixZipToolStripMenuItem";
            this.fixZipToolStripMenuItem.Text = "Fix Zip Codes";
            this.fixZipToolStripMenuItem.Click += new System.EventHandler(this.fixZipToolStripMenuItem_Click);
            // 
            // formatPhonesToolStripMenuItem
            // 
            this.formatPhonesToolStripMenuItem.Name = "formatPhonesToolStripMenuItem";
            this.formatPhonesToolStripMenuItem.Text = "Format All Phone Numbers";
            this.formatPhonesToolStripMenuItem.Click += new System.EventHandler(this.formatPhonesToolStripMenuItem_Click);
            // 
            // removeDeceasedToolStripMenuItem
            // 
            this.removeDeceasedToolStripMenuItem.Name = "removeDeceasedToolStripMenuItem";
            this.removeDeceasedToolStripMenuItem.Text = "Remove Deceased Members";
            this.removeDeceasedToolStripMenuItem.Click += new System.EventHandler(this.removeDeceasedToolStripMenuItem_Click);
            // 
            // removeInactiveToolStripMenuItem
            // 
            this.removeInactiveToolStripMenuItem.Name = "removeInactiveToolStripMenuItem";
            this.removeInactiveToolStripMenuItem.Text = "Remove Inactive Members";
            this.removeInactiveToolStripMenuItem.Click += new System.EventHandler(this.removeInactiveToolStripMenuItem_Click);
            // 
            // yearEndToolStripMenuItem
            // 
            this.yearEndToolStripMenuItem.Name = "yearEndToolStripMenuItem";
            this.yearEndToolStripMenuItem.Text = "Fiscal Year-End Reset";
            this.yearEndToolStripMenuItem.Click += new System.EventHandler(this.yearEndToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(20, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 60);
            this.label1.TabIndex = 1;
            this.label1.Text = "Member Records";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Membership";
            this.Load += new System.EventHandler(this.MainMenu_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem membersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewMemberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMemberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMemberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlinePaymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assignIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem withoutIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reactivateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dropMemberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resignedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deceasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailDuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem birthdaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byEraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resignedListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem everlastingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recruitersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newMembersReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recruiterSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthlyStatsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmittalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activeXLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailXLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupXLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newMembersXLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem postDescriptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fixZipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formatPhonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeDeceasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeInactiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yearEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    }
}
