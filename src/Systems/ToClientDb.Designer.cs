namespace SelvaRa.Systems
{
    partial class ToClientDb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToClientDb));
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtUser = new PmtSoft.Windows.Forms.PmtTextBox();
            this.subjectList1 = new SelvaRa.Common.SubjectList();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
            this.bnBrowse = new System.Windows.Forms.Button();
            this.oleDbConn = new System.Data.OleDb.OleDbConnection();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.daMental = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
            this.daClass = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
            this.daSetup = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
            this.daSubj = new System.Data.OleDb.OleDbDataAdapter();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 413);
            this.LineLabel.Size = new System.Drawing.Size(630, 2);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(608, 20);
            this.shadow.Text = "Xuất Dữ Liệu Cho Máy Con Nhập";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            this.images.Images.SetKeyName(2, "");
            this.images.Images.SetKeyName(3, "");
            this.images.Images.SetKeyName(4, "");
            this.images.Images.SetKeyName(5, "");
            this.images.Images.SetKeyName(6, "");
            this.images.Images.SetKeyName(7, "");
            this.images.Images.SetKeyName(8, "");
            this.images.Images.SetKeyName(9, "");
            this.images.Images.SetKeyName(10, "");
            this.images.Images.SetKeyName(11, "");
            this.images.Images.SetKeyName(12, "");
            this.images.Images.SetKeyName(13, "");
            this.images.Images.SetKeyName(14, "");
            this.images.Images.SetKeyName(15, "");
            this.images.Images.SetKeyName(16, "");
            this.images.Images.SetKeyName(17, "");
            this.images.Images.SetKeyName(18, "");
            this.images.Images.SetKeyName(19, "");
            this.images.Images.SetKeyName(20, "");
            this.images.Images.SetKeyName(21, "");
            this.images.Images.SetKeyName(22, "");
            this.images.Images.SetKeyName(23, "");
            this.images.Images.SetKeyName(24, "");
            this.images.Images.SetKeyName(25, "");
            this.images.Images.SetKeyName(26, "");
            this.images.Images.SetKeyName(27, "");
            this.images.Images.SetKeyName(28, "");
            this.images.Images.SetKeyName(29, "");
            this.images.Images.SetKeyName(30, "");
            this.images.Images.SetKeyName(31, "");
            this.images.Images.SetKeyName(32, "");
            // 
            // bnExit1
            // 
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(512, 439);
            this.bnExit1.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(434, 439);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(618, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 483);
            this.stInfo.Size = new System.Drawing.Size(618, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 498;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(608, 20);
            this.lblTitle.Text = "Xuất Dữ Liệu Cho Máy Con Nhập";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(57, 61);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(66, 13);
            this.pmtLabel1.TabIndex = 2;
            this.pmtLabel1.Text = "Thư mục lưu";
            // 
            // txtUser
            // 
            this.txtUser.Enabled = false;
            this.txtUser.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUser.ForeColor = System.Drawing.Color.Navy;
            this.txtUser.Location = new System.Drawing.Point(149, 58);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(283, 20);
            this.txtUser.TabIndex = 3;
            // 
            // subjectList1
            // 
            this.subjectList1.Location = new System.Drawing.Point(149, 116);
            this.subjectList1.Name = "subjectList1";
            this.subjectList1.Size = new System.Drawing.Size(435, 272);
            this.subjectList1.TabIndex = 68;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(57, 116);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(75, 13);
            this.pmtLabel2.TabIndex = 69;
            this.pmtLabel2.Text = "Chọn môn học";
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(146, 100);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(80, 13);
            this.pmtLabel3.TabIndex = 70;
            this.pmtLabel3.Text = "Danh sách môn";
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(377, 100);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(83, 13);
            this.pmtLabel4.TabIndex = 71;
            this.pmtLabel4.Text = "Danh sách chọn";
            // 
            // bnBrowse
            // 
            this.bnBrowse.ForeColor = System.Drawing.Color.Navy;
            this.bnBrowse.Location = new System.Drawing.Point(438, 56);
            this.bnBrowse.Name = "bnBrowse";
            this.bnBrowse.Size = new System.Drawing.Size(84, 23);
            this.bnBrowse.TabIndex = 72;
            this.bnBrowse.Text = "Chọn thư mục";
            this.bnBrowse.UseVisualStyleBackColor = true;
            this.bnBrowse.Click += new System.EventHandler(this.bnBrowse_Click);
            // 
            // oleDbConn
            // 
            this.oleDbConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Client\\ClientDb.mde";
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = "SELECT        MentalityType.*\r\nFROM            MentalityType";
            this.oleDbSelectCommand1.Connection = this.oleDbConn;
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = "INSERT INTO `MentalityType` (`MentalityTypeID`, `MentalityTypeNbr`, `Descr`, `SubjectID`) VALUES (?, ?, ?, ?)";
            this.oleDbInsertCommand1.Connection = this.oleDbConn;
            this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("MentalityTypeID", System.Data.OleDb.OleDbType.Guid, 0, "MentalityTypeID"),
            new System.Data.OleDb.OleDbParameter("MentalityTypeNbr", System.Data.OleDb.OleDbType.VarWChar, 0, "MentalityTypeNbr"),
            new System.Data.OleDb.OleDbParameter("Descr", System.Data.OleDb.OleDbType.VarWChar, 0, "Descr"),
            new System.Data.OleDb.OleDbParameter("SubjectID", System.Data.OleDb.OleDbType.Guid, 0, "SubjectID")});
            // 
            // daMental
            // 
            this.daMental.InsertCommand = this.oleDbInsertCommand1;
            this.daMental.SelectCommand = this.oleDbSelectCommand1;
            this.daMental.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "MentalityType", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("MentalityTypeID", "MentalityTypeID"),
                        new System.Data.Common.DataColumnMapping("MentalityTypeNbr", "MentalityTypeNbr"),
                        new System.Data.Common.DataColumnMapping("Descr", "Descr"),
                        new System.Data.Common.DataColumnMapping("SubjectID", "SubjectID")})});
            // 
            // oleDbSelectCommand2
            // 
            this.oleDbSelectCommand2.CommandText = "SELECT        QClass.*\r\nFROM            QClass";
            this.oleDbSelectCommand2.Connection = this.oleDbConn;
            // 
            // oleDbInsertCommand2
            // 
            this.oleDbInsertCommand2.CommandText = resources.GetString("oleDbInsertCommand2.CommandText");
            this.oleDbInsertCommand2.Connection = this.oleDbConn;
            this.oleDbInsertCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SubjectID", System.Data.OleDb.OleDbType.Guid, 0, "SubjectID"),
            new System.Data.OleDb.OleDbParameter("ClassID", System.Data.OleDb.OleDbType.Guid, 0, "ClassID"),
            new System.Data.OleDb.OleDbParameter("ClassNbr", System.Data.OleDb.OleDbType.VarWChar, 0, "ClassNbr"),
            new System.Data.OleDb.OleDbParameter("Descr", System.Data.OleDb.OleDbType.VarWChar, 0, "Descr"),
            new System.Data.OleDb.OleDbParameter("CrtdDate", System.Data.OleDb.OleDbType.Date, 0, "CrtdDate"),
            new System.Data.OleDb.OleDbParameter("CrtdUser", System.Data.OleDb.OleDbType.VarWChar, 0, "CrtdUser"),
            new System.Data.OleDb.OleDbParameter("CrtdPC", System.Data.OleDb.OleDbType.VarWChar, 0, "CrtdPC"),
            new System.Data.OleDb.OleDbParameter("LUpdDate", System.Data.OleDb.OleDbType.Date, 0, "LUpdDate"),
            new System.Data.OleDb.OleDbParameter("LUpdUser", System.Data.OleDb.OleDbType.VarWChar, 0, "LUpdUser"),
            new System.Data.OleDb.OleDbParameter("LUpdPC", System.Data.OleDb.OleDbType.VarWChar, 0, "LUpdPC"),
            new System.Data.OleDb.OleDbParameter("CrtdProg", System.Data.OleDb.OleDbType.VarWChar, 0, "CrtdProg"),
            new System.Data.OleDb.OleDbParameter("LUpdProg", System.Data.OleDb.OleDbType.VarWChar, 0, "LUpdProg"),
            new System.Data.OleDb.OleDbParameter("HasChild", System.Data.OleDb.OleDbType.Boolean, 0, "HasChild"),
            new System.Data.OleDb.OleDbParameter("ParentID", System.Data.OleDb.OleDbType.Guid, 0, "ParentID")});
            // 
            // daClass
            // 
            this.daClass.InsertCommand = this.oleDbInsertCommand2;
            this.daClass.SelectCommand = this.oleDbSelectCommand2;
            this.daClass.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "QClass", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("SubjectID", "SubjectID"),
                        new System.Data.Common.DataColumnMapping("ClassID", "ClassID"),
                        new System.Data.Common.DataColumnMapping("ClassNbr", "ClassNbr"),
                        new System.Data.Common.DataColumnMapping("Descr", "Descr"),
                        new System.Data.Common.DataColumnMapping("CrtdDate", "CrtdDate"),
                        new System.Data.Common.DataColumnMapping("CrtdUser", "CrtdUser"),
                        new System.Data.Common.DataColumnMapping("CrtdPC", "CrtdPC"),
                        new System.Data.Common.DataColumnMapping("LUpdDate", "LUpdDate"),
                        new System.Data.Common.DataColumnMapping("LUpdUser", "LUpdUser"),
                        new System.Data.Common.DataColumnMapping("LUpdPC", "LUpdPC"),
                        new System.Data.Common.DataColumnMapping("CrtdProg", "CrtdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdProg", "LUpdProg"),
                        new System.Data.Common.DataColumnMapping("HasChild", "HasChild"),
                        new System.Data.Common.DataColumnMapping("ParentID", "ParentID")})});
            // 
            // oleDbSelectCommand3
            // 
            this.oleDbSelectCommand3.CommandText = "SELECT        QSetup.*\r\nFROM            QSetup";
            this.oleDbSelectCommand3.Connection = this.oleDbConn;
            // 
            // oleDbInsertCommand3
            // 
            this.oleDbInsertCommand3.CommandText = "INSERT INTO `QSetup` (`SetupID`, `QuestionAutoID`, `QuestionIDPrefix`) VALUES (?, ?, ?)";
            this.oleDbInsertCommand3.Connection = this.oleDbConn;
            this.oleDbInsertCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SetupID", System.Data.OleDb.OleDbType.VarWChar, 0, "SetupID"),
            new System.Data.OleDb.OleDbParameter("QuestionAutoID", System.Data.OleDb.OleDbType.VarWChar, 0, "QuestionAutoID"),
            new System.Data.OleDb.OleDbParameter("QuestionIDPrefix", System.Data.OleDb.OleDbType.VarWChar, 0, "QuestionIDPrefix")});
            // 
            // daSetup
            // 
            this.daSetup.InsertCommand = this.oleDbInsertCommand3;
            this.daSetup.SelectCommand = this.oleDbSelectCommand3;
            this.daSetup.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "QSetup", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("SetupID", "SetupID"),
                        new System.Data.Common.DataColumnMapping("QuestionAutoID", "QuestionAutoID"),
                        new System.Data.Common.DataColumnMapping("QuestionIDPrefix", "QuestionIDPrefix")})});
            // 
            // oleDbSelectCommand4
            // 
            this.oleDbSelectCommand4.CommandText = "SELECT        Subject.*\r\nFROM            Subject";
            this.oleDbSelectCommand4.Connection = this.oleDbConn;
            // 
            // oleDbInsertCommand4
            // 
            this.oleDbInsertCommand4.CommandText = resources.GetString("oleDbInsertCommand4.CommandText");
            this.oleDbInsertCommand4.Connection = this.oleDbConn;
            this.oleDbInsertCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("SubjectID", System.Data.OleDb.OleDbType.Guid, 0, "SubjectID"),
            new System.Data.OleDb.OleDbParameter("SubjectNbr", System.Data.OleDb.OleDbType.VarWChar, 0, "SubjectNbr"),
            new System.Data.OleDb.OleDbParameter("Descr", System.Data.OleDb.OleDbType.VarWChar, 0, "Descr"),
            new System.Data.OleDb.OleDbParameter("Prefix", System.Data.OleDb.OleDbType.VarWChar, 0, "Prefix"),
            new System.Data.OleDb.OleDbParameter("NoOfAnswersMin", System.Data.OleDb.OleDbType.Integer, 0, "NoOfAnswersMin"),
            new System.Data.OleDb.OleDbParameter("NoOfAnswersMax", System.Data.OleDb.OleDbType.Integer, 0, "NoOfAnswersMax"),
            new System.Data.OleDb.OleDbParameter("CrtdDate", System.Data.OleDb.OleDbType.Date, 0, "CrtdDate"),
            new System.Data.OleDb.OleDbParameter("CrtdUser", System.Data.OleDb.OleDbType.VarWChar, 0, "CrtdUser"),
            new System.Data.OleDb.OleDbParameter("CrtdPC", System.Data.OleDb.OleDbType.VarWChar, 0, "CrtdPC"),
            new System.Data.OleDb.OleDbParameter("CrtdProg", System.Data.OleDb.OleDbType.VarWChar, 0, "CrtdProg"),
            new System.Data.OleDb.OleDbParameter("LUpdProg", System.Data.OleDb.OleDbType.VarWChar, 0, "LUpdProg"),
            new System.Data.OleDb.OleDbParameter("LUpdDate", System.Data.OleDb.OleDbType.Date, 0, "LUpdDate"),
            new System.Data.OleDb.OleDbParameter("LUpdUser", System.Data.OleDb.OleDbType.VarWChar, 0, "LUpdUser"),
            new System.Data.OleDb.OleDbParameter("LUpdPC", System.Data.OleDb.OleDbType.VarWChar, 0, "LUpdPC"),
            new System.Data.OleDb.OleDbParameter("f_comucdo", System.Data.OleDb.OleDbType.Boolean, 0, "f_comucdo")});
            // 
            // daSubj
            // 
            this.daSubj.InsertCommand = this.oleDbInsertCommand4;
            this.daSubj.SelectCommand = this.oleDbSelectCommand4;
            this.daSubj.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Subject", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("SubjectID", "SubjectID"),
                        new System.Data.Common.DataColumnMapping("SubjectNbr", "SubjectNbr"),
                        new System.Data.Common.DataColumnMapping("Descr", "Descr"),
                        new System.Data.Common.DataColumnMapping("Prefix", "Prefix"),
                        new System.Data.Common.DataColumnMapping("NoOfAnswersMin", "NoOfAnswersMin"),
                        new System.Data.Common.DataColumnMapping("NoOfAnswersMax", "NoOfAnswersMax"),
                        new System.Data.Common.DataColumnMapping("CrtdDate", "CrtdDate"),
                        new System.Data.Common.DataColumnMapping("CrtdUser", "CrtdUser"),
                        new System.Data.Common.DataColumnMapping("CrtdPC", "CrtdPC"),
                        new System.Data.Common.DataColumnMapping("CrtdProg", "CrtdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdProg", "LUpdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdDate", "LUpdDate"),
                        new System.Data.Common.DataColumnMapping("LUpdUser", "LUpdUser"),
                        new System.Data.Common.DataColumnMapping("LUpdPC", "LUpdPC"),
                        new System.Data.Common.DataColumnMapping("f_comucdo", "f_comucdo")})});
            // 
            // ToClientDb
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(618, 483);
            this.Controls.Add(this.bnBrowse);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.subjectList1);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtUser);
            this.Name = "ToClientDb";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ToClientDb_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToClientDb_KeyDown);
            this.Load += new System.EventHandler(this.ToClientDb_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.txtUser, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.subjectList1, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.pmtLabel4, 0);
            this.Controls.SetChildIndex(this.bnBrowse, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox txtUser;
        private SelvaRa.Common.SubjectList subjectList1;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel4;
        private System.Windows.Forms.Button bnBrowse;
        private System.Data.OleDb.OleDbConnection oleDbConn;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private System.Data.OleDb.OleDbDataAdapter daMental;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand2;
        private System.Data.OleDb.OleDbDataAdapter daClass;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand3;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand3;
        private System.Data.OleDb.OleDbDataAdapter daSetup;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
        private System.Data.OleDb.OleDbDataAdapter daSubj;
    }
}
