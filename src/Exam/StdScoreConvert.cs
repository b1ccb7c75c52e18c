/*
 * Edits a per-paper table that maps raw scores on the Score100 scale to converted scores on the
 * Score10 scale. PaperID must be set before the form loads, because Load calls GenScores.
 * GenScores reads the paper's maxima and step counts, stores step sizes and maxima in fields, and
 * binds the grid to the saved rows or, when none exist, to generated rows. Cell validation checks
 * raw scores against those fields. The menu handlers add, delete or regenerate rows in the same
 * bound table, and bnOK_Click replaces the paper's stored rows with that table through a web API
 * post.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SelvaRa.Common;


namespace SelvaRa.Exam {



    public class StdScoreConvert : FormBase {
        /// <summary>
        /// GenScores reads Rows[0] of a StdPaper query on this value, so it needs a matching paper
        /// row.
        /// </summary>
        public string PaperID;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtTextBox txtPaperID;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtTextBox txtPaperDescr;
        private DataGridView grdMain;
        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        private MenuItem mnuitmStdPaperNew;
        private MenuItem mnuitmStdPaperEdit;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Table bound to grdMain; saving, adding, deleting and equal splitting all act on it, and
        /// each GenScores call replaces it.
        /// </summary>
        private DataTable source = null;
        /// <summary>
        /// Step sizes are the reciprocals of the stored per-unit counts, so a stored 4 gives 0.25;
        /// they stay 1 until GenScores runs.
        /// </summary>
        private decimal step100 = 1;
        private decimal step10 = 1;
        /// <summary>
        /// Maxima stay 0 until GenScores sets them, so until then validation accepts only 0.
        /// </summary>
        private decimal max100 = 0;
        private decimal max10 = 0;
        private IContainer components = null;

        public StdScoreConvert() {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e) {
            Close();
        }
        /// <summary>
        /// Least common multiple. If one argument divides the other, the larger is returned.
        /// Otherwise the first i counting down from the smaller that divides both is their greatest
        /// common divisor, and the result is x*y/i: BSCNN(4,6) reaches i=2 and returns 24/2=12.
        /// </summary>
        static int BSCNN(int x, int y) {
            if (x % y == 0 || y % x == 0) return Math.Max(x, y);
            for (int i = Math.Min(x, y); i > 1; i--) {
                if (x % i == 0 && y % i == 0) return x * y / i;
            }
            return x * y;
        }
        /// <summary>
        /// With reload true, saved rows are loaded and rows are generated only when none exist;
        /// with false, the query uses Top 0, so the empty table keeps its schema and is filled with
        /// generated rows.
        /// </summary>
        public void GenScores(bool reload = true) {
            DataRow rm = DbConnect.Select("Select PaperID, PaperNbr, Descr, Score100Max,Score10Max,Score100Step,Score10Step From StdPaper Where PaperID=@0", PaperID).Rows[0];
            // These local ints shadow the fields, which receive their reciprocals below.
            int step100 = rm["Score100Step"].ParseInt(1);
            int step10 = rm["Score10Step"].ParseInt(1);
            max100 = rm["Score100Max"].ParseInt();
            max10 = rm["Score10Max"].ParseInt();

            DataTable gen = new DataTable("x");
            gen.Columns.Add("Score", typeof(decimal));
            gen.Columns.Add("ConvertTo", typeof(decimal));
            // If either maximum is missing, the form shows a message and closes without binding
            // the grid.
            if (max10 <= 0 || max100 <= 0) {
                PmtSoft.Windows.Forms.MsgBox.Show("Chưa nhập điểm max và giá trị làm tròn");
                Close();
                return;
            }
            this.step100 = 1m / step100;
            this.step10 = 1m / step10;
            // Step counts per scale: max 100 at step 1 gives 100, and max 10 at step 0.25 gives
            // 40.
            int numS100 = (int)Math.Ceiling(max100 / this.step100);
            int numS10 = (int)Math.Ceiling(max10 / this.step10);
            int x100 = 1, x10 = 1;
            // When one count is a multiple of the other, the larger count is cut to the smaller
            // and its values are scaled by the ratio: counts of 100 and 20 become 20 and 20 with
            // x100=5, giving rows (5,0.5), (10,1) up to (100,10).
            if (numS100 % numS10 == 0 && numS100 > numS10) {
                x100 = numS100 / numS10;
                numS100 = numS10;
            }
            if (numS10 % numS100 == 0 && numS10 > numS100) {
                x10 = numS10 / numS100;
                numS10 = numS100;
            }
            // Otherwise both counts are stretched to their LCM n; s100 advances every y100
            // iterations and s10 every y10. With 100 and 40 steps, n=200, y100=2 and y10=5.
            int n = BSCNN(numS100, numS10);
            int y100 = n / numS100;
            int y10 = n / numS10;

            decimal s100 = this.step100;
            decimal s10 = this.step10;
            decimal p100 = 0;
            decimal p10 = 0;
            // A row is added only when s10 has changed since the last row, giving one row per
            // Score10 step paired with the Score100 value reached by then; the 100/40 case yields
            // (1,0.25), (3,0.5), (6,0.75) and so on, 40 rows in all.
            for (int i = 1; i <= n; i++) {
                if (p100 != s100 || p10 != s10) {
                    if(p10 != s10) gen.Rows.Add(s100 * (decimal)x100, s10 * (decimal)x10);
                    p10 = s10;
                    p100 = s100;
                }
                if (i % y100 == 0) s100 += this.step100;
                if (i % y10 == 0) s10 += this.step10;
            }

            source = DbConnect.Select($@"
Select {(reload ? "" : "Top 0")} sc.*, st.PaperNbr, st.Descr, Score100Max,Score10Max,Score100Step,Score10Step From StdScoreConvert sc, StdPaper st
Where sc.PaperID=st.PaperID And st.PaperID=@0 Order by Score", PaperID);

            // Generated rows are added by position, so sc.* must yield PaperID, Score and
            // ConvertTo in that order, ahead of the joined StdPaper columns.
            if (source.Rows.Count == 0) {
                foreach (DataRow r in gen.Rows) {
                    source.Rows.Add(rm["PaperID"], r["Score"], r["ConvertTo"], rm["PaperNbr"], rm["Descr"], rm["Score100Max"], rm["Score10Max"], rm["Score100Step"], rm["Score10Step"]);
                }
            }

            txtPaperID.Text = rm["PaperNbr"].ToString();
            txtPaperDescr.Text = rm["Descr"].ToString();
            grdMain.AutoGenerateColumns = false;
            grdMain.DataSource = source;
        }

        private void StdScoreConvert_Load(object sender, EventArgs e) {
            new PmtSoft.Windows.Forms.PmtGraphicMenu().Init(popupMain);
            // A right-click selects the clicked cell and opens popupMain near the pointer; header
            // clicks are ignored.
            grdMain.CellMouseUp += (sd, ag) => {
                if (ag.ColumnIndex < 0 || ag.RowIndex < 0) return;
                grdMain.CurrentCell = grdMain[ag.ColumnIndex, ag.RowIndex];
                if (ag.Button == MouseButtons.Right) {
                    Point point = grdMain.CurrentCell.GetContentBounds(ag.RowIndex).Location;
                    popupMain.Show(grdMain, new Point(point.X + ag.X, point.Y + ag.Y));
                }
            };
            GenScores();
        }

        private void bnOK_Click(object sender, EventArgs e) {
            // Any row with an empty raw or converted cell stops the save and moves focus to the
            // empty cell; a null Value throws inside the try, and that row is passed over.
            for (int i = 0; i < grdMain.RowCount; i++) {
                try {
                    if (grdMain[0, i].Value.ToString().Trim() == "" || grdMain[1, i].Value.ToString().Trim() == "") {
                        PmtSoft.Windows.Forms.MsgBox.Show("Điểm không hợp lệ");
                        int index = grdMain[0, i].Value.ToString().Trim() == "" ? 0 : 1;
                        grdMain.CurrentCell = grdMain[index, i];
                        return;
                    }
                } catch { }
            }
            // Raw scores are compared after parsing to decimal; duplicates only warn, and any
            // answer but Yes cancels the save.
            string[] repeat = source.AsEnumerable().GroupBy(r => r["Score"].ParseDec()).Where(r => r.Count() > 1).Select(r => r.Key.ToString()).ToArray();
            if (repeat.Length > 0 && PmtSoft.Windows.Forms.MsgBox.Show($"Điểm thô có các giá trị lặp lại: {string.Join(", ", repeat)}, tiếp tục lưu?", PmtSoft.Windows.Forms.MsgBoxButton.YesNo) != DialogResult.Yes) return;
            // The paper's stored rows are deleted first, then the whole table is posted with the
            // listed columns; a false result keeps the form open so the user can save again.
            DbConnect.ExecSql("Delete StdScoreConvert Where PaperID=@0", PaperID);
            bool b = CallWebApi.Post<bool>("api/selvara/copy", new ParamApi() { q = "StdScoreConvert", data = DbConnect.Serialize(source), ext="PaperID,ConvertTo,Score" });
            if (!b) {
                PmtSoft.Windows.Forms.MsgBox.Show("Lưu không thành công, vui lòng lưu lại");
                return;
            }
            Close();
        }

        private void grdMain_CellValidated(object sender, DataGridViewCellEventArgs e) {
        }

        /// <summary>
        /// Only the raw-score column is checked, because ConvertTo is read-only. A value passes if
        /// it is a number from 0 to max100 and a whole multiple of step100: with step 0.5, 7.5
        /// gives 15 and passes, while 7.3 gives 14.6 and fails. Empty or unparsable text throws
        /// into the catch, which sets Cancel so focus stays in the cell.
        /// </summary>
        private void grdMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            if (e.ColumnIndex > 0) return;
            string msg = $"Nhập số từ 0 đến {max100}, " + (step100 == 1 ? "nguyên" : "làm tròn đến " + step100);
            try {
                if (e.FormattedValue.ToString() != "") {
                    decimal val = Convert.ToDecimal(e.FormattedValue);
                    if (val >= 0 && val <= max100 && Math.Round(val / step100) == val / step100) return;
                }
                throw new Exception();
            } catch {
                e.Cancel = true;
                PmtSoft.Windows.Forms.MsgBox.Show(string.Format(msg, max100), PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.OK, PmtSoft.Windows.Forms.MsgBoxIcon.Warning);
            }
        }

        private void pmtMenuButton2_Click(object sender, EventArgs e) {
            // Every row gets the same raw score, Score100Max divided by the row count: 100 over 40
            // rows gives 2.5 each.
            if (source.Rows.Count > 0) {
                decimal max = source.Rows[0]["Score100Max"].ParseDec();
                if (!source.Columns.Contains("Score")) source.Columns.Add("Score", typeof(decimal));
                foreach (DataRow r in source.Rows) {
                    r["Score"] = max / source.Rows.Count;
                }
                grdMain.Refresh();
            }
        }



        /// <summary>
        /// Shows saved rows, generating only if the paper has none.
        /// </summary>
        private void Reload_Click(object sender, EventArgs e) {
            GenScores(true);
        }

        /// <summary>
        /// Discards the shown rows in favour of freshly generated ones.
        /// </summary>
        private void Rebuild_Click(object sender, EventArgs e) {
            GenScores(false);
        }

        private void mnuAdd_Click(object sender, EventArgs e) {
            // Before a blank row is added, the first row with an empty cell gets focus instead;
            // any exception cancels the add.
            for (int i = 0; i < grdMain.RowCount; i++) {
                try {
                    if (grdMain[0, i].Value.ToString().Trim() == "") {
                        grdMain.CurrentCell = grdMain[0, i];
                        return;
                    }
                    if (grdMain[1, i].Value.ToString().Trim() == "") {
                        grdMain.CurrentCell = grdMain[1, i];
                        return;
                    }
                } catch { return; }
            }
            // The grid cannot add rows itself, so new rows come only through source.
            source.Rows.Add(source.NewRow());
            grdMain.Refresh();
            grdMain.CurrentCell = grdMain[0, grdMain.RowCount - 1];
        }

        private void mnuDel_Click(object sender, EventArgs e) {
            // Rows are only marked Deleted in source; the database is unchanged until bnOK_Click
            // runs.
            foreach (DataGridViewRow r in grdMain.SelectedRows) {
                (r.DataBoundItem as DataRowView).Row.Delete();
            }
            grdMain.Refresh();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// grdMain's two columns bind to Score and ConvertTo, with the second read-only, and the
        /// two popup items run Reload_Click and Rebuild_Click.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StdScoreConvert));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtPaperID = new PmtSoft.Windows.Forms.PmtTextBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.txtPaperDescr = new PmtSoft.Windows.Forms.PmtTextBox();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmStdPaperNew = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperEdit = new System.Windows.Forms.MenuItem();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.shadow.Size = new System.Drawing.Size(740, 20);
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
            this.bnExit1.Location = new System.Drawing.Point(642, 523);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(564, 523);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(740, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 561);
            this.stInfo.Size = new System.Drawing.Size(740, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 620;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(740, 20);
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
            this.txtPaperID.Location = new System.Drawing.Point(78, 42);
            this.txtPaperID.Name = "txtPaperID";
            this.txtPaperID.Size = new System.Drawing.Size(113, 20);
            this.txtPaperID.TabIndex = 4;
            // 
            // pmtLabel2
            // 
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel2.Location = new System.Drawing.Point(209, 45);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new System.Drawing.Size(55, 13);
            this.pmtLabel2.TabIndex = 5;
            this.pmtLabel2.Text = "Tên đề thi";
            // 
            // txtPaperDescr
            // 
            this.txtPaperDescr.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtPaperDescr.ForeColor = System.Drawing.Color.Navy;
            this.txtPaperDescr.Location = new System.Drawing.Point(270, 42);
            this.txtPaperDescr.Name = "txtPaperDescr";
            this.txtPaperDescr.Size = new System.Drawing.Size(310, 20);
            this.txtPaperDescr.TabIndex = 6;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToOrderColumns = true;
            this.grdMain.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.grdMain.Location = new System.Drawing.Point(24, 68);
            this.grdMain.Name = "grdMain";
            this.grdMain.RowHeadersWidth = 20;
            this.grdMain.Size = new System.Drawing.Size(690, 438);
            this.grdMain.TabIndex = 14;
            this.grdMain.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellValidated);
            this.grdMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdMain_CellValidating);
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmStdPaperNew,
            this.mnuitmStdPaperEdit});
            // 
            // mnuitmStdPaperNew
            // 
            this.mnuitmStdPaperNew.Index = 0;
            this.mnuitmStdPaperNew.Tag = "0";
            this.mnuitmStdPaperNew.Text = "Tải lại dữ liệu";
            this.mnuitmStdPaperNew.Click += new System.EventHandler(this.Reload_Click);
            // 
            // mnuitmStdPaperEdit
            // 
            this.mnuitmStdPaperEdit.Index = 1;
            this.mnuitmStdPaperEdit.Tag = "0";
            this.mnuitmStdPaperEdit.Text = "Gán đều";
            this.mnuitmStdPaperEdit.Click += new System.EventHandler(this.Rebuild_Click);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Score";
            this.Column1.HeaderText = "Điểm thô";
            this.Column1.Name = "Column1";
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ConvertTo";
            this.Column2.HeaderText = "Điểm qui đổi";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // StdScoreConvert
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(740, 561);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.pmtLabel2);
            this.Controls.Add(this.txtPaperDescr);
            this.Controls.Add(this.pmtLabel1);
            this.Controls.Add(this.txtPaperID);
            this.Name = "StdScoreConvert";
            this.Load += new System.EventHandler(this.StdScoreConvert_Load);
            this.Controls.SetChildIndex(this.txtPaperID, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.txtPaperDescr, 0);
            this.Controls.SetChildIndex(this.pmtLabel2, 0);
            this.Controls.SetChildIndex(this.grdMain, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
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
