/*
 * A Windows Forms dialog that adds or edits one row of the QClass table. On load it selects the
 * row for ClassID into a DataTable and binds the number and description boxes to it through a
 * BindingSource. LoadClass then either adds a blank row with a fresh ID for a new entry, or locks
 * the number box for an existing one. OK runs RunCmdDefault, which validates the fields and
 * records the bound row in dvs. It then updates and closes, or inserts and resets the form for the
 * next new entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;


namespace SelvaRa.Lists
{
    public class ClassEditor : FormBase
    {
		/// <summary>
		/// Zero opens the form for a new entry; a nonzero value opens an existing row.
		/// </summary>
		public long ClassID = 0;
		public long SubjID;
		DataTable tbClass = new DataTable();
		/// <summary>
		/// Receives the bound row once per successful save.
		/// </summary>
		public List<DataRowView> dvs = new List<DataRowView>();
		/// <summary>
		/// Chooses UPDATE over INSERT, and skips the duplicate check.
		/// </summary>
		bool edited = false;
		private System.ComponentModel.IContainer components = null;

		public ClassEditor()
		{ InitializeComponent();}

		void LoadClass()
		{
				// A new entry gets a row holding SubjID and a fresh ID, so the bindings have a row
				// to write into.
				if (ClassID == 0)
				{
					ClassID = PubFuncs.GetNewGUID();
					var r = tbClass.NewRow();
					r["SubjectID"] = SubjID;
					r["ClassID"] = ClassID;
					tbClass.Rows.Add(r);
				}
				else
					txtNbr.Enabled = false;
				// After an insert, this filter makes the newly added blank row the Current one.
				bindData.Filter = "ClassID=" + ClassID;
				txtNbr.Focus();
		}
		private void ClassEditor_Load(object sender, EventArgs e)
		{
			tbClass = DbConnect.Select("select * from qclass where classid=@0", ClassID);
			// Set from the incoming ID before LoadClass replaces a zero ID.
			edited = (ClassID != 0);
			bindData = new BindingSource { DataSource = tbClass };
			LoadClass();
			this.txtNbr.DataBindings.Add("Text", this.bindData, "ClassNbr", true, DataSourceUpdateMode.OnValidation);
			this.txtDescr.DataBindings.Add("Text", this.bindData, "Descr", true, DataSourceUpdateMode.OnValidation);
		}

		private void bnExit_Click(object sender, EventArgs e)
		{ this.Close(); }

		protected override void RunCmdDefault()
		{
			
				if (txtNbr.Text.Trim() == "")
				{
					MsgBox.Show("Mã chuyên môn không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
					txtNbr.Focus();
				}
				else
				{

					if (!edited)
					{
						// Subject ID and number are joined: subject 5 with number "A1" gives
						// "5A1", compared to the same join in the table.
						if (PubFuncs.CheckNbrExist(SubjID + txtNbr.Text, "QClass", "cast(SubjectID as nvarchar(100))+ClassNbr"))
						{
							MsgBox.Show("Mã chuyên môn đã có rồi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
							txtNbr.Focus();
							return;
						}
					} 
					
					if (txtDescr.Text.Trim() == "")
					{
						MsgBox.Show("Tên chuyên môn không rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
						txtDescr.Focus();
					}
					else
					{
						bindData.EndEdit();
						dvs.Add(bindData.Current as DataRowView);
						// The @n placeholders index this list, so its order must match both
						// statements.
						var p = new List<object>{SubjID,ClassID,txtNbr.Text,txtDescr.Text,
												 DateTime.Now,PublicVars.currentUser.UserName};

						if (edited)
						{
							DbConnect.ExecSql("UPDATE [QClass] SET [ClassNbr]=@2, [Descr]=@3 Where ClassID=@1", p.ToArray());
							SaveOK = true;
							Close();
						}
						else
						{
							// Generates "@0,@1,@2,@3,@4,@5" to match the six columns.
							DbConnect.ExecSql("INSERT INTO [QClass] ([SubjectID], [ClassID], [ClassNbr], [Descr], [CrtdDate], [CrtdUser])VALUES(" + string.Join(",", p.Select((x, i) => string.Format("@{0}", i)).ToArray()) + ")", p.ToArray());
							// Leaves the dialog open with a new blank row, and does not set
							// SaveOK.
							ClassID = 0;
							LoadClass();
						}
					}
				}
			
		}
		private void bnOK_Click(object sender, EventArgs e)
		{
			RunCmdDefault();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassEditor));
			this.txtDescr = new PmtSoft.Windows.Forms.PmtTextBox();
			this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
			this.txtNbr = new PmtSoft.Windows.Forms.PmtTextBox();
			this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
			this.sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.bindData = new System.Windows.Forms.BindingSource(this.components);
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.lblTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
			this.SuspendLayout();
			// 
			// LineLabel
			// 
			this.LineLabel.Location = new System.Drawing.Point(-8, 220);
			// 
			// shadow
			// 
			this.shadow.Size = new System.Drawing.Size(442, 20);
			this.shadow.Text = "Thêm/Sửa Đơn Vị Kiến Thức";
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
			this.bnExit1.Location = new System.Drawing.Point(354, 234);
			this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// bnOK1
			// 
			this.bnOK1.FlatAppearance.BorderSize = 0;
			this.bnOK1.Location = new System.Drawing.Point(276, 234);
			this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(452, 20);
			// 
			// stInfo
			// 
			this.stInfo.Location = new System.Drawing.Point(0, 270);
			this.stInfo.Size = new System.Drawing.Size(452, 0);
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Width = 332;
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(442, 20);
			this.lblTitle.Text = "Thêm/Sửa Đơn Vị Kiến Thức";
			// 
			// txtDescr
			// 
			this.txtDescr.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtDescr.ForeColor = System.Drawing.Color.Navy;
			this.txtDescr.Location = new System.Drawing.Point(153, 136);
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(245, 20);
			this.txtDescr.TabIndex = 19;
			// 
			// pmtLabel2
			// 
			this.pmtLabel2.AutoSize = true;
			this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel2.Location = new System.Drawing.Point(50, 139);
			this.pmtLabel2.Name = "pmtLabel2";
			this.pmtLabel2.Size = new System.Drawing.Size(25, 13);
			this.pmtLabel2.TabIndex = 18;
			this.pmtLabel2.Text = "Tên";
			// 
			// txtNbr
			// 
			this.txtNbr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNbr.Font = new System.Drawing.Font("Tahoma", 8F);
			this.txtNbr.ForeColor = System.Drawing.Color.Navy;
			this.txtNbr.Location = new System.Drawing.Point(153, 75);
			this.txtNbr.Name = "txtNbr";
			this.txtNbr.Size = new System.Drawing.Size(109, 20);
			this.txtNbr.TabIndex = 16;
			// 
			// pmtLabel1
			// 
			this.pmtLabel1.AutoSize = true;
			this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel1.Location = new System.Drawing.Point(50, 78);
			this.pmtLabel1.Name = "pmtLabel1";
			this.pmtLabel1.Size = new System.Drawing.Size(21, 13);
			this.pmtLabel1.TabIndex = 15;
			this.pmtLabel1.Text = "Mã";
			// 
			// sqlDataAdapter
			// 
			this.sqlDataAdapter.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapter.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapter.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
                        new System.Data.Common.DataColumnMapping("LUpdProg", "LUpdProg")})});
			this.sqlDataAdapter.UpdateCommand = this.sqlUpdateCommand1;
			// 
			// sqlDeleteCommand1
			// 
			this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
			this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "SubjectID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ClassID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_ClassNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ClassNbr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Descr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, null)});
			// 
			// sqlInsertCommand1
			// 
			this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
			this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, "SubjectID"),
            new System.Data.SqlClient.SqlParameter("@ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, "ClassID"),
            new System.Data.SqlClient.SqlParameter("@ClassNbr", System.Data.SqlDbType.VarChar, 0, "ClassNbr"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@CrtdDate", System.Data.SqlDbType.DateTime, 0, "CrtdDate"),
            new System.Data.SqlClient.SqlParameter("@CrtdUser", System.Data.SqlDbType.VarChar, 0, "CrtdUser"),
            new System.Data.SqlClient.SqlParameter("@CrtdPC", System.Data.SqlDbType.VarChar, 0, "CrtdPC"),
            new System.Data.SqlClient.SqlParameter("@LUpdDate", System.Data.SqlDbType.DateTime, 0, "LUpdDate"),
            new System.Data.SqlClient.SqlParameter("@LUpdUser", System.Data.SqlDbType.VarChar, 0, "LUpdUser"),
            new System.Data.SqlClient.SqlParameter("@LUpdPC", System.Data.SqlDbType.VarChar, 0, "LUpdPC"),
            new System.Data.SqlClient.SqlParameter("@CrtdProg", System.Data.SqlDbType.VarChar, 0, "CrtdProg"),
            new System.Data.SqlClient.SqlParameter("@LUpdProg", System.Data.SqlDbType.VarChar, 0, "LUpdProg")});
			// 
			// sqlSelectCommand1
			// 
			this.sqlSelectCommand1.CommandText = "Select * From QClass";
			// 
			// sqlUpdateCommand1
			// 
			this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
			this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, "SubjectID"),
            new System.Data.SqlClient.SqlParameter("@ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, "ClassID"),
            new System.Data.SqlClient.SqlParameter("@ClassNbr", System.Data.SqlDbType.VarChar, 0, "ClassNbr"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@CrtdDate", System.Data.SqlDbType.DateTime, 0, "CrtdDate"),
            new System.Data.SqlClient.SqlParameter("@CrtdUser", System.Data.SqlDbType.VarChar, 0, "CrtdUser"),
            new System.Data.SqlClient.SqlParameter("@CrtdPC", System.Data.SqlDbType.VarChar, 0, "CrtdPC"),
            new System.Data.SqlClient.SqlParameter("@LUpdDate", System.Data.SqlDbType.DateTime, 0, "LUpdDate"),
            new System.Data.SqlClient.SqlParameter("@LUpdUser", System.Data.SqlDbType.VarChar, 0, "LUpdUser"),
            new System.Data.SqlClient.SqlParameter("@LUpdPC", System.Data.SqlDbType.VarChar, 0, "LUpdPC"),
            new System.Data.SqlClient.SqlParameter("@CrtdProg", System.Data.SqlDbType.VarChar, 0, "CrtdProg"),
            new System.Data.SqlClient.SqlParameter("@LUpdProg", System.Data.SqlDbType.VarChar, 0, "LUpdProg"),
            new System.Data.SqlClient.SqlParameter("@Original_SubjectID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "SubjectID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_ClassID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ClassID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_ClassNbr", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "ClassNbr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "Descr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdPC", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdDate", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdDate", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdDate", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdUser", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdUser", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdUser", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdPC", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdPC", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdPC", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_CrtdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_CrtdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "CrtdProg", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_LUpdProg", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_LUpdProg", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, 0, 0, "LUpdProg", System.Data.DataRowVersion.Original, null)});
			// 
			// ClassEditor
			// 
			this.AllowSizing = false;
			this.ClientSize = new System.Drawing.Size(452, 270);
			this.Controls.Add(this.pmtLabel1);
			this.Controls.Add(this.txtNbr);
			this.Controls.Add(this.pmtLabel2);
			this.Controls.Add(this.txtDescr);
			this.Name = "ClassEditor";
			this.Load += new System.EventHandler(this.ClassEditor_Load);
			this.Controls.SetChildIndex(this.bnOK1, 0);
			this.Controls.SetChildIndex(this.bnExit1, 0);
			this.Controls.SetChildIndex(this.LineLabel, 0);
			this.Controls.SetChildIndex(this.panelHeader, 0);
			this.Controls.SetChildIndex(this.stInfo, 0);
			this.Controls.SetChildIndex(this.txtDescr, 0);
			this.Controls.SetChildIndex(this.pmtLabel2, 0);
			this.Controls.SetChildIndex(this.txtNbr, 0);
			this.Controls.SetChildIndex(this.pmtLabel1, 0);
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.lblTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
				
		PmtSoft.Windows.Forms.PmtTextBox txtDescr;
		PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
		PmtSoft.Windows.Forms.PmtTextBox txtNbr;
		PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private BindingSource bindData;
        private SqlDataAdapter sqlDataAdapter;
        private SqlCommand sqlDeleteCommand1;
        private SqlCommand sqlInsertCommand1;
        private SqlCommand sqlSelectCommand1;
        private SqlCommand sqlUpdateCommand1;
    }
}
