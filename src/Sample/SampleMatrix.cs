/*
 * Lets the user edit, for the paper given by PaperID, a grid of question counts per knowledge
 * class, with the count columns split by mentality type, by difficulty degree, by both, or kept as
 * one column. On load the form decides which split options are allowed and ticks them to match the
 * stored matrix type. It then builds the columns with CreateTmp, fills the counts with LoadMatrix,
 * binds the table to the grid and fills a combo of other papers whose matrix can be copied.
 * CreateTmp sets colList and m_Type, which LoadMatrix, SaveMatrix, CountQuest and BuidMatrixList
 * all read, so CreateTmp must run before each of them. Saving deletes the paper's SampleMatrix
 * rows and inserts one row for each positive cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelvaRa.Common;
using PmtSoft.Windows.Forms;
using System.Linq;

namespace SelvaRa.Sample
{
    /// <summary>
    /// Form Ma Tran De Thi
    /// </summary>
    public class SampleMatrix : FormBase
    {
        /// <summary>
        /// Must be set before the form loads, because every query here is keyed on it.
        /// </summary>
        public long PaperID;

        /// <summary>
        /// Stays false until SampleMatrix_Load finishes, and optMental_CheckedChanged returns at
        /// once while it is false.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// When false, both split options are disabled on load, whatever the database holds.
        /// </summary>
        public bool chosen = true;
        /// <summary>
        /// Data column names of the count columns built by CreateTmp: "c" alone, "c&lt;id&gt;", or
        /// "c&lt;mentalID&gt;_&lt;diffID&gt;".
        /// </summary>
        private string[] colList;
        /// <summary>
        /// Header texts, matched to colList by index.
        /// </summary>
        private string[] colText;
        private PmtLabel pmtLabel1;
        /// <summary>
        /// 0 means a single count, 1 difficulty, 2 mentality and 3 both; it is saved as Type and
        /// used to filter the copy list.
        /// </summary>
        private int m_Type = 0;
        private PmtTextBox txtPaperID;
        private PmtLabel pmtLabel2;
        private PmtTextBox txtPaperDescr;
        private PmtCheckBox optMental;
        private PmtCheckBox optDiff;
        private PmtLabel pmtLabel3;
        private PmtComboBox cboLoad;
        private DataGridView grdMain;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private PmtLabel pmtLabel4;
        private PmtLabel txtSum;
        private DataGridViewTextBoxColumn Column3;
        protected PmtMenuButton bnLoad;
        private System.ComponentModel.IContainer components = null;
        
        public SampleMatrix()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void SampleMatrix_Load(object sender, EventArgs e)
        {
            // The difficulty split is turned off when chosen is false or the DiffDegree table has
            // no rows.
            if (!chosen || DbConnect.Select("Select 1 From DiffDegree").Rows.Count == 0)
            {
                optDiff.Enabled = false;
                optDiff.Checked = false;
            }

            // When the paper is linked to more than one subject, the mentality split is turned off
            // without checking MentalityType.
            if (DbConnect.Select("Select SubjectID From SamplePaperSubject Where PaperID='" + PaperID.ToString() + "'").Rows.Count > 1)
            {
                optMental.Enabled = false;
                optMental.Checked = false;
            }
            else
            {
                if (!chosen || DbConnect.Select("Select 1 From MentalityType Where SubjectID in (Select SubjectID From SamplePaperSubject Where PaperID='" + PaperID.ToString() + "')").Rows.Count == 0)
                {
                    optMental.Enabled = false;
                    optMental.Checked = false;
                }
            }

            // Only the first stored row's Type is read, and the checkboxes are ticked to match it.
            DataTable dtMarix = DbConnect.Select("Select Type From SampleMatrix Where PaperID='" + PaperID.ToString() + "'");
            if (dtMarix.Rows.Count > 0)
            {
                if (dtMarix.Rows[0][0].ToString() == "3")
                {
                    optMental.Checked = true;
                    optDiff.Checked = true;
                }
                else if (dtMarix.Rows[0][0].ToString() == "1")
                {
                    optDiff.Checked = true;
                }
                else if (dtMarix.Rows[0][0].ToString() == "2")
                {
                    optMental.Checked = true;
                }
            }

            // CreateTmp must run first, because LoadMatrix writes into the columns named in
            // colList; an empty pidFrom loads this paper's own counts.
            DataTable dt = CreateTmp(grdMain, optMental.Checked, optDiff.Checked);
            LoadMatrix(dt, "");
            grdMain.DataSource = dt;
            // Runs after CreateTmp because its query compares against m_Type.
            BuidMatrixList();

            DataTable dtPaper = DbConnect.Select("Select * From SamplePaper Where PaperID='" + PaperID.ToString() + "'");
            if (dtPaper.Rows.Count > 0)
            {
                txtPaperID.Text = dtPaper.Rows[0]["PaperNbr"].ToString();
                txtPaperDescr.Text = dtPaper.Rows[0]["Descr"].ToString();
            }
            // Called with nulls to show the starting total; the handler ignores its arguments.
            grdMain_CellValidated(null, null);
            // From this point, checkbox clicks rebuild the grid.
            isLoaded = true;
        }

        /// <summary>
        /// Creates the tmp.
        /// </summary>
        /// <param name="grid">The grid.</param>
        /// <param name="mental">if set to <c>true</c> [mental].</param>
        /// <param name="degree">if set to <c>true</c> [degree].</param>
        /// <returns></returns>
        public DataTable CreateTmp(DataGridView grid, bool mental, bool degree)
        {
            // One row per knowledge class of the paper's subjects; the count columns are added to
            // this table below.
            DataTable dt = DbConnect.Select("Select ClassID, ClassNbr, Descr From QClass Where SubjectID in (Select SubjectID From SamplePaperSubject Where PaperID='" + PaperID.ToString() + "') Order By SubjectID, ClassNbr");
            // The ToVal order fixes the left-to-right order of the difficulty columns.
            DataTable dtDegree = DbConnect.Select("Select * from DiffDegree Order By ToVal");
            DataTable dtMental = DbConnect.Select("Select * From MentalityType Where SubjectID in(Select SubjectID From SamplePaperSubject Where PaperID='" + PaperID.ToString() + "')");
            string col;
            int i = 0;
            // Example: mentality IDs 5 and 7 with difficulty IDs 1, 2 and 3 give six columns,
            // c5_1, c5_2, c5_3, c7_1, c7_2 and c7_3, in mentality-major order, each headed
            // "MentalityTypeNbr/DiffNbr".
            if (mental && degree)
            {
                m_Type = 3;
                colList = new string[dtDegree.Rows.Count * dtMental.Rows.Count];
                colText = new string[dtDegree.Rows.Count * dtMental.Rows.Count];
                foreach (DataRow rowMental in dtMental.Rows)
                {
                    foreach (DataRow rowDegree in dtDegree.Rows)
                    {
                        col = "c" + rowMental["MentalityTypeID"].ToString();
                        col = col + "_" + rowDegree["DiffID"].ToString();

                        colText[i] = rowMental["MentalityTypeNbr"].ToString() + "/" + rowDegree["DiffNbr"].ToString();
                        colList[i++] = col;
                    }
                }
            }
            else if (mental)
            {
                colList = new string[dtMental.Rows.Count];
                colText = new string[dtMental.Rows.Count];
                m_Type = 2;
                foreach (DataRow row in dtMental.Rows)
                {
                    col = "c" + row["MentalityTypeID"].ToString();
                    colText[i] = row["MentalityTypeNbr"].ToString();
                    colList[i++] = col;
                }
            }
            else if (degree)
            {
                colList = new string[dtDegree.Rows.Count];
                colText = new string[dtDegree.Rows.Count];
                m_Type = 1;
                foreach (DataRow row in dtDegree.Rows)
                {
                    col = "c" + row["DiffID"].ToString();
                    colText[i] = row["DiffNbr"].ToString();
                    colList[i++] = col;
                }
            }
            else
            {
                // With neither option ticked there is one count column, "c".
                colList = new string[] { "c" };
                colText = new string[] { "SL" };
                m_Type = 0;
            }

            // Indexes 0 to 2 hold the designer columns ClassNbr, Descr and hidden ClassID;
            // grdMain_CellValidating relies on count columns starting at index 3.
            while (grid.Columns.Count > 3)
            {
                grid.Columns.RemoveAt(3);
            }
            foreach (string str in colList)
            {
                dt.Columns.Add(str, typeof(int));
                dt.Columns[str].DefaultValue = 0;
            }

            i = 0;
            // Each header comes from colText at the same index, and DataPropertyName binds the
            // column to the data column.
            foreach (string tmpCol in colList)
            {
                DataGridViewTextBoxColumn dgrdCol = new DataGridViewTextBoxColumn();
                dgrdCol.HeaderText = colText[i++];
                dgrdCol.DataPropertyName = tmpCol;
                grid.Columns.Add(dgrdCol);
            }

            return dt;
        }
        /// <summary>
        /// Loads the matrix.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="pidFrom">The pid from.</param>
        public void LoadMatrix(DataTable source, string pidFrom)
        {
            // A non-empty pidFrom copies another paper's stored counts into this paper's class
            // rows.
            long pid = PaperID;
            if (pidFrom != "") pid = StringFunctions.ParseInt64(pidFrom);
            // Makes ClassID the table's primary key.
            source.PrimaryKey = new DataColumn[] { source.Columns["ClassID"] };
            DataTable dt = DbConnect.Select("Select * From SampleMatrix Where PaperID='" + pid.ToString() + "'");
            // Every count is zeroed first, so classes with no stored row show 0.
            foreach (DataRow row in source.Rows)
            {
                foreach (string str in colList)
                {
                    row[str] = 0;
                }
            }

            DataRow[] rows;
            string col;

            foreach (DataRow row in dt.Rows)
            {
                // Stored rows for classes that are not in this paper's class list are skipped.
                rows = source.Select("ClassID='" + row["ClassID"].ToString() + "'");
                if (rows.Length == 0) continue;

                Int64 mentalID = StringFunctions.ParseInt64(row["MentalID"]);
                Int64 diffID = StringFunctions.ParseInt64(row["DiffID"]);

                // The column name is rebuilt from the IDs. Both nonzero gives "c<m>_<d>", both
                // zero gives "c", and otherwise the nonzero one is used: MentalID 0 with DiffID 4
                // gives "c4". The column must exist in source, which holds when the stored Type
                // matches the ticked options.
                col = (diffID != 0 && mentalID != 0) ? string.Format("c{0}_{1}", mentalID, diffID)
                    : (diffID + mentalID == 0) ? "c" : string.Format("c{0}", mentalID + diffID);

                rows[0][col] = row["Num"];
            }
        }
        private void BuidMatrixList()
        {
            // Lists other papers whose first stored Type equals m_Type and whose subject set
            // matches this paper's in both directions, so neither has a subject the other lacks;
            // each item shows "PaperNbr-Descr".
            string sql = "Select PaperID,PaperNbr+'-'+Descr as D From SamplePaper a where paperid <> '" + PaperID.ToString()
                + "' and " + m_Type.ToString() + " = (select top 1 type from samplematrix where paperid=a.paperid) "
                + "and paperid not in (select paperid from samplepapersubject where a.paperid=paperid "
                + "and subjectid not in (select subjectid from samplepapersubject where paperid = '" + PaperID.ToString() + "'))"
                + "and paperid not in (select paperid from samplepapersubject where paperid = '" + PaperID.ToString() 
                + "' and subjectid not in (select subjectid from samplepapersubject where a.paperid=paperid))";
            PubFuncs.BindCombo(ref cboLoad, sql, "PaperID", "D");
        }

        /// <summary>
        /// Shared Click handler for both checkboxes, so Checked already holds the new state. On
        /// Cancel the sender is flipped back, with isLoaded cleared around that assignment. On OK
        /// the columns are rebuilt.
        /// </summary>
        private void optMental_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            if (MsgBox.Show("Xóa dữ liệu hiện có!", PublicVars.msgTitle, MsgBoxButton.OKCancel, MsgBoxIcon.Alert) == DialogResult.Cancel)
            {
                PmtCheckBox box = sender as PmtCheckBox;
                if (box != null)
                {
                    isLoaded = false;
                    box.Checked = !box.Checked;
                    isLoaded = true;
                }
                return;
            }

            // The new table is bound without calling LoadMatrix, so the previous counts are
            // dropped.
            DataTable dt = CreateTmp(grdMain, optMental.Checked, optDiff.Checked);
            grdMain.DataSource = dt;
            BuidMatrixList();
        }
        private void SaveMatrix()
        {
            // Deleting first means any cell now zero or blank has no stored row after saving.
            DbConnect.ExecSql("Delete SampleMatrix Where PaperID='" + PaperID.ToString() + "'");
            DataTable view = (DataTable)grdMain.DataSource;
            string sql = "Insert SampleMatrix(PaperID,ClassID,Num,Type,MentalID,DiffID)Values";
            List<string> records = new List<string>();
                        
            // One record for each row and count column whose value parses to a positive int.
            view.AsEnumerable().ToList().ForEach(x =>
            {
                foreach (string str in colList)
                {
                    string record = string.Format("{0}, {1}", PaperID, x["ClassID"]);
                    int num;
                    if (int.TryParse(x[str].ToString(), out num) && num > 0)
                    {
                        record += string.Format(", {0}, {1}", num, m_Type);
                        // The IDs are taken back out of the column name. For type 3, "c5_12" gives
                        // sep = 2, MentalID '5' and DiffID '12'. For type 1, "c4" gives MentalID 0
                        // and DiffID '4'.
                        switch (m_Type)
                        {
                            case 0:
                                record += ", 0, 0";
                                break;
                            case 1:
                                record += ", 0, '" + str.Substring(1) + "'";
                                break;
                            case 2:
                                record += ", '" + str.Substring(1) + "', 0";
                                break;
                            case 3:
                                int sep = str.IndexOf('_');
                                record += ",'" + str.Substring(1, sep - 1) + "','" + str.Substring(sep + 1) + "'";
                                break;
                        }
                        records.Add("(" + record + ")");
                    }
                }
            });

            // With no positive counts only the delete runs, and the paper is left with no matrix
            // rows.
            if (records.Count > 0)
            {
                // All records go into a single multi-row INSERT.
                sql += string.Join(",", records.ToArray());
                int result = DbConnect.ExecSql(sql);
            }
        }
             
        private void bnOK_Click(object sender, EventArgs e)
        {
            SaveMatrix();
            // Set after saving so the caller can tell that the form closed through OK.
            SaveOK = true;
            this.Close();
        }

        private void bnLoad_Click(object sender, EventArgs e)
        {
            // Does nothing unless a paper is selected.
            if (cboLoad.SelectedIndex < 0) return;

            // Columns follow the current options; the combo lists only papers with the same Type,
            // so the stored column names match.
            DataTable dt = CreateTmp(grdMain, optMental.Checked, optDiff.Checked);
            LoadMatrix(dt, cboLoad.SelectedValue.ToString());
            grdMain.DataSource = dt;
        }

        /// <summary>
        /// Gets the count question.
        /// </summary>
        /// <param name="g">The g.</param>
        /// <returns></returns>
        public int CountQuest(DataGridView g)
        {
            // Adds up every count column of every row; a cell that cannot be cast to int, such as
            // DBNull, is skipped by the empty catch.
            int num = 0;
            // The grid's DataSource must be the DataTable built by CreateTmp.
            DataTable source = (DataTable)g.DataSource;
            foreach (DataRow row in source.Rows)
            {
                foreach (string str in colList)
                {
                    try { num += (int)row[str]; }
                    catch { }
                }
            }
            return num;
        }

        private void grdMain_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Refreshes the total after each cell edit is accepted.
            txtSum.Text = CountQuest(grdMain).ToString();
        }

        private void grdMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Only count columns, index 3 and up, are checked, and an empty value passes.
                // Convert.ToUInt16 accepts whole numbers from 0 to 65535, so 0 passes while "-1"
                // or "2.5" throws and falls to the catch.
                if (e.ColumnIndex > 2 && e.FormattedValue.ToString() != "")
                {
                    ushort num = Convert.ToUInt16(e.FormattedValue);
                }
            }
            catch
            {
                MsgBox.Show("Nhập vào số nguyên dương!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                // Cancelling keeps the user in the cell until the value is valid.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout; the grid's three fixed columns bind ClassNbr, Descr and hidden ClassID,
        /// and the Click events of both checkboxes go to optMental_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleMatrix));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pmtLabel1 = new PmtLabel();
            this.txtPaperID = new PmtTextBox();
            this.pmtLabel2 = new PmtLabel();
            this.txtPaperDescr = new PmtTextBox();
            this.optMental = new PmtCheckBox();
            this.optDiff = new PmtCheckBox();
            this.pmtLabel3 = new PmtLabel();
            this.cboLoad = new PmtComboBox();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pmtLabel4 = new PmtLabel();
            this.txtSum = new PmtLabel();
            this.bnLoad = new PmtMenuButton();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(642, 20);
            this.shadow.Text = "Chỉnh Sửa Ma Trận";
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
            this.bnExit1.Location = new System.Drawing.Point(555, 457);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(477, 456);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(652, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 494);
            this.stInfo.Size = new System.Drawing.Size(652, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 532;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(642, 20);
            this.lblTitle.Text = "Chỉnh Sửa Ma Trận";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(21, 45);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(51, 13);
            this.pmtLabel1.TabIndex = 3;
            this.pmtLabel1.Text = "Mã đề thi";
            // 
            // txtPaperID
            // 
            this.txtPaperID.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtPaperID.ForeColor = System.Drawing.Color.Navy;
            this.txtPaperID.Location = new System.Drawing.Point(97, 42);
            this.txtPaperID.Name = "txtPaperID";
            this.txtPaperID.Size = new System.Drawing.Size(153, 20);
            this.txtPaperID.TabIndex = 4;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(256, 45);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(55, 13);
            this.pmtLabel2.TabIndex = 5;
            this.pmtLabel2.Text = "Tên đề thi";
            // 
            // txtPaperDescr
            // 
            this.txtPaperDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtPaperDescr.ForeColor = System.Drawing.Color.Navy;
            this.txtPaperDescr.Location = new System.Drawing.Point(317, 42);
            this.txtPaperDescr.Name = "txtPaperDescr";
            this.txtPaperDescr.Size = new System.Drawing.Size(310, 20);
            this.txtPaperDescr.TabIndex = 6;
            // 
            // optMental
            // 
            this.optMental.AutoSize = true;
            this.optMental.ForeColor = System.Drawing.Color.Navy;
            this.optMental.Location = new System.Drawing.Point(24, 77);
            this.optMental.Name = "optMental";
            this.optMental.Size = new System.Drawing.Size(130, 17);
            this.optMental.TabIndex = 7;
            this.optMental.Text = "Theo hình thức tư duy";
            this.optMental.UseVisualStyleBackColor = true;
            this.optMental.Click += new System.EventHandler(this.optMental_CheckedChanged);
            // 
            // optDiff
            // 
            this.optDiff.AutoSize = true;
            this.optDiff.ForeColor = System.Drawing.Color.Navy;
            this.optDiff.Location = new System.Drawing.Point(259, 77);
            this.optDiff.Name = "optDiff";
            this.optDiff.Size = new System.Drawing.Size(88, 17);
            this.optDiff.TabIndex = 8;
            this.optDiff.Text = "Theo độ khó";
            this.optDiff.UseVisualStyleBackColor = true;
            this.optDiff.Click += new System.EventHandler(this.optMental_CheckedChanged);
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel3.Location = new System.Drawing.Point(21, 462);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new System.Drawing.Size(98, 13);
            this.pmtLabel3.TabIndex = 11;
            this.pmtLabel3.Text = "Ma trận từ đề khác";
            // 
            // cboLoad
            // 
            this.cboLoad.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboLoad.ForeColor = System.Drawing.Color.Navy;
            this.cboLoad.FormattingEnabled = true;
            this.cboLoad.LimitToList = true;
            this.cboLoad.Location = new System.Drawing.Point(125, 459);
            this.cboLoad.Name = "cboLoad";
            this.cboLoad.Size = new System.Drawing.Size(196, 21);
            this.cboLoad.TabIndex = 12;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.grdMain.Location = new System.Drawing.Point(24, 100);
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.RowHeadersWidth = 20;
            this.grdMain.Size = new System.Drawing.Size(603, 342);
            this.grdMain.TabIndex = 14;
            this.grdMain.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellValidated);
            this.grdMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdMain_CellValidating);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ClassNbr";
            this.Column1.HeaderText = "Mã ĐV Kiến thức";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 128;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Descr";
            this.Column2.HeaderText = "Đơn vị Kiến thức";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 127;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "ClassID";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel4.Location = new System.Drawing.Point(419, 78);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new System.Drawing.Size(151, 13);
            this.pmtLabel4.TabIndex = 15;
            this.pmtLabel4.Text = "Tổng số câu hỏi trong ma trận";
            // 
            // txtSum
            // 
            this.txtSum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtSum.FontShadow = System.Drawing.Color.Transparent;
            this.txtSum.ForeColor = System.Drawing.Color.Navy;
            this.txtSum.Location = new System.Drawing.Point(576, 78);
            this.txtSum.Name = "txtSum";
            this.txtSum.Size = new System.Drawing.Size(51, 13);
            this.txtSum.TabIndex = 16;
            this.txtSum.Text = "Mã đề thi";
            this.txtSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bnLoad
            // 
            this.bnLoad.Arrow = PmtMenuButton.e_arrow.None;
            this.bnLoad.BackColor = System.Drawing.Color.Transparent;
            this.bnLoad.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnLoad.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnLoad.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnLoad.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnLoad.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnLoad.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnLoad.FadingSpeed = 35;
            this.bnLoad.FlatAppearance.BorderSize = 0;
            this.bnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnLoad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnLoad.ForeColor = System.Drawing.Color.Navy;
            this.bnLoad.GroupPos = PmtMenuButton.e_groupPos.None;
            this.bnLoad.Image = global::SelvaRa.Properties.Resources.save;
            this.bnLoad.ImageLocation = PmtMenuButton.e_imagelocation.None;
            this.bnLoad.ImageOffset = 0;
            this.bnLoad.IsPressed = false;
            this.bnLoad.KeepPress = false;
            this.bnLoad.Location = new System.Drawing.Point(327, 457);
            this.bnLoad.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnLoad.MenuPos = new System.Drawing.Point(0, 0);
            this.bnLoad.Name = "bnLoad";
            this.bnLoad.Radius = 4;
            this.bnLoad.ShowBase = PmtMenuButton.e_showbase.Yes;
            this.bnLoad.Size = new System.Drawing.Size(56, 26);
            this.bnLoad.SplitButton = PmtMenuButton.e_splitbutton.No;
            this.bnLoad.SplitDistance = 0;
            this.bnLoad.TabIndex = 83;
            this.bnLoad.Text = "Duyệt";
            this.bnLoad.Title = "";
            this.bnLoad.UseVisualStyleBackColor = true;
            this.bnLoad.Click += new System.EventHandler(this.bnLoad_Click);
            // 
            // SampleMatrix
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(652, 494);
            this.Controls.Add(this.bnLoad);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.cboLoad);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.optDiff);
            this.Controls.Add(this.optMental);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtPaperDescr);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtPaperID);
            this.Name = "SampleMatrix";
            this.Load += new System.EventHandler(this.SampleMatrix_Load);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.txtPaperID, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.txtPaperDescr, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.optMental, 0);
            this.Controls.SetChildIndex(this.optDiff, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.cboLoad, 0);
            this.Controls.SetChildIndex(this.grdMain, 0);
            this.Controls.SetChildIndex(this.pmtLabel4, 0);
            this.Controls.SetChildIndex(this.txtSum, 0);
            this.Controls.SetChildIndex(this.bnLoad, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
