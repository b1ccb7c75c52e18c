/*
 * Pages through a question list shown in a column tree, querying with SQL text that the control
 * builds itself. Changing the subject sets the subject clause, counts the matching rows, resets
 * the page spinners and loads page one. The filter dialog narrows the same base query further, and
 * the view button loads whichever page the spinners name. MasterFilterStr is the shared state:
 * each loading path rebuilds it before calling LoadPageSql, so a page view reuses the last subject
 * or filter choice. Double-clicking a row opens the editor for that question.
 */
using System;
using System.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.TreeHelper;
using Aga.Controls.Tree;

namespace SelvaRa.Question
{
	public class QBankControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The "Where 1=1" lets FilterStrWHERE and FilterSubjID be appended in any mix, or not at
        /// all, as long as each begins with a conjunction, as FilterSubjID's " And" does.
        /// </summary>
        public string DfltStr = "Select * From vQQuestionListBrief Where 1=1";
        /// <summary>
        /// The full query for the current list, embedded twice by LoadPageSql; it stays empty until
        /// a subject change or a saved filter sets it.
        /// </summary>
        string MasterFilterStr = "";
        private string FilterSubjID = "";
        public string FilterStrWHERE = "";
        private System.Windows.Forms.SplitContainer lhSplit;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown nPageSize;
        private System.Windows.Forms.NumericUpDown nPage;
        private System.Windows.Forms.Button bnPageView;
        private System.Windows.Forms.Label label14;
        public PmtSoft.Windows.Forms.PmtComboBox cboSubject;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer lhSplit2;
        public PmtTree tvMain;
        private System.Windows.Forms.Button bnUnfilter;
        private System.Windows.Forms.Button bnFilter;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nNbr;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nClass;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nPhanban;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nMucdo;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nAnswer;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nApproved;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nLocked;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nActived;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nUsedInTest;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nUsedInExam;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QBankControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Takes the first size rows whose QuestionNbr is not among the first (idx - 1) * size,
        /// with both ordered by QuestionNbr. With idx 3 and size 100 it skips 200 numbers and
        /// returns rows 201 to 300; with idx 1 the inner "top 0" excludes nothing. idx starts at 1,
        /// the spinner's minimum.
        /// </summary>
        string LoadPageSql(int idx, int size)
        {
            string fStr = "Select top " + size.ToString() +
                " * From ("
                + MasterFilterStr
                + ") a Where QuestionNbr Not In (Select top " + ((idx - 1) * size).ToString()
                + " QuestionNbr From ("
                + MasterFilterStr
                + ") a Order by QuestionNbr) Order by QuestionNbr";
            return fStr;
        }

        public void cboSubject_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tvMain.Model.Nodes.Clear();
            // Index 0 counts as no subject, so the list spans every subject; only a real choice
            // adds the SubjectID clause and is saved as "CurSubject".
            if (cboSubject.SelectedIndex > 0)
            {
                PublicVars.gsTemp2 = cboSubject.SelectedValue.ToString();
                // Doubling quotes keeps the ID inside its SQL string literal.
                FilterSubjID = " And (SubjectID='" + PublicVars.gsTemp2.Replace("'", "''") + "')";
                Config.WriteSetting("CurSubject", PublicVars.gsTemp2);
            }
            else
            {
                PublicVars.gsTemp2 = "";
                FilterSubjID = "";
            };

            MasterFilterStr = DfltStr + FilterStrWHERE + FilterSubjID;

            System.Data.DataTable dt = DbConnect.Select(
            "Select count(*) From (" + MasterFilterStr + ") a");
            int cnt = (int)dt.Rows[0][0];

            // This is ceiling division. With 250 rows and a page size of 100, 250/100 gives 2, and
            // the remainder of 50 adds a third page; there is always a first page.
            nPage.Maximum = Math.Max((cnt + (int)nPageSize.Value - 1) / (int)nPageSize.Value, 1);
            // The maximum is set first, so setting the value to 1 always stays within range.
            nPage.Value = 1;

            // This runs after the page count was worked out with the old size. With 50 rows and a
            // size of 100 there is one page, and the size is then clamped to 50.
            nPageSize.Maximum = Math.Max(cnt, 1);

