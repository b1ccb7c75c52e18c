/*
 * Edits one PrintTemplate row: a name, two spacing values, two indent values and an optional Word
 * file stored as binary Content. On load it fetches the row for TemplateID, or creates a new row
 * with a fresh ID and zeroed values, and binds the controls to it through a filtered
 * BindingSource. Saving checks the name and reads the chosen file into the row. It then runs an
 * UPDATE if the ID was nonzero at load, or an INSERT otherwise, taking the field values straight
 * from the controls. SaveOK and desc are left set on the form when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace SelvaRa.Lists
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using SelvaRa.Common;
    using PmtSoft.Utilities.FontConvert;
    using PmtSoft.Windows.Forms;

    public class TempEditor : FormBase
    {
        public TempEditor()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Runs from the OK button. An empty or whitespace-only name stops here with a warning, and
        /// the form stays open.
        /// </summary>
        protected override void RunCmdDefault()
        {
            if (this.txtDescr.Text.Trim() == "")
            {
                MsgBox.Show("Tên không thể rỗng!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                this.txtDescr.Focus();
            } else
            {
                DataRowView row = (DataRowView)this.bindData.Current;
                if (this.txtFile.Text.Trim() != "")
                {
                    // Only an existing Word file (an extension starting ".doc", as the browse filter
                    // offers) is read. Any other path leaves the row's Content as it was.
                    if (File.Exists(this.txtFile.Text.Trim()) && new FileInfo(this.txtFile.Text.Trim()).Extension.ToLower().StartsWith(".doc"))
                    {
                        byte[] buffer = File.ReadAllBytes(txtFile.Text.Trim());
                        row["Content"] = buffer;
                    }
                }
                else row["Content"] = null;
                // Positions in this list match placeholders @1 to @6 in the SQL below, with the ID
                // last for the WHERE clause. The values come from the controls, not from the bound
                // row.
                var param = new List<object> { txtDescr.Text, nQSpace.Value, nQMSpace.Value, nQIndent.Value, nQMIndent.Value, TemplateID };
                if (this.edited)
                {
                    string sql = "update printtemplate set Descr=@1,ParQSpaceBefore=@2,ParMQSpaceBefore=@3,ParQLeftIndent=@4,ParMQLeftIndent=@5";
                    sql += " where templateid=@6";
                    // With no file path, the prepended 0 fills position 0, so the six values keep
                    // their @1 to @6 places and Content is left out of the statement. Otherwise
                    // the row's bytes are passed separately as @0.
                    if (StringFunctions.IsEmptyString(this.txtFile.Text))
                        this.SaveOK = DbConnect.ExecSql(sql, new object[] { 0 }.Concat(param).ToArray()) > 0;
                    else
                        this.SaveOK = DbConnect.UpdateWithBin("update printtemplate set Descr=@1,ParQSpaceBefore=@2,ParMQSpaceBefore=@3,ParQLeftIndent=@4,ParMQLeftIndent=@5,Content=@0 where templateid=@6",
                            (byte[])row["content"], param.ToArray()) > 0;
                }
                else
                {
                    // A new template stores an empty byte array when no file was read, so the
                    // insert is never given null for Content.
                    this.SaveOK = DbConnect.UpdateWithBin("insert printtemplate(Descr,ParQSpaceBefore,ParMQSpaceBefore,ParQLeftIndent,ParMQLeftIndent,TemplateID,Content)values(@1,@2,@3,@4,@5,@6,@0)", row["content"] as byte[] ?? new byte[0], param.ToArray()) > 0;
                }
                // The form closes whatever value SaveOK ended up with. desc keeps the name as
                // typed.
                this.desc = this.txtDescr.Text;
                this.Close();
            }
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            this.RunCmdDefault();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// nQIndent and nQMIndent step by 0.1 (the 65536 word sets decimal scale 1) up to 1000 and
        /// are labelled in cm. The two spacing boxes step by 1 up to 10000 and are labelled in
        /// points.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempEditor));
            this.nQSpace = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtDescr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.txtFile = new PmtSoft.Windows.Forms.PmtTextBox();
            this.nQMSpace = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.bindData = new System.Windows.Forms.BindingSource(this.components);
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel6 = new PmtSoft.Windows.Forms.PmtLabel();
            this.nQMIndent = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.nQIndent = new PmtSoft.Windows.Forms.PmtNumericUpDown();
            this.pmtLabel5 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel7 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel8 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel9 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel10 = new PmtSoft.Windows.Forms.PmtLabel();
            this.bnBrowse = new System.Windows.Forms.Button();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nQSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQMSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQMIndent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQIndent)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 325);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(427, 20);
            this.shadow.Text = "Trang Định Nghĩa Từ Tệp";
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
            this.bnExit1.Location = new System.Drawing.Point(368, 336);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(305, 336);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(437, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 369);
            this.stInfo.Size = new System.Drawing.Size(437, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 317;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(427, 20);
            this.lblTitle.Text = "Trang Định Nghĩa Từ Tệp";
            // 
            // nQSpace
            // 
            this.nQSpace.ForeColor = System.Drawing.Color.Navy;
            this.nQSpace.Location = new System.Drawing.Point(271, 103);
            this.nQSpace.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nQSpace.Name = "nQSpace";
            this.nQSpace.Size = new System.Drawing.Size(67, 20);
            this.nQSpace.TabIndex = 4;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(33, 63);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(25, 13);
            this.pmtLabel2.TabIndex = 7;
            this.pmtLabel2.Text = "Tên";
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(33, 105);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(148, 13);
            this.pmtLabel3.TabIndex = 8;
            this.pmtLabel3.Text = "Khoảng cách giữa các câu hỏi";
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(33, 143);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(168, 13);
            this.pmtLabel4.TabIndex = 9;
            this.pmtLabel4.Text = "Khoảng cách giữa các câu hỏi con";
            // 
            // txtDescr
            // 
            this.txtDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDescr.ForeColor = System.Drawing.Color.Navy;
            this.txtDescr.Location = new System.Drawing.Point(109, 60);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(245, 20);
            this.txtDescr.TabIndex = 11;
            // 
            // txtFile
            // 
            this.txtFile.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtFile.ForeColor = System.Drawing.Color.Navy;
            this.txtFile.Location = new System.Drawing.Point(109, 269);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(229, 20);
            this.txtFile.TabIndex = 23;
            // 
            // nQMSpace
            // 
            this.nQMSpace.ForeColor = System.Drawing.Color.Navy;
            this.nQMSpace.Location = new System.Drawing.Point(271, 141);
            this.nQMSpace.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nQMSpace.Name = "nQMSpace";
            this.nQMSpace.Size = new System.Drawing.Size(67, 20);
            this.nQMSpace.TabIndex = 13;
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "Select * From PrintTemplate";
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@TemplateID", System.Data.SqlDbType.UniqueIdentifier, 0, "TemplateID"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.Image, 0, "Content"),
            new System.Data.SqlClient.SqlParameter("@ParQSpaceBefore", System.Data.SqlDbType.Int, 0, "ParQSpaceBefore"),
            new System.Data.SqlClient.SqlParameter("@ParMQSpaceBefore", System.Data.SqlDbType.Int, 0, "ParMQSpaceBefore"),
            new System.Data.SqlClient.SqlParameter("@ParQLeftIndent", System.Data.SqlDbType.Float, 0, "ParQLeftIndent"),
            new System.Data.SqlClient.SqlParameter("@ParMQLeftIndent", System.Data.SqlDbType.Float, 0, "ParMQLeftIndent"),
            new System.Data.SqlClient.SqlParameter("@ParFontSize", System.Data.SqlDbType.Int, 0, "ParFontSize"),
            new System.Data.SqlClient.SqlParameter("@ParFontName", System.Data.SqlDbType.VarChar, 0, "ParFontName"),
            new System.Data.SqlClient.SqlParameter("@HeaderID", System.Data.SqlDbType.UniqueIdentifier, 0, "HeaderID"),
            new System.Data.SqlClient.SqlParameter("@FooterID", System.Data.SqlDbType.UniqueIdentifier, 0, "FooterID")});
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = resources.GetString("sqlUpdateCommand1.CommandText");
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@TemplateID", System.Data.SqlDbType.UniqueIdentifier, 0, "TemplateID"),
            new System.Data.SqlClient.SqlParameter("@Descr", System.Data.SqlDbType.NVarChar, 0, "Descr"),
            new System.Data.SqlClient.SqlParameter("@Content", System.Data.SqlDbType.Image, 0, "Content"),
            new System.Data.SqlClient.SqlParameter("@ParQSpaceBefore", System.Data.SqlDbType.Int, 0, "ParQSpaceBefore"),
            new System.Data.SqlClient.SqlParameter("@ParMQSpaceBefore", System.Data.SqlDbType.Int, 0, "ParMQSpaceBefore"),
            new System.Data.SqlClient.SqlParameter("@ParQLeftIndent", System.Data.SqlDbType.Float, 0, "ParQLeftIndent"),
            new System.Data.SqlClient.SqlParameter("@ParMQLeftIndent", System.Data.SqlDbType.Float, 0, "ParMQLeftIndent"),
            new System.Data.SqlClient.SqlParameter("@ParFontSize", System.Data.SqlDbType.Int, 0, "ParFontSize"),
            new System.Data.SqlClient.SqlParameter("@ParFontName", System.Data.SqlDbType.VarChar, 0, "ParFontName"),
            new System.Data.SqlClient.SqlParameter("@HeaderID", System.Data.SqlDbType.UniqueIdentifier, 0, "HeaderID"),
            new System.Data.SqlClient.SqlParameter("@FooterID", System.Data.SqlDbType.UniqueIdentifier, 0, "FooterID"),
            new System.Data.SqlClient.SqlParameter("@Original_TemplateID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TemplateID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Descr", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Descr", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Descr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParQSpaceBefore", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParQSpaceBefore", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParMQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParMQSpaceBefore", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParMQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParMQSpaceBefore", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParQLeftIndent", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParQLeftIndent", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParQLeftIndent", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParQLeftIndent", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParMQLeftIndent", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParMQLeftIndent", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParMQLeftIndent", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParMQLeftIndent", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParFontSize", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParFontSize", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParFontSize", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParFontSize", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParFontName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParFontName", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParFontName", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParFontName", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_HeaderID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "HeaderID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_HeaderID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "HeaderID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_FooterID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "FooterID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_FooterID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FooterID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlDeleteCommand1
            // 
            this.sqlDeleteCommand1.CommandText = resources.GetString("sqlDeleteCommand1.CommandText");
            this.sqlDeleteCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Original_TemplateID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TemplateID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_Descr", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "Descr", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_Descr", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Descr", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParQSpaceBefore", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParQSpaceBefore", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParMQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParMQSpaceBefore", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParMQSpaceBefore", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParMQSpaceBefore", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParQLeftIndent", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParQLeftIndent", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParQLeftIndent", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParQLeftIndent", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParMQLeftIndent", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParMQLeftIndent", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParMQLeftIndent", System.Data.SqlDbType.Float, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParMQLeftIndent", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParFontSize", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParFontSize", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParFontSize", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParFontSize", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_ParFontName", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "ParFontName", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_ParFontName", System.Data.SqlDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ParFontName", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_HeaderID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "HeaderID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_HeaderID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "HeaderID", System.Data.DataRowVersion.Original, null),
            new System.Data.SqlClient.SqlParameter("@IsNull_FooterID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "FooterID", System.Data.DataRowVersion.Original, true, null, "", "", ""),
            new System.Data.SqlClient.SqlParameter("@Original_FooterID", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FooterID", System.Data.DataRowVersion.Original, null)});
            // 
            // sqlDataAdapter
            // 
            this.sqlDataAdapter.DeleteCommand = this.sqlDeleteCommand1;
            this.sqlDataAdapter.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapter.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "PrintTemplate", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("TemplateID", "TemplateID"),
                        new System.Data.Common.DataColumnMapping("Descr", "Descr"),
                        new System.Data.Common.DataColumnMapping("Content", "Content"),
                        new System.Data.Common.DataColumnMapping("ParQSpaceBefore", "ParQSpaceBefore"),
                        new System.Data.Common.DataColumnMapping("ParMQSpaceBefore", "ParMQSpaceBefore"),
                        new System.Data.Common.DataColumnMapping("ParQLeftIndent", "ParQLeftIndent"),
                        new System.Data.Common.DataColumnMapping("ParMQLeftIndent", "ParMQLeftIndent"),
                        new System.Data.Common.DataColumnMapping("ParFontSize", "ParFontSize"),
                        new System.Data.Common.DataColumnMapping("ParFontName", "ParFontName"),
                        new System.Data.Common.DataColumnMapping("HeaderID", "HeaderID"),
                        new System.Data.Common.DataColumnMapping("FooterID", "FooterID")})});
            this.sqlDataAdapter.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(33, 224);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(190, 13);
            this.pmtLabel1.TabIndex = 25;
            this.pmtLabel1.Text = "Khoảng cách canh trái của câu hỏi con";
            // 
            // pmtLabel6
            // 
            this.pmtLabel6.AutoSize = true;
            this.pmtLabel6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel6.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel6.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel6.Location = new System.Drawing.Point(33, 184);
            this.pmtLabel6.Name = "pmtLabel6";
            this.pmtLabel6.Size = new System.Drawing.Size(174, 13);
            this.pmtLabel6.TabIndex = 24;
            this.pmtLabel6.Text = "Khoảng cách canh trái của câu dẫn";
            // 
            // nQMIndent
            // 
            this.nQMIndent.ForeColor = System.Drawing.Color.Navy;
            this.nQMIndent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nQMIndent.Location = new System.Drawing.Point(271, 222);
            this.nQMIndent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nQMIndent.Name = "nQMIndent";
            this.nQMIndent.Size = new System.Drawing.Size(67, 20);
            this.nQMIndent.TabIndex = 27;
            // 
            // nQIndent
            // 
            this.nQIndent.ForeColor = System.Drawing.Color.Navy;
            this.nQIndent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nQIndent.Location = new System.Drawing.Point(271, 184);
            this.nQIndent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nQIndent.Name = "nQIndent";
            this.nQIndent.Size = new System.Drawing.Size(67, 20);
            this.nQIndent.TabIndex = 26;
            // 
            // pmtLabel5
            // 
            this.pmtLabel5.AutoSize = true;
            this.pmtLabel5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel5.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel5.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel5.Location = new System.Drawing.Point(344, 105);
            this.pmtLabel5.Name = "pmtLabel5";
            this.pmtLabel5.Size = new System.Drawing.Size(44, 13);
            this.pmtLabel5.TabIndex = 28;
            this.pmtLabel5.Text = "(points)";
            // 
            // pmtLabel7
            // 
            this.pmtLabel7.AutoSize = true;
            this.pmtLabel7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel7.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel7.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel7.Location = new System.Drawing.Point(344, 143);
            this.pmtLabel7.Name = "pmtLabel7";
            this.pmtLabel7.Size = new System.Drawing.Size(44, 13);
            this.pmtLabel7.TabIndex = 29;
            this.pmtLabel7.Text = "(points)";
            // 
            // pmtLabel8
            // 
            this.pmtLabel8.AutoSize = true;
            this.pmtLabel8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel8.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel8.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel8.Location = new System.Drawing.Point(344, 186);
            this.pmtLabel8.Name = "pmtLabel8";
            this.pmtLabel8.Size = new System.Drawing.Size(28, 13);
            this.pmtLabel8.TabIndex = 30;
            this.pmtLabel8.Text = "(cm)";
            // 
            // pmtLabel9
            // 
            this.pmtLabel9.AutoSize = true;
            this.pmtLabel9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel9.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel9.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel9.Location = new System.Drawing.Point(344, 224);
            this.pmtLabel9.Name = "pmtLabel9";
            this.pmtLabel9.Size = new System.Drawing.Size(28, 13);
            this.pmtLabel9.TabIndex = 31;
            this.pmtLabel9.Text = "(cm)";
            // 
            // pmtLabel10
            // 
            this.pmtLabel10.AutoSize = true;
            this.pmtLabel10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel10.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel10.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel10.Location = new System.Drawing.Point(33, 272);
            this.pmtLabel10.Name = "pmtLabel10";
            this.pmtLabel10.Size = new System.Drawing.Size(48, 13);
            this.pmtLabel10.TabIndex = 32;
            this.pmtLabel10.Text = "Tệp mẫu";
            // 
            // bnBrowse
            // 
            this.bnBrowse.ForeColor = System.Drawing.Color.Navy;
            this.bnBrowse.Location = new System.Drawing.Point(344, 266);
            this.bnBrowse.Name = "bnBrowse";
            this.bnBrowse.Size = new System.Drawing.Size(37, 23);
            this.bnBrowse.TabIndex = 33;
            this.bnBrowse.Text = "...";
            this.bnBrowse.UseVisualStyleBackColor = true;
            this.bnBrowse.Click += new System.EventHandler(this.bnBrowse_Click);
            // 
            // TempEditor
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(437, 369);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.nQSpace);
            this.Controls.Add(this.bnBrowse);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.pmtLabel10);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.pmtLabel9);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.pmtLabel8);
            this.Controls.Add(this.nQIndent);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.pmtLabel7);
            this.Controls.Add(this.nQMIndent);
            this.Controls.Add(this.nQMSpace);
            this.Controls.Add(this.pmtLabel6);
            this.Controls.Add(this.pmtLabel5);
            this.Name = "TempEditor";
            this.Load += new System.EventHandler(this.TempEditor_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.pmtLabel5, 0);
            this.Controls.SetChildIndex(this.pmtLabel6, 0);
            this.Controls.SetChildIndex(this.nQMSpace, 0);
            this.Controls.SetChildIndex(this.nQMIndent, 0);
            this.Controls.SetChildIndex(this.pmtLabel7, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.txtFile, 0);
            this.Controls.SetChildIndex(this.nQIndent, 0);
            this.Controls.SetChildIndex(this.pmtLabel8, 0);
            this.Controls.SetChildIndex(this.txtDescr, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.pmtLabel9, 0);
            this.Controls.SetChildIndex(this.pmtLabel4, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.pmtLabel10, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.bnBrowse, 0);
            this.Controls.SetChildIndex(this.nQSpace, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nQSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQMSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQMIndent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nQIndent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Zero means a new template. Load replaces it with a generated ID before the new row is
        /// added.
        /// </summary>
        public long TemplateID = 0;
        /// <summary>
        /// True only when a nonzero TemplateID was set before Load. It makes saving choose UPDATE
        /// over INSERT.
        /// </summary>
        bool edited = false;
        public string desc = "";
        private DataTable tbTemplate = new DataTable();
        private PmtNumericUpDown nQSpace;
        private PmtLabel pmtLabel2;
        private PmtLabel pmtLabel3;
        private PmtLabel pmtLabel4;
        private PmtTextBox txtDescr;
        private PmtTextBox txtFile;
        private PmtNumericUpDown nQMSpace;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter;
        private System.Windows.Forms.BindingSource bindData;
        private System.ComponentModel.IContainer components = null;

        private void TempEditor_Load(object sender, EventArgs e)
        {
            // This must be read before TemplateID is replaced below, or a new template would be
            // saved with UPDATE.
            edited = TemplateID != 0;
            tbTemplate = DbConnect.Select("select * from printtemplate where TemplateID=@0", TemplateID);
            // This BindingSource replaces the one built in InitializeComponent, so the bindings
            // below attach to the loaded table.
            bindData = new BindingSource { DataSource = tbTemplate };
            // For an existing template the name box is locked, so only spacing, indents and file
            // can change.
            if (TemplateID == 0)
            {
                TemplateID = PubFuncs.GetNewGUID();
                DataRow r = tbTemplate.NewRow();
                r["TemplateID"] = TemplateID;
                r["ParQSpaceBefore"] = 0;
                r["ParMQSpaceBefore"] = 0;
                r["ParQLeftIndent"] = 0;
                r["ParMQLeftIndent"] = 0;
                tbTemplate.Rows.Add(r);
            }
            else txtDescr.Enabled = false;
            // Limits the view to the row whose ID matches, e.g. "TemplateID=42". For a new
            // template, that is the row just added.
            bindData.Filter = "TemplateID=" + TemplateID.ToString();
            // OnValidation writes a control's value back to the row only when that control
            // validates.
            txtDescr.DataBindings.Add("Text", bindData, "Descr", true, DataSourceUpdateMode.OnValidation);
            nQSpace.DataBindings.Add("Value", bindData, "ParQSpaceBefore", true, DataSourceUpdateMode.OnValidation);
            nQMSpace.DataBindings.Add("Value", bindData, "ParMQSpaceBefore", true, DataSourceUpdateMode.OnValidation);
            nQIndent.DataBindings.Add("Value", bindData, "ParQLeftIndent", true, DataSourceUpdateMode.OnValidation);
            nQMIndent.DataBindings.Add("Value", bindData, "ParMQLeftIndent", true, DataSourceUpdateMode.OnValidation);
        }

        private void bnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The pattern *.doc* admits both .doc and .docx, matching the extension check in
            // RunCmdDefault.
            dlg.Filter = "Word Document|*.doc*";
            dlg.Title = "Nạp Trang Mẫu";
            if (dlg.ShowDialog() == DialogResult.OK)
                txtFile.Text = dlg.FileName;
        }

        private PmtLabel pmtLabel1;
        private PmtLabel pmtLabel6;
        private PmtNumericUpDown nQMIndent;
        private PmtNumericUpDown nQIndent;
        private PmtLabel pmtLabel5;
        private PmtLabel pmtLabel7;
        private PmtLabel pmtLabel8;
        private PmtLabel pmtLabel9;
        private PmtLabel pmtLabel10;
        private Button bnBrowse;
    }
}
