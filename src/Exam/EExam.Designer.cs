namespace SelvaRa.Exam
{
    partial class EExam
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EExam));
            this.dbeDescr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.dbeExamNbr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeManager = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeSecretary = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbeFirstExecDate = new PmtSoft.Windows.Forms.PmtCustomPicker();
            this.pmtLabel10 = new PmtSoft.Windows.Forms.PmtLabel();
            this.subjectList = new SelvaRa.Common.SubjectList();
            this.pmtLabel6 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel5 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel7 = new PmtSoft.Windows.Forms.PmtLabel();
            this.dbmmoNotes = new PmtSoft.Windows.Forms.PmtRichTextBox();
            this.pmtLabel16 = new PmtSoft.Windows.Forms.PmtLabel();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.bindData = new System.Windows.Forms.BindingSource(this.components);
            this.pmtLabel8 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txt1 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel9 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txt2 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel11 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txt3 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel12 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txt4 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel13 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txt5 = new PmtSoft.Windows.Forms.PmtTextBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 517);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(489, 20);
            this.shadow.Text = "Định Nghĩa Kỳ Thi";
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
            this.bnExit1.Location = new System.Drawing.Point(373, 529);
            this.bnExit1.Click += new System.EventHandler(this.button2_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(295, 529);
            this.bnOK1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(499, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 575);
            this.stInfo.Size = new System.Drawing.Size(499, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 379;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(489, 20);
            this.lblTitle.Text = "Định Nghĩa Kỳ Thi";
            // 
            // dbeDescr
            // 
            this.dbeDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeDescr.ForeColor = System.Drawing.Color.Navy;
            this.dbeDescr.Location = new System.Drawing.Point(127, 67);
            this.dbeDescr.Name = "dbeDescr";
            this.dbeDescr.Size = new System.Drawing.Size(315, 20);
            this.dbeDescr.TabIndex = 23;
            // 
            // dbeExamNbr
            // 
            this.dbeExamNbr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dbeExamNbr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeExamNbr.ForeColor = System.Drawing.Color.Navy;
            this.dbeExamNbr.Location = new System.Drawing.Point(127, 41);
            this.dbeExamNbr.Name = "dbeExamNbr";
            this.dbeExamNbr.Size = new System.Drawing.Size(149, 20);
            this.dbeExamNbr.TabIndex = 22;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(43, 70);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(54, 13);
            this.pmtLabel2.TabIndex = 21;
            this.pmtLabel2.Text = "Tên kỳ thi";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(43, 44);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(50, 13);
            this.pmtLabel1.TabIndex = 20;
            this.pmtLabel1.Text = "Mã kỳ thi";
            // 
            // dbeManager
            // 
            this.dbeManager.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeManager.ForeColor = System.Drawing.Color.Navy;
            this.dbeManager.Location = new System.Drawing.Point(127, 119);
            this.dbeManager.Name = "dbeManager";
            this.dbeManager.Size = new System.Drawing.Size(315, 20);
            this.dbeManager.TabIndex = 25;
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(43, 122);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(46, 13);
            this.pmtLabel3.TabIndex = 24;
            this.pmtLabel3.Text = "Chủ tịch";
            // 
            // dbeSecretary
            // 
            this.dbeSecretary.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dbeSecretary.ForeColor = System.Drawing.Color.Navy;
            this.dbeSecretary.Location = new System.Drawing.Point(127, 145);
            this.dbeSecretary.Name = "dbeSecretary";
            this.dbeSecretary.Size = new System.Drawing.Size(315, 20);
            this.dbeSecretary.TabIndex = 27;
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(43, 148);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(40, 13);
            this.pmtLabel4.TabIndex = 26;
            this.pmtLabel4.Text = "Thư ký";
            // 
            // dbeFirstExecDate
            // 
            this.dbeFirstExecDate.CustomFormat = "dd/MM/yyyy";
            this.dbeFirstExecDate.CustomText = "";
            this.dbeFirstExecDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dbeFirstExecDate.Location = new System.Drawing.Point(127, 93);
            this.dbeFirstExecDate.Name = "dbeFirstExecDate";
            this.dbeFirstExecDate.Size = new System.Drawing.Size(111, 20);
            this.dbeFirstExecDate.TabIndex = 31;
            // 
            // pmtLabel10
            // 
            this.pmtLabel10.AutoSize = true;
            this.pmtLabel10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel10.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel10.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel10.Location = new System.Drawing.Point(43, 97);
            this.pmtLabel10.Name = "pmtLabel10";
            this.pmtLabel10.Size = new System.Drawing.Size(47, 13);
            this.pmtLabel10.TabIndex = 30;
            this.pmtLabel10.Text = "Ngày thi";
            // 
            // subjectList
            // 
            this.subjectList.Location = new System.Drawing.Point(127, 345);
            this.subjectList.Name = "subjectList";
            this.subjectList.Size = new System.Drawing.Size(315, 132);
            this.subjectList.TabIndex = 32;
            // 
            // pmtLabel6
            // 
            this.pmtLabel6.AutoSize = true;
            this.pmtLabel6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel6.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel6.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel6.Location = new System.Drawing.Point(292, 329);
            this.pmtLabel6.Name = "pmtLabel6";
            this.pmtLabel6.Size = new System.Drawing.Size(126, 13);
            this.pmtLabel6.TabIndex = 44;
            this.pmtLabel6.Text = "Các môn học trong kỳ thi";
            // 
            // pmtLabel5
            // 
            this.pmtLabel5.AutoSize = true;
            this.pmtLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel5.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel5.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel5.Location = new System.Drawing.Point(127, 329);
            this.pmtLabel5.Name = "pmtLabel5";
            this.pmtLabel5.Size = new System.Drawing.Size(100, 13);
            this.pmtLabel5.TabIndex = 43;
            this.pmtLabel5.Text = "Danh sách môn học";
            // 
            // pmtLabel7
            // 
            this.pmtLabel7.AutoSize = true;
            this.pmtLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel7.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel7.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel7.Location = new System.Drawing.Point(43, 329);
            this.pmtLabel7.Name = "pmtLabel7";
            this.pmtLabel7.Size = new System.Drawing.Size(47, 13);
            this.pmtLabel7.TabIndex = 42;
            this.pmtLabel7.Text = "Môn học";
            // 
            // dbmmoNotes
            // 
            this.dbmmoNotes.ForeColor = System.Drawing.Color.Navy;
            this.dbmmoNotes.Location = new System.Drawing.Point(127, 480);
            this.dbmmoNotes.Name = "dbmmoNotes";
            this.dbmmoNotes.Size = new System.Drawing.Size(315, 28);
            this.dbmmoNotes.TabIndex = 46;
            this.dbmmoNotes.Text = "";
            // 
            // pmtLabel16
            // 
            this.pmtLabel16.AutoSize = true;
            this.pmtLabel16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel16.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel16.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel16.Location = new System.Drawing.Point(43, 480);
            this.pmtLabel16.Name = "pmtLabel16";
            this.pmtLabel16.Size = new System.Drawing.Size(42, 13);
            this.pmtLabel16.TabIndex = 45;
            this.pmtLabel16.Text = "Ghi chú";
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "Select * From Exam";
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ExamID", System.Data.SqlDbType.UniqueIdentifier, 0, "ExamID"),
            new System.Data.SqlClient.SqlParameter("@ExamNbr", System.Data.SqlDbType.VarChar, 0, "ExamNbr"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@FirstExecuteDate", System.Data.SqlDbType.DateTime, 0, "FirstExecuteDate"),
            new System.Data.SqlClient.SqlParameter("@ManagerName", System.Data.SqlDbType.NVarChar, 0, "ManagerName"),
            new System.Data.SqlClient.SqlParameter("@SecretaryName", System.Data.SqlDbType.NVarChar, 0, "SecretaryName"),
            new System.Data.SqlClient.SqlParameter("@OptPaperCaption", System.Data.SqlDbType.NVarChar, 0, "OptPaperCaption"),
            new System.Data.SqlClient.SqlParameter("@UsingGroupYN", System.Data.SqlDbType.Bit, 0, "UsingGroupYN"),
            new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.Char, 0, "Status"),
            new System.Data.SqlClient.SqlParameter("@Notes", System.Data.SqlDbType.NText, 0, "Notes"),
            new System.Data.SqlClient.SqlParameter("@CrtdDate", System.Data.SqlDbType.DateTime, 0, "CrtdDate"),
            new System.Data.SqlClient.SqlParameter("@CrtdUser", System.Data.SqlDbType.VarChar, 0, "CrtdUser"),
            new System.Data.SqlClient.SqlParameter("@CrtdPC", System.Data.SqlDbType.VarChar, 0, "CrtdPC"),
            new System.Data.SqlClient.SqlParameter("@CrtdProg", System.Data.SqlDbType.VarChar, 0, "CrtdProg"),
            new System.Data.SqlClient.SqlParameter("@LUpdProg", System.Data.SqlDbType.VarChar, 0, "LUpdProg"),
            new System.Data.SqlClient.SqlParameter("@LUpdDate", System.Data.SqlDbType.DateTime, 0, "LUpdDate"),
            new System.Data.SqlClient.SqlParameter("@LUpdUser", System.Data.SqlDbType.VarChar, 0, "LUpdUser"),
            new System.Data.SqlClient.SqlParameter("@LUpdPC", System.Data.SqlDbType.VarChar, 0, "LUpdPC")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ExamID", System.Data.SqlDbType.UniqueIdentifier, 0, "ExamID"),
            new System.Data.SqlClient.SqlParameter("@ExamNbr", System.Data.SqlDbType.VarChar, 0, "ExamNbr"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@FirstExecuteDate", System.Data.SqlDbType.DateTime, 0, "FirstExecuteDate"),
            new System.Data.SqlClient.SqlParameter("@ManagerName", System.Data.SqlDbType.NVarChar, 0, "ManagerName"),
            new System.Data.SqlClient.SqlParameter("@SecretaryName", System.Data.SqlDbType.NVarChar, 0, "SecretaryName"),
            new System.Data.SqlClient.SqlParameter("@OptPaperCaption", System.Data.SqlDbType.NVarChar, 0, "OptPaperCaption"),
            new System.Data.SqlClient.SqlParameter("@UsingGroupYN", System.Data.SqlDbType.Bit, 0, "UsingGroupYN"),
            new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.Char, 0, "Status"),
            new System.Data.SqlClient.SqlParameter("@Notes", System.Data.SqlDbType.NText, 0, "Notes"),
            new System.Data.SqlClient.SqlParameter("@CrtdDate", System.Data.SqlDbType.DateTime, 0, "CrtdDate"),
            new System.Data.SqlClient.SqlParameter("@CrtdUser", System.Data.SqlDbType.VarChar, 0, "CrtdUser"),
            new System.Data.SqlClient.SqlParameter("@CrtdPC", System.Data.SqlDbType.VarChar, 0, "CrtdPC"),
            new System.Data.SqlClient.SqlParameter("@CrtdProg", System.Data.SqlDbType.VarChar, 0, "CrtdProg"),
            new System.Data.SqlClient.SqlParameter("@LUpdProg", System.Data.SqlDbType.VarChar, 0, "LUpdProg"),
            new System.Data.SqlClient.SqlParameter("@LUpdDate", System.Data.SqlDbType.DateTime, 0, "LUpdDate"),
            new System.Data.SqlClient.SqlParameter("@LUpdUser", System.Data.SqlDbType.VarChar, 0, "LUpdUser"),
            new System.Data.SqlClient.SqlParameter("@LUpdPC", System.Data.SqlDbType.VarChar, 0, "LUpdPC"),
            new System.Data.SqlClient.SqlParameter("@Original_ExamID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ExamID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_ExamNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ExamNbr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Descr", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Descr", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Descr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_FirstExecuteDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "FirstExecuteDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_FirstExecuteDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "FirstExecuteDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ManagerName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ManagerName", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ManagerName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ManagerName", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_SecretaryName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "SecretaryName", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_SecretaryName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "SecretaryName", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_OptPaperCaption", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "OptPaperCaption", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_OptPaperCaption", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "OptPaperCaption", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_UsingGroupYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "UsingGroupYN", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_UsingGroupYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "UsingGroupYN", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Status", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Status", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Status", System.Data.SqlDbType.Char, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Status", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_ExamID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ExamID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_ExamNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ExamNbr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Descr", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Descr", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Descr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_FirstExecuteDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "FirstExecuteDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_FirstExecuteDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "FirstExecuteDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ManagerName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ManagerName", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ManagerName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ManagerName", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_SecretaryName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "SecretaryName", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_SecretaryName", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "SecretaryName", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_OptPaperCaption", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "OptPaperCaption", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_OptPaperCaption", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "OptPaperCaption", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_UsingGroupYN", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "UsingGroupYN", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_UsingGroupYN", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, false, 0, 0, "UsingGroupYN", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Status", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Status", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Status", System.Data.SqlDbType.Char, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Status", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlDataAdapter
            // 
            this.sqlDataAdapter.DeleteCommand = this.sqlDeleteCommand1;
            this.sqlDataAdapter.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapter.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Exam", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ExamID", "ExamID"),
                        new System.Data.Common.DataColumnMapping("ExamNbr", "ExamNbr"),
                        new System.Data.Common.DataColumnMapping("Descr", "Descr"),
                        new System.Data.Common.DataColumnMapping("FirstExecuteDate", "FirstExecuteDate"),
                        new System.Data.Common.DataColumnMapping("ManagerName", "ManagerName"),
                        new System.Data.Common.DataColumnMapping("SecretaryName", "SecretaryName"),
                        new System.Data.Common.DataColumnMapping("OptPaperCaption", "OptPaperCaption"),
                        new System.Data.Common.DataColumnMapping("UsingGroupYN", "UsingGroupYN"),
                        new System.Data.Common.DataColumnMapping("Status", "Status"),
                        new System.Data.Common.DataColumnMapping("Notes", "Notes"),
                        new System.Data.Common.DataColumnMapping("CrtdDate", "CrtdDate"),
                        new System.Data.Common.DataColumnMapping("CrtdUser", "CrtdUser"),
                        new System.Data.Common.DataColumnMapping("CrtdPC", "CrtdPC"),
                        new System.Data.Common.DataColumnMapping("CrtdProg", "CrtdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdProg", "LUpdProg"),
                        new System.Data.Common.DataColumnMapping("LUpdDate", "LUpdDate"),
                        new System.Data.Common.DataColumnMapping("LUpdUser", "LUpdUser"),
                        new System.Data.Common.DataColumnMapping("LUpdPC", "LUpdPC")})});
            this.sqlDataAdapter.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // pmtLabel8
            // 
            this.pmtLabel8.AutoSize = true;
            this.pmtLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel8.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel8.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel8.Location = new System.Drawing.Point(43, 176);
            this.pmtLabel8.Name = "pmtLabel8";
            this.pmtLabel8.Size = new System.Drawing.Size(35, 13);
            this.pmtLabel8.TabIndex = 70;
            this.pmtLabel8.Text = "Text1";
            // 
            // txt1
            // 
            this.txt1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt1.ForeColor = System.Drawing.Color.Navy;
            this.txt1.Location = new System.Drawing.Point(127, 173);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(315, 20);
            this.txt1.TabIndex = 71;
            // 
            // pmtLabel9
            // 
            this.pmtLabel9.AutoSize = true;
            this.pmtLabel9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel9.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel9.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel9.Location = new System.Drawing.Point(43, 202);
            this.pmtLabel9.Name = "pmtLabel9";
            this.pmtLabel9.Size = new System.Drawing.Size(35, 13);
            this.pmtLabel9.TabIndex = 72;
            this.pmtLabel9.Text = "Text2";
            // 
            // txt2
            // 
            this.txt2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt2.ForeColor = System.Drawing.Color.Navy;
            this.txt2.Location = new System.Drawing.Point(127, 199);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(315, 20);
            this.txt2.TabIndex = 73;
            // 
            // pmtLabel11
            // 
            this.pmtLabel11.AutoSize = true;
            this.pmtLabel11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel11.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel11.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel11.Location = new System.Drawing.Point(43, 228);
            this.pmtLabel11.Name = "pmtLabel11";
            this.pmtLabel11.Size = new System.Drawing.Size(35, 13);
            this.pmtLabel11.TabIndex = 74;
            this.pmtLabel11.Text = "Text3";
            // 
            // txt3
            // 
            this.txt3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt3.ForeColor = System.Drawing.Color.Navy;
            this.txt3.Location = new System.Drawing.Point(127, 225);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(315, 20);
            this.txt3.TabIndex = 75;
            // 
            // pmtLabel12
            // 
            this.pmtLabel12.AutoSize = true;
            this.pmtLabel12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel12.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel12.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel12.Location = new System.Drawing.Point(43, 254);
            this.pmtLabel12.Name = "pmtLabel12";
            this.pmtLabel12.Size = new System.Drawing.Size(35, 13);
            this.pmtLabel12.TabIndex = 76;
            this.pmtLabel12.Text = "Text4";
            // 
            // txt4
            // 
            this.txt4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt4.ForeColor = System.Drawing.Color.Navy;
            this.txt4.Location = new System.Drawing.Point(127, 251);
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(315, 20);
            this.txt4.TabIndex = 77;
            // 
            // pmtLabel13
            // 
            this.pmtLabel13.AutoSize = true;
            this.pmtLabel13.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel13.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel13.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel13.Location = new System.Drawing.Point(43, 280);
            this.pmtLabel13.Name = "pmtLabel13";
            this.pmtLabel13.Size = new System.Drawing.Size(35, 13);
            this.pmtLabel13.TabIndex = 78;
            this.pmtLabel13.Text = "Text5";
            // 
            // txt5
            // 
            this.txt5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt5.ForeColor = System.Drawing.Color.Navy;
            this.txt5.Location = new System.Drawing.Point(127, 277);
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size(315, 20);
            this.txt5.TabIndex = 79;
            // 
            // EExam
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(499, 575);
            this.Controls.Add(this.pmtLabel13);
            this.Controls.Add(this.txt5);
            this.Controls.Add(this.pmtLabel12);
            this.Controls.Add(this.txt4);
            this.Controls.Add(this.pmtLabel11);
            this.Controls.Add(this.txt3);
            this.Controls.Add(this.pmtLabel9);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.pmtLabel8);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.dbeExamNbr);
            this.Controls.Add(this.dbeDescr);
            this.Controls.Add(this.dbmmoNotes);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.pmtLabel16);
            this.Controls.Add(this.dbeManager);
            this.Controls.Add(this.pmtLabel6);
            this.Controls.Add(this.dbeFirstExecDate);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.subjectList);
            this.Controls.Add(this.pmtLabel5);
            this.Controls.Add(this.pmtLabel10);
            this.Controls.Add(this.dbeSecretary);
            this.Controls.Add(this.pmtLabel7);
            this.Name = "EExam";
            this.Load += new System.EventHandler(this.EExam_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.pmtLabel7, 0);
            this.Controls.SetChildIndex(this.dbeSecretary, 0);
            this.Controls.SetChildIndex(this.pmtLabel10, 0);
            this.Controls.SetChildIndex(this.pmtLabel5, 0);
            this.Controls.SetChildIndex(this.subjectList, 0);
            this.Controls.SetChildIndex(this.pmtLabel4, 0);
            this.Controls.SetChildIndex(this.dbeFirstExecDate, 0);
            this.Controls.SetChildIndex(this.pmtLabel6, 0);
            this.Controls.SetChildIndex(this.dbeManager, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.pmtLabel16, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.dbmmoNotes, 0);
            this.Controls.SetChildIndex(this.dbeDescr, 0);
            this.Controls.SetChildIndex(this.dbeExamNbr, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.txt1, 0);
            this.Controls.SetChildIndex(this.pmtLabel8, 0);
            this.Controls.SetChildIndex(this.txt2, 0);
            this.Controls.SetChildIndex(this.pmtLabel9, 0);
            this.Controls.SetChildIndex(this.txt3, 0);
            this.Controls.SetChildIndex(this.pmtLabel11, 0);
            this.Controls.SetChildIndex(this.txt4, 0);
            this.Controls.SetChildIndex(this.pmtLabel12, 0);
            this.Controls.SetChildIndex(this.txt5, 0);
            this.Controls.SetChildIndex(this.pmtLabel13, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
