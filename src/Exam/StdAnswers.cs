/*
 * Edits the per-question scores of one standard paper in a grid and saves them. On load, saved
 * rows come from StdQuestionScore; if there are none, rows are built from the paper's questions,
 * with Score100Max split evenly across them. The even-split button redoes that split on demand,
 * and each validated cell refreshes the total box. Saving deletes the stored rows, posts the
 * grid's table to the copy service, and posts the previous rows back if that post does not return
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;

namespace SelvaRa.Exam
{
    public class StdAnswers : SelvaRa.FormBase
    {
        /// <summary>
        /// Must be set before the form loads, since every query and the save filter on it.
        /// </summary>
        public string PaperID;
        private PmtLabel pmtLabel1;
        private PmtTextBox txtPaperID;
        private PmtLabel pmtLabel2;
        private PmtTextBox txtPaperDescr;
        private DataGridView grdMain;
        private PmtLabel pmtLabel3;
        private PmtTextBox txtMax100;
        protected PmtMenuButton pmtMenuButton2;
        private PmtLabel pmtLabel4;
        private PmtTextBox txtSum;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// The table bound to the grid, shared by load, even split, total and save.
        /// </summary>
        DataTable source = null;
        private System.ComponentModel.IContainer components = null;

        public StdAnswers()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StdAnswers_Load(object sender, EventArgs e)
        {
            // Question OrderNo maps to score OrderNo as OrderNo/100, plus (OrderNo%100)-1 for
            // child questions: 305 with ChildYN set gives 3+4=7, and a non-child 300 gives 3.
            // Group rows are dropped, and answer codes 1 to 3 become A to C, anything else D.
            source = DbConnect.Select(@"
SELECT sc.*,case da.TheAnswer when 1 then 'A' when 2 then 'B' when 3 then 'C' else 'D' end AS TheAnswer, st.PaperNbr, st.Descr, Score100Max 
FROM vEStdPaperQuestion da JOIN StdPaper st ON da.StdPaperID=st.PaperID
JOIN StdQuestionScore sc ON sc.PaperID = st.PaperID AND sc.OrderNo=da.OrderNo / 100 + case isnull(ChildYN,0) when 0 then 0 else (da.OrderNo % 100) - 1 end
WHERE isnull(GroupYN,0)=0 AND st.PaperID=@0 Order by OrderNo", PaperID);

            if (source.Rows.Count == 0)
            {
                // No saved scores yet, so rows are built with the same OrderNo mapping, an empty
                // Skip and no Score column.
                source = DbConnect.Select(@"
SELECT PaperID, q.OrderNo / 100 + case isnull(ChildYN,0) when 0 then 0 else (q.OrderNo % 100) - 1 end AS OrderNo, 
	case q.TheAnswer when 1 then 'A' when 2 then 'B' when 3 then 'C' else 'D' end AS TheAnswer, 
	'' Skip, PaperNbr, st.Descr, Score100Max
FROM StdPaper st JOIN vEStdPaperQuestion q ON st.PaperID=q.StdPaperID
WHERE isnull(GroupYN,0)=0 AND st.PaperID=@0 Order by OrderNo", PaperID);

                source.Columns.Add("Score", typeof(decimal));

                // Scores are filled only when the max is positive: 10 over 4 rows gives 2.5 each;
                // otherwise Score stays empty.
                if (source.Rows.Count > 0 && source.Rows[0]["Score100Max"].ParseDec() > 0)
                {
                    decimal d = source.Rows[0]["Score100Max"].ParseDec();
                    foreach (DataRow r in source.Rows) r["Score"] = d / source.Rows.Count;
                }
            }

            if (source.Rows.Count > 0) txtMax100.Text = source.Rows[0]["Score100Max"].ToString();

            grdMain.CellValidated += (sd, ar) =>
            {
                txtSum.Text = source.Compute("Sum(Score)", "").ToString();
            };

            if (source.Rows.Count > 0)
            {
                txtPaperID.Text = source.Rows[0]["PaperNbr"].ToString();
                txtPaperDescr.Text = source.Rows[0]["Descr"].ToString();
            }
            // Turning auto-generation off keeps only the four designer columns, matched to table
            // columns by DataPropertyName.
            grdMain.AutoGenerateColumns = false;
            grdMain.DataSource = source;
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            // The old rows are deleted before the copy, so the service inserts a full replacement
            // rather than duplicates. They are kept here and copied back when the copy fails.
            DataTable old = DbConnect.Select("Select PaperID,OrderNo,Skip,Score From StdQuestionScore Where PaperID=@0", PaperID);
            DbConnect.ExecSql("Delete StdQuestionScore Where PaperID=@0", PaperID);
            bool valid = false;
            try
            {
                // If Post throws, valid stays false, the finally block restores the old rows, and
                // the exception then skips SaveOK and Close.
                valid = CallWebApi.Post<bool>("api/selvara/copy", new ParamApi
                {
                    q = "StdQuestionScore",
                    data = DbConnect.Serialize(source),
                    ext = "PaperID,OrderNo,Skip,Score"
                }, "application/json");
            }
            finally
            {
                if (!valid)
                    CallWebApi.Post("api/selvara/copy", new ParamApi { q = "StdQuestionScore", data = DbConnect.Serialize(old), ext = "PaperID,OrderNo,Skip,Score" }, "application/json");
            }
            // Tells the caller whether the new scores were stored.
            base.SaveOK = valid;
            Close();
        }

        private void grdMain_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Column 2 is the Score column; an empty cell is allowed, and a value that fails
                // decimal conversion shows a warning and cancels the edit.
                if (e.ColumnIndex == 2 && e.FormattedValue.ToString() != "")
                {
                    decimal s = Convert.ToDecimal(e.FormattedValue);
                }
            }
            catch
            {
                MsgBox.Show("Yêu cầu nhập số thập phân!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        private void pmtMenuButton2_Click(object sender, EventArgs e)
        {
            if (source.Rows.Count > 0)
            {
                decimal dblMaxScore = source.Rows[0]["Score100Max"].ParseDec();
                // Unlike the split on load, there is no positive-max check here, so a max of 0
                // sets each score to 0.
                if (!source.Columns.Contains("Score"))
                    source.Columns.Add("Score", typeof(decimal));

                foreach (DataRow r in source.Rows)
                {
                    r["Score"] = dblMaxScore / source.Rows.Count;
                }

                // Only redraws the grid; the total box is updated by cell validation, not here.
                grdMain.Refresh();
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

        /// <summary>
        /// Lays out the dialog: the OrderNo and answer columns are read-only, while Score and Skip
        /// are editable. It also wires the OK, Exit, even-split, Load and grid validation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StdAnswers));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pmtLabel1 = new PmtLabel();
            this.txtPaperID = new PmtTextBox();
            this.pmtLabel2 = new PmtLabel();
            this.txtPaperDescr = new PmtTextBox();
            this.grdMain = new DataGridView();
            this.pmtLabel3 = new PmtLabel();
            this.txtMax100 = new PmtTextBox();
            this.pmtMenuButton2 = new PmtMenuButton();
            this.pmtLabel4 = new PmtLabel();
            this.txtSum = new PmtTextBox();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Visible = false;
            // 
            // shadow
            // 
            this.shadow.Size = new Size(740, 20);
            this.shadow.Text = "Chỉnh Sửa Ma Trận";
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
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new Point(642, 523);
            this.bnExit1.Click += new EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new Point(564, 523);
            this.bnOK1.Click += new EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new Size(740, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new Point(0, 561);
            this.stInfo.Size = new Size(740, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 620;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new Size(740, 20);
            this.lblTitle.Text = "Chỉnh Sửa Ma Trận";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = Color.Transparent;
            this.pmtLabel1.ForeColor = Color.Navy;
            this.pmtLabel1.Location = new Point(21, 45);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new Size(51, 13);
            this.pmtLabel1.TabIndex = 3;
            this.pmtLabel1.Text = "Mã đề thi";
            // 
            // txtPaperID
            // 
            this.txtPaperID.Font = new Font("Tahoma", 8F);
            this.txtPaperID.ForeColor = Color.Navy;
            this.txtPaperID.Location = new Point(78, 42);
            this.txtPaperID.Name = "txtPaperID";
            this.txtPaperID.Size = new Size(113, 20);
            this.txtPaperID.TabIndex = 4;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = Color.Transparent;
            this.pmtLabel2.ForeColor = Color.Navy;
            this.pmtLabel2.Location = new Point(209, 45);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new Size(55, 13);
            this.pmtLabel2.TabIndex = 5;
            this.pmtLabel2.Text = "Tên đề thi";
            // 
            // txtPaperDescr
            // 
            this.txtPaperDescr.Font = new Font("Tahoma", 8F);
            this.txtPaperDescr.ForeColor = Color.Navy;
            this.txtPaperDescr.Location = new Point(270, 42);
            this.txtPaperDescr.Name = "txtPaperDescr";
            this.txtPaperDescr.Size = new Size(310, 20);
            this.txtPaperDescr.TabIndex = 6;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdMain.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.grdMain.Location = new Point(24, 68);
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.RowHeadersWidth = 20;
            this.grdMain.Size = new Size(690, 438);
            this.grdMain.TabIndex = 14;
            this.grdMain.CellValidated += new DataGridViewCellEventHandler(this.grdMain_CellValidated);
            this.grdMain.CellValidating += new DataGridViewCellValidatingEventHandler(this.grdMain_CellValidating);
            // 
            // pmtLabel3
            // 
            this.pmtLabel3.AutoSize = true;
            this.pmtLabel3.Font = new Font("Tahoma", 8F);
            this.pmtLabel3.FontShadow = Color.Transparent;
            this.pmtLabel3.ForeColor = Color.Navy;
            this.pmtLabel3.Location = new Point(588, 45);
            this.pmtLabel3.Name = "pmtLabel3";
            this.pmtLabel3.Size = new Size(61, 13);
            this.pmtLabel3.TabIndex = 77;
            this.pmtLabel3.Text = "Điểm tối đa";
            // 
            // txtMax100
            // 
            this.txtMax100.Font = new Font("Tahoma", 8F);
            this.txtMax100.ForeColor = Color.Navy;
            this.txtMax100.Location = new Point(655, 42);
            this.txtMax100.Name = "txtMax100";
            this.txtMax100.Size = new Size(59, 20);
            this.txtMax100.TabIndex = 78;
            // 
            // pmtMenuButton2
            // 
            this.pmtMenuButton2.Arrow = PmtMenuButton.e_arrow.None;
            this.pmtMenuButton2.BackColor = Color.Transparent;
            this.pmtMenuButton2.ColorBase = Color.FromArgb(186, 209, 240);
            this.pmtMenuButton2.ColorBaseStroke = Color.FromArgb(152, 187, 213);
            this.pmtMenuButton2.ColorOn = Color.FromArgb(255, 214, 78);
            this.pmtMenuButton2.ColorOnStroke = Color.FromArgb(196, 177, 118);
            this.pmtMenuButton2.ColorPress = Color.FromArgb(255, 128, 0);
            this.pmtMenuButton2.ColorPressStroke = Color.FromArgb(128, 64, 0);
            this.pmtMenuButton2.FadingSpeed = 35;
            this.pmtMenuButton2.FlatAppearance.BorderSize = 0;
            this.pmtMenuButton2.FlatStyle = FlatStyle.Flat;
            this.pmtMenuButton2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pmtMenuButton2.ForeColor = Color.Navy;
            this.pmtMenuButton2.GroupPos = PmtMenuButton.e_groupPos.None;
            this.pmtMenuButton2.ImageLocation = PmtMenuButton.e_imagelocation.Left;
            this.pmtMenuButton2.ImageOffset = 0;
            this.pmtMenuButton2.IsPressed = false;
            this.pmtMenuButton2.KeepPress = false;
            this.pmtMenuButton2.Location = new Point(476, 523);
            this.pmtMenuButton2.MaxImageSize = new Point(0, 0);
            this.pmtMenuButton2.MenuPos = new Point(0, 0);
            this.pmtMenuButton2.Name = "pmtMenuButton2";
            this.pmtMenuButton2.Radius = 4;
            this.pmtMenuButton2.ShowBase = PmtMenuButton.e_showbase.No;
            this.pmtMenuButton2.Size = new Size(82, 26);
            this.pmtMenuButton2.SplitButton = PmtMenuButton.e_splitbutton.No;
            this.pmtMenuButton2.SplitDistance = 0;
            this.pmtMenuButton2.TabIndex = 80;
            this.pmtMenuButton2.Text = "Gán đều";
            this.pmtMenuButton2.Title = "";
            this.pmtMenuButton2.UseVisualStyleBackColor = true;
            this.pmtMenuButton2.Click += new EventHandler(this.pmtMenuButton2_Click);
            // 
            // pmtLabel4
            // 
            this.pmtLabel4.AutoSize = true;
            this.pmtLabel4.Font = new Font("Tahoma", 8F);
            this.pmtLabel4.FontShadow = Color.Transparent;
            this.pmtLabel4.ForeColor = Color.Navy;
            this.pmtLabel4.Location = new Point(21, 530);
            this.pmtLabel4.Name = "pmtLabel4";
            this.pmtLabel4.Size = new Size(31, 13);
            this.pmtLabel4.TabIndex = 81;
            this.pmtLabel4.Text = "Tổng";
            // 
            // txtSum
            // 
            this.txtSum.Font = new Font("Tahoma", 8F);
            this.txtSum.ForeColor = Color.Navy;
            this.txtSum.Location = new Point(58, 527);
            this.txtSum.Name = "txtSum";
            this.txtSum.Size = new Size(71, 20);
            this.txtSum.TabIndex = 82;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "OrderNo";
            this.Column1.HeaderText = "Câu hỏi";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 75;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "TheAnswer";
            this.Column2.HeaderText = "Đáp án";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 73;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Score";
            this.Column3.HeaderText = "Thang điểm";
            this.Column3.Name = "Column3";
            this.Column3.Width = 99;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Skip";
            this.Column4.HeaderText = "Loại bỏ";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = DataGridViewTriState.True;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 55;
            // 
            // StdAnswers
            // 
            this.AllowSizing = false;
            this.ClientSize = new Size(740, 561);
            this.Controls.Add(this.pmtLabel4);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.pmtMenuButton2);
            this.Controls.Add(this.pmtLabel3);
            this.Controls.Add(this.txtMax100);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtPaperDescr);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtPaperID);
            this.Name = "StdAnswers";
            this.Load += new EventHandler(this.StdAnswers_Load);
            this.Controls.SetChildIndex(this.txtPaperID, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.txtPaperDescr, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.grdMain, 0);
            this.Controls.SetChildIndex(this.txtMax100, 0);
            this.Controls.SetChildIndex(this.pmtLabel3, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtMenuButton2, 0);
            this.Controls.SetChildIndex(this.txtSum, 0);
            this.Controls.SetChildIndex(this.pmtLabel4, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
