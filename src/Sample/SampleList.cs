/*
 * Shows sample exam papers in a multi-column tree and runs the per-paper actions from its context
 * menu. On load, the subject combo is bound and a synthetic row is inserted. `PrepareForm` then
 * narrows the shared `sql` string according to `PartFrom`, and `FilterTree` queries the database,
 * filters the rows in memory and builds one `SamplePaperNode` per row through `genNode`. Later,
 * the combo boxes and radio buttons update `subj` or `phanban` and call `FilterTree` again. Before
 * the menu opens, `CheckSelectedItem` works out flags that decide which items are enabled.
 * `PartFrom` must be assigned before the form loads, because `PrepareForm` reads it only during
 * `Load`.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.TreeHelper;
using SelvaRa.Question;
using SelvaRa.Print;

namespace SelvaRa.Sample
{
    public class SampleList : FormBase
    {
        /// <summary>
        /// Summary flags over the current selection, filled by `CheckSelectedItem`. Each starts
        /// true and is ANDed per node, so a flag stays true only when every selected paper
        /// satisfies it.
        /// </summary>
        private bool bAllApproved;
        private bool bAllLocked;
        private bool bAllUnApproved;
        private bool bAllUnLocked;
        /// <summary>
        /// True when every selected paper has all of its questions chosen and at least one
        /// question.
        /// </summary>
        private bool bHasSelectedQuestion;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Aga.Controls.Tree.PmtTree tvMain;
        private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
        private MenuItem mnuitmEditPaper;
        private MenuItem mnuitmEditPaperCode;
        private MenuItem mnuitmEditPaperContent;
        private MenuItem mnuitmApprove;
        private MenuItem mnuitmUnApprove;
        private MenuItem mnuitmLock;
        private MenuItem mnuitmUnLock;
        private MenuItem mnuitmDelete;
        private MenuItem mnuitmPrint;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nPaperID;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nPaperDescr;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nNoOfQuest;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nNoOfSelected;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nDateInput;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nApproved;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nLocked;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nPhanban;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nMucdo;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtComboBox cboPhanban;
        private PmtSoft.Windows.Forms.PmtComboBox cboSubject;
        /// <summary>
        /// Subject filter: "" means no filter, the literal text "null" means papers without a
        /// `SubjectID` (the inserted combo row), and any other value is a `SubjectID`.
        /// </summary>
        private string subj = "";
        /// <summary>
        /// Selected index of `cboPhanban`; 0 means no filter.
        /// </summary>
        private int phanban = 0;
        /// <summary>
        /// "" shows the full list; "Approve", "UnApprove", "Lock" or "UnLock" restrict the list and
        /// retitle the form.
        /// </summary>
        public string PartFrom = "";
        private MenuItem menuItem3;
        private MenuItem menuItem2;
        private MenuItem menuItem1;
        private MenuItem mnuitmSPNew;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        private MenuItem mnuitmCopyPaper;
        private MenuItem menuItem7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rad2;
        private System.Windows.Forms.RadioButton rad1;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnExit;
        private MenuItem mnuPrintCustomAnswer;
        private MenuItem mnuResetGroup;
        private PmtSoft.Windows.Forms.PmtPanel pmtPanel1;
        /// <summary>
        /// Base query: each paper with its count of `StdPaper` rows. `StdPaperCount` is null when
        /// the paper has none. `PrepareForm` and `FilterTree` append further clauses to this
        /// string.
        /// </summary>
        private string sql = "Select *, StdPaperCount From _SamplePaperList sp LEFT JOIN (select SamplePaperID pID, count(*) StdPaperCount from StdPaper group by SamplePaperID) st ON sp.PaperID=st.pID ";
        private System.ComponentModel.IContainer components = null;

        public SampleList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Called from `Load` only. Each call appends another clause to `sql`, so it relies on
        /// running once.
        /// </summary>
        private void PrepareForm()
        {
            if (this.PartFrom == "")
            {
                return;
            }
            // Creating new papers is hidden in every restricted mode.
            this.mnuitmSPNew.Visible = false;
            string partFrom = this.PartFrom;
            if (partFrom != null)
            {
                // "Approve" lists papers not yet approved; each other mode lists only papers whose
                // state its action can change.
                if (!(partFrom == "Approve"))
                {
                    if (partFrom == "UnApprove")
                    {
                        this.sql = this.sql + " Where ApprovedYN=1";
                        this.lblTitle.Text = "Bỏ Duyệt Đề Thi";
                    }
                    else if (partFrom == "Lock")
                    {
                        this.sql = this.sql + " Where LockedYN<>1";
                        this.lblTitle.Text = "Khóa Đề Thi";
                    }
                    else if (partFrom == "UnLock")
                    {
                        this.sql = this.sql + " Where LockedYN=1";
                        this.lblTitle.Text = "Bỏ Khóa Đề Thi";
                    }
                }
                else
                {
                    this.sql = this.sql + " Where ApprovedYN<>1";
                    this.lblTitle.Text = "Duyệt Đề Thi";
                }
            }
        }

        /// <summary>
        /// `BindCombo` is passed a single "" extra entry. The inserted row then sits at index 1
        /// with a null key, so real subjects start at index 2, which is the numbering
        /// `cboIndexChanged` relies on.
        /// </summary>
        private void SampleList_Load(object sender, EventArgs e)
        {
            PubFuncs.BindCombo(ref this.cboSubject, "Subject", "SubjectID", "Descr", new string[] { "" });
            // Relies on `BindCombo` leaving a `DataView` as the data source.
            DataTable table = ((DataView)this.cboSubject.DataSource).Table;
            DataRow row = table.NewRow();
            row[0] = DBNull.Value;
            row[1] = "[Đề gồm nhiều môn]";
            table.Rows.InsertAt(row, 1);
            PmtGraphicMenu menu = new PmtGraphicMenu();
            menu.Init(this.popupMain);
            this.tvMain.ContextMenu = this.popupMain;
            // `PrepareForm` must run before the first `FilterTree` so the initial query already
            // carries the mode's Where clause.
            this.PrepareForm();
            this.FilterTree(true);
        }

        /// <summary>
        /// Recomputes the selection flags from scratch on every call. With an empty selection, all
        /// flags stay true.
        /// </summary>
        private void CheckSelectedItem()
        {
            ReadOnlyCollection<TreeNodeAdv> selectedNodes = this.tvMain.SelectedNodes;
            this.bAllUnLocked = this.bAllLocked = this.bAllUnApproved = this.bAllApproved = this.bHasSelectedQuestion = true;
            foreach (TreeNodeAdv adv in selectedNodes)
            {
                SamplePaperNode tag = (SamplePaperNode)adv.Tag;
                this.bAllApproved = this.bAllApproved && tag.IsApproved;
                this.bAllUnApproved = this.bAllUnApproved && !tag.IsApproved;
                this.bAllLocked = this.bAllLocked && tag.IsLocked;
                this.bAllUnLocked = this.bAllUnLocked && !tag.IsLocked;
                // For example, 10 questions with 10 selected gives true; 0 with 0, or 10 with 8,
                // gives false for the whole selection.
                this.bHasSelectedQuestion = this.bHasSelectedQuestion && ((tag.NoOfQuestions == tag.SelectedQuestions) && (tag.SelectedQuestions > 0));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Shared handler for both combos. `cboPhanban` is filled through `Items`, so a null
        /// `DataSource` identifies it and its index is stored directly; `cboSubject` maps index 0
        /// to "", index 1 to "null" and higher indices to the selected key.
        /// </summary>
        private void cboIndexChanged(object sender, EventArgs e)
        {
            PmtComboBox box = (PmtComboBox)sender;
            if (box.DataSource == null)
            {
                this.phanban = box.SelectedIndex;
            }
            else if (box.SelectedIndex > 1)
            {
                this.subj = box.SelectedValue.ToString();
            }
            else if (box.SelectedIndex == 1)
            {
                this.subj = "null";
            }
            else
            {
                this.subj = "";
            }
            this.FilterTree(false);
        }

        /// <summary>
        /// Each numeric or boolean field is read in its own try block, so a `DBNull` or a missing
        /// column makes the cast throw. The property then keeps its default, and the remaining
        /// fields are still filled.
        /// </summary>
        private Aga.Controls.Tree.Node genNode(DataRow dr)
        {
            SamplePaperNode node = new SamplePaperNode();
            node.Id = dr["PaperID"].ToString();
            node.Nbr = dr["PaperNbr"].ToString();
            node.Descr = dr["Descr"].ToString();
            node.CreatedDate = PubFuncs.DateToStr(dr["CreatedDate"]);
            try
            {
                node.NoOfAnswers = (int)dr["NoOfAnswers"];
            }
            catch
            {
            }
            try
            {
                node.SelectedQuestions = (int)dr["SelectedQuestion"];
            }
            catch
            {
            }
            try
            {
                node.NoOfQuestions = (int)dr["NoOfQuestions"];
            }
            catch
            {
            }
            try
            {
                node.IsApproved = (bool)dr["ApprovedYN"];
            }
            catch
            {
            }
            try
            {
                node.IsLocked = (bool)dr["LockedYN"];
            }
            catch
            {
            }
            // The column check lets rows from the paper dialog, which may lack `StdPaperCount`,
            // still build a node. Papers that already have `StdPaper` rows are drawn red, the rest
            // dark blue.
            if (dr.Table.Columns.Contains("StdPaperCount") && StringFunctions.ParseInt(dr["StdPaperCount"], 0) > 0)
            {
                node.TextColor = Color.Red;
            }
            else
            {
                node.TextColor = Color.DarkBlue;
            }
            return node;
        }

        /// <summary>
        /// Works in two stages: a database query, shaped by `sql`, `rad1` and `PublicVars.CurExam`,
        /// then an in-memory `DataTable.Select` using the subject and `phanban` filters.
        /// </summary>
        private void FilterTree(bool refresh)
        {
            DataTable table = null;
            // Starting with "1=1 " lets every later clause begin with "And" whether or not earlier
            // ones were added.
            string filterExpression = "1=1 ";
            if (this.subj != "" && this.subj != "null")
            {
                filterExpression = filterExpression + "And SubjectID='" + this.subj + "' ";
            }
            else if (this.subj == "null")
            {
                filterExpression = filterExpression + "And SubjectID is null ";
            }
            if (this.phanban > 0)
            {
                // Index 3 keeps every paper whose `f_spphanban` is outside 1, 2 and 4. The other
                // indices compare directly; for example, index 2 adds "And f_spphanban=2".
                if (this.phanban == 3)
                {
                    filterExpression = filterExpression + "And f_spphanban not in (1,2,4)";
                }
                else
                {
                    filterExpression = filterExpression + "And f_spphanban=" + this.phanban.ToString();
                }
            }
            // With `rad2` checked (the default) and a current exam set, only papers with no
            // `StdPaper` rows, or with rows for the current exam, are kept. `whereWord` joins this
            // onto any Where clause from `PrepareForm`; in "Lock" mode, for example, it becomes "
            // And (".
            if (!this.rad1.Checked && (PublicVars.CurExam != 0))
            {
                string whereWord = this.sql.Contains(" Where ") ? " And (" : " Where (";
                table = DbConnect.Select(this.sql + whereWord + "StdPaperCount Is Null Or Exists (Select 0 From StdPaper Where SamplePaperID=sp.PaperID And ExamID='" + PublicVars.CurExam.ToString() + "'))", new object[0]);
            }
            else
            {
                table = DbConnect.Select(this.sql + " Order by Descr", new object[0]);
            }
            // The tree is cleared before the reload, so a null result leaves it empty.
            this.tvMain.Model.Nodes.Clear();
            if (table != null)
            {
                table.DefaultView.Sort = "PaperNbr";
                DataRow[] rowsArray = table.Select(filterExpression);
                // Layout is suspended around the bulk add so the tree does not re-layout after
                // every node.
                this.tvMain.SuspendLayout();
                foreach (DataRow row in rowsArray)
                {
                    this.tvMain.Model.Nodes.Add(this.genNode(row));
                }
                this.tvMain.ResumeLayout();
            }
        }

        /// <summary>
        /// The new node is built from the dialog's saved row and appended without re-filtering, so
        /// it appears even if it falls outside the current filters.
        /// </summary>
        private void mnuitmSPNew_Click(object sender, EventArgs e)
        {
            SamplePaper paper = new SamplePaper();
            paper.ShowDialog();
            if (paper.SaveOK)
            {
                this.tvMain.DataNodes.Add(this.genNode(paper.dv.Row));
            }
        }

        /// <summary>
        /// After a save, only `Nbr`, `Descr` and `NoOfQuestions` on the existing node are refreshed
        /// from the dialog's row.
        /// </summary>
        private void mnuitmEditPaper_Click(object sender, EventArgs e)
        {
            SamplePaper paper = new SamplePaper();
            SamplePaperNode tag = (SamplePaperNode)this.tvMain.SelectedNode.Tag;
            paper.PaperID = StringFunctions.ParseInt64(tag.Id);
            paper.SelectedQuests = tag.SelectedQuestions;
            paper.ShowDialog();
            if (paper.SaveOK)
            {
                DataRow row = paper.dv.Row;
                tag.Nbr = row["PaperNbr"].ToString();
                tag.Descr = row["Descr"].ToString();
                try
                {
                    tag.NoOfQuestions = (int)row["NoOfQuestions"];
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// `SelectedQuestions` is copied back from the editor whatever way the dialog closed, which
        /// changes the state `CheckSelectedItem` reads.
        /// </summary>
        private void mnuitmEditPaperContent_Click(object sender, EventArgs e)
        {
            SamplePaperNode tag = (SamplePaperNode)this.tvMain.SelectedNode.Tag;
            SampleEditor editor = new SampleEditor();
            editor.PaperID = StringFunctions.ParseInt64(tag.Id);
            editor.ShowDialog(this);
            tag.SelectedQuestions = editor.ChoosedQuestion;
        }

        /// <summary>
        /// In a restricted mode the list is reloaded so that papers whose state changed drop out of
        /// the mode's Where clause.
        /// </summary>
        private void mnuitmApprove_Click(object sender, EventArgs e)
        {
            if (this.tvMain.SelectedNode != null)
            {
                PubFuncs.ApproveSamplePaper(this.tvMain);
                if (this.PartFrom != "")
                {
                    this.FilterTree(false);
                }
            }
        }

        /// <summary>
        /// Has no selection check of its own; the popup enables this item only when some node is
        /// selected.
        /// </summary>
        private void mnuitmUnApprove_Click(object sender, EventArgs e)
        {
            PubFuncs.UnApproveSamplePaper(this.tvMain);
            if (this.PartFrom != "")
            {
                this.FilterTree(false);
            }
        }

        /// <summary>
        /// Single quotes in the new code are doubled before being placed in the SQL literal. The
        /// node's `Nbr` is updated only when the update reports at least one affected row.
        /// </summary>
        private void mnuitmEditPaperCode_Click(object sender, EventArgs e)
        {
            ChangeNbr nbr = new ChangeNbr();
            nbr.DbTableName = "SamplePaper";
            nbr.txtOld.Text = (this.tvMain.SelectedDataNode as SamplePaperNode).Nbr;
            nbr.txtOld.Enabled = false;
            nbr.NbrName = "PaperNbr";
            nbr.ShowDialog();
            if (nbr.SaveOK && (DbConnect.ExecSql("Update SamplePaper Set PaperNbr='" + nbr.txtNew.Text.Replace("'", "''") + "' Where PaperID='" + this.tvMain.SelectedDataNode.Id + "'", new object[0]) > 0))
            {
                (this.tvMain.SelectedDataNode as SamplePaperNode).Nbr = nbr.txtNew.Text;
            }
        }

        /// <summary>
        /// In a restricted mode only the node in `SelectedDataNode` gets its `IsLocked` flag set
        /// locally; nothing is reloaded.
        /// </summary>
        private void mnuitmLock_Click(object sender, EventArgs e)
        {
            if (this.tvMain.SelectedNode != null)
            {
                PubFuncs.LockSamplePaper(this.tvMain);
                if (this.PartFrom != "")
                {
                    (this.tvMain.SelectedDataNode as SamplePaperNode).IsLocked = true;
                }
            }
        }

        private void mnuitmUnLock_Click(object sender, EventArgs e)
        {
            PubFuncs.UnLockSamplePaper(this.tvMain);
            if (this.PartFrom != "")
            {
                (this.tvMain.SelectedDataNode as SamplePaperNode).IsLocked = false;
            }
        }

        /// <summary>
        /// Only `SelectedDataNode` is removed from the tree, and only after `DeleteSample` returns
        /// true.
        /// </summary>
        private void mnuitmDelete_Click(object sender, EventArgs e)
        {
            if (PubFuncs.DeleteSample(this.tvMain))
            {
                this.tvMain.DataNodes.Remove(this.tvMain.SelectedDataNode);
            }
        }

        /// <summary>
        /// `b_PrintAnswer` is true when the print option's value is "0".
        /// </summary>
        private void mnuitmPrint_Click(object sender, EventArgs e)
        {
            if (this.tvMain.SelectedNode != null)
            {
                PrintOption option = new PrintOption();
                option.ShowDialog();
                if (option.SaveOK)
                {
                    SamplePaperNode tag = (SamplePaperNode)this.tvMain.SelectedNode.Tag;
                    PrintSample sample = new PrintSample();
                    sample.PaperID = StringFunctions.ParseInt64(tag.Id);
                    sample.b_PrintAnswer = option.Option.Value.ToString() == "0";
                    sample.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Every item is disabled first and then re-enabled from the selection flags. For example,
        /// Approve needs all papers unapproved, fully selected and unlocked; Lock needs all
        /// approved and unlocked; Unlock needs all locked.
        /// </summary>
        private void pmtContextMenu1_Popup(object sender, EventArgs e)
        {
            bool visible;
            foreach (MenuItem item in this.popupMain.MenuItems)
            {
                item.Enabled = false;
            }
            this.mnuitmSPNew.Enabled = true;
            this.mnuResetGroup.Enabled = true;
            visible = true;
            if (this.tvMain.SelectedNode != null)
            {
                this.CheckSelectedItem();
                this.mnuitmApprove.Enabled = this.bAllUnApproved && (this.bHasSelectedQuestion && this.bAllUnLocked);
                this.mnuitmDelete.Enabled = this.bAllUnLocked;
                this.mnuitmEditPaper.Enabled = (this.tvMain.SelectedNodes.Count == 1) && this.bAllUnLocked;
                this.mnuitmEditPaperCode.Enabled = this.tvMain.SelectedNodes.Count == 1;
                this.mnuitmEditPaperContent.Enabled = this.bAllUnLocked && (this.tvMain.SelectedNodes.Count == 1);
                this.mnuitmLock.Enabled = this.bAllUnLocked && this.bAllApproved;
                this.mnuitmPrint.Enabled = this.tvMain.SelectedNodes.Count == 1;
                this.mnuitmUnApprove.Enabled = this.bAllApproved && this.bAllUnLocked;
                this.mnuitmUnLock.Enabled = this.bAllLocked;
                this.mnuitmCopyPaper.Enabled = true;
            }
            else
            {
                visible = false;
            }
            // The loop starts at index 1, so the first item (new paper) stays visible even when
            // nothing is selected.
            for (int j = 1; j < this.popupMain.MenuItems.Count; j++)
            {
                this.popupMain.MenuItems[j].Visible = visible;
            }
            this.menuItem4.Visible = (this.PartFrom == "") && (this.tvMain.SelectedNode != null);
            this.mnuPrintCustomAnswer.Enabled = true;
            // The essay-answer print item appears for a single selection, and only when
            // `Program.HasCustomAnswer`, the main form's new-paper item and
            // `CustomAnswer.HasCustomAnswer` for that paper all allow it.
            this.mnuPrintCustomAnswer.Visible = (this.tvMain.SelectedNodes.Count == 1) && (Program.HasCustomAnswer && (PublicVars.fMain.mnuSPNew.Enabled && CustomAnswer.HasCustomAnswer(this.tvMain.SelectedDataNode.Id)));
        }

        /// <summary>
        /// Opens the paper dialog as a copy of the selected paper with zero selected questions, and
        /// adds a node only if the dialog saves.
        /// </summary>
        private void mnuitmCopyPaper_Click(object sender, EventArgs e)
        {
            SamplePaper paper = new SamplePaper();
            SamplePaperNode tag = (SamplePaperNode)this.tvMain.SelectedNode.Tag;
            paper.CopiedPaper = StringFunctions.ParseInt64(tag.Id);
            paper.SelectedQuests = 0;
            paper.ShowDialog();
            if (paper.SaveOK)
            {
                this.tvMain.DataNodes.Add(this.genNode(paper.dv.Row));
            }
        }

        private void SampleList_Resize(object sender, EventArgs e)
        {
        }

        private void chkCurExam_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires whenever `rad1` is checked or unchecked, which covers switching to `rad2` as well.
        /// </summary>
        private void rad1_CheckedChanged(object sender, EventArgs e)
        {
            this.FilterTree(true);
        }

        private void mnuPrintCustomAnswer_Click(object sender, EventArgs e)
        {
            CustomAnswerOption option = new CustomAnswerOption();
            option.TableName = "SamplePaper";
            option.PaperID = this.tvMain.SelectedDataNode.Id;
            option.ShowDialog();
            if (option.SaveOK)
            {
                PrintCustomAnswer answer = new PrintCustomAnswer();
                answer.HeaderID = option.HeaderID;
                answer.FooterID = option.FooterID;
                answer.TemplateID = option.TemplateID;
                answer.PaperIDs = new string[] { this.tvMain.SelectedDataNode.Id };
                answer.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the group-reset dialog for the paper in `SelectedDataNode`; nothing in the tree is
        /// refreshed afterwards.
        /// </summary>
        private void mnuResetGroup_Click(object sender, EventArgs e)
        {
            GroupReset reset = new GroupReset(StringFunctions.ParseInt64(this.tvMain.SelectedDataNode.Id));
            reset.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: ten tree columns with node controls bound by `DataPropertyName` to
        /// `SamplePaperNode` properties, the filter combos and radio buttons, and the context menu.
        /// `cboPhanban`'s item order sets the `phanban` values `FilterTree` compares, and menu
        /// index 0 must stay the new-paper item for the `Popup` loop.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SampleList));
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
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
            Aga.Controls.Tree.TreeModel treeModel3 = new Aga.Controls.Tree.TreeModel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pmtPanel1 = new PmtSoft.Windows.Forms.PmtPanel();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.nPaperID = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nPaperDescr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nNoOfQuest = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nNoOfSelected = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nDateInput = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nApproved = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.nLocked = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.nPhanban = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nMucdo = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rad2 = new System.Windows.Forms.RadioButton();
            this.rad1 = new System.Windows.Forms.RadioButton();
            this.cboPhanban = new PmtSoft.Windows.Forms.PmtComboBox();
            this.cboSubject = new PmtSoft.Windows.Forms.PmtComboBox();
            this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmSPNew = new MenuItem();
            this.menuItem4 = new MenuItem();
            this.mnuitmEditPaper = new MenuItem();
            this.mnuitmEditPaperCode = new MenuItem();
            this.mnuResetGroup = new MenuItem();
            this.menuItem5 = new MenuItem();
            this.mnuitmEditPaperContent = new MenuItem();
            this.menuItem3 = new MenuItem();
            this.mnuitmCopyPaper = new MenuItem();
            this.menuItem7 = new MenuItem();
            this.mnuitmApprove = new MenuItem();
            this.mnuitmUnApprove = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.mnuitmLock = new MenuItem();
            this.mnuitmUnLock = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.mnuitmDelete = new MenuItem();
            this.menuItem6 = new MenuItem();
            this.mnuitmPrint = new MenuItem();
            this.mnuPrintCustomAnswer = new MenuItem();
            nodeTextBox3.DataPropertyName = "NullString";
            nodeTextBox3.MaskedTexBox = null;
            this.panelHeader.SuspendLayout();
            this.statusBarPanel1.BeginInit();
            this.statusBarPanel2.BeginInit();
            this.lblTitle.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pmtPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.shadow.Size = new Size(0x3d8, 20);
            this.shadow.Text = "Danh Sách Đề Thi Mẫu";
            this.images.ImageStream = (ImageListStreamer)resources.GetObject("images.ImageStream");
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
            this.images.Images.SetKeyName(0x10, "");
            this.images.Images.SetKeyName(0x11, "");
            this.images.Images.SetKeyName(0x12, "");
            this.images.Images.SetKeyName(0x13, "");
            this.images.Images.SetKeyName(20, "");
            this.images.Images.SetKeyName(0x15, "");
            this.images.Images.SetKeyName(0x16, "");
            this.images.Images.SetKeyName(0x17, "");
            this.images.Images.SetKeyName(0x18, "");
            this.images.Images.SetKeyName(0x19, "");
            this.images.Images.SetKeyName(0x1a, "");
            this.images.Images.SetKeyName(0x1b, "");
            this.images.Images.SetKeyName(0x1c, "");
            this.images.Images.SetKeyName(0x1d, "");
            this.images.Images.SetKeyName(30, "");
            this.images.Images.SetKeyName(0x1f, "");
            this.images.Images.SetKeyName(0x20, "");
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Visible = false;
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Visible = false;
            this.panelHeader.Size = new Size(0x3d8, 20);
            this.stInfo.Location = new Point(0, 0x295);
            this.stInfo.Size = new Size(0x3d8, 0);
            this.statusBarPanel2.Width = 0x360;
            this.lblTitle.Size = new Size(0x3d8, 20);
            this.lblTitle.Text = "Danh Sách Đề Thi Mẫu";
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pmtPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.bnExit);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.cboPhanban);
            this.splitContainer1.Panel2.Controls.Add(this.cboSubject);
            this.splitContainer1.Panel2.Controls.Add(this.pmtLabel2);
            this.splitContainer1.Panel2.Controls.Add(this.pmtLabel1);
            this.splitContainer1.Size = new Size(0x3d8, 0x295);
            this.splitContainer1.SplitterDistance = 590;
            this.splitContainer1.TabIndex = 2;
            this.pmtPanel1.Controls.Add(this.tvMain);
            this.pmtPanel1.Dock = DockStyle.Fill;
            this.pmtPanel1.Location = new Point(0, 0);
            this.pmtPanel1.Name = "pmtPanel1";
            this.pmtPanel1.Padding = new Padding(0, 0x17, 0, 0);
            this.pmtPanel1.Size = new Size(0x3d8, 590);
            this.pmtPanel1.TabIndex = 1;
            this.tvMain.AllowDrop = true;
            this.tvMain.BackColor = SystemColors.Window;
            this.tvMain.BgHeaderColor = SystemColors.Control;
            treeColumn1.BgColor = Color.White;
            treeColumn1.Header = "";
            treeColumn1.Width = 20;
            treeColumn2.BgColor = Color.White;
            treeColumn2.Header = "Mã đề thi";
            treeColumn2.Width = 200;
            treeColumn3.BgColor = Color.White;
            treeColumn3.Header = "Tên đề thi";
            treeColumn3.Width = 200;
            treeColumn4.BgColor = Color.White;
            treeColumn4.Header = "Số câu hỏi";
            treeColumn4.Width = 0x41;
            treeColumn5.BgColor = Color.White;
            treeColumn5.Header = "Số câu được chọn";
            treeColumn5.Width = 0x69;
            treeColumn6.BgColor = Color.White;
            treeColumn6.Header = "Ngày ra đề";
            treeColumn6.Width = 70;
            treeColumn7.BgColor = Color.White;
            treeColumn7.Header = "Đã duyệt";
            treeColumn7.Width = 70;
            treeColumn8.BgColor = Color.White;
            treeColumn8.Header = "Đã khóa";
            treeColumn8.Width = 60;
            treeColumn9.BgColor = Color.White;
            treeColumn9.Header = "Phân ban";
            treeColumn9.Width = 60;
            treeColumn10.BgColor = Color.White;
            treeColumn10.Header = "Hệ";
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
            this.tvMain.ColumnTextColor = Color.Navy;
            this.tvMain.ColumnTextFont = new Font("Tahoma", 8f, FontStyle.Bold);
            this.tvMain.Cursor = Cursors.Default;
            this.tvMain.DarkHeadLineColor = SystemColors.ControlDark;
            this.tvMain.Dock = DockStyle.Fill;
            this.tvMain.DragDropMarkColor = Color.Black;
            this.tvMain.ForeColor = Color.Navy;
            this.tvMain.FullRowSelect = true;
            this.tvMain.GridLineColor = Color.LightGray;
            this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.tvMain.Indent = 0;
            this.tvMain.LightHeadLineColor = SystemColors.ControlLightLight;
            this.tvMain.LineColor = SystemColors.ControlDark;
            this.tvMain.Location = new Point(0, 0x17);
            this.tvMain.Model = treeModel3;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(this.nPaperID);
            this.tvMain.NodeControls.Add(this.nPaperDescr);
            this.tvMain.NodeControls.Add(this.nNoOfQuest);
            this.tvMain.NodeControls.Add(this.nNoOfSelected);
            this.tvMain.NodeControls.Add(this.nDateInput);
            this.tvMain.NodeControls.Add(this.nApproved);
            this.tvMain.NodeControls.Add(this.nLocked);
            this.tvMain.NodeControls.Add(this.nPhanban);
            this.tvMain.NodeControls.Add(this.nMucdo);
            this.tvMain.NodeControls.Add(nodeTextBox3);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.Multi;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.ShowLines = false;
            this.tvMain.Size = new Size(0x3d8, 567);
            this.tvMain.TabIndex = 0;
            this.tvMain.Text = "pmtTree1";
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            this.nPaperID.Column = 1;
            this.nPaperID.DataPropertyName = "Nbr";
            this.nPaperID.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nPaperID.MaskedTexBox = null;
            this.nPaperDescr.Column = 2;
            this.nPaperDescr.DataPropertyName = "Descr";
            this.nPaperDescr.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nPaperDescr.MaskedTexBox = null;
            this.nNoOfQuest.Column = 3;
            this.nNoOfQuest.DataPropertyName = "NoOfQuestions";
            this.nNoOfQuest.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nNoOfQuest.MaskedTexBox = null;
            this.nNoOfQuest.TextAlign = HorizontalAlignment.Right;
            this.nNoOfSelected.Column = 4;
            this.nNoOfSelected.DataPropertyName = "SelectedQuestions";
            this.nNoOfSelected.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nNoOfSelected.MaskedTexBox = null;
            this.nNoOfSelected.TextAlign = HorizontalAlignment.Right;
            this.nDateInput.Column = 5;
            this.nDateInput.DataPropertyName = "CreatedDate";
            this.nDateInput.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nDateInput.MaskedTexBox = null;
            this.nDateInput.TextAlign = HorizontalAlignment.Right;
            this.nApproved.Column = 6;
            this.nApproved.DataPropertyName = "IsApproved";
            this.nApproved.EditEnabled = false;
            this.nLocked.Column = 7;
            this.nLocked.DataPropertyName = "IsLocked";
            this.nLocked.EditEnabled = false;
            this.nPhanban.Column = 8;
            this.nPhanban.DataPropertyName = "SPPhanban";
            this.nPhanban.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nPhanban.MaskedTexBox = null;
            this.nMucdo.Column = 9;
            this.nMucdo.DataPropertyName = "SPMucdo";
            this.nMucdo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nMucdo.MaskedTexBox = null;
            this.bnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnExit.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.NoArrow;
            this.bnExit.BackColor = Color.Transparent;
            this.bnExit.ColorBase = Color.FromArgb(0xba, 0xd1, 240);
            this.bnExit.ColorBaseStroke = Color.FromArgb(0x98, 0xbb, 0xd5);
            this.bnExit.ColorOn = Color.FromArgb(0xff, 0xd6, 0x4e);
            this.bnExit.ColorOnStroke = Color.FromArgb(0xc4, 0xb1, 0x76);
            this.bnExit.ColorPress = Color.FromArgb(0xff, 0x80, 0);
            this.bnExit.ColorPressStroke = Color.FromArgb(0x80, 0x40, 0);
            this.bnExit.FadingSpeed = 0x23;
            this.bnExit.FlatAppearance.BorderSize = 0;
            this.bnExit.FlatStyle = FlatStyle.Flat;
            this.bnExit.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bnExit.ForeColor = Color.Navy;
            this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.MainButton;
            this.bnExit.Image = Properties.Resources.undo;
            this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.ImageRight;
            this.bnExit.ImageOffset = 0;
            this.bnExit.IsPressed = false;
            this.bnExit.KeepPress = false;
            this.bnExit.Location = new Point(900, 0x17);
            this.bnExit.MaxImageSize = new Point(0, 0);
            this.bnExit.MenuPos = new Point(0, 0);
            this.bnExit.Name = "bnExit";
            this.bnExit.Radius = 4;
            this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.OnMouseOverOnly;
            this.bnExit.Size = new Size(72, 0x1a);
            this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
            this.bnExit.SplitDistance = 0;
            this.bnExit.TabIndex = 0x4d;
            this.bnExit.Text = "Trở về";
            this.bnExit.Title = "";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new EventHandler(this.button1_Click);
            this.groupBox1.Controls.Add(this.rad2);
            this.groupBox1.Controls.Add(this.rad1);
            this.groupBox1.Location = new Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x13c, 0x4c);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.rad2.AutoSize = true;
            this.rad2.Checked = true;
            this.rad2.ForeColor = Color.Navy;
            this.rad2.Location = new Point(6, 0x23);
            this.rad2.Name = "rad2";
            this.rad2.Size = new Size(0xc9, 0x11);
            this.rad2.TabIndex = 9;
            this.rad2.TabStop = true;
            this.rad2.Text = "Chỉ hiện thị đề thi của kỳ thi đang xét";
            this.rad2.UseVisualStyleBackColor = true;
            this.rad1.AutoSize = true;
            this.rad1.ForeColor = Color.Navy;
            this.rad1.Location = new Point(6, 9);
            this.rad1.Name = "rad1";
            this.rad1.Size = new Size(0x90, 0x11);
            this.rad1.TabIndex = 8;
            this.rad1.Text = "Hiển thị tất cả đề thi mẫu";
            this.rad1.UseVisualStyleBackColor = true;
            this.rad1.CheckedChanged += new EventHandler(this.rad1_CheckedChanged);
            this.cboPhanban.Font = new Font("Tahoma", 8f);
            this.cboPhanban.ForeColor = Color.Navy;
            this.cboPhanban.FormattingEnabled = true;
            this.cboPhanban.Items.AddRange(new object[] { "Tất cả các đề", "Không phân ban", "Phân ban", "Chung (PB+KPB)", "Đại học" });
            this.cboPhanban.LimitToList = true;
            this.cboPhanban.Location = new Point(0x196, 0x25);
            this.cboPhanban.MaxDropDownItems = 50;
            this.cboPhanban.Name = "cboPhanban";
            this.cboPhanban.Size = new Size(0xf3, 0x15);
            this.cboPhanban.TabIndex = 3;
            this.cboPhanban.SelectedIndexChanged += new EventHandler(this.cboIndexChanged);
            this.cboSubject.Font = new Font("Tahoma", 8f);
            this.cboSubject.ForeColor = Color.Navy;
            this.cboSubject.FormattingEnabled = true;
            this.cboSubject.LimitToList = true;
            this.cboSubject.Location = new Point(0x196, 8);
            this.cboSubject.MaxDropDownItems = 50;
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new Size(0xf3, 0x15);
            this.cboSubject.TabIndex = 2;
            this.cboSubject.SelectedIndexChanged += new EventHandler(this.cboIndexChanged);
            this.pmtLabel2.AutoSize = true;
            this.pmtLabel2.Font = new Font("Tahoma", 8f);
            this.pmtLabel2.FontShadow = Color.Transparent;
            this.pmtLabel2.ForeColor = Color.Navy;
            this.pmtLabel2.Location = new Point(0x14e, 40);
            this.pmtLabel2.Name = "pmtLabel2";
            this.pmtLabel2.Size = new Size(0x47, 13);
            this.pmtLabel2.TabIndex = 1;
            this.pmtLabel2.Text = "Lọc phân ban";
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new Font("Tahoma", 8f);
            this.pmtLabel1.FontShadow = Color.Transparent;
            this.pmtLabel1.ForeColor = Color.Navy;
            this.pmtLabel1.Location = new Point(0x14e, 11);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new Size(0x42, 13);
            this.pmtLabel1.TabIndex = 0;
            this.pmtLabel1.Text = "Lọc môn học";
            this.popupMain.MenuItems.AddRange(new MenuItem[] { this.mnuitmSPNew, this.menuItem4, this.mnuitmEditPaper, this.mnuitmEditPaperCode, this.mnuResetGroup, this.menuItem5, this.mnuitmEditPaperContent, this.menuItem3, this.mnuitmCopyPaper, this.menuItem7, this.mnuitmApprove, this.mnuitmUnApprove, this.menuItem2, this.mnuitmLock, this.mnuitmUnLock, this.menuItem1, this.mnuitmDelete, this.menuItem6, this.mnuitmPrint, this.mnuPrintCustomAnswer });
            this.popupMain.Popup += new EventHandler(this.pmtContextMenu1_Popup);
            this.mnuitmSPNew.Index = 0;
            this.mnuitmSPNew.Text = "Thêm đề thi mẫu";
            this.mnuitmSPNew.Click += new EventHandler(this.mnuitmSPNew_Click);
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "-";
            this.mnuitmEditPaper.Index = 2;
            this.mnuitmEditPaper.Text = "Xem sửa thông tin";
            this.mnuitmEditPaper.Click += new EventHandler(this.mnuitmEditPaper_Click);
            this.mnuitmEditPaperCode.Index = 3;
            this.mnuitmEditPaperCode.Text = "Sửa mã đề";
            this.mnuitmEditPaperCode.Click += new EventHandler(this.mnuitmEditPaperCode_Click);
            this.mnuResetGroup.Index = 4;
            this.mnuResetGroup.Text = "Đặt lại số nhóm";
            this.mnuResetGroup.Click += new EventHandler(this.mnuResetGroup_Click);
            this.menuItem5.Index = 5;
            this.menuItem5.Text = "-";
            this.mnuitmEditPaperContent.Index = 6;
            this.mnuitmEditPaperContent.Text = "Xem/Sửa câu hỏi";
            this.mnuitmEditPaperContent.Click += new EventHandler(this.mnuitmEditPaperContent_Click);
            this.menuItem3.Index = 7;
            this.menuItem3.Text = "-";
            this.mnuitmCopyPaper.Index = 8;
            this.mnuitmCopyPaper.Text = "Sao chép đề";
            this.mnuitmCopyPaper.Click += new EventHandler(this.mnuitmCopyPaper_Click);
            this.menuItem7.Index = 9;
            this.menuItem7.Text = "-";
            this.mnuitmApprove.Index = 10;
            this.mnuitmApprove.Text = "Duyệt";
            this.mnuitmApprove.Click += new EventHandler(this.mnuitmApprove_Click);
            this.mnuitmUnApprove.Index = 11;
            this.mnuitmUnApprove.Text = "Bỏ duyệt";
            this.mnuitmUnApprove.Click += new EventHandler(this.mnuitmUnApprove_Click);
            this.menuItem2.Index = 12;
            this.menuItem2.Text = "-";
            this.mnuitmLock.Index = 13;
            this.mnuitmLock.Text = "Khóa";
            this.mnuitmLock.Click += new EventHandler(this.mnuitmLock_Click);
            this.mnuitmUnLock.Index = 14;
            this.mnuitmUnLock.Text = "Bỏ khóa";
            this.mnuitmUnLock.Click += new EventHandler(this.mnuitmUnLock_Click);
            this.menuItem1.Index = 15;
            this.menuItem1.Text = "-";
            this.mnuitmDelete.Index = 0x10;
            this.mnuitmDelete.Text = "Hủy đề thi";
            this.mnuitmDelete.Click += new EventHandler(this.mnuitmDelete_Click);
            this.menuItem6.Index = 0x11;
            this.menuItem6.Text = "-";
            this.mnuitmPrint.Index = 0x12;
            this.mnuitmPrint.Text = "In";
            this.mnuitmPrint.Click += new EventHandler(this.mnuitmPrint_Click);
            this.mnuPrintCustomAnswer.Index = 0x13;
            this.mnuPrintCustomAnswer.Text = "In  đáp án câu tự luận";
            this.mnuPrintCustomAnswer.Click += new EventHandler(this.mnuPrintCustomAnswer_Click);
            this.AllowSizing = false;
            base.ClientSize = new Size(0x3d8, 0x295);
            base.Controls.Add(this.splitContainer1);
            base.Name = "SampleList";
            base.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.SampleList_Load);
            this.Resize += new EventHandler(this.SampleList_Resize);
            base.Controls.SetChildIndex(this.LineLabel, 0);
            base.Controls.SetChildIndex(this.bnOK1, 0);
            base.Controls.SetChildIndex(this.bnExit1, 0);
            base.Controls.SetChildIndex(this.splitContainer1, 0);
            base.Controls.SetChildIndex(this.panelHeader, 0);
            base.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            this.statusBarPanel1.EndInit();
            this.statusBarPanel2.EndInit();
            this.lblTitle.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.pmtPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
