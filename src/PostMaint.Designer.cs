namespace SelvoNor
{
    partial class PostMaint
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
            this.conamelbl = new System.Windows.Forms.Label();
            this.conamebox = new System.Windows.Forms.TextBox();
            this.coaddr1lbl = new System.Windows.Forms.Label();
            this.coaddr1box = new System.Windows.Forms.TextBox();
            this.coaddr2lbl = new System.Windows.Forms.Label();
            this.coaddr2box = new System.Windows.Forms.TextBox();
            this.cocitylbl = new System.Windows.Forms.Label();
            this.cocitybox = new System.Windows.Forms.TextBox();
            this.costatelbl = new System.Windows.Forms.Label();
            this.costatebox = new System.Windows.Forms.TextBox();
            this.coziplbl = new System.Windows.Forms.Label();
            this.cozipbox = new System.Windows.Forms.TextBox();
            this.cotelno1lbl = new System.Windows.Forms.Label();
            this.cotelno1box = new System.Windows.Forms.TextBox();
            this.cotelno2lbl = new System.Windows.Forms.Label();
            this.cotelno2box = new System.Windows.Forms.TextBox();
            this.cofaxnolbl = new System.Windows.Forms.Label();
            this.cofaxnobox = new System.Windows.Forms.TextBox();
            this.coemaillbl = new System.Windows.Forms.Label();
            this.coemailbox = new System.Windows.Forms.TextBox();
            this.coSMTPlbl = new System.Windows.Forms.Label();
            this.coSMTPbox = new System.Windows.Forms.TextBox();
            this.curFYlbl = new System.Windows.Forms.Label();
            this.curFYbox = new System.Windows.Forms.TextBox();
            this.curdueslbl = new System.Windows.Forms.Label();
            this.curduesbox = new System.Windows.Forms.TextBox();
            this.percaptaxlbl = new System.Windows.Forms.Label();
            this.percaptaxbox = new System.Windows.Forms.TextBox();
            this.deptgoallbl = new System.Windows.Forms.Label();
            this.deptgoalbox = new System.Windows.Forms.TextBox();
            this.postgoallbl = new System.Windows.Forms.Label();
            this.postgoalbox = new System.Windows.Forms.TextBox();
            this.fedtaxidnumlbl = new System.Windows.Forms.Label();
            this.fedtaxidnumbox = new System.Windows.Forms.TextBox();
            this.sttaxidnumlbl = new System.Windows.Forms.Label();
            this.sttaxidnumbox = new System.Windows.Forms.TextBox();
            this.distnamelbl = new System.Windows.Forms.Label();
            this.distnamebox = new System.Windows.Forms.TextBox();
            this.deptnamelbl = new System.Windows.Forms.Label();
            this.deptnamebox = new System.Windows.Forms.TextBox();
            this.postnumlbl = new System.Windows.Forms.Label();
            this.postnumbox = new System.Windows.Forms.TextBox();
            this.cocards2datelbl = new System.Windows.Forms.Label();
            this.cocards2datebox = new System.Windows.Forms.TextBox();
            this.colastxmitalnumlbl = new System.Windows.Forms.Label();
            this.colastxmitalnumbox = new System.Windows.Forms.TextBox();
            this.deptadjlbl = new System.Windows.Forms.Label();
            this.deptadjbox = new System.Windows.Forms.TextBox();
            this.deptallbl = new System.Windows.Forms.Label();
            this.deptalbox = new System.Windows.Forms.TextBox();
            this.deptstrtlbl = new System.Windows.Forms.Label();
            this.deptstrtbox = new System.Windows.Forms.TextBox();
            this.deptcitylbl = new System.Windows.Forms.Label();
            this.deptcitybox = new System.Windows.Forms.TextBox();
            this.deptstatelbl = new System.Windows.Forms.Label();
            this.deptstatebox = new System.Windows.Forms.TextBox();
            this.deptziplbl = new System.Windows.Forms.Label();
            this.deptzipbox = new System.Windows.Forms.TextBox();
            this.rptmakerlbl = new System.Windows.Forms.Label();
            this.rptmakerbox = new System.Windows.Forms.TextBox();
            this.serialnumlbl = new System.Windows.Forms.Label();
            this.serialnumbox = new System.Windows.Forms.TextBox();
            this.emaillimitlbl = new System.Windows.Forms.Label();
            this.emaillimitbox = new System.Windows.Forms.TextBox();
            this.titlelbl = new System.Windows.Forms.Label();
            this.savebtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // conamelbl
            // 
            this.conamelbl.Location = new System.Drawing.Point(20, 63);
            this.conamelbl.Name = "conamelbl";
            this.conamelbl.Size = new System.Drawing.Size(150, 17);
            this.conamelbl.Text = "Post Name";
            this.conamelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // conamebox
            // 
            this.conamebox.Location = new System.Drawing.Point(180, 60);
            this.conamebox.MaxLength = 60;
            this.conamebox.Name = "conamebox";
            this.conamebox.Size = new System.Drawing.Size(210, 23);
            this.conamebox.TabIndex = 0;
            // 
            // coaddr1lbl
            // 
            this.coaddr1lbl.Location = new System.Drawing.Point(20, 93);
            this.coaddr1lbl.Name = "coaddr1lbl";
            this.coaddr1lbl.Size = new System.Drawing.Size(150, 17);
            this.coaddr1lbl.Text = "Address";
            this.coaddr1lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // coaddr1box
            // 
            this.coaddr1box.Location = new System.Drawing.Point(180, 90);
            this.coaddr1box.MaxLength = 60;
            this.coaddr1box.Name = "coaddr1box";
            this.coaddr1box.Size = new System.Drawing.Size(210, 23);
            this.coaddr1box.TabIndex = 1;
            // 
            // coaddr2lbl
            // 
            this.coaddr2lbl.Location = new System.Drawing.Point(20, 123);
            this.coaddr2lbl.Name = "coaddr2lbl";
            this.coaddr2lbl.Size = new System.Drawing.Size(150, 17);
            this.coaddr2lbl.Text = "Address Line 2";
            this.coaddr2lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // coaddr2box
            // 
            this.coaddr2box.Location = new System.Drawing.Point(180, 120);
            this.coaddr2box.MaxLength = 60;
            this.coaddr2box.Name = "coaddr2box";
            this.coaddr2box.Size = new System.Drawing.Size(210, 23);
            this.coaddr2box.TabIndex = 2;
            // 
            // cocitylbl
            // 
            this.cocitylbl.Location = new System.Drawing.Point(20, 153);
            this.cocitylbl.Name = "cocitylbl";
            this.cocitylbl.Size = new System.Drawing.Size(150, 17);
            this.cocitylbl.Text = "City";
            this.cocitylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cocitybox
            // 
            this.cocitybox.Location = new System.Drawing.Point(180, 150);
            this.cocitybox.MaxLength = 60;
            this.cocitybox.Name = "cocitybox";
            this.cocitybox.Size = new System.Drawing.Size(210, 23);
            this.cocitybox.TabIndex = 3;
            // 
            // costatelbl
            // 
            this.costatelbl.Location = new System.Drawing.Point(20, 183);
            this.costatelbl.Name = "costatelbl";
            this.costatelbl.Size = new System.Drawing.Size(150, 17);
            this.costatelbl.Text = "State";
            this.costatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // costatebox
            // 
            this.costatebox.Location = new System.Drawing.Point(180, 180);
            this.costatebox.MaxLength = 60;
            this.costatebox.Name = "costatebox";
            this.costatebox.Size = new System.Drawing.Size(210, 23);
            this.costatebox.TabIndex = 4;
            // 
            // coziplbl
            // 
            this.coziplbl.Location = new System.Drawing.Point(20, 213);
            this.coziplbl.Name = "coziplbl";
            this.coziplbl.Size = new System.Drawing.Size(150, 17);
            this.coziplbl.Text = "Zip Code";
            this.coziplbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cozipbox
            // 
            this.cozipbox.Location = new System.Drawing.Point(180, 210);
            this.cozipbox.MaxLength = 60;
            this.cozipbox.Name = "cozipbox";
            this.cozipbox.Size = new System.Drawing.Size(210, 23);
            this.cozipbox.TabIndex = 5;
            // 
            // cotelno1lbl
            // 
            this.cotelno1lbl.Location = new System.Drawing.Point(20, 243);
            this.cotelno1lbl.Name = "cotelno1lbl";
            this.cotelno1lbl.Size = new System.Drawing.Size(150, 17);
            this.cotelno1lbl.Text = "Telephone";
            this.cotelno1lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cotelno1box
            // 
            this.cotelno1box.Location = new System.Drawing.Point(180, 240);
            this.cotelno1box.MaxLength = 12;
            this.cotelno1box.Name = "cotelno1box";
            this.cotelno1box.Size = new System.Drawing.Size(210, 23);
            this.cotelno1box.TabIndex = 6;
            this.cotelno1box.Leave += new System.EventHandler(this.phonebox_Leave);
            // 
            // cotelno2lbl
            // 
            this.cotelno2lbl.Location = new System.Drawing.Point(20, 273);
            this.cotelno2lbl.Name = "cotelno2lbl";
            this.cotelno2lbl.Size = new System.Drawing.Size(150, 17);
            this.cotelno2lbl.Text = "Alt. Telephone";
            this.cotelno2lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cotelno2box
            // 
            this.cotelno2box.Location = new System.Drawing.Point(180, 270);
            this.cotelno2box.MaxLength = 12;
            this.cotelno2box.Name = "cotelno2box";
            this.cotelno2box.Size = new System.Drawing.Size(210, 23);
            this.cotelno2box.TabIndex = 7;
            this.cotelno2box.Leave += new System.EventHandler(this.phonebox_Leave);
            // 
            // cofaxnolbl
            // 
            this.cofaxnolbl.Location = new System.Drawing.Point(20, 303);
            this.cofaxnolbl.Name = "cofaxnolbl";
            this.cofaxnolbl.Size = new System.Drawing.Size(150, 17);
            this.cofaxnolbl.Text = "Fax Number";
            this.cofaxnolbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cofaxnobox
            // 
            this.cofaxnobox.Location = new System.Drawing.Point(180, 300);
            this.cofaxnobox.MaxLength = 12;
            this.cofaxnobox.Name = "cofaxnobox";
            this.cofaxnobox.Size = new System.Drawing.Size(210, 23);
            this.cofaxnobox.TabIndex = 8;
            this.cofaxnobox.Leave += new System.EventHandler(this.phonebox_Leave);
            // 
            // coemaillbl
            // 
            this.coemaillbl.Location = new System.Drawing.Point(20, 333);
            this.coemaillbl.Name = "coemaillbl";
            this.coemaillbl.Size = new System.Drawing.Size(150, 17);
            this.coemaillbl.Text = "Email Address";
            this.coemaillbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // coemailbox
            // 
            this.coemailbox.Location = new System.Drawing.Point(180, 330);
            this.coemailbox.MaxLength = 60;
            this.coemailbox.Name = "coemailbox";
            this.coemailbox.Size = new System.Drawing.Size(210, 23);
            this.coemailbox.TabIndex = 9;
            // 
            // coSMTPlbl
            // 
            this.coSMTPlbl.Location = new System.Drawing.Point(20, 363);
            this.coSMTPlbl.Name = "coSMTPlbl";
            this.coSMTPlbl.Size = new System.Drawing.Size(150, 17);
            this.coSMTPlbl.Text = "SMTP Mail Server";
            this.coSMTPlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // coSMTPbox
            // 
            this.coSMTPbox.Location = new System.Drawing.Point(180, 360);
            this.coSMTPbox.MaxLength = 60;
            this.coSMTPbox.Name = "coSMTPbox";
            this.coSMTPbox.Size = new System.Drawing.Size(210, 23);
            this.coSMTPbox.TabIndex = 10;
            // 
            // curFYlbl
            // 
            this.curFYlbl.Location = new System.Drawing.Point(20, 393);
            this.curFYlbl.Name = "curFYlbl";
            this.curFYlbl.Size = new System.Drawing.Size(150, 17);
            this.curFYlbl.Text = "Fiscal Year";
            this.curFYlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // curFYbox
            // 
            this.curFYbox.Location = new System.Drawing.Point(180, 390);
            this.curFYbox.MaxLength = 60;
            this.curFYbox.Name = "curFYbox";
            this.curFYbox.Size = new System.Drawing.Size(210, 23);
            this.curFYbox.TabIndex = 11;
            // 
            // curdueslbl
            // 
            this.curdueslbl.Location = new System.Drawing.Point(20, 423);
            this.curdueslbl.Name = "curdueslbl";
            this.curdueslbl.Size = new System.Drawing.Size(150, 17);
            this.curdueslbl.Text = "Dues Amount";
            this.curdueslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // curduesbox
            // 
            this.curduesbox.Location = new System.Drawing.Point(180, 420);
            this.curduesbox.MaxLength = 10;
            this.curduesbox.Name = "curduesbox";
            this.curduesbox.Size = new System.Drawing.Size(210, 23);
            this.curduesbox.TabIndex = 12;
            this.curduesbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.moneybox_KeyDown);
            this.curduesbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.moneybox_KeyPress);
            this.curduesbox.Leave += new System.EventHandler(this.moneybox_Leave);
            // 
            // percaptaxlbl
            // 
            this.percaptaxlbl.Location = new System.Drawing.Point(20, 453);
            this.percaptaxlbl.Name = "percaptaxlbl";
            this.percaptaxlbl.Size = new System.Drawing.Size(150, 17);
            this.percaptaxlbl.Text = "Per Capita Tax";
            this.percaptaxlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // percaptaxbox
            // 
            this.percaptaxbox.Location = new System.Drawing.Point(180, 450);
            this.percaptaxbox.MaxLength = 10;
            this.percaptaxbox.Name = "percaptaxbox";
            this.percaptaxbox.Size = new System.Drawing.Size(210, 23);
            this.percaptaxbox.TabIndex = 13;
            this.percaptaxbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.moneybox_KeyDown);
            this.percaptaxbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.moneybox_KeyPress);
            this.percaptaxbox.Leave += new System.EventHandler(this.moneybox_Leave);
            // 
            // deptgoallbl
            // 
            this.deptgoallbl.Location = new System.Drawing.Point(20, 483);
            this.deptgoallbl.Name = "deptgoallbl";
            this.deptgoallbl.Size = new System.Drawing.Size(150, 17);
            this.deptgoallbl.Text = "Department Goal";
            this.deptgoallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptgoalbox
            // 
            this.deptgoalbox.Location = new System.Drawing.Point(180, 480);
            this.deptgoalbox.MaxLength = 60;
            this.deptgoalbox.Name = "deptgoalbox";
            this.deptgoalbox.Size = new System.Drawing.Size(210, 23);
            this.deptgoalbox.TabIndex = 14;
            // 
            // postgoallbl
            // 
            this.postgoallbl.Location = new System.Drawing.Point(20, 513);
            this.postgoallbl.Name = "postgoallbl";
            this.postgoallbl.Size = new System.Drawing.Size(150, 17);
            this.postgoallbl.Text = "Post Goal";
            this.postgoallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // postgoalbox
            // 
            this.postgoalbox.Location = new System.Drawing.Point(180, 510);
            this.postgoalbox.MaxLength = 60;
            this.postgoalbox.Name = "postgoalbox";
            this.postgoalbox.Size = new System.Drawing.Size(210, 23);
            this.postgoalbox.TabIndex = 15;
            // 
            // fedtaxidnumlbl
            // 
            this.fedtaxidnumlbl.Location = new System.Drawing.Point(420, 63);
            this.fedtaxidnumlbl.Name = "fedtaxidnumlbl";
            this.fedtaxidnumlbl.Size = new System.Drawing.Size(150, 17);
            this.fedtaxidnumlbl.Text = "Federal Tax ID";
            this.fedtaxidnumlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fedtaxidnumbox
            // 
            this.fedtaxidnumbox.Location = new System.Drawing.Point(580, 60);
            this.fedtaxidnumbox.MaxLength = 60;
            this.fedtaxidnumbox.Name = "fedtaxidnumbox";
            this.fedtaxidnumbox.Size = new System.Drawing.Size(210, 23);
            this.fedtaxidnumbox.TabIndex = 16;
            // 
            // sttaxidnumlbl
            // 
            this.sttaxidnumlbl.Location = new System.Drawing.Point(420, 93);
            this.sttaxidnumlbl.Name = "sttaxidnumlbl";
            this.sttaxidnumlbl.Size = new System.Drawing.Size(150, 17);
            this.sttaxidnumlbl.Text = "State Tax ID";
            this.sttaxidnumlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sttaxidnumbox
            // 
            this.sttaxidnumbox.Location = new System.Drawing.Point(580, 90);
            this.sttaxidnumbox.MaxLength = 60;
            this.sttaxidnumbox.Name = "sttaxidnumbox";
            this.sttaxidnumbox.Size = new System.Drawing.Size(210, 23);
            this.sttaxidnumbox.TabIndex = 17;
            // 
            // distnamelbl
            // 
            this.distnamelbl.Location = new System.Drawing.Point(420, 123);
            this.distnamelbl.Name = "distnamelbl";
            this.distnamelbl.Size = new System.Drawing.Size(150, 17);
            this.distnamelbl.Text = "District";
            this.distnamelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // distnamebox
            // 
            this.distnamebox.Location = new System.Drawing.Point(580, 120);
            this.distnamebox.MaxLength = 60;
            this.distnamebox.Name = "distnamebox";
            this.distnamebox.Size = new System.Drawing.Size(210, 23);
            this.distnamebox.TabIndex = 18;
            // 
            // deptnamelbl
            // 
            this.deptnamelbl.Location = new System.Drawing.Point(420, 153);
            this.deptnamelbl.Name = "deptnamelbl";
            this.deptnamelbl.Size = new System.Drawing.Size(150, 17);
            this.deptnamelbl.Text = "Department";
            this.deptnamelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptnamebox
            // 
            this.deptnamebox.Location = new System.Drawing.Point(580, 150);
            this.deptnamebox.MaxLength = 60;
            this.deptnamebox.Name = "deptnamebox";
            this.deptnamebox.Size = new System.Drawing.Size(210, 23);
            this.deptnamebox.TabIndex = 19;
            // 
            // postnumlbl
            // 
            this.postnumlbl.Location = new System.Drawing.Point(420, 183);
            this.postnumlbl.Name = "postnumlbl";
            this.postnumlbl.Size = new System.Drawing.Size(150, 17);
            this.postnumlbl.Text = "Post Number";
            this.postnumlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // postnumbox
            // 
            this.postnumbox.Location = new System.Drawing.Point(580, 180);
            this.postnumbox.MaxLength = 60;
            this.postnumbox.Name = "postnumbox";
            this.postnumbox.Size = new System.Drawing.Size(210, 23);
            this.postnumbox.TabIndex = 20;
            // 
            // cocards2datelbl
            // 
            this.cocards2datelbl.Location = new System.Drawing.Point(420, 213);
            this.cocards2datelbl.Name = "cocards2datelbl";
            this.cocards2datelbl.Size = new System.Drawing.Size(150, 17);
            this.cocards2datelbl.Text = "Cards To Date";
            this.cocards2datelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cocards2datebox
            // 
            this.cocards2datebox.Location = new System.Drawing.Point(580, 210);
            this.cocards2datebox.MaxLength = 60;
            this.cocards2datebox.Name = "cocards2datebox";
            this.cocards2datebox.Size = new System.Drawing.Size(210, 23);
            this.cocards2datebox.TabIndex = 21;
            // 
            // colastxmitalnumlbl
            // 
            this.colastxmitalnumlbl.Location = new System.Drawing.Point(420, 243);
            this.colastxmitalnumlbl.Name = "colastxmitalnumlbl";
            this.colastxmitalnumlbl.Size = new System.Drawing.Size(150, 17);
            this.colastxmitalnumlbl.Text = "Last Transmittal No.";
            this.colastxmitalnumlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colastxmitalnumbox
            // 
            this.colastxmitalnumbox.Location = new System.Drawing.Point(580, 240);
            this.colastxmitalnumbox.MaxLength = 60;
            this.colastxmitalnumbox.Name = "colastxmitalnumbox";
            this.colastxmitalnumbox.Size = new System.Drawing.Size(210, 23);
            this.colastxmitalnumbox.TabIndex = 22;
            // 
            // deptadjlbl
            // 
            this.deptadjlbl.Location = new System.Drawing.Point(420, 273);
            this.deptadjlbl.Name = "deptadjlbl";
            this.deptadjlbl.Size = new System.Drawing.Size(150, 17);
            this.deptadjlbl.Text = "Dept. Adjutant";
            this.deptadjlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptadjbox
            // 
            this.deptadjbox.Location = new System.Drawing.Point(580, 270);
            this.deptadjbox.MaxLength = 60;
            this.deptadjbox.Name = "deptadjbox";
            this.deptadjbox.Size = new System.Drawing.Size(210, 23);
            this.deptadjbox.TabIndex = 23;
            // 
            // deptallbl
            // 
            this.deptallbl.Location = new System.Drawing.Point(420, 303);
            this.deptallbl.Name = "deptallbl";
            this.deptallbl.Size = new System.Drawing.Size(150, 17);
            this.deptallbl.Text = "Dept. Address Line";
            this.deptallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptalbox
            // 
            this.deptalbox.Location = new System.Drawing.Point(580, 300);
            this.deptalbox.MaxLength = 60;
            this.deptalbox.Name = "deptalbox";
            this.deptalbox.Size = new System.Drawing.Size(210, 23);
            this.deptalbox.TabIndex = 24;
            // 
            // deptstrtlbl
            // 
            this.deptstrtlbl.Location = new System.Drawing.Point(420, 333);
            this.deptstrtlbl.Name = "deptstrtlbl";
            this.deptstrtlbl.Size = new System.Drawing.Size(150, 17);
            this.deptstrtlbl.Text = "Dept. Street";
            this.deptstrtlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptstrtbox
            // 
            this.deptstrtbox.Location = new System.Drawing.Point(580, 330);
            this.deptstrtbox.MaxLength = 60;
            this.deptstrtbox.Name = "deptstrtbox";
            this.deptstrtbox.Size = new System.Drawing.Size(210, 23);
            this.deptstrtbox.TabIndex = 25;
            // 
            // deptcitylbl
            // 
            this.deptcitylbl.Location = new System.Drawing.Point(420, 363);
            this.deptcitylbl.Name = "deptcitylbl";
            this.deptcitylbl.Size = new System.Drawing.Size(150, 17);
            this.deptcitylbl.Text = "Dept. City";
            this.deptcitylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptcitybox
            // 
            this.deptcitybox.Location = new System.Drawing.Point(580, 360);
            this.deptcitybox.MaxLength = 60;
            this.deptcitybox.Name = "deptcitybox";
            this.deptcitybox.Size = new System.Drawing.Size(210, 23);
            this.deptcitybox.TabIndex = 26;
            // 
            // deptstatelbl
            // 
            this.deptstatelbl.Location = new System.Drawing.Point(420, 393);
            this.deptstatelbl.Name = "deptstatelbl";
            this.deptstatelbl.Size = new System.Drawing.Size(150, 17);
            this.deptstatelbl.Text = "Dept. State";
            this.deptstatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptstatebox
            // 
            this.deptstatebox.Location = new System.Drawing.Point(580, 390);
            this.deptstatebox.MaxLength = 60;
            this.deptstatebox.Name = "deptstatebox";
            this.deptstatebox.Size = new System.Drawing.Size(210, 23);
            this.deptstatebox.TabIndex = 27;
            // 
            // deptziplbl
            // 
            this.deptziplbl.Location = new System.Drawing.Point(420, 423);
            this.deptziplbl.Name = "deptziplbl";
            this.deptziplbl.Size = new System.Drawing.Size(150, 17);
            this.deptziplbl.Text = "Dept. Zip Code";
            this.deptziplbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deptzipbox
            // 
            this.deptzipbox.Location = new System.Drawing.Point(580, 420);
            this.deptzipbox.MaxLength = 60;
            this.deptzipbox.Name = "deptzipbox";
            this.deptzipbox.Size = new System.Drawing.Size(210, 23);
            this.deptzipbox.TabIndex = 28;
            // 
            // rptmakerlbl
            // 
            this.rptmakerlbl.Location = new System.Drawing.Point(420, 453);
            this.rptmakerlbl.Name = "rptmakerlbl";
            this.rptmakerlbl.Size = new System.Drawing.Size(150, 17);
            this.rptmakerlbl.Text = "Reports Made By";
            this.rptmakerlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rptmakerbox
            // 
            this.rptmakerbox.Location = new System.Drawing.Point(580, 450);
            this.rptmakerbox.MaxLength = 60;
            this.rptmakerbox.Name = "rptmakerbox";
            this.rptmakerbox.Size = new System.Drawing.Size(210, 23);
            this.rptmakerbox.TabIndex = 29;
            // 
            // serialnumlbl
            // 
            this.serialnumlbl.Location = new System.Drawing.Point(420, 483);
            this.serialnumlbl.Name = "serialnumlbl";
            this.serialnumlbl.Size = new System.Drawing.Size(150, 17);
            this.serialnumlbl.Text = "Serial Number";
            this.serialnumlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serialnumbox
            // 
            this.serialnumbox.Location = new System.Drawing.Point(580, 480);
            this.serialnumbox.MaxLength = 60;
            this.serialnumbox.Name = "serialnumbox";
            this.serialnumbox.Size = new System.Drawing.Size(210, 23);
            this.serialnumbox.TabIndex = 30;
            // 
            // emaillimitlbl
            // 
            this.emaillimitlbl.Location = new System.Drawing.Point(420, 513);
            this.emaillimitlbl.Name = "emaillimitlbl";
            this.emaillimitlbl.Size = new System.Drawing.Size(150, 17);
            this.emaillimitlbl.Text = "Email Limit (or NONE)";
            this.emaillimitlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // emaillimitbox
            // 
            this.emaillimitbox.Location = new System.Drawing.Point(580, 510);
            this.emaillimitbox.MaxLength = 60;
            this.emaillimitbox.Name = "emaillimitbox";
            this.emaillimitbox.Size = new System.Drawing.Size(210, 23);
            this.emaillimitbox.TabIndex = 31;
            // 
            // titlelbl
            // 
            this.titlelbl.AutoSize = true;
            this.titlelbl.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titlelbl.ForeColor = System.Drawing.Color.Green;
            this.titlelbl.Location = new System.Drawing.Point(20, 20);
            this.titlelbl.Name = "titlelbl";
            this.titlelbl.Size = new System.Drawing.Size(300, 19);
            this.titlelbl.Text = "POST DESCRIPTION";
            // 
            // savebtn
            // 
            this.savebtn.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.savebtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savebtn.Location = new System.Drawing.Point(690, 560);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(90, 40);
            this.savebtn.TabIndex = 40;
            this.savebtn.Text = "SAVE";
            this.savebtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.cancelbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelbtn.Location = new System.Drawing.Point(20, 560);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(100, 40);
            this.cancelbtn.TabIndex = 41;
            this.cancelbtn.Text = "CANCEL";
            this.cancelbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // PostMaint
            // 
            this.AcceptButton = this.savebtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.titlelbl);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.conamelbl);
            this.Controls.Add(this.conamebox);
            this.Controls.Add(this.coaddr1lbl);
            this.Controls.Add(this.coaddr1box);
            this.Controls.Add(this.coaddr2lbl);
            this.Controls.Add(this.coaddr2box);
            this.Controls.Add(this.cocitylbl);
            this.Controls.Add(this.cocitybox);
            this.Controls.Add(this.costatelbl);
            this.Controls.Add(this.costatebox);
            this.Controls.Add(this.coziplbl);
            this.Controls.Add(this.cozipbox);
            this.Controls.Add(this.cotelno1lbl);
            this.Controls.Add(this.cotelno1box);
            this.Controls.Add(this.cotelno2lbl);
            this.Controls.Add(this.cotelno2box);
            this.Controls.Add(this.cofaxnolbl);
            this.Controls.Add(this.cofaxnobox);
            this.Controls.Add(this.coemaillbl);
            this.Controls.Add(this.coemailbox);
            this.Controls.Add(this.coSMTPlbl);
            this.Controls.Add(this.coSMTPbox);
            this.Controls.Add(this.curFYlbl);
            this.Controls.Add(this.curFYbox);
            this.Controls.Add(this.curdueslbl);
            this.Controls.Add(this.curduesbox);
            this.Controls.Add(this.percaptaxlbl);
            this.Controls.Add(this.percaptaxbox);
            this.Controls.Add(this.deptgoallbl);
            this.Controls.Add(this.deptgoalbox);
            this.Controls.Add(this.postgoallbl);
            this.Controls.Add(this.postgoalbox);
            this.Controls.Add(this.fedtaxidnumlbl);
            this.Controls.Add(this.fedtaxidnumbox);
            this.Controls.Add(this.sttaxidnumlbl);
            this.Controls.Add(this.sttaxidnumbox);
            this.Controls.Add(this.distnamelbl);
            this.Controls.Add(this.distnamebox);
            this.Controls.Add(this.deptnamelbl);
            this.Controls.Add(this.deptnamebox);
            this.Controls.Add(this.postnumlbl);
            this.Controls.Add(this.postnumbox);
            this.Controls.Add(this.cocards2datelbl);
            this.Controls.Add(this.cocards2datebox);
            this.Controls.Add(this.colastxmitalnumlbl);
            this.Controls.Add(this.colastxmitalnumbox);
            this.Controls.Add(this.deptadjlbl);
            this.Controls.Add(this.deptadjbox);
            this.Controls.Add(this.deptallbl);
            this.Controls.Add(this.deptalbox);
            this.Controls.Add(this.deptstrtlbl);
            this.Controls.Add(this.deptstrtbox);
            this.Controls.Add(this.deptcitylbl);
            this.Controls.Add(this.deptcitybox);
            this.Controls.Add(this.deptstatelbl);
            this.Controls.Add(this.deptstatebox);
            this.Controls.Add(this.deptziplbl);
            this.Controls.Add(this.deptzipbox);
            this.Controls.Add(this.rptmakerlbl);
            this.Controls.Add(this.rptmakerbox);
            this.Controls.Add(this.serialnumlbl);
            this.Controls.Add(this.serialnumbox);
            this.Controls.Add(this.emaillimitlbl);
            this.Controls.Add(this.emaillimitbox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PostMaint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Description";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titlelbl;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.Label conamelbl;
        private System.Windows.Forms.TextBox conamebox;
        private System.Windows.Forms.Label coaddr1lbl;
        private System.Windows.Forms.TextBox coaddr1box;
        private System.Windows.Forms.Label coaddr2lbl;
        private System.Windows.Forms.TextBox coaddr2box;
        private System.Windows.Forms.Label cocitylbl;
        private System.Windows.Forms.TextBox cocitybox;
        private System.Windows.Forms.Label costatelbl;
        private System.Windows.Forms.TextBox costatebox;
        private System.Windows.Forms.Label coziplbl;
        private System.Windows.Forms.TextBox cozipbox;
        private System.Windows.Forms.Label cotelno1lbl;
        private System.Windows.Forms.TextBox cotelno1box;
        private System.Windows.Forms.Label cotelno2lbl;
        private System.Windows.Forms.TextBox cotelno2box;
        private System.Windows.Forms.Label cofaxnolbl;
        private System.Windows.Forms.TextBox cofaxnobox;
        private System.Windows.Forms.Label coemaillbl;
        private System.Windows.Forms.TextBox coemailbox;
        private System.Windows.Forms.Label coSMTPlbl;
        private System.Windows.Forms.TextBox coSMTPbox;
        private System.Windows.Forms.Label curFYlbl;
        private System.Windows.Forms.TextBox curFYbox;
        private System.Windows.Forms.Label curdueslbl;
        private System.Windows.Forms.TextBox curduesbox;
        private System.Windows.Forms.Label percaptaxlbl;
        private System.Windows.Forms.TextBox percaptaxbox;
        private System.Windows.Forms.Label deptgoallbl;
        private System.Windows.Forms.TextBox deptgoalbox;
        private System.Windows.Forms.Label postgoallbl;
        private System.Windows.Forms.TextBox postgoalbox;
        private System.Windows.Forms.Label fedtaxidnumlbl;
        private System.Windows.Forms.TextBox fedtaxidnumbox;
        private System.Windows.Forms.Label sttaxidnumlbl;
        private System.Windows.Forms.TextBox sttaxidnumbox;
        private System.Windows.Forms.Label distnamelbl;
        private System.Windows.Forms.TextBox distnamebox;
        private System.Windows.Forms.Label deptnamelbl;
        private System.Windows.Forms.TextBox deptnamebox;
        private System.Windows.Forms.Label postnumlbl;
        private System.Windows.Forms.TextBox postnumbox;
        private System.Windows.Forms.Label cocards2datelbl;
        private System.Windows.Forms.TextBox cocards2datebox;
        private System.Windows.Forms.Label colastxmitalnumlbl;
        private System.Windows.Forms.TextBox colastxmitalnumbox;
        private System.Windows.Forms.Label deptadjlbl;
        private System.Windows.Forms.TextBox deptadjbox;
        private System.Windows.Forms.Label deptallbl;
        private System.Windows.Forms.TextBox deptalbox;
        private System.Windows.Forms.Label deptstrtlbl;
        private System.Windows.Forms.TextBox deptstrtbox;
        private System.Windows.Forms.Label deptcitylbl;
        private System.Windows.Forms.TextBox deptcitybox;
        private System.Windows.Forms.Label deptstatelbl;
        private System.Windows.Forms.TextBox deptstatebox;
        private System.Windows.Forms.Label deptziplbl;
        private System.Windows.Forms.TextBox deptzipbox;
        private System.Windows.Forms.Label rptmakerlbl;
        private System.Windows.Forms.TextBox rptmakerbox;
        private System.Windows.Forms.Label serialnumlbl;
        private System.Windows.Forms.TextBox serialnumbox;
        private System.Windows.Forms.Label emaillimitlbl;
        private System.Windows.Forms.TextBox emaillimitbox;
    }
}
