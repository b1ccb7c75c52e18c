/*
 * Edits the DiffDegree table of difficulty levels in a grid and writes the whole list back. Load
 * binds all rows through a DataView sorted by DiffNbr. The level-count spinner then trims or
 * appends rows and spreads ToVal evenly over (0, 1]. Saving checks that every name is filled,
 * derives each FromVal from the previous row's ToVal, and replaces the table's contents in one
 * batch; OK closes the form only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using System.Data;
using SelvaRa.Common;

namespace SelvaRa.Lists
{
    public class DiffDegree : FormBase
    {
        private DataGridView grdMain;
        private NumericUpDown nPage;
        private Label label14;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private IContainer components = null;

        public DiffDegree()
        {
            InitializeComponent();
        }
        private void DiffDegree_Load(object sender, EventArgs e)
        {
            DataTable dt = DbConnect.Select("Select DiffID,DiffNbr,Descr,ToVal From DiffDegree Order By ToVal");
            dt.DefaultView.Sort = "DiffNbr";
            grdMain.DataSource = dt.DefaultView;
            // This fires nPage_ValueChanged, which returns at once because the count already
            // matches, so stored ToVal values are kept.
            nPage.Value = dt.Rows.Count;         
        }
        private void grdMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Index 3 is the ToVal column; a value passes only if it is above 0 and at most 1, and
            // one that fails to convert is rejected too.
            if (e.ColumnIndex == 3)
            {
                bool isInvalid = false;
                try
                {
                    float val = Convert.ToSingle(e.FormattedValue);
                    isInvalid = val <= 0 || val > 1;
                }
                catch { isInvalid = true; }
                if (isInvalid)
                {
                    MsgBox.Show("Nhập vào số dương từ 0.0 đến 1.0!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Information);
                    e.Cancel = true;
                }
        
            }
        }
        /// <summary>
        /// Returns 0 when nothing changed, -1 after focusing the name cell of the first row with an
        /// empty Descr, and 1 otherwise; i follows view order, which is the grid's row order.
        /// </summary>
        int CheckSave()
        {
            var dv = grdMain.DataSource as DataView;
            if (dv.Table.GetChanges() == null) return 0;
            int i = 0;
            foreach (DataRowView x in dv.Cast<DataRowView>())
            {
                if (x["Descr"].ToString() == "")
                {
                    MsgBox.Show("Nhập dữ liệu", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Information);
                    grdMain.CurrentCell = grdMain[2, i];
                    return -1;
                }
                i++;
            }
            return 1;       
        }
        bool Save()
        {
            int flag = CheckSave();
            // No changes counts as success; a missing name counts as failure.
            if (flag <= 0) return flag == 0;
            decimal to = 0;
            var lst = new List<string>();
            (grdMain.DataSource as DataView).Cast<DataRowView>().ToList().ForEach(x =>
            {
                // FromVal is the previous row's ToVal, starting at 0: ToVal 0.5 and 1 give ranges
                // 0–0.5 and 0.5–1.
                decimal f = to;
                to = x["ToVal"].ParseDec();
                // Single quotes are doubled so text stays inside its SQL literal.
                string strValues = string.Format("{0},'{1}',N'{2}',{3}, {4}", x["DiffID"], x["DiffNbr"].ToString().Replace("'", "''"), x["Descr"].ToString().Replace("'", "''"), f, to);
                lst.Add(strValues);
            });
            if (lst.Count == 0) { DbConnect.ExecSql("Delete DiffDegree"); return true; }
            // The table is emptied in one transaction with the insert, so a failing insert leaves the
            // stored list as it was.
            string strSql = "Set XACT_ABORT On;Begin Transaction;Delete DiffDegree;Insert DiffDegree(DiffID,DiffNbr,Descr,FromVal,ToVal) Values" + string.Join(",", lst.Select(x => "(" + x + ")").ToArray()) + ";Commit Transaction";
            return DbConnect.ExecSql(strSql) > 0;
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            RunCmdExit();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
                base.OnKeyDown(e);
        }
        protected override void RunCmdDefault()
        {
            if (Save())
            {
                Close();
            }
        }
        private void nPage_ValueChanged(object sender, EventArgs e)
        {
            var dv = grdMain.DataSource as DataView;
            // The view is null until Load binds it.
            if (dv == null || dv.Count == nPage.Value) return;
            while (dv.Count > nPage.Value) dv.Delete((int)nPage.Value);
            int count = dv.Count;
            Enumerable.Range(1, (int)nPage.Value - dv.Count).ToList().ForEach(i =>
            {
                // New rows are numbered after the remaining ones; two-digit padding suffices for
                // the spinner's maximum of 99.
                int id = i + count;
                var row = dv.Table.NewRow();
                row["DiffID"] = id;
                row["DiffNbr"] = id.ToString().PadLeft(2, '0');
                row["Descr"] = "Mức độ khó " + id.ToString();
                dv.Table.Rows.Add(row);
            });
            if (dv.Count == 0) return;
            // With 4 rows vstep is 0.25, giving 0.25, 0.5, 0.75 and 1; ToArray makes the lazy
            // Select run its assignments.
            decimal vstep = 1/(decimal)dv.Count;
            dv.Cast<DataRowView>().Select((x, i) => x["toval"] = vstep + i*vstep).ToArray();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }
        private void nPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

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
        /// The ToVal column is read-only and shown as N2, so values come only from the spinner's
        /// even split.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiffDegree));
            DataGridViewCellStyle toValStyle = new DataGridViewCellStyle();
            grdMain = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            nPage = new NumericUpDown();
            label14 = new Label();
            panelHeader.SuspendLayout();
            ((ISupportInitialize)statusBarPanel1).BeginInit();
            ((ISupportInitialize)statusBarPanel2).BeginInit();
            lblTitle.SuspendLayout();
            ((ISupportInitialize)grdMain).BeginInit();
            ((ISupportInitialize)nPage).BeginInit();
            SuspendLayout();
            // 
            // LineLabel
            // 
            LineLabel.Location = new Point(-2, 334);
            // 
            // shadow
            // 
            shadow.Size = new Size(509, 20);
            shadow.Text = "Danh Mục Độ Khó Câu Hỏi";
            // 
            // images
            // 
            images.ImageStream = (ImageListStreamer)resources.GetObject("images.ImageStream");
            for (int k = 0; k <= 32; k++)
                images.Images.SetKeyName(k, "");
            // 
            // bnExit1
            // 
            bnExit1.FlatAppearance.BorderSize = 0;
            bnExit1.Location = new Point(423, 352);
            bnExit1.Click += new EventHandler(bnExit_Click);
            // 
            // bnOK1
            // 
            bnOK1.FlatAppearance.BorderSize = 0;
            bnOK1.Location = new Point(345, 352);
            bnOK1.Click += new EventHandler(bnOK_Click);
            // 
            // panelHeader
            // 
            panelHeader.Size = new Size(509, 20);
            // 
            // stInfo
            // 
            stInfo.Location = new Point(0, 387);
            stInfo.Size = new Size(509, 0);
            // 
            // statusBarPanel2
            // 
            statusBarPanel2.Width = 389;
            // 
            // lblTitle
            // 
            lblTitle.Size = new Size(509, 20);
            lblTitle.Text = "Danh Mục Độ Khó Câu Hỏi";
            // 
            // grdMain
            // 
            grdMain.AllowUserToAddRows = false;
            grdMain.AllowUserToDeleteRows = false;
            grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdMain.Columns.AddRange(new DataGridViewColumn[] { Column1, Column4, Column2, Column3 });
            grdMain.Location = new Point(16, 55);
            grdMain.Name = "grdMain";
            grdMain.RowHeadersWidth = 20;
            grdMain.ShowCellErrors = false;
            grdMain.ShowRowErrors = false;
            grdMain.Size = new Size(479, 255);
            grdMain.TabIndex = 2;
            grdMain.CellValidating += new DataGridViewCellValidatingEventHandler(grdMain_CellValidating);
            // 
            // Column1
            // 
            Column1.DataPropertyName = "DiffID";
            Column1.HeaderText = "Column1";
            Column1.Name = "Column1";
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Visible = false;
            // 
            // Column4
            // 
            Column4.DataPropertyName = "DiffNbr";
            Column4.HeaderText = "Mã";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            Column2.DataPropertyName = "Descr";
            Column2.HeaderText = "Tên";
            Column2.Name = "Column2";
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.Width = 200;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "ToVal";
            toValStyle.Format = "N2";
            toValStyle.NullValue = "0";
            Column3.DefaultCellStyle = toValStyle;
            Column3.HeaderText = "Độ khó cực đại";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 120;
            // 
            // nPage
            // 
            nPage.ForeColor = Color.Navy;
            nPage.Location = new Point(85, 352);
            nPage.Maximum = 99;
            nPage.Name = "nPage";
            nPage.Size = new Size(69, 20);
            nPage.TabIndex = 78;
            nPage.ValueChanged += new EventHandler(nPage_ValueChanged);
            nPage.KeyDown += new KeyEventHandler(nPage_KeyDown);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = Color.Navy;
            label14.Location = new Point(13, 354);
            label14.Name = "label14";
            label14.Size = new Size(59, 13);
            label14.TabIndex = 77;
            label14.Text = "Số mức độ";
            // 
            // DiffDegree
            // 
            AllowSizing = false;
            ClientSize = new Size(509, 387);
            Controls.Add(nPage);
            Controls.Add(label14);
            Controls.Add(grdMain);
            Name = "DiffDegree";
            Load += new EventHandler(DiffDegree_Load);
            Controls.SetChildIndex(bnOK1, 0);
            Controls.SetChildIndex(bnExit1, 0);
            Controls.SetChildIndex(LineLabel, 0);
            Controls.SetChildIndex(grdMain, 0);
            Controls.SetChildIndex(panelHeader, 0);
            Controls.SetChildIndex(stInfo, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(nPage, 0);
            panelHeader.ResumeLayout(false);
            ((ISupportInitialize)statusBarPanel1).EndInit();
            ((ISupportInitialize)statusBarPanel2).EndInit();
            lblTitle.ResumeLayout(false);
            ((ISupportInitialize)grdMain).EndInit();
            ((ISupportInitialize)nPage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
