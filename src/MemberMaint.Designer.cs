namespace SelvoNor
{
    partial class MemberMaint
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
            this.pfxlbl = new System.Windows.Forms.Label();
            this.pfxbox = new System.Windows.Forms.TextBox();
            this.firstnamelbl = new System.Windows.Forms.Label();
            this.firstnamebox = new System.Windows.Forms.TextBox();
            this.MIlbl = new System.Windows.Forms.Label();
            this.MIbox = new System.Windows.Forms.TextBox();
            this.lastnamelbl = new System.Windows.Forms.Label();
            this.lastnamebox = new System.Windows.Forms.TextBox();
            this.sfxlbl = new System.Windows.Forms.Label();
            this.sfxbox = new System.Windows.Forms.TextBox();
            this.nicknamelbl = new System.Windows.Forms.Label();
            this.nicknamebox = new System.Windows.Forms.TextBox();
            this.streetlbl = new System.Windows.Forms.Label();
            this.streetbox = new System.Windows.Forms.TextBox();
            this.addr2lbl = new System.Windows.Forms.Label();
            this.addr2box = new System.Windows.Forms.TextBox();
            this.citylbl = new System.Windows.Forms.Label();
            this.citybox = new System.Windows.Forms.TextBox();
            this.statelbl = new System.Windows.Forms.Label();
            this.statebox = new System.Windows.Forms.TextBox();
            this.ziplbl = new System.Windows.Forms.Label();
            this.zipbox = new System.Windows.Forms.TextBox();
            this.phonelbl = new System.Windows.Forms.Label();
            this.phonebox = new System.Windows.Forms.TextBox();
            this.altphonelbl = new System.Windows.Forms.Label();
            this.altphonebox = new System.Windows.Forms.TextBox();
            this.emaillbl = new System.Windows.Forms.Label();
            this.emailbox = new System.Windows.Forms.TextBox();
            this.spouselbl = new System.Windows.Forms.Label();
            this.spousebox = new System.Windows.Forms.TextBox();
            this.emergcontactlbl = new System.Windows.Forms.Label();
            this.emergcontactbox = new System.Windows.Forms.TextBox();
            this.mbridlbl = new System.Windows.Forms.Label();
            this.mbridbox = new System.Windows.Forms.TextBox();
            this.DOBlbl = new System.Windows.Forms.Label();
            this.DOBbox = new System.Windows.Forms.TextBox();
            this.mbrsincelbl = new System.Windows.Forms.Label();
            this.mbrsincebox = new System.Windows.Forms.TextBox();
            this.Yrsmbrlbl = new System.Windows.Forms.Label();
            this.Yrsmbrbox = new System.Windows.Forms.TextBox();
            this.datejoinedlbl = new System.Windows.Forms.Label();
            this.datejoinedbox = new System.Windows.Forms.TextBox();
            this.servicelbl = new System.Windows.Forms.Label();
            this.servicebox = new System.Windows.Forms.ComboBox();
            this.eralbl = new System.Windows.Forms.Label();
            this.erabox = new System.Windows.Forms.ComboBox();
            this.genderlbl = new System.Windows.Forms.Label();
            this.genderbox = new System.Windows.Forms.ComboBox();
            this.committeelbl = new System.Windows.Forms.Label();
            this.committeebox = new System.Windows.Forms.TextBox();
            this.officertitlelbl = new System.Windows.Forms.Label();
            this.officertitlebox = new System.Windows.Forms.TextBox();
            this.recruiterlbl = new System.Windows.Forms.Label();
            this.recruiterbox = new System.Windows.Forms.TextBox();
            this.frompostlbl = new System.Windows.Forms.Label();
            this.frompostbox = new System.Windows.Forms.TextBox();
            this.duesstatuslbl = new System.Windows.Forms.Label();
            this.duesstatusbox = new System.Windows.Forms.ComboBox();
            this.PdDatelbl = new System.Windows.Forms.Label();
            this.PdDatebox = new System.Windows.Forms.TextBox();
            this.priorduesdatelbl = new System.Windows.Forms.Label();
            this.priorduesdatebox = new System.Windows.Forms.TextBox();
            this.dayslatelbl = new System.Windows.Forms.Label();
            this.dayslatebox = new System.Windows.Forms.TextBox();
            this.deathdatelbl = new System.Windows.Forms.Label();
            this.deathdatebox = new System.Windows.Forms.TextBox();
            this.PFLchk = new System.Windows.Forms.CheckBox();
            this.HLMchk = new System.Windows.Forms.CheckBox();
            this.PDstatuschk = new System.Windows.Forms.CheckBox();
            this.curofficerchk = new System.Windows.Forms.CheckBox();
            this.mbrcardsentchk = new System.Windows.Forms.CheckBox();
            this.subscribedchk = new System.Windows.Forms.CheckBox();
            this.photofiledchk = new System.Windows.Forms.CheckBox();
            this.DD214filedchk = new System.Windows.Forms.CheckBox();
            this.NEWMBERchk = new System.Windows.Forms.CheckBox();
            this.inactivechk = new System.Windows.Forms.CheckBox();
            this.hasidnumchk = new System.Windows.Forms.CheckBox();
            this.onlinepaychk = new System.Windows.Forms.CheckBox();
            this.actdutychk = new System.Windows.Forms.CheckBox();
            this.commentslbl = new System.Windows.Forms.Label();
            this.commentsbox = new System.Windows.Forms.TextBox();
            this.savebtn = new System.Windows.Forms.Button();
            this.photobtn = new System.Windows.Forms.Button();
            this.dd214btn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.modelbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pfxlbl
            // 
            this.pfxlbl.Location = new System.Drawing.Point(10, 63);
            this.pfxlbl.Name = "pfxlbl";
            this.pfxlbl.Size = new System.Drawing.Size(125, 17);
            this.pfxlbl.Text = "Prefix";
            this.pfxlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pfxbox
            // 
            this.pfxbox.Location = new System.Drawing.Point(140, 60);
            this.pfxbox.Name = "pfxbox";
            this.pfxbox.Size = new System.Drawing.Size(210, 23);
            this.pfxbox.TabIndex = 0;
            // 
            // firstnamelbl
            // 
            this.firstnamelbl.Location = new System.Drawing.Point(10, 91);
            this.firstnamelbl.Name = "firstnamelbl";
            this.firstnamelbl.Size = new System.Drawing.Size(125, 17);
            this.firstnamelbl.Text = "First Name";
            this.firstnamelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // firstnamebox
            // 
            this.firstnamebox.Location = new System.Drawing.Point(140, 88);
            this.firstnamebox.Name = "firstnamebox";
            this.firstnamebox.Size = new System.Drawing.Size(210, 23);
            this.firstnamebox.TabIndex = 1;
            // 
            // MIlbl
            // 
            this.MIlbl.Location = new System.Drawing.Point(10, 119);
            this.MIlbl.Name = "MIlbl";
            this.MIlbl.Size = new System.Drawing.Size(125, 17);
            this.MIlbl.Text = "Middle Initial";
            this.MIlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MIbox
            // 
            this.MIbox.Location = new System.Drawing.Point(140, 116);
            this.MIbox.Name = "MIbox";
            this.MIbox.Size = new System.Drawing.Size(210, 23);
            this.MIbox.TabIndex = 2;
            this.MIbox.MaxLength = 1;
            // 
            // lastnamelbl
            // 
            this.lastnamelbl.Location = new System.Drawing.Point(10, 147);
            this.lastnamelbl.Name = "lastnamelbl";
            this.lastnamelbl.Size = new System.Drawing.Size(125, 17);
            this.lastnamelbl.Text = "Last Name";
            this.lastnamelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lastnamebox
            // 
            this.lastnamebox.Location = new System.Drawing.Point(140, 144);
            this.lastnamebox.Name = "lastnamebox";
            this.lastnamebox.Size = new System.Drawing.Size(210, 23);
            this.lastnamebox.TabIndex = 3;
            // 
            // sfxlbl
            // 
            this.sfxlbl.Location = new System.Drawing.Point(10, 175);
            this.sfxlbl.Name = "sfxlbl";
            this.sfxlbl.Size = new System.Drawing.Size(125, 17);
            this.sfxlbl.Text = "Suffix";
            this.sfxlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sfxbox
            // 
            this.sfxbox.Location = new System.Drawing.Point(140, 172);
            this.sfxbox.Name = "sfxbox";
            this.sfxbox.Size = new System.Drawing.Size(210, 23);
            this.sfxbox.TabIndex = 4;
            // 
            // nicknamelbl
            // 
            this.nicknamelbl.Location = new System.Drawing.Point(10, 203);
            this.nicknamelbl.Name = "nicknamelbl";
            this.nicknamelbl.Size = new System.Drawing.Size(125, 17);
            this.nicknamelbl.Text = "Nickname";
            this.nicknamelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nicknamebox
            // 
            this.nicknamebox.Location = new System.Drawing.Point(140, 200);
            this.nicknamebox.Name = "nicknamebox";
            this.nicknamebox.Size = new System.Drawing.Size(210, 23);
            this.nicknamebox.TabIndex = 5;
            // 
            // streetlbl
            // 
            this.streetlbl.Location = new System.Drawing.Point(10, 231);
            this.streetlbl.Name = "streetlbl";
            this.streetlbl.Size = new System.Drawing.Size(125, 17);
            this.streetlbl.Text = "Street";
            this.streetlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // streetbox
            // 
            this.streetbox.Location = new System.Drawing.Point(140, 228);
            this.streetbox.Name = "streetbox";
            this.streetbox.Size = new System.Drawing.Size(210, 23);
            this.streetbox.TabIndex = 6;
            // 
            // addr2lbl
            // 
            this.addr2lbl.Location = new System.Drawing.Point(10, 259);
            this.addr2lbl.Name = "addr2lbl";
            this.addr2lbl.Size = new System.Drawing.Size(125, 17);
            this.addr2lbl.Text = "Address Line 2";
            this.addr2lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addr2box
            // 
            this.addr2box.Location = new System.Drawing.Point(140, 256);
            this.addr2box.Name = "addr2box";
            this.addr2box.Size = new System.Drawing.Size(210, 23);
            this.addr2box.TabIndex = 7;
            // 
            // citylbl
            // 
            this.citylbl.Location = new System.Drawing.Point(10, 287);
            this.citylbl.Name = "citylbl";
            this.citylbl.Size = new System.Drawing.Size(125, 17);
            this.citylbl.Text = "City";
            this.citylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // citybox
            // 
            this.citybox.Location = new System.Drawing.Point(140, 284);
            this.citybox.Name = "citybox";
            this.citybox.Size = new System.Drawing.Size(210, 23);
            this.citybox.TabIndex = 8;
            // 
            // statelbl
            // 
            this.statelbl.Location = new System.Drawing.Point(10, 315);
            this.statelbl.Name = "statelbl";
            this.statelbl.Size = new System.Drawing.Size(125, 17);
            this.statelbl.Text = "State";
            this.statelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statebox
            // 
            this.statebox.Location = new System.Drawing.Point(140, 312);
            this.statebox.Name = "statebox";
            this.statebox.Size = new System.Drawing.Size(210, 23);
            this.statebox.TabIndex = 9;
            this.statebox.MaxLength = 2;
            // 
            // ziplbl
            // 
            this.ziplbl.Location = new System.Drawing.Point(10, 343);
            this.ziplbl.Name = "ziplbl";
            this.ziplbl.Size = new System.Drawing.Size(125, 17);
            this.ziplbl.Text = "Zip Code";
            this.ziplbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zipbox
            // 
            this.zipbox.Location = new System.Drawing.Point(140, 340);
            this.zipbox.Name = "zipbox";
            this.zipbox.Size = new System.Drawing.Size(210, 23);
            this.zipbox.TabIndex = 10;
            this.zipbox.MaxLength = 5;
            // 
            // phonelbl
            // 
            this.phonelbl.Location = new System.Drawing.Point(10, 371);
            this.phonelbl.Name = "phonelbl";
            this.phonelbl.Size = new System.Drawing.Size(125, 17);
            this.phonelbl.Text = "Phone";
            this.phonelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // phonebox
            // 
            this.phonebox.Location = new System.Drawing.Point(140, 368);
            this.phonebox.Name = "phonebox";
            this.phonebox.Size = new System.Drawing.Size(210, 23);
            this.phonebox.TabIndex = 11;
            this.phonebox.MaxLength = 12;
            this.phonebox.Leave += new System.EventHandler(this.phonebox_Leave);
            // 
            // altphonelbl
            // 
            this.altphonelbl.Location = new System.Drawing.Point(10, 399);
            this.altphonelbl.Name = "altphonelbl";
            this.altphonelbl.Size = new System.Drawing.Size(125, 17);
            this.altphonelbl.Text = "Alt. Phone";
            this.altphonelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // altphonebox
            // 
            this.altphonebox.Location = new System.Drawing.Point(140, 396);
            this.altphonebox.Name = "altphonebox";
            this.altphonebox.Size = new System.Drawing.Size(210, 23);
            this.altphonebox.TabIndex = 12;
            this.altphonebox.MaxLength = 12;
            this.altphonebox.Leave += new System.EventHandler(this.phonebox_Leave);
            // 
            // emaillbl
            // 
            this.emaillbl.Location = new System.Drawing.Point(10, 427);
            this.emaillbl.Name = "emaillbl";
            this.emaillbl.Size = new System.Drawing.Size(125, 17);
            this.emaillbl.Text = "Email";
            this.emaillbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // emailbox
            // 
            this.emailbox.Location = new System.Drawing.Point(140, 424);
            this.emailbox.Name = "emailbox";
            this.emailbox.Size = new System.Drawing.Size(210, 23);
            this.emailbox.TabIndex = 13;
            // 
            // spouselbl
            // 
            this.spouselbl.Location = new System.Drawing.Point(10, 455);
            this.spouselbl.Name = "spouselbl";
            this.spouselbl.Size = new System.Drawing.Size(125, 17);
            this.spouselbl.Text = "Spouse";
            this.spouselbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spousebox
            // 
            this.spousebox.Location = new System.Drawing.Point(140, 452);
            this.spousebox.Name = "spousebox";
            this.spousebox.Size = new System.Drawing.Size(210, 23);
            this.spousebox.TabIndex = 14;
            // 
            // emergcontactlbl
            // 
            this.emergcontactlbl.Location = new System.Drawing.Point(10, 483);
            this.emergcontactlbl.Name = "emergcontactlbl";
            this.emergcontactlbl.Size = new System.Drawing.Size(125, 17);
            this.emergcontactlbl.Text = "Emergency Contact";
            this.emergcontactlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // emergcontactbox
            // 
            this.emergcontactbox.Location = new System.Drawing.Point(140, 480);
            this.emergcontactbox.Name = "emergcontactbox";
            this.emergcontactbox.Size = new System.Drawing.Size(210, 23);
            this.emergcontactbox.TabIndex = 15;
            // 
            // mbridlbl
            // 
            this.mbridlbl.Location = new System.Drawing.Point(380, 63);
            this.mbridlbl.Name = "mbridlbl";
            this.mbridlbl.Size = new System.Drawing.Size(125, 17);
            this.mbridlbl.Text = "Member ID";
            this.mbridlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mbridbox
            // 
            this.mbridbox.Location = new System.Drawing.Point(510, 60);
            this.mbridbox.Name = "mbridbox";
            this.mbridbox.Size = new System.Drawing.Size(210, 23);
            this.mbridbox.TabIndex = 16;
            this.mbridbox.MaxLength = 9;
            this.mbridbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mbridbox_KeyDown);
            this.mbridbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mbridbox_KeyPress);
            // 
            // DOBlbl
            // 
            this.DOBlbl.Location = new System.Drawing.Point(380, 91);
            this.DOBlbl.Name = "DOBlbl";
            this.DOBlbl.Size = new System.Drawing.Size(125, 17);
            this.DOBlbl.Text = "Date of Birth";
            this.DOBlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DOBbox
            // 
            this.DOBbox.Location = new System.Drawing.Point(510, 88);
            this.DOBbox.Name = "DOBbox";
            this.DOBbox.Size = new System.Drawing.Size(210, 23);
            this.DOBbox.TabIndex = 17;
            // 
            // mbrsincelbl
            // 
            this.mbrsincelbl.Location = new System.Drawing.Point(380, 119);
            this.mbrsincelbl.Name = "mbrsincelbl";
            this.mbrsincelbl.Size = new System.Drawing.Size(125, 17);
            this.mbrsincelbl.Text = "Member Since";
            this.mbrsincelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mbrsincebox
            // 
            this.mbrsincebox.Location = new System.Drawing.Point(510, 116);
            this.mbrsincebox.Name = "mbrsincebox";
            this.mbrsincebox.Size = new System.Drawing.Size(210, 23);
            this.mbrsincebox.TabIndex = 18;
            // 
            // Yrsmbrlbl
            // 
            this.Yrsmbrlbl.Location = new System.Drawing.Point(380, 147);
            this.Yrsmbrlbl.Name = "Yrsmbrlbl";
            this.Yrsmbrlbl.Size = new System.Drawing.Size(125, 17);
            this.Yrsmbrlbl.Text = "Years Member";
            this.Yrsmbrlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Yrsmbrbox
            // 
            this.Yrsmbrbox.Location = new System.Drawing.Point(510, 144);
            this.Yrsmbrbox.Name = "Yrsmbrbox";
            this.Yrsmbrbox.Size = new System.Drawing.Size(210, 23);
            this.Yrsmbrbox.TabIndex = 19;
            // 
            // datejoinedlbl
            // 
            this.datejoinedlbl.Location = new System.Drawing.Point(380, 175);
            this.datejoinedlbl.Name = "datejoinedlbl";
            this.datejoinedlbl.Size = new System.Drawing.Size(125, 17);
            this.datejoinedlbl.Text = "Date Joined";
            this.datejoinedlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // datejoinedbox
            // 
            this.datejoinedbox.Location = new System.Drawing.Point(510, 172);
            this.datejoinedbox.Name = "datejoinedbox";
            this.datejoinedbox.Size = new System.Drawing.Size(210, 23);
            this.datejoinedbox.TabIndex = 20;
            // 
            // servicelbl
            // 
            this.servicelbl.Location = new System.Drawing.Point(380, 203);
            this.servicelbl.Name = "servicelbl";
            this.servicelbl.Size = new System.Drawing.Size(125, 17);
            this.servicelbl.Text = "Service";
            this.servicelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // servicebox
            // 
            this.servicebox.Location = new System.Drawing.Point(510, 200);
            this.servicebox.Name = "servicebox";
            this.servicebox.Size = new System.Drawing.Size(210, 23);
            this.servicebox.TabIndex = 21;
            this.servicebox.Items.AddRange(new object[] { "Army", "Air Force", "Navy", "Marines", "Coast Guard", "Other", "UNKNOWN" });
            // 
            // eralbl
            // 
            this.eralbl.Location = new System.Drawing.Point(380, 231);
            this.eralbl.Name = "eralbl";
            this.eralbl.Size = new System.Drawing.Size(125, 17);
            this.eralbl.Text = "Era";
            this.eralbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // erabox
            // 
            this.erabox.Location = new System.Drawing.Point(510, 228);
            this.erabox.Name = "erabox";
            this.erabox.Size = new System.Drawing.Size(210, 23);
            this.erabox.TabIndex = 22;
            this.erabox.Items.AddRange(new object[] { "WWII", "Korea", "Vietnam", "Lebanon/Grenada", "Panama", "Persian Gulf", "UNKNOWN" });
            // 
            // genderlbl
            // 
            this.genderlbl.Location = new System.Drawing.Point(380, 259);
            this.genderlbl.Name = "genderlbl";
            this.genderlbl.Size = new System.Drawing.Size(125, 17);
            this.genderlbl.Text = "Gender";
            this.genderlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // genderbox
            // 
            this.genderbox.Location = new System.Drawing.Point(510, 256);
            this.genderbox.Name = "genderbox";
            this.genderbox.Size = new System.Drawing.Size(210, 23);
            this.genderbox.TabIndex = 23;
            this.genderbox.Items.AddRange(new object[] { "Male", "Female" });
            // 
            // committeelbl
            // 
            this.committeelbl.Location = new System.Drawing.Point(380, 287);
            this.committeelbl.Name = "committeelbl";
            this.committeelbl.Size = new System.Drawing.Size(125, 17);
            this.committeelbl.Text = "Committee";
            this.committeelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // committeebox
            // 
            this.committeebox.Location = new System.Drawing.Point(510, 284);
            this.committeebox.Name = "committeebox";
            this.committeebox.Size = new System.Drawing.Size(210, 23);
            this.committeebox.TabIndex = 24;
            // 
            // officertitlelbl
            // 
            this.officertitlelbl.Location = new System.Drawing.Point(380, 315);
            this.officertitlelbl.Name = "officertitlelbl";
            this.officertitlelbl.Size = new System.Drawing.Size(125, 17);
            this.officertitlelbl.Text = "Officer Title";
            this.officertitlelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // officertitlebox
            // 
            this.officertitlebox.Location = new System.Drawing.Point(510, 312);
            this.officertitlebox.Name = "officertitlebox";
            this.officertitlebox.Size = new System.Drawing.Size(210, 23);
            this.officertitlebox.TabIndex = 25;
            // 
            // recruiterlbl
            // 
            this.recruiterlbl.Location = new System.Drawing.Point(380, 343);
            this.recruiterlbl.Name = "recruiterlbl";
            this.recruiterlbl.Size = new System.Drawing.Size(125, 17);
            this.recruiterlbl.Text = "Recruiter";
            this.recruiterlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // recruiterbox
            // 
            this.recruiterbox.Location = new System.Drawing.Point(510, 340);
            this.recruiterbox.Name = "recruiterbox";
            this.recruiterbox.Size = new System.Drawing.Size(210, 23);
            this.recruiterbox.TabIndex = 26;
            // 
            // frompostlbl
            // 
            this.frompostlbl.Location = new System.Drawing.Point(380, 371);
            this.frompostlbl.Name = "frompostlbl";
            this.frompostlbl.Size = new System.Drawing.Size(125, 17);
            this.frompostlbl.Text = "From Post";
            this.frompostlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frompostbox
            // 
            this.frompostbox.Location = new System.Drawing.Point(510, 368);
            this.frompostbox.Name = "frompostbox";
            this.frompostbox.Size = new System.Drawing.Size(210, 23);
            this.frompostbox.TabIndex = 27;
            // 
            // duesstatuslbl
            // 
            this.duesstatuslbl.Location = new System.Drawing.Point(380, 399);
            this.duesstatuslbl.Name = "duesstatuslbl";
            this.duesstatuslbl.Size = new System.Drawing.Size(125, 17);
            this.duesstatuslbl.Text = "Dues Status";
            this.duesstatuslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // duesstatusbox
            // 
            this.duesstatusbox.Location = new System.Drawing.Point(510, 396);
            this.duesstatusbox.Name = "duesstatusbox";
            this.duesstatusbox.Size = new System.Drawing.Size(210, 23);
            this.duesstatusbox.TabIndex = 28;
            this.duesstatusbox.Items.AddRange(new object[] { "CURRENT", "UNPAID" });
            // 
            // PdDatelbl
            // 
            this.PdDatelbl.Location = new System.Drawing.Point(380, 427);
            this.PdDatelbl.Name = "PdDatelbl";
            this.PdDatelbl.Size = new System.Drawing.Size(125, 17);
            this.PdDatelbl.Text = "Paid Date (MM-dd)";
            this.PdDatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PdDatebox
            // 
            this.PdDatebox.Location = new System.Drawing.Point(510, 424);
            this.PdDatebox.Name = "PdDatebox";
            this.PdDatebox.Size = new System.Drawing.Size(210, 23);
            this.PdDatebox.TabIndex = 29;
            // 
            // priorduesdatelbl
            // 
            this.priorduesdatelbl.Location = new System.Drawing.Point(380, 455);
            this.priorduesdatelbl.Name = "priorduesdatelbl";
            this.priorduesdatelbl.Size = new System.Drawing.Size(125, 17);
            this.priorduesdatelbl.Text = "Prior Dues Date";
            this.priorduesdatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // priorduesdatebox
            // 
            this.priorduesdatebox.Location = new System.Drawing.Point(510, 452);
            this.priorduesdatebox.Name = "priorduesdatebox";
            this.priorduesdatebox.Size = new System.Drawing.Size(210, 23);
            this.priorduesdatebox.TabIndex = 30;
            // 
            // dayslatelbl
            // 
            this.dayslatelbl.Location = new System.Drawing.Point(380, 483);
            this.dayslatelbl.Name = "dayslatelbl";
            this.dayslatelbl.Size = new System.Drawing.Size(125, 17);
            this.dayslatelbl.Text = "Days Late";
            this.dayslatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dayslatebox
            // 
            this.dayslatebox.Location = new System.Drawing.Point(510, 480);
            this.dayslatebox.Name = "dayslatebox";
            this.dayslatebox.Size = new System.Drawing.Size(210, 23);
            this.dayslatebox.TabIndex = 31;
            // 
            // deathdatelbl
            // 
            this.deathdatelbl.Location = new System.Drawing.Point(380, 511);
            this.deathdatelbl.Name = "deathdatelbl";
            this.deathdatelbl.Size = new System.Drawing.Size(125, 17);
            this.deathdatelbl.Text = "Date of Death";
            this.deathdatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deathdatebox
            // 
            this.deathdatebox.Location = new System.Drawing.Point(510, 508);
            this.deathdatebox.Name = "deathdatebox";
            this.deathdatebox.Size = new System.Drawing.Size(210, 23);
            this.deathdatebox.TabIndex = 32;
            // 
            // PFLchk
            // 
            this.PFLchk.Location = new System.Drawing.Point(770, 60);
            this.PFLchk.Name = "PFLchk";
            this.PFLchk.Size = new System.Drawing.Size(160, 23);
            this.PFLchk.TabIndex = 33;
            this.PFLchk.Text = "PFL";
            // 
            // HLMchk
            // 
            this.HLMchk.Location = new System.Drawing.Point(770, 88);
            this.HLMchk.Name = "HLMchk";
            this.HLMchk.Size = new System.Drawing.Size(160, 23);
            this.HLMchk.TabIndex = 34;
            this.HLMchk.Text = "HLM";
            // 
            // PDstatuschk
            // 
            this.PDstatuschk.Location = new System.Drawing.Point(770, 116);
            this.PDstatuschk.Name = "PDstatuschk";
            this.PDstatuschk.Size = new System.Drawing.Size(160, 23);
            this.PDstatuschk.TabIndex = 35;
            this.PDstatuschk.Text = "Dues Paid";
            // 
            // curofficerchk
            // 
            this.curofficerchk.Location = new System.Drawing.Point(770, 144);
            this.curofficerchk.Name = "curofficerchk";
            this.curofficerchk.Size = new System.Drawing.Size(160, 23);
            this.curofficerchk.TabIndex = 36;
            this.curofficerchk.Text = "Current Officer";
            // 
            // mbrcardsentchk
            // 
            this.mbrcardsentchk.Location = new System.Drawing.Point(770, 172);
            this.mbrcardsentchk.Name = "mbrcardsentchk";
            this.mbrcardsentchk.Size = new System.Drawing.Size(160, 23);
            this.mbrcardsentchk.TabIndex = 37;
            this.mbrcardsentchk.Text = "Member Card Sent";
            // 
            // subscribedchk
            // 
            this.subscribedchk.Location = new System.Drawing.Point(770, 200);
            this.subscribedchk.Name = "subscribedchk";
            this.subscribedchk.Size = new System.Drawing.Size(160, 23);
            this.subscribedchk.TabIndex = 38;
            this.subscribedchk.Text = "News Letter";
            // 
            // photofiledchk
            // 
            this.photofiledchk.Location = new System.Drawing.Point(770, 228);
            this.photofiledchk.Name = "photofiledchk";
            this.photofiledchk.Size = new System.Drawing.Size(160, 23);
            this.photofiledchk.TabIndex = 39;
            this.photofiledchk.Text = "Photo Filed";
            // 
            // DD214filedchk
            // 
            this.DD214filedchk.Location = new System.Drawing.Point(940, 60);
            this.DD214filedchk.Name = "DD214filedchk";
            this.DD214filedchk.Size = new System.Drawing.Size(160, 23);
            this.DD214filedchk.TabIndex = 40;
            this.DD214filedchk.Text = "DD214 Filed";
            // 
            // NEWMBERchk
            // 
            this.NEWMBERchk.Location = new System.Drawing.Point(940, 88);
            this.NEWMBERchk.Name = "NEWMBERchk";
            this.NEWMBERchk.Size = new System.Drawing.Size(160, 23);
            this.NEWMBERchk.TabIndex = 41;
            this.NEWMBERchk.Text = "New Member";
            // 
            // inactivechk
            // 
            this.inactivechk.Location = new System.Drawing.Point(940, 116);
            this.inactivechk.Name = "inactivechk";
            this.inactivechk.Size = new System.Drawing.Size(160, 23);
            this.inactivechk.TabIndex = 42;
            this.inactivechk.Text = "Inactive";
            // 
            // hasidnumchk
            // 
            this.hasidnumchk.Location = new System.Drawing.Point(940, 144);
            this.hasidnumchk.Name = "hasidnumchk";
            this.hasidnumchk.Size = new System.Drawing.Size(160, 23);
            this.hasidnumchk.TabIndex = 43;
            this.hasidnumchk.Text = "Has ID Number";
            // 
            // onlinepaychk
            // 
            this.onlinepaychk.Location = new System.Drawing.Point(940, 172);
            this.onlinepaychk.Name = "onlinepaychk";
            this.onlinepaychk.Size = new System.Drawing.Size(160, 23);
            this.onlinepaychk.TabIndex = 44;
            this.onlinepaychk.Text = "On-Line Payment";
            // 
            // actdutychk
            // 
            this.actdutychk.Location = new System.Drawing.Point(940, 200);
            this.actdutychk.Name = "actdutychk";
            this.actdutychk.Size = new System.Drawing.Size(160, 23);
            this.actdutychk.TabIndex = 45;
            this.actdutychk.Text = "Active Duty";
            // 
            // commentslbl
            // 
            this.commentslbl.Location = new System.Drawing.Point(770, 263);
            this.commentslbl.Name = "commentslbl";
            this.commentslbl.Size = new System.Drawing.Size(125, 17);
            this.commentslbl.Text = "Comments";
            this.commentslbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // commentsbox
            // 
            this.commentsbox.Location = new System.Drawing.Point(770, 285);
            this.commentsbox.Multiline = true;
            this.commentsbox.Name = "commentsbox";
            this.commentsbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentsbox.Size = new System.Drawing.Size(340, 150);
            this.commentsbox.TabIndex = 46;
            // 
            // savebtn
            // 
            this.savebtn.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.savebtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savebtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.savebtn.Location = new System.Drawing.Point(990, 600);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(120, 40);
            this.savebtn.TabIndex = 47;
            this.savebtn.Text = "SAVE";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // photobtn
            // 
            this.photobtn.Location = new System.Drawing.Point(560, 600);
            this.photobtn.Name = "photobtn";
            this.photobtn.Size = new System.Drawing.Size(100, 40);
            this.photobtn.TabIndex = 48;
            this.photobtn.Text = "PHOTO";
            this.photobtn.UseVisualStyleBackColor = true;
            this.photobtn.Click += new System.EventHandler(this.photobtn_Click);
            // 
            // dd214btn
            // 
            this.dd214btn.Location = new System.Drawing.Point(680, 600);
            this.dd214btn.Name = "dd214btn";
            this.dd214btn.Size = new System.Drawing.Size(100, 40);
            this.dd214btn.TabIndex = 49;
            this.dd214btn.Text = "DD214";
            this.dd214btn.UseVisualStyleBackColor = true;
            this.dd214btn.Click += new System.EventHandler(this.dd214btn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.Location = new System.Drawing.Point(10, 600);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(100, 40);
            this.clsbtn.TabIndex = 50;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // modelbl
            // 
            this.modelbl.AutoSize = true;
            this.modelbl.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modelbl.ForeColor = System.Drawing.Color.Green;
            this.modelbl.Location = new System.Drawing.Point(20, 18);
            this.modelbl.Name = "modelbl";
            this.modelbl.Size = new System.Drawing.Size(109, 19);
            this.modelbl.Text = "SET IN CODE";
            // 
            // MemberMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(1130, 660);
            this.Controls.Add(this.pfxlbl);
            this.Controls.Add(this.pfxbox);
            this.Controls.Add(this.firstnamelbl);
            this.Controls.Add(this.firstnamebox);
            this.Controls.Add(this.MIlbl);
            this.Controls.Add(this.MIbox);
            this.Controls.Add(this.lastnamelbl);
            this.Controls.Add(this.lastnamebox);
            this.Controls.Add(this.sfxlbl);
            this.Controls.Add(this.sfxbox);
            this.Controls.Add(this.nicknamelbl);
            this.Controls.Add(this.nicknamebox);
            this.Controls.Add(this.streetlbl);
            this.Controls.Add(this.streetbox);
            this.Controls.Add(this.addr2lbl);
            this.Controls.Add(this.addr2box);
            this.Controls.Add(this.citylbl);
            this.Controls.Add(this.citybox);
            this.Controls.Add(this.statelbl);
            this.Controls.Add(this.statebox);
            this.Controls.Add(this.ziplbl);
            this.Controls.Add(this.zipbox);
            this.Controls.Add(this.phonelbl);
            this.Controls.Add(this.phonebox);
            this.Controls.Add(this.altphonelbl);
            this.Controls.Add(this.altphonebox);
            this.Controls.Add(this.emaillbl);
            this.Controls.Add(this.emailbox);
            this.Controls.Add(this.spouselbl);
            this.Controls.Add(this.spousebox);
            this.Controls.Add(this.emergcontactlbl);
            this.Controls.Add(this.emergcontactbox);
            this.Controls.Add(this.mbridlbl);
            this.Controls.Add(this.mbridbox);
            this.Controls.Add(this.DOBlbl);
            this.Controls.Add(this.DOBbox);
            this.Controls.Add(this.mbrsincelbl);
            this.Controls.Add(this.mbrsincebox);
            this.Controls.Add(this.Yrsmbrlbl);
            this.Controls.Add(this.Yrsmbrbox);
            this.Controls.Add(this.datejoinedlbl);
            this.Controls.Add(this.datejoinedbox);
            this.Controls.Add(this.servicelbl);
            this.Controls.Add(this.servicebox);
            this.Controls.Add(this.eralbl);
            this.Controls.Add(this.erabox);
            this.Controls.Add(this.genderlbl);
            this.Controls.Add(this.genderbox);
            this.Controls.Add(this.committeelbl);
            this.Controls.Add(this.committeebox);
            this.Controls.Add(this.officertitlelbl);
            this.Controls.Add(this.officertitlebox);
            this.Controls.Add(this.recruiterlbl);
            this.Controls.Add(this.recruiterbox);
            this.Controls.Add(this.frompostlbl);
            this.Controls.Add(this.frompostbox);
            this.Controls.Add(this.duesstatuslbl);
            this.Controls.Add(this.duesstatusbox);
            this.Controls.Add(this.PdDatelbl);
            this.Controls.Add(this.PdDatebox);
            this.Controls.Add(this.priorduesdatelbl);
            this.Controls.Add(this.priorduesdatebox);
            this.Controls.Add(this.dayslatelbl);
            this.Controls.Add(this.dayslatebox);
            this.Controls.Add(this.deathdatelbl);
            this.Controls.Add(this.deathdatebox);
            this.Controls.Add(this.PFLchk);
            this.Controls.Add(this.HLMchk);
            this.Controls.Add(this.PDstatuschk);
            this.Controls.Add(this.curofficerchk);
            this.Controls.Add(this.mbrcardsentchk);
            this.Controls.Add(this.subscribedchk);
            this.Controls.Add(this.photofiledchk);
            this.Controls.Add(this.DD214filedchk);
            this.Controls.Add(this.NEWMBERchk);
            this.Controls.Add(this.inactivechk);
            this.Controls.Add(this.hasidnumchk);
            this.Controls.Add(this.onlinepaychk);
            this.Controls.Add(this.actdutychk);
            this.Controls.Add(this.commentslbl);
            this.Controls.Add(this.commentsbox);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.photobtn);
            this.Controls.Add(this.dd214btn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.modelbl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MemberMaint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Member Maintenance";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MemberMaint_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label pfxlbl;
        private System.Windows.Forms.TextBox pfxbox;
        private System.Windows.Forms.Label firstnamelbl;
        private System.Windows.Forms.TextBox firstnamebox;
        private System.Windows.Forms.Label MIlbl;
        private System.Windows.Forms.TextBox MIbox;
        private System.Windows.Forms.Label lastnamelbl;
        private System.Windows.Forms.TextBox lastnamebox;
        private System.Windows.Forms.Label sfxlbl;
        private System.Windows.Forms.TextBox sfxbox;
        private System.Windows.Forms.Label nicknamelbl;
        private System.Windows.Forms.TextBox nicknamebox;
        private System.Windows.Forms.Label streetlbl;
        private System.Windows.Forms.TextBox streetbox;
        private System.Windows.Forms.Label addr2lbl;
        private System.Windows.Forms.TextBox addr2box;
        private System.Windows.Forms.Label citylbl;
        private System.Windows.Forms.TextBox citybox;
        private System.Windows.Forms.Label statelbl;
        private System.Windows.Forms.TextBox statebox;
        private System.Windows.Forms.Label ziplbl;
        private System.Windows.Forms.TextBox zipbox;
        private System.Windows.Forms.Label phonelbl;
        private System.Windows.Forms.TextBox phonebox;
        private System.Windows.Forms.Label altphonelbl;
        private System.Windows.Forms.TextBox altphonebox;
        private System.Windows.Forms.Label emaillbl;
        private System.Windows.Forms.TextBox emailbox;
        private System.Windows.Forms.Label spouselbl;
        private System.Windows.Forms.TextBox spousebox;
        private System.Windows.Forms.Label emergcontactlbl;
        private System.Windows.Forms.TextBox emergcontactbox;
        private System.Windows.Forms.Label mbridlbl;
        private System.Windows.Forms.TextBox mbridbox;
        private System.Windows.Forms.Label DOBlbl;
        private System.Windows.Forms.TextBox DOBbox;
        private System.Windows.Forms.Label mbrsincelbl;
        private System.Windows.Forms.TextBox mbrsincebox;
        private System.Windows.Forms.Label Yrsmbrlbl;
        private System.Windows.Forms.TextBox Yrsmbrbox;
        private System.Windows.Forms.Label datejoinedlbl;
        private System.Windows.Forms.TextBox datejoinedbox;
        private System.Windows.Forms.Label servicelbl;
        private System.Windows.Forms.ComboBox servicebox;
        private System.Windows.Forms.Label eralbl;
        private System.Windows.Forms.ComboBox erabox;
        private System.Windows.Forms.Label genderlbl;
        private System.Windows.Forms.ComboBox genderbox;
        private System.Windows.Forms.Label committeelbl;
        private System.Windows.Forms.TextBox committeebox;
        private System.Windows.Forms.Label officertitlelbl;
        private System.Windows.Forms.TextBox officertitlebox;
        private System.Windows.Forms.Label recruiterlbl;
        private System.Windows.Forms.TextBox recruiterbox;
        private System.Windows.Forms.Label frompostlbl;
        private System.Windows.Forms.TextBox frompostbox;
        private System.Windows.Forms.Label duesstatuslbl;
        private System.Windows.Forms.ComboBox duesstatusbox;
        private System.Windows.Forms.Label PdDatelbl;
        private System.Windows.Forms.TextBox PdDatebox;
        private System.Windows.Forms.Label priorduesdatelbl;
        private System.Windows.Forms.TextBox priorduesdatebox;
        private System.Windows.Forms.Label dayslatelbl;
        private System.Windows.Forms.TextBox dayslatebox;
        private System.Windows.Forms.Label deathdatelbl;
        private System.Windows.Forms.TextBox deathdatebox;
        private System.Windows.Forms.CheckBox PFLchk;
        private System.Windows.Forms.CheckBox HLMchk;
        private System.Windows.Forms.CheckBox PDstatuschk;
        private System.Windows.Forms.CheckBox curofficerchk;
        private System.Windows.Forms.CheckBox mbrcardsentchk;
        private System.Windows.Forms.CheckBox subscribedchk;
        private System.Windows.Forms.CheckBox photofiledchk;
        private System.Windows.Forms.CheckBox DD214filedchk;
        private System.Windows.Forms.CheckBox NEWMBERchk;
        private System.Windows.Forms.CheckBox inactivechk;
        private System.Windows.Forms.CheckBox hasidnumchk;
        private System.Windows.Forms.CheckBox onlinepaychk;
        private System.Windows.Forms.CheckBox actdutychk;
        private System.Windows.Forms.Label commentslbl;
        private System.Windows.Forms.TextBox commentsbox;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button photobtn;
        private System.Windows.Forms.Button dd214btn;
        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.Label modelbl;
    }
}
