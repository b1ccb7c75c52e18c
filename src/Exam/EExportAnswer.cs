/*
 * The form lists the standard papers of the current exam in a multi-select tree. On the default
 * command it asks for a folder and writes five result tables for the selected papers, as Excel
 * files through ToExcel.Run or as DBF files through ToDBF. Each table comes from a SQL query
 * filtered by the exam's ExamNbr and by a comma-terminated list of the selected paper numbers,
 * matched with CharIndex. ToDBF builds a Visual FoxPro table over OLE DB, maps .NET column types
 * to DBF field types and inserts the rows one statement at a time. The Load handler must fill the
 * tree before RunCmdDefault can find a selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PmtSoft.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace SelvaRa.Exam
{
	public class EExportAnswer : FormBase
    {
		/// <summary>
		/// Holds one StdPaperNode per paper; MultiSameParent selection lets several papers be
		/// exported in one run.
		/// </summary>
		private Aga.Controls.Tree.PmtTree tvMain;
        private System.Windows.Forms.Label label1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox4;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox5;
        /// <summary>
        /// Checked by default; every export step tests radExcel.Checked, so radDbf only matters
        /// through it.
        /// </summary>
        private PmtRadioButton radExcel;
        private PmtRadioButton radDbf;
        private System.ComponentModel.IContainer components = null;

        public EExportAnswer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one top-level node per StdPaper row of PublicVars.CurExam, in PaperNbr order; the
        /// node's Nbr later builds the export filter.
        /// </summary>
        private void EExportAnswer_Load(object sender, System.EventArgs e)
        {
            DataTable dt = DbConnect.Select("Select * From StdPaper Where ExamID='" + PublicVars.CurExam + "' Order By PaperNbr");
            SelvaRa.TreeHelper.StdPaperNode node;
            foreach (DataRow dr in dt.Rows)
            {
                node = new SelvaRa.TreeHelper.StdPaperNode();
                node.Id = dr["PaperID"].ToString();
                node.Nbr = dr["PaperNbr"].ToString();
                node.Descr = dr["Descr"].ToString();
                node.NoOfQuestions = dr["NoOfQuestions"].ToString();
                node.ExecDate = PubFuncs.DateToStr(dr["ExecuteDate"]);
                tvMain.DataNodes.Add(node);
            }
        }

        /// <summary>
        /// Runs five query-and-write steps in a fixed order against the same folder and the same
        /// paper list, then reports the five paths.
        /// </summary>
        override protected void RunCmdDefault()
        {
            // Returns before any dialog when nothing is selected.
            if (tvMain.SelectedNode == null) return;
            // A CurExam of 0 opens ExamSelect, and the export stops unless that dialog reports
            // SaveOK.
            if (PublicVars.CurExam == 0)
            {
                ExamSelect e = new ExamSelect();
                e.ShowDialog(this);
                if (!e.SaveOK) return;
            }

            FolderBrowserDialog saveDlg = new FolderBrowserDialog();
            if (saveDlg.ShowDialog(this) != DialogResult.OK) return;

            // Builds a list with a trailing comma, e.g. papers M1 and M2 give "M1,M2,"; the
            // queries search for mamon+',' so M2 is found at position 4. ReplaceEscape doubles
            // quotes so the list can sit inside a SQL literal.
            string lstNbr = "";
            foreach (Aga.Controls.Tree.TreeNodeAdv item in tvMain.SelectedNodes)
            {
                lstNbr += ReplaceEscape((item.Tag as TreeHelper.BaseNode).Nbr) + ",";
            }

            // Rows[0] throws if no Exam row matches CurExam.
            var examNbr = ReplaceEscape(DbConnect.Select("Select * From Exam Where ExamID='" + PublicVars.CurExam + "'").Rows[0]["ExamNbr"].ToString());

            // The output mamon is NbrPub, or PaperNbr when NbrPub is null or blank; the same CASE
            // is repeated in all five queries.
            DataTable dt = DbConnect.Select("SELECT case when NbrPub is null or RTRIM(NbrPub)='' then PaperNbr else NbrPub end mamon, made, cauhoi, cautron, troncl1, troncl2, troncl3, troncl4, troncl5 FROM ____ExportHoanvi h, (select NbrPub,PaperNbr,ExamNbr from StdPaper p, Exam e where p.ExamID=e.ExamID) x WHERE kythi=examnbr and mamon=papernbr and kythi='" + examNbr + "' AND CharIndex(mamon+',','" + lstNbr + "',1)>0 ORDER BY kythi, Mamon, Made, Cauhoi");
            if (radExcel.Checked)
                ToExcel.Run(dt, saveDlg.SelectedPath + @"\tronde.xls",true);
            else
                ToDBF(saveDlg.SelectedPath, "tronde", dt);

            // The left join keeps questions that have no StdQuestionScore row; for them diempb1
            // falls back to 1, loaibo to an empty string, and made is always empty.
            dt = DbConnect.Select(string.Format(@"
select mamon,'' made,Cauhoi,dapan,isnull(Skip,'') loaibo,1 diempb,isnull(Score,1) diempb1 from (Select distinct PaperID,Dapan,Cauhoi,case when NbrPub is null or RTRIM(NbrPub)='' then PaperNbr else NbrPub end mamon
From ____ExportDapan da, StdPaper st, Exam e 
Where da.kythi=e.ExamNbr and da.Mamon=st.PaperNbr and e.ExamID=st.ExamID And kythi='{0}' And CharIndex(mamon+',','{1}',1)>0
) x left join StdQuestionScore sc on x.PaperID=sc.PaperID and x.Cauhoi=sc.OrderNo ORDER BY Mamon, Cauhoi", examNbr, lstNbr));
            if (radExcel.Checked)
                ToExcel.Run(dt, saveDlg.SelectedPath + @"\dapan.xls",true);
            else
                ToDBF(saveDlg.SelectedPath, "dapan", dt);

            // This step filters only by PaperNbr against the list, with no exam-number condition.
            dt = DbConnect.Select("select case when NbrPub is null or RTRIM(NbrPub)='' then PaperNbr else NbrPub end mamon,Score dendiem, ConvertTo diemquidoi from StdPaper st,StdScoreConvert sc Where st.PaperID=sc.PaperID AND CharIndex(PaperNbr+',','" + lstNbr + "',1)>0 ");
            if (radExcel.Checked)
                ToExcel.Run(dt, saveDlg.SelectedPath + @"\quidiem.xls",true);
            else
                ToDBF(saveDlg.SelectedPath, "quidiem", dt);

            dt = DbConnect.Select("SELECT case when NbrPub is null or RTRIM(NbrPub)='' then PaperNbr else NbrPub end mamon, made FROM ____ExportDethi h, (select NbrPub,PaperNbr,ExamNbr from StdPaper p, Exam e where p.ExamID=e.ExamID) x WHERE kythi=examnbr and mamon=papernbr and kythi='" + examNbr + "' AND CharIndex(mamon+',','" + lstNbr + "',1)>0 ORDER BY kythi, Mamon, Made");
            if (radExcel.Checked)
                ToExcel.Run(dt, saveDlg.SelectedPath + @"\dethi.xls",true);
            else
                ToDBF(saveDlg.SelectedPath, "dethi", dt);

            // Answers from the swap tables, with SwPaperNbr written out as made and rows ordered
            // by mamon, made, Cautron.
            dt = DbConnect.Select("SELECT case when NbrPub is null or RTRIM(NbrPub)='' then s.PaperNbr else NbrPub end mamon, SwPaperNbr made, cautron, dapanhv dapan FROM _SwapInfo w, SwapPaper p, StdPaper s, Exam e WHERE w.PaperID=p.PaperID and p.StdPaperID=s.PaperID and s.ExamID=e.ExamID and ExamNbr='" + examNbr + "' AND CharIndex(s.PaperNbr+',','" + lstNbr + "',1)>0 order by mamon,made,Cautron");
            if (radExcel.Checked)
                ToExcel.Run(dt, saveDlg.SelectedPath + @"\dapanhv.xls",true);
            else
                ToDBF(saveDlg.SelectedPath, "dapanhv", dt);

            // The extension shown follows the radio choice, xls or dbf.
            MsgBox.Show(string.Format("Đã tạo xong 5 file kết quả: \n- {0}\\tronde.{1}\n- {0}\\dapan.{1}\n- {0}\\quidiem.{1}\n- {0}\\dethi.{1}\n- {0}\\dapanhv.{1}"
, saveDlg.SelectedPath, radExcel.Checked?"xls":"dbf"));
        }

        private void bnOK_Click(object sender, System.EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region To DBF
        /// <summary>
        /// Builds the CREATE TABLE text from the DataTable's columns, then inserts every row with
        /// its own INSERT statement on one open connection.
        /// </summary>
        public static void ToDBF(string path, string fileName, DataTable data)
        {
            List<string> columns = new List<string>();
            var fullPath = System.IO.Path.Combine(path, fileName + ".dbf");
            // Removes an existing file of the same name, so each export replaces the previous one.
            if (File.Exists(fullPath))
            {
                File.Delete(fullPath);
            }
            string strCreA = "create table " + fileName + " (";
            foreach (DataColumn col in data.Columns)
            {
                var columnName = col.ColumnName;
                var columnSize = col.DataType.ToString();
                // String becomes C(20), Boolean and Int32 become N(4,0), Double and Decimal become
                // N(6,2), DateTime becomes D; any other type keeps its full .NET type name as the
                // field type.
                switch (columnSize)
                {
                    case "System.String":
                        columnSize = "C(20)";
                        break;
                    case "System.Boolean":
                    case "System.Int32":
                        columnSize = "N(4,0)";
                        break;
                    case "System.Double":
                    case "System.Decimal":
                        columnSize = "N(6,2)";
                        break;
                    case "System.DateTime":
                        columnSize = "D";
                        break;
                    default:
                        break;
                }
                strCreA += "[" + columnName + "] " + columnSize + ",";
                columns.Add(columnName);
            }
            // Drops the last comma before closing the column list.
            strCreA = strCreA.Substring(0, strCreA.Length - 1) + ")";

            // The connection's Data Source is the folder itself, so the table named fileName is
            // the fileName.dbf file in that folder.
            OleDbConnection oleDbConnection = new OleDbConnection(GetConnection(path));
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = oleDbConnection;
            oleDbConnection.Open();
            cmd.CommandText = strCreA;
            cmd.ExecuteNonQuery();

            // The column index i and the columns list follow the same order, both taken from
            // data.Columns. String values are quoted with doubled quotes; other values are written
            // with ToString.
            foreach (DataRow row in data.Rows)
            {
                string values = "insert into " + fileName + " values(";
                for (int i = 0; i < columns.Count; i++)
                {
                    if (data.Columns[i].DataType == typeof(string))
                        values += "'" + ReplaceEscape(row[columns[i]].ToString()) + "',";
                    else
                        values += row[columns[i]].ToString() + ",";
                }
                values = values.Substring(0, values.Length - 1) + ")";
                cmd.CommandText = values;
                cmd.ExecuteNonQuery();
            }
            oleDbConnection.Close();
        }
        /// <summary>
        /// Uses the VFPOLEDB provider with character set 1252, read-write access and no share lock.
        /// </summary>
        static string GetConnection(string path)
        {
            return @"Provider=VFPOLEDB.1;Extended Properties=""CharacterSet=1252"";Mode=ReadWrite|Share Deny None;Collating Sequence=MACHINE;Data Source=" + path;
        }
        /// <summary>
        /// Doubles every single quote so the text can go inside a quoted SQL literal; a null
        /// argument throws.
        /// </summary>
        public static string ReplaceEscape(string str)
        {
            return str.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// Frees the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Sets up the four tree columns bound to Nbr, Descr, NoOfQuestions and ExecDate, the two
		/// format radio buttons, and the wiring of OK, Exit and Load.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EExportAnswer));
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox4 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeTextBox5 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radExcel = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.radDbf = new PmtSoft.Windows.Forms.PmtRadioButton();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-3, 398);
            this.LineLabel.Size = new System.Drawing.Size(622, 2);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(615, 20);
            this.shadow.Text = "Xuất Đáp Án Kỳ Thi";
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
            this.bnExit1.Location = new System.Drawing.Point(518, 410);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(440, 410);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(615, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 448);
            this.stInfo.Size = new System.Drawing.Size(615, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 495;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(615, 20);
            this.lblTitle.Text = "Xuất Đáp Án Kỳ Thi";
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Mã đề thi";
            treeColumn5.Width = 150;
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Tên đề thi";
            treeColumn6.Width = 200;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Số câu hỏi";
            treeColumn7.Width = 70;
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "Ngày thi";
            treeColumn8.Width = 100;
            this.tvMain.Columns.Add(treeColumn5);
            this.tvMain.Columns.Add(treeColumn6);
            this.tvMain.Columns.Add(treeColumn7);
            this.tvMain.Columns.Add(treeColumn8);
            this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvMain.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvMain.ForeColor = System.Drawing.Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
            this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Location = new System.Drawing.Point(23, 56);
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nodeTextBox2);
            this.tvMain.NodeControls.Add(this.nodeTextBox3);
            this.tvMain.NodeControls.Add(this.nodeTextBox4);
            this.tvMain.NodeControls.Add(this.nodeTextBox5);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.Size = new System.Drawing.Size(567, 325);
            this.tvMain.TabIndex = 2;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.DataPropertyName = "Nbr";
            this.nodeTextBox2.MaskedTexBox = null;
            // 
            // nodeTextBox3
            // 
            this.nodeTextBox3.Column = 1;
            this.nodeTextBox3.DataPropertyName = "Descr";
            this.nodeTextBox3.MaskedTexBox = null;
            // 
            // nodeTextBox4
            // 
            this.nodeTextBox4.Column = 2;
            this.nodeTextBox4.DataPropertyName = "NoOfQuestions";
            this.nodeTextBox4.MaskedTexBox = null;
            // 
            // nodeTextBox5
            // 
            this.nodeTextBox5.Column = 3;
            this.nodeTextBox5.DataPropertyName = "ExecDate";
            this.nodeTextBox5.MaskedTexBox = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(20, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Danh sách đề chuẩn chọn xuất";
            // 
            // radExcel
            // 
            this.radExcel.AutoSize = true;
            this.radExcel.Checked = true;
            this.radExcel.Location = new System.Drawing.Point(23, 410);
            this.radExcel.Name = "radExcel";
            this.radExcel.Size = new System.Drawing.Size(76, 17);
            this.radExcel.TabIndex = 77;
            this.radExcel.TabStop = true;
            this.radExcel.Text = "Xuất Excel";
            this.radExcel.UseVisualStyleBackColor = true;
            // 
            // radDbf
            // 
            this.radDbf.AutoSize = true;
            this.radDbf.Location = new System.Drawing.Point(163, 410);
            this.radDbf.Name = "radDbf";
            this.radDbf.Size = new System.Drawing.Size(71, 17);
            this.radDbf.TabIndex = 78;
            this.radDbf.Text = "Xuất DBF";
            this.radDbf.UseVisualStyleBackColor = true;
            // 
            // EExportAnswer
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(615, 448);
            this.Controls.Add(this.radDbf);
            this.Controls.Add(this.radExcel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tvMain);
            this.Name = "EExportAnswer";
            this.Load += new System.EventHandler(this.EExportAnswer_Load);
            this.Controls.SetChildIndex(this.tvMain, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.radExcel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.radDbf, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