            // Passes true, as bnPageView_Click does, while a filter passes its own ReplaceMode.
            QuestionHelper.AddQuestionNodesFull(tvMain, LoadPageSql(1, (int)nPageSize.Value), true);

        }

        /// <summary>
        /// Runs on a double-click on a tree node, whose Tag holds the QuestionNode. With no subject
        /// chosen, the subject is looked up from the question ID so gsTemp2 is set before QEditor
        /// opens.
        /// </summary>
        private void mnuitmEdit_Click(object sender, System.EventArgs e)
        {
            QuestionNode curNode = null;
            if (tvMain.SelectedNode != null)
            {
                curNode = (SelvaRa.TreeHelper.QuestionNode)tvMain.SelectedNode.Tag;
            }
            if (curNode != null)
            {
                if (cboSubject.SelectedIndex == 0)
                    PublicVars.gsTemp2 = PubFuncs.GetSubjID(curNode.Id);
                else
                    PublicVars.gsTemp2 = cboSubject.SelectedValue.ToString();
                QEditor f = new QEditor();
                f.IsEdited = true;
                f.QuestionID = StringFunctions.ParseInt64(curNode.Id);
                f.ShowDialog();
            }
        }

        private void bnFilter_Click(object sender, EventArgs e)
        {
            QFilter f = new QFilter();
            // The dialog is reset and cleared, then its subject is preset to this control's
            // subject and locked, so a filter can't switch subjects.
            f.MasterReset();
            f.MasterClear();
            ExtUtil.SetSelected(f.cboSubj, cboSubject.SelectedValue);
            f.cboSubj.Enabled = false;
            f.ShowDialog(this);
            if (f.SaveOK)
            {
                // QFilter selects from vQuestion, so its rows narrow this list by QuestionID and
                // the list keeps its own view, WHERE filter and subject.
                MasterFilterStr = DfltStr + FilterStrWHERE + FilterSubjID
                    + " And QuestionID In (Select QuestionID From (" + f.FilterString + ") f)";
                int cnt = (int)DbConnect.Select("Select count(*) From (" + MasterFilterStr + ") a").Rows[0][0];
                nPage.Value = 1;
                // Unlike the subject path, this leaves nPageSize.Maximum unchanged.
                nPage.Maximum = Math.Max((cnt + (int)nPageSize.Value - 1) / (int)nPageSize.Value, 1);
                QuestionHelper.AddQuestionNodesFull(tvMain, LoadPageSql(1, (int)nPageSize.Value), f.ReplaceMode);
            }
        }

        private void bnUnfilter_Click(object sender, EventArgs e)
        {
            // Choosing the subject again rebuilds the list without the filter.
            cboSubject_SelectedIndexChanged(sender, e);
        }

        private void bnPageView_Click(object sender, EventArgs e)
        {
            // Reloads from the last MasterFilterStr; nPage's maximum keeps the page index within
            // the count last taken.
            QuestionHelper.AddQuestionNodesFull(tvMain, LoadPageSql((int)nPage.Value, (int)nPageSize.Value), true);
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's container is released only on explicit disposal, not when called from
			// a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn9 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn10 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn11 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
            this.lhSplit = new System.Windows.Forms.SplitContainer();
            this.label25 = new System.Windows.Forms.Label();
            this.nPageSize = new System.Windows.Forms.NumericUpDown();
            this.nPage = new System.Windows.Forms.NumericUpDown();
            this.bnPageView = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cboSubject = new PmtSoft.Windows.Forms.PmtComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lhSplit2 = new System.Windows.Forms.SplitContainer();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nNbr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nClass = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nPhanban = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nMucdo = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nAnswer = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nApproved = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.nLocked = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.nActived = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.nUsedInTest = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nUsedInExam = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.bnUnfilter = new System.Windows.Forms.Button();
            this.bnFilter = new System.Windows.Forms.Button();
            this.lhSplit.Panel1.SuspendLayout();
            this.lhSplit.Panel2.SuspendLayout();
            this.lhSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPage)).BeginInit();
            this.lhSplit2.Panel1.SuspendLayout();
            this.lhSplit2.Panel2.SuspendLayout();
            this.lhSplit2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lhSplit
            // 
            this.lhSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lhSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.lhSplit.Location = new System.Drawing.Point(0, 0);
            this.lhSplit.Name = "lhSplit";
            this.lhSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lhSplit.Panel1
            // 
            this.lhSplit.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.lhSplit.Panel1.Controls.Add(this.label25);
            this.lhSplit.Panel1.Controls.Add(this.nPageSize);
            this.lhSplit.Panel1.Controls.Add(this.nPage);
            this.lhSplit.Panel1.Controls.Add(this.bnPageView);
            this.lhSplit.Panel1.Controls.Add(this.label14);
            this.lhSplit.Panel1.Controls.Add(this.cboSubject);
            this.lhSplit.Panel1.Controls.Add(this.label1);
            // 
            // lhSplit.Panel2
            // 
            this.lhSplit.Panel2.Controls.Add(this.lhSplit2);
            this.lhSplit.Size = new System.Drawing.Size(444, 564);
            this.lhSplit.SplitterDistance = 70;
            this.lhSplit.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.DarkBlue;
            this.label25.Location = new System.Drawing.Point(128, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "Số câu/trang";
            // 
            // nPageSize
            // 
            this.nPageSize.Location = new System.Drawing.Point(205, 38);
            this.nPageSize.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nPageSize.Name = "nPageSize";
            this.nPageSize.Size = new System.Drawing.Size(59, 20);
            this.nPageSize.TabIndex = 7;
            this.nPageSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // nPage
            // 
            this.nPage.Location = new System.Drawing.Point(63, 38);
            this.nPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nPage.Name = "nPage";
            this.nPage.Size = new System.Drawing.Size(59, 20);
            this.nPage.TabIndex = 6;
            this.nPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bnPageView
            // 
            this.bnPageView.Location = new System.Drawing.Point(272, 35);
            this.bnPageView.Name = "bnPageView";
            this.bnPageView.Size = new System.Drawing.Size(59, 23);
            this.bnPageView.TabIndex = 5;
            this.bnPageView.Text = "Xem";
            this.bnPageView.UseVisualStyleBackColor = true;
            this.bnPageView.Click += new System.EventHandler(this.bnPageView_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.DarkBlue;
            this.label14.Location = new System.Drawing.Point(8, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Trang";
            // 
            // cboSubject
            // 
            this.cboSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubject.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboSubject.ForeColor = System.Drawing.Color.Black;
            this.cboSubject.FormattingEnabled = true;
            this.cboSubject.LimitToList = true;
            this.cboSubject.Location = new System.Drawing.Point(63, 11);
            this.cboSubject.MaxDropDownItems = 50;
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new System.Drawing.Size(270, 21);
            this.cboSubject.TabIndex = 2;
            this.cboSubject.SelectedIndexChanged += new System.EventHandler(this.cboSubject_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Môn học";
            // 
            // lhSplit2
            // 
            this.lhSplit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lhSplit2.Location = new System.Drawing.Point(0, 0);
            this.lhSplit2.Name = "lhSplit2";
            this.lhSplit2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lhSplit2.Panel1
            // 
            this.lhSplit2.Panel1.Controls.Add(this.tvMain);
            // 
            // lhSplit2.Panel2
            // 
            this.lhSplit2.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.lhSplit2.Panel2.Controls.Add(this.bnUnfilter);
            this.lhSplit2.Panel2.Controls.Add(this.bnFilter);
            this.lhSplit2.Size = new System.Drawing.Size(444, 490);
            this.lhSplit2.SplitterDistance = 449;
            this.lhSplit2.TabIndex = 0;
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.Color.White;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Mã câu hỏi";
            treeColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn1.Width = 150;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "C.Môn";
            treeColumn2.Width = 70;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "PB";
            treeColumn3.Width = 30;
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Hệ";
            treeColumn4.Width = 30;
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Ngày nhập";
            treeColumn5.Width = 70;
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Đ.A";
            treeColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn6.Width = 30;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Duyệt";
            treeColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "Khóa";
            treeColumn8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn9.BgColor = System.Drawing.Color.White;
            treeColumn9.Header = "Loại";
            treeColumn9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn10.BgColor = System.Drawing.Color.White;
            treeColumn10.Header = "SL trong đề mẫu";
            treeColumn10.Width = 100;
            treeColumn11.BgColor = System.Drawing.Color.White;
            treeColumn11.Header = "SL trong đề thi";
            treeColumn11.Width = 100;
            this.tvMain.Columns.Add(treeColumn1);
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.Columns.Add(treeColumn3);
            this.tvMain.Columns.Add(treeColumn4);
            this.tvMain.Columns.Add(treeColumn5);
            this.tvMain.Columns.Add(treeColumn6);
            this.tvMain.Columns.Add(treeColumn7);
            this.tvMain.Columns.Add(treeColumn8);
            this.tvMain.Columns.Add(treeColumn9);
            this.tvMain.Columns.Add(treeColumn10);
            this.tvMain.Columns.Add(treeColumn11);
            this.tvMain.ColumnTextColor = System.Drawing.SystemColors.HotTrack;
            this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvMain.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMain.DragDropMarkColor = System.Drawing.Color.Black;
            this.tvMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMain.ForeColor = System.Drawing.Color.MediumBlue;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Location = new System.Drawing.Point(0, 0);
            this.tvMain.Model = treeModel1;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nNbr);
            this.tvMain.NodeControls.Add(this.nClass);
            this.tvMain.NodeControls.Add(this.nPhanban);
            this.tvMain.NodeControls.Add(this.nMucdo);
            this.tvMain.NodeControls.Add(this.nAnswer);
            this.tvMain.NodeControls.Add(this.nApproved);
            this.tvMain.NodeControls.Add(this.nLocked);
            this.tvMain.NodeControls.Add(this.nActived);
            this.tvMain.NodeControls.Add(this.nUsedInTest);
            this.tvMain.NodeControls.Add(this.nUsedInExam);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.Size = new System.Drawing.Size(444, 449);
            this.tvMain.TabIndex = 2;
            this.tvMain.Text = "treeViewAdv1";
            this.tvMain.UseColumns = true;
            this.tvMain.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.mnuitmEdit_Click);
            // 
            // node controls (the "Ngày nhập" column has none: QuestionNode.InputDate is a field)
            // 
            this.nNbr.Column = 0;
            this.nNbr.DataPropertyName = "Descr";
            this.nClass.Column = 1;
            this.nClass.DataPropertyName = "ClassNbr";
            this.nPhanban.Column = 2;
            this.nPhanban.DataPropertyName = "Phanban";
            this.nMucdo.Column = 3;
            this.nMucdo.DataPropertyName = "Mucdo";
            this.nAnswer.Column = 5;
            this.nAnswer.DataPropertyName = "TheAnswer";
            this.nAnswer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nApproved.Column = 6;
            this.nApproved.DataPropertyName = "Approved";
            this.nApproved.EditEnabled = false;
            this.nLocked.Column = 7;
            this.nLocked.DataPropertyName = "Locked";
            this.nLocked.EditEnabled = false;
            this.nActived.Column = 8;
            this.nActived.DataPropertyName = "Actived";
            this.nActived.EditEnabled = false;
            this.nUsedInTest.Column = 9;
            this.nUsedInTest.DataPropertyName = "NoOfUsedInTest";
            this.nUsedInTest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUsedInExam.Column = 10;
            this.nUsedInExam.DataPropertyName = "NoOfUsedInExam";
            this.nUsedInExam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bnUnfilter
            // 
            this.bnUnfilter.BackColor = System.Drawing.Color.LightGray;
            this.bnUnfilter.Location = new System.Drawing.Point(92, 8);
            this.bnUnfilter.Name = "bnUnfilter";
            this.bnUnfilter.Size = new System.Drawing.Size(75, 23);
            this.bnUnfilter.TabIndex = 1;
            this.bnUnfilter.Text = "Bỏ lọc";
            this.bnUnfilter.UseVisualStyleBackColor = false;
            this.bnUnfilter.Click += new System.EventHandler(this.bnUnfilter_Click);
            // 
            // bnFilter
            // 
            this.bnFilter.BackColor = System.Drawing.Color.LightGray;
            this.bnFilter.Location = new System.Drawing.Point(11, 8);
            this.bnFilter.Name = "bnFilter";
            this.bnFilter.Size = new System.Drawing.Size(75, 23);
            this.bnFilter.TabIndex = 0;
            this.bnFilter.Text = "Lọc";
            this.bnFilter.UseVisualStyleBackColor = false;
            this.bnFilter.Click += new System.EventHandler(this.bnFilter_Click);
            // 
            // QBankControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lhSplit);
            this.Name = "QBankControl";
            this.Size = new System.Drawing.Size(444, 564);
            this.lhSplit.Panel1.ResumeLayout(false);
            this.lhSplit.Panel1.PerformLayout();
            this.lhSplit.Panel2.ResumeLayout(false);
            this.lhSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nPageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPage)).EndInit();
            this.lhSplit2.Panel1.ResumeLayout(false);
            this.lhSplit2.Panel2.ResumeLayout(false);
            this.lhSplit2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
