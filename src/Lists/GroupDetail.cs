/*
 * Lets the user edit which users belong to one group. On load it passes the list control two
 * queries, one for users outside the group and one for current members. It snapshots the member
 * ids and shows the subject numbers created by members. On OK it compares the current list with
 * the snapshot, deletes and inserts only the changed usergroups rows, and then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using PmtSoft.Windows.Forms;

namespace SelvaRa.Lists
{
	public class GroupDetail : FormBase
	{
        public string Id;
        private System.ComponentModel.IContainer components;
        private SqlCommand sqlSelectCommand1;
        private SqlCommand sqlInsertCommand1;
        private SqlCommand sqlUpdateCommand1;
        private SqlCommand sqlDeleteCommand1;
        private SqlDataAdapter sqlDataAdapter;
        private BindingSource bindData;
        private SelvaRa.Common.SubjectList subjectList;
        private PmtLabel pmtLabel6;
        private PmtLabel pmtLabel5;
        private PmtLabel pmtLabel3;
        private PmtLabel lblQuanly;
		/// <summary>
		/// Member ids captured right after loading. RunCmdDefault diffs against them, so unchanged
		/// memberships are never rewritten.
		/// </summary>
		List<string> init=new List<string>();
        /// <summary>
        /// The group name is appended to the prompt label's designer text.
        /// </summary>
        public GroupDetail(string id, string group)
		{
			InitializeComponent();
            Id = id; pmtLabel3.Text += group;
        }

		private void SubEditor_Load(object sender, EventArgs e)
		{
            // The list queries are built by concatenation, so Id is quoted first. For example,
            // O'Neil becomes 'O''Neil'.
            string groupId = SqlLiteral(Id);
            // Leaves out userids starting with "admin", current members, and anyone holding the
            // 'administrator' right.
            string list0 = "select userid SubjectID, Name Descr from users where userid not like 'admin%' and userid not in(select userid from usergroups where groupid="+groupId+" union all select userid from AccessRights where rightid='administrator')";
            string list1 = "select u.userid SubjectID, u.Name Descr from users u, usergroups g where u.userid=g.userid and g.groupid=" + groupId;
            subjectList.LoadList(list0,list1);
			init = subjectList.tvMain.DataNodes.Select(x => x.Id).ToList();

            var rs = DbConnect.Select("select s.SubjectNbr from Subject s left join Users u on CrtdUser=u.UserID left join UserGroups g on u.UserID=g.UserID where g.GroupID=@0", Id).AsEnumerable().Select(x => x[0].ToString()).ToArray();
            lblQuanly.Text = "Môn quản lý: " + string.Join(", ", rs);
        }

        private static string SqlLiteral(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        protected override void RunCmdDefault()
		{
			// An empty list stops here with a message and writes nothing, so this dialog cannot
			// leave a group with no members.
			if (subjectList.tvMain.DataNodes.Count == 0) { MsgBox.Show("Chua chon danh sach nguoi dung"); return; }
            var sel = subjectList.tvMain.DataNodes.Select(x => x.Id).ToList();
            // For example, init {a,b} and current {b,c} give del {a} and ins {c}.
            var del = init.Where(x => !sel.Contains(x)).ToArray();
            var ins = sel.Where(x => !init.Contains(x)).ToArray();
            foreach (var x in del)
                DbConnect.ExecSql("delete usergroups where userid=@0 and groupid=@1", x, Id);
            foreach (var x in ins)
                DbConnect.ExecSql("insert usergroups(userid,groupid) values(@0,@1)", x, Id);
            Close();
		}

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout and wires bnOK1 to save, bnExit1 to close, and Load to
        /// SubEditor_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupDetail));
            this.sqlSelectCommand1 = new SqlCommand();
            this.sqlInsertCommand1 = new SqlCommand();
            this.sqlUpdateCommand1 = new SqlCommand();
            this.sqlDeleteCommand1 = new SqlCommand();
            this.sqlDataAdapter = new SqlDataAdapter();
            this.bindData = new BindingSource(this.components);
            this.subjectList = new SelvaRa.Common.SubjectList();
            this.pmtLabel6 = new PmtLabel();
            this.pmtLabel5 = new PmtLabel();
            this.pmtLabel3 = new PmtLabel();
            this.lblQuanly = new PmtLabel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new Point(-8, 305);
            this.LineLabel.Size = new Size(563, 22);
            // 
            // shadow
            // 
            this.shadow.Size = new Size(798, 20);
            this.shadow.Text = "Danh Sách Người Dùng Cùng Quản Lý Môn Học";
            // 
            // images
            // 
            this.images.ImageStream = ((ImageListStreamer)(resources.GetObject("images.ImageStream")));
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
            this.bnExit1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new Point(696, 629);
            this.bnExit1.Click += new EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new Point(618, 629);
            this.bnOK1.Click += new EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new Size(798, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new Point(0, 664);
            this.stInfo.Size = new Size(798, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 678;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new Size(798, 20);
            this.lblTitle.Text = "Danh Sách Người Dùng Cùng Quản Lý Môn Học";
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "Select * From Subject";
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
            this.sqlInsertCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@SubjectID", SqlDbType.UniqueIdentifier, 0, "SubjectID"),
            new SqlParameter("@SubjectNbr", SqlDbType.VarChar, 0, "SubjectNbr"),
            new SqlParameter("@Descr", SqlDbType.NVarChar, 0, "Descr"),
            new SqlParameter("@Prefix", SqlDbType.VarChar, 0, "Prefix"),
            new SqlParameter("@NoOfAnswersMin", SqlDbType.Int, 0, "NoOfAnswersMin"),
            new SqlParameter("@NoOfAnswersMax", SqlDbType.Int, 0, "NoOfAnswersMax"),
            new SqlParameter("@CrtdDate", SqlDbType.DateTime, 0, "CrtdDate"),
            new SqlParameter("@CrtdUser", SqlDbType.VarChar, 0, "CrtdUser"),
            new SqlParameter("@CrtdPC", SqlDbType.VarChar, 0, "CrtdPC"),
            new SqlParameter("@CrtdProg", SqlDbType.VarChar, 0, "CrtdProg"),
            new SqlParameter("@LUpdProg", SqlDbType.VarChar, 0, "LUpdProg"),
            new SqlParameter("@LUpdDate", SqlDbType.DateTime, 0, "LUpdDate"),
            new SqlParameter("@LUpdUser", SqlDbType.VarChar, 0, "LUpdUser"),
            new SqlParameter("@LUpdPC", SqlDbType.VarChar, 0, "LUpdPC"),
            new SqlParameter("@f_comucdo", SqlDbType.Bit, 0, "f_comucdo")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
            this.sqlUpdateCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@SubjectID", SqlDbType.UniqueIdentifier, 0, "SubjectID"),
            new SqlParameter("@SubjectNbr", SqlDbType.VarChar, 0, "SubjectNbr"),
            new SqlParameter("@Descr", SqlDbType.NVarChar, 0, "Descr"),
            new SqlParameter("@Prefix", SqlDbType.VarChar, 0, "Prefix"),
            new SqlParameter("@NoOfAnswersMin", SqlDbType.Int, 0, "NoOfAnswersMin"),
            new SqlParameter("@NoOfAnswersMax", SqlDbType.Int, 0, "NoOfAnswersMax"),
            new SqlParameter("@CrtdDate", SqlDbType.DateTime, 0, "CrtdDate"),
            new SqlParameter("@CrtdUser", SqlDbType.VarChar, 0, "CrtdUser"),
            new SqlParameter("@CrtdPC", SqlDbType.VarChar, 0, "CrtdPC"),
            new SqlParameter("@CrtdProg", SqlDbType.VarChar, 0, "CrtdProg"),
            new SqlParameter("@LUpdProg", SqlDbType.VarChar, 0, "LUpdProg"),
            new SqlParameter("@LUpdDate", SqlDbType.DateTime, 0, "LUpdDate"),
            new SqlParameter("@LUpdUser", SqlDbType.VarChar, 0, "LUpdUser"),
            new SqlParameter("@LUpdPC", SqlDbType.VarChar, 0, "LUpdPC"),
            new SqlParameter("@f_comucdo", SqlDbType.Bit, 0, "f_comucdo"),
            new SqlParameter("@Original_SubjectID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SubjectID", DataRowVersion.Original, null),
            new SqlParameter("@Original_SubjectNbr", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SubjectNbr", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_Descr", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_Descr", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_Prefix", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Prefix", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_Prefix", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Prefix", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_NoOfAnswersMin", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfAnswersMin", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_NoOfAnswersMin", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswersMin", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_NoOfAnswersMax", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfAnswersMax", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_NoOfAnswersMax", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswersMax", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_f_comucdo", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "f_comucdo", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_f_comucdo", SqlDbType.Bit, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f_comucdo", DataRowVersion.Original, null)});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
            this.sqlDeleteCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@Original_SubjectID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SubjectID", DataRowVersion.Original, null),
            new SqlParameter("@Original_SubjectNbr", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SubjectNbr", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_Descr", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_Descr", SqlDbType.NVarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Descr", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_Prefix", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Prefix", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_Prefix", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Prefix", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_NoOfAnswersMin", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfAnswersMin", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_NoOfAnswersMin", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswersMin", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_NoOfAnswersMax", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "NoOfAnswersMax", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_NoOfAnswersMax", SqlDbType.Int, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NoOfAnswersMax", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdDate", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdUser", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdPC", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_CrtdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_CrtdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CrtdProg", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdProg", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdProg", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdProg", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdDate", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdDate", SqlDbType.DateTime, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdDate", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdUser", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdUser", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdUser", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_LUpdPC", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_LUpdPC", SqlDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LUpdPC", DataRowVersion.Original, null),
            new SqlParameter("@IsNull_f_comucdo", SqlDbType.Int, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "f_comucdo", DataRowVersion.Original, true, null, "", "", ""),
            new SqlParameter("@Original_f_comucdo", SqlDbType.Bit, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "f_comucdo", DataRowVersion.Original, null)});
            // 
            // sqlDataAdapter
            // 
            this.sqlDataAdapter.DeleteCommand = this.sqlDeleteCommand1;
            this.sqlDataAdapter.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapter.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
            this.sqlDataAdapter.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // subjectList
            // 
            this.subjectList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.subjectList.ForeColor = Color.Navy;
            this.subjectList.Location = new Point(18, 101);
            this.subjectList.Name = "subjectList";
            this.subjectList.Size = new Size(757, 504);
            this.subjectList.TabIndex = 80;
            // 
            // pmtLabel6
            // 
            this.pmtLabel6.AutoSize = true;
            this.pmtLabel6.Font = new Font("Tahoma", 8F);
            this.pmtLabel6.FontShadow = Color.Transparent;
            this.pmtLabel6.ForeColor = Color.Navy;
            this.pmtLabel6.Location = new Point(321, 110);
            this.pmtLabel6.Name = "pmtLabel6";
            this.pmtLabel6.Size = new Size(92, 13);
            this.pmtLabel6.TabIndex = 79;
            this.pmtLabel6.Text = "Các môn trong đề";
            // 
            // pmtLabel5
            // 
            this.pmtLabel5.AutoSize = true;
            this.pmtLabel5.Font = new Font("Tahoma", 8F);
            this.pmtLabel5.FontShadow = Color.Transparent;
            this.pmtLabel5.ForeColor = Color.Navy;
            this.pmtLabel5.Location = new Point(114, 110);
            this.pmtLabel5.Name = "pmtLabel5";
            this.pmtLabel5.Size = new Size(100, 13);
            this.pmtLabel5.TabIndex = 78;
            this.pmtLabel5.Text = "Danh sách môn học";
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = Color.Transparent;
            this.pmtLabel3.ForeColor = Color.Navy;
            this.pmtLabel3.Location = new Point(15, 75);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new Size(140, 13);
            this.pmtLabel3.TabIndex = 81;
            this.pmtLabel3.Text = "Chon danh sach cho nhom: ";
            // 
            // lblQuanly
            // 
            this.lblQuanly.AutoSize = true;
            this.lblQuanly.Font = new Font("Tahoma", 8F);
            this.lblQuanly.FontShadow = Color.Transparent;
            this.lblQuanly.ForeColor = Color.Navy;
            this.lblQuanly.Location = new Point(15, 39);
            this.lblQuanly.Name = "lblQuanly";
            this.lblQuanly.Size = new Size(140, 13);
            this.lblQuanly.TabIndex = 82;
            this.lblQuanly.Text = "Chon danh sach cho nhom: ";
            // 
            // GroupDetail
            // 
            this.ClientSize = new Size(798, 664);
            this.Controls.Add(this.lblQuanly);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.subjectList);
            this.Controls.Add(this.pmtLabel6);
            this.Controls.Add(this.pmtLabel5);
            this.Name = "GroupDetail";
            this.Text = "SelvaRa (v2025.05.0) - Ngân hàng câu hỏi/đề thi";
            this.Load += new EventHandler(this.SubEditor_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel5, 0);
            this.Controls.SetChildIndex(this.pmtLabel6, 0);
            this.Controls.SetChildIndex(this.subjectList, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.lblQuanly, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
