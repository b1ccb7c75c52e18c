/*
 * Edits one question, a group with its children, or a list of questions in an embedded Word
 * control, and writes them to the Question table. On load the detail controls are bound through
 * bindData to the rows that SelectQuest returns. In edit mode the stored DOCX content is opened in
 * Word; in add mode a blank document is opened. Parse splits the document at its break tags and
 * runs ParseHelper.ParseQuestion on each part, building rows in a fresh table that replaces
 * bindData's source only on success. SaveContent parses again if the text changed since the last
 * check, then inserts, updates or deletes each row by its RowState and writes the DOCX columns
 * separately.
 */
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.TreeHelper;
using SelvaRa.WordApp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Range = Microsoft.Office.Interop.Word.Range;

namespace SelvaRa.Question
{
    /// <summary>
    /// Question editor. The question is entered in Word (here: imported from a .docx), then
    /// Kiểm tra parses it with ParseHelper into Question rows (one per question of a [&lt;br&gt;]
    /// list, a group with its children) held in bindData, and Lưu writes those rows.
    /// </summary>
    public partial class QEditor
    {
        #region Designer fields
        private System.ComponentModel.IContainer components;
        private Aga.Controls.Tree.NodeControls.NodeComboBox ctAns;
        private System.Windows.Forms.SplitContainer hSplit;
        private System.Windows.Forms.SplitContainer hSplit1;
        private PmtSoft.Windows.Forms.PmtCustomPicker edLockedDate;
        private PmtSoft.Windows.Forms.PmtCustomPicker edActiveSetDate;
        private PmtSoft.Windows.Forms.PmtCustomPicker edLUpdateDate;
        private PmtSoft.Windows.Forms.PmtCustomPicker edApprovedDate;
        private PmtSoft.Windows.Forms.PmtCustomPicker edInputDate;
        private PmtSoft.Windows.Forms.PmtComboBox cboMucdo;
        private PmtSoft.Windows.Forms.PmtComboBox cboPhanban;
        private PmtSoft.Windows.Forms.PmtTextBox edActiveSetBy;
        private PmtSoft.Windows.Forms.PmtTextBox edLUpdateName;
        private PmtSoft.Windows.Forms.PmtTextBox edApprovedBy;
        private PmtSoft.Windows.Forms.PmtTextBox edAuthorName;
        private PmtSoft.Windows.Forms.PmtComboBox cboMentality;
        private System.Windows.Forms.Label lblSubjDescr;
        private PmtSoft.Windows.Forms.PmtComboBox cboClass;
        private PmtSoft.Windows.Forms.PmtTextBox dbedQuestionID;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private SelvaRa.WordApp.WordControl oWeb;
        private System.Windows.Forms.Panel panel1;
        private PmtSoft.Windows.Forms.PmtMenuButton bnExit;
        private PmtSoft.Windows.Forms.PmtMenuButton bnImport;
        private PmtSoft.Windows.Forms.PmtMenuButton bnSave;
        private PmtSoft.Windows.Forms.PmtMenuButton bnCheck;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabQGroup;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbeNoOfQuestions;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkAllowRemoveChild;
        private System.Windows.Forms.Label label22;
        private Aga.Controls.Tree.PmtTree tvChild;
        private System.Windows.Forms.TabPage tabQSingle;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkSkipAnswers;
        private PmtSoft.Windows.Forms.PmtComboBox cboTheAnswer;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkA5Swap;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkA4Swap;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkA3Swap;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkA2Swap;
        private PmtSoft.Windows.Forms.PmtCheckBox dbchkA1Swap;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbeDistSubj;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbeDiffSubj;
        private PmtSoft.Windows.Forms.PmtNumericUpDown dbedNoOfAnswer;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabQList;
        private PmtSoft.Windows.Forms.PmtNumericUpDown nQCount;
        private System.Windows.Forms.Label label16;
        private Aga.Controls.Tree.PmtTree tvList;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ctQID;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ctNbr;
        private Aga.Controls.Tree.NodeControls.NodeComboBox ctAnswer;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ctAnswers;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ctSwap1;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ctSwap2;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ctSwap3;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ctSwap4;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ctSwap5;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox ctSkipAns;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ctDiff1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox ctDiff2;
        /// <summary>
        /// Source of every bound control; LoadQuest and a successful Parse replace its DataSource
        /// with a new table, so the bindings follow the latest rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindData;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter;
        #endregion

        /// <summary>
        /// Chooses at load between opening the stored question and opening a blank document, and
        /// decides in oWeb_AfterRunWord whether a baseline is taken.
        /// </summary>
        public bool IsEdited = false;
        /// <summary>
        /// SelectQuest reads this question and every row whose ParentID matches it; in Parse the
        /// first question takes this id even when no stored row exists.
        /// </summary>
        public long QuestionID = 0;
        private bool saving = false;
        // Number of questions being checked; above 0 while a check runs.
        private int StartList = 0;
        /// <summary>
        /// Trimmed document text after the last successful check or load; SaveContent parses again
        /// whenever the current text differs from it.
        /// </summary>
        private string AfterCheckedText = "";
        private string OrginalText = "";
        // Class and thinking type of the question as loaded, kept while the combos show nothing.
        private object qclass = DBNull.Value;
        private object qmenta = DBNull.Value;
        // Positions of the [<br>] tags found by the last check.
        private List<int> btags = null;
        /// <summary>
        /// Snapshot from CurrentVals; it stays null until Word has opened a loaded question, and
        /// until then CheckChanged reports no change.
        /// </summary>
        private object[] initVals = null;
        // Rows of the children of a group question, or of the questions of a list, in tree order.
        private DataRow[] childRows = null;

        /// <summary>
        /// Columns written by both the insert and the update statement, in this order;
        /// InsertColumns or UpdateColumns is appended after them.
        /// </summary>
        private static readonly string[] SaveColumns = { "QuestionNbr", "SubjectID", "ClassID", "MentalityTypeID", "AuthorName",
            "NoOfAnswers", "TheAnswer", "Answer1SwapYN", "Answer2SwapYN", "Answer3SwapYN", "Answer4SwapYN", "Answer5SwapYN",
            "SkipAnswersYN", "GroupYN", "ChildYN", "ParentID", "NoOfChildren", "ChildSwapYN", "ChildOrderNo",
            "DiffLvlSubjective", "DistincLvlSubjective", "f_phanban", "f_mucdo" };
        private static readonly string[] InsertColumns = { "InputDate", "CreatedDate", "CrtdDate", "CrtdUser" };
        private static readonly string[] UpdateColumns = { "LUpdateDate", "LUpdateName", "LUpdDate", "LUpdUser" };
        /// <summary>
        /// DOCX byte arrays, written one column at a time through UpdateWithBin after the main
        /// statement has run.
        /// </summary>
        private static readonly string[] ContentColumns = { "Content", "Question", "Answer1", "Answer2", "Answer3", "Answer4", "Answer5" };

        public QEditor()
        {
            InitializeComponent();
            // Both answer columns of the trees share one editor-showing handler.
            ctAns.EditorShowing += ctAnswer_EditorShowing;
            ctAnswer.EditorShowing += ctAnswer_EditorShowing;
            // Keeps cboTheAnswer on the answer key of whichever row becomes current.
            bindData.CurrentChanged += bindData_CurrentChanged;
        }

        private void QEditor_Load(object sender, EventArgs e)
        {
            // PublicVars.gsTemp2 serves as the subject id throughout this editor: lists, new rows
            // and numbering all use it.
            lblSubjDescr.Text = PubFuncs.GetSubjDescr(PublicVars.gsTemp2);
            BindList(cboClass, "Select ClassID As ID, Descr From QClass Where SubjectID=@0 Order by ClassNbr");
            BindList(cboMentality, "Select MentalityTypeID As ID, Descr From MentalityType Where SubjectID=@0 Order by MentalityTypeNbr");
            // The Hệ combo and its label are shown only when KtMucdo holds for the subject.
            cboMucdo.Visible = label14.Visible = PubFuncs.KtMucdo(PublicVars.gsTemp2);
            // The Bind calls below name Question columns, so the source is given the Question
            // table before they are added.
            bindData.DataSource = SelectQuest();
            Bind(edAuthorName, "Text", "AuthorName");
            Bind(edApprovedBy, "Text", "ApprovedBy");
            Bind(edLUpdateName, "Text", "LUpdateName");
            Bind(edActiveSetBy, "Text", "ActiveSetBy");
            Bind(dbedNoOfAnswer, "Value", "NoOfAnswers");
            Bind(dbeDiffSubj, "Value", "DiffLvlSubjective");
            Bind(dbeDistSubj, "Value", "DistincLvlSubjective");
            Bind(dbeNoOfQuestions, "Value", "NoOfChildren");
            Bind(dbchkSkipAnswers, "Checked", "SkipAnswersYN");
            CheckBox[] swaps = { dbchkA1Swap, dbchkA2Swap, dbchkA3Swap, dbchkA4Swap, dbchkA5Swap };
            for (int i = 0; i < swaps.Length; i++)
                Bind(swaps[i], "Checked", "Answer" + (i + 1) + "SwapYN");
            // Word is started by its control; the question goes in once a document is open.
            if (IsEdited)
                LoadQuest();
            else
                oWeb.Navigate(WordCommon.BlankFileName);
        }

        /// <summary>
        /// Fills a class or thinking-type combo of the subject; the first entry "-" stands for
        /// none (a null value).
        /// </summary>
        private void BindList(PmtComboBox cbo, string sql)
        {
            // The subject id is passed as @0 of the query.
            DataTable tb = DbConnect.Select(sql, PublicVars.gsTemp2);
            // The added row has a null ID, so choosing "-" at index 0 stores DBNull in the bound
            // column.
            DataRow none = tb.NewRow();
            none["Descr"] = "-";
            tb.Rows.InsertAt(none, 0);
            cbo.DataSource = tb;
            cbo.ValueMember = "ID";
            cbo.DisplayMember = "Descr";
        }

        private void Bind(Control ctl, string property, string column)
        {
            // The value shown when the column is null depends on the property: an empty string for
            // Text, false for Checked and 0 for a numeric Value.
            object nullValue = property == "Text" ? "" : property == "Checked" ? (object)false : 0m;
            // OnPropertyChanged writes each change straight into the current row, without waiting
            // for validation.
            ctl.DataBindings.Add(property, bindData, column, true, DataSourceUpdateMode.OnPropertyChanged, nullValue);
        }

        private DataTable SelectQuest()
        {
            // Returns the question and its children in one table; on edit the children are told
            // apart from the parent by their ParentID.
            return DbConnect.Select("Select * From Question Where QuestionID=@0 Or ParentID=@0 Order by ChildOrderNo", QuestionID);
        }

        private void oWeb_AfterRunWord(object sender, EventArgs e)
        {
            // A new question starts empty; a loaded one becomes the baseline for CheckChanged.
            if (!IsEdited)
            {
                bnNew_Click(null, null);
                return;
            }
            // The text and control values as loaded become the baseline that SaveContent and
            // CheckChanged compare against.
            AfterCheckedText = oWeb.oWordDoc.Content.Text.Trim();
            SetInitVals();
        }

        /// <summary>
        /// Reads the question (none yet in add mode) and its children. In edit mode shows them and
        /// opens the stored content (the whole question with its tags) in Word.
        /// </summary>
        private void LoadQuest()
        {
            // A fresh read discards any unsaved rows from an earlier check.
            DataTable tb = SelectQuest();
            bindData.Filter = null;
            bindData.DataSource = tb;
            AfterCheckedText = "";
            // Children in their stored order; they fill tvChild below and serve later as the tree
            // order.
            childRows = tb.Select("ParentID=" + QuestionID, "ChildOrderNo");
            DataRow row = tb.Select("QuestionID=" + QuestionID).FirstOrDefault();
            PmtCustomPicker[] pickers = { edInputDate, edApprovedDate, edLUpdateDate, edActiveSetDate, edLockedDate };
            // No row exists when QuestionID is not yet stored.
            if (row == null)
            {
                // An empty list leaves the bound fields as they were: a new question shows them blank.
                foreach (Binding b in bindData.CurrencyManager.Bindings)
                    System.ComponentModel.TypeDescriptor.GetProperties(b.Control)[b.PropertyName].SetValue(b.Control, b.NullValue);
                cboTheAnswer.SelectedIndex = -1;
                foreach (PmtCustomPicker picker in pickers)
                    picker.CustomText = "";
                return;
            }
            // Shows the question number, not its id.
            dbedQuestionID.Text = row["QuestionNbr"].ToString();
            // Kept so that ClassValue and MentaValue can return the stored values whenever the
            // combos have no selection.
            qclass = row["ClassID"];
            qmenta = row["MentalityTypeID"];
            cboClass.SetSelected(qclass);
            cboMentality.SetSelected(qmenta);
            // Phân ban and Hệ are stored as combo indexes.
            SetIndex(cboPhanban, row["f_phanban"]);
            SetIndex(cboMucdo, row["f_mucdo"]);
            // Columns and pickers are paired by position; a null date (not a DateTime) leaves its
            // picker empty.
            string[] dates = { "InputDate", "ApprovedDate", "LUpdateDate", "ActiveSetDate", "LockedDate" };
            for (int i = 0; i < pickers.Length; i++)
            {
                if (row[dates[i]] is DateTime date)
                    pickers[i].Value = date;
                else
                    pickers[i].CustomText = "";
            }
            ShowList(tvChild, childRows);
            // Comparing the text handles both a bool and DBNull, because DBNull prints as "" and
            // so falls to the single-question tab.
            SelectTabPage(row["GroupYN"].ToString() == "True" ? tabQGroup : tabQSingle);
            // Word opens a new file copied from the blank document; when Content is not a byte
            // array, that blank copy is what is opened.
            string file = WordCommon.GetNewDocument(WordCommon.BlankFileName);
            if (row["Content"] is byte[] content)
                System.IO.File.WriteAllBytes(file, content);
            oWeb.LoadDocument(file);
        }

        private void ShowList(PmtTree tree, DataRow[] rows)
        {
            // Rebuilds the tree from rows; SetChildQuestNode adds one node per row, and the node
            // just added is read back as the last one.
            tree.DataNodes.Clear();
            foreach (DataRow row in rows)
            {
                QuestionHelper.SetChildQuestNode(tree, row);
                QuestionNode node = (QuestionNode)tree.DataNodes[tree.DataNodes.Count - 1];
                // The key is shown as letters; for example 37 is 32 with bits 1 and 4 set, which
                // gives "AC".
                node.TheAnswer = AnswerHelper.ChangeToABC(row["TheAnswer"]);
                // Numbers the nodes from 1 in row order, because Count already includes the node
                // just added.
                node.Descr = tree.DataNodes.Count.ToString();
            }
        }

        private void SelectTabPage(TabPage page)
        {
            tabControl1.SelectedTab = page;
        }

        /// <summary>
        /// Shows a stored index value; one past the list (a key of several choices) shows nothing.
        /// </summary>
        private void SetIndex(PmtComboBox cbo, object value)
        {
            // A value past the list, such as a key of several choices like 37, clears the
            // selection instead of raising an error.
            int index = StringFunctions.ParseInt(value);
            cbo.SelectedIndex = index < cbo.Items.Count ? index : -1;
        }

        private void bindData_CurrentChanged(object sender, EventArgs e)
        {
            if (bindData.Current is DataRowView view)
                SetIndex(cboTheAnswer, view["TheAnswer"]);
        }

        /// <summary>
        /// Raised when the choice of an index-valued combo changes. A choice of the user (not one
        /// shown from the data) goes to the answer key of the question shown, or to Phân ban / Hệ
        /// of the chosen questions of a list, else of every question.
        /// </summary>
        private void cboTagChanged(object sender, EventArgs e)
        {
            // SetIndex and the data bindings change the combos while the control has no focus, and
            // those changes must not be written back to the rows.
            if (!((Control)sender).Focused)
                return;
            if (sender == cboTheAnswer)
            {
                // The chosen index is stored as the key itself; an index of -1, meaning nothing
                // chosen, changes nothing.
                if (cboTheAnswer.SelectedIndex >= 0 && bindData.Current is DataRowView view)
                    view["TheAnswer"] = cboTheAnswer.SelectedIndex;
            }
            else if (tvList.SelectedNodes.Count > 0)
                UpdateList();
            else if (bindData.DataSource is DataTable tb)
            {
                // Select() with no arguments returns only current rows, so rows marked deleted are
                // left untouched.
                foreach (DataRow row in tb.Select())
                {
                    // With nothing chosen, 0 is stored rather than -1.
                    row["f_phanban"] = Math.Max(cboPhanban.SelectedIndex, 0);
                    row["f_mucdo"] = Math.Max(cboMucdo.SelectedIndex, 0);
                }
            }
        }

        /// <summary>
        /// A combo with no selection falls back to the value loaded with the question, so saving
        /// does not clear it.
        /// </summary>
        private object ClassValue => cboClass.SelectedIndex < 0 ? qclass : cboClass.SelectedValue;
        private object MentaValue => cboMentality.SelectedIndex < 0 ? qmenta : cboMentality.SelectedValue;

        private object[] CurrentVals()
        {
            // The order of this array matters, because CheckChanged compares the values pairwise
            // with SequenceEqual, and boxed values compare by value.
            return new object[] { oWeb.oWordDoc.Content.Text.Trim(), ClassValue, MentaValue, cboPhanban.SelectedIndex,
                cboMucdo.SelectedIndex, cboTheAnswer.SelectedIndex, edAuthorName.Text, dbchkSkipAnswers.Checked,
                dbchkA1Swap.Checked, dbchkA2Swap.Checked, dbchkA3Swap.Checked, dbchkA4Swap.Checked, dbchkA5Swap.Checked };
        }

        private void SetInitVals()
        {
            initVals = CurrentVals();
        }

        private bool CheckChanged()
        {
            return initVals != null && !initVals.SequenceEqual(CurrentVals());
        }

        /// <summary>
        /// Removes [&lt;br&gt;] tags at the start or end of the document, where they would open an
        /// empty question.
        /// </summary>
        private void TrimBreakTag()
        {
            string tag = ParseHelper.BreakTag;
            // The content range is read again on each pass because removing text changes it; the
            // loop stops once neither end holds the tag.
            for (Range text = oWeb.oWordDoc.Content.Clone(); text.Text.AsString().StartsWith(tag) || text.Text.AsString().EndsWith(tag); text = oWeb.oWordDoc.Content.Clone())
            {
                // A tag at the start is removed before one at the end; a document with both takes
                // two passes.
                int start = text.Text.StartsWith(tag) ? text.Start : text.End - tag.Length;
                text.Clone(start, start + tag.Length).Text = "";
            }
        }

        private void bnCheck_Click(object sender, EventArgs e)
        {
            // An empty document has nothing to parse, so the check stops here.
            if (oWeb.oWordDoc.Content.Text.Trim() == "")
            {
                MsgBox.Show("Chưa nhập câu hỏi!", PublicVars.msgTitle);
                return;
            }
            TrimBreakTag();
            // StartList holds the number of questions only for this message and is reset right
            // afterwards.
            if (Parse())
                MsgBox.Show("Kiểm tra xong " + StartList + " câu hỏi, không có lỗi.", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Information);
            StartList = 0;
        }

        /// <summary>
        /// Checks the document and builds its rows: the questions between [&lt;br&gt;] tags, each
        /// with its parts, answer key and no-shuffle flags, a group with its children. The first
        /// question keeps the id (and children) of the question edited. An error names the
        /// question and the tag, and leaves the rows as they were.
        /// </summary>
        private bool Parse()
        {
            Microsoft.Office.Interop.Word.Document doc = oWeb.oWordDoc;
            // Rows are built in a new table, so when parsing fails the table behind bindData is
            // left as it was.
            DataTable tb = SelectQuest();
            // Stored children of the edited question, reused in order by the first question.
            DataRow[] olds = tb.Select("ParentID=" + QuestionID, "ChildOrderNo");
            var rows = new List<DataRow>();
            try
            {
                ParseHelper.CorrectRange(doc);
                btags = ParseHelper.BreakTags(doc.Content);
                // Each part starts right after a break tag, and the first starts at the document
                // start; each ends at the next tag or at the document end.
                List<int> starts = btags.Select(p => p + ParseHelper.BreakTag.Length).ToList();
                starts.Insert(0, doc.Content.Start);
                // For example, tags at 10 and 30 give the parts from the start to 10, from 10 plus
                // the tag length to 30, and from 30 plus the tag length to the end. Parts with no
                // text are dropped, so two tags in a row add no question.
                List<Range> parts = starts.Select((p, i) => doc.Content.Clone(p, i < btags.Count ? btags[i] : doc.Content.End))
                    .Where(r => !r.Text.IsEmptyString()).ToList();
                StartList = parts.Count;
                for (int i = 0; i < parts.Count; i++)
                {
                    // Only the first part updates the stored row; every later part becomes a new
                    // question with a new id.
                    DataRow row = i == 0 ? tb.Select("QuestionID=" + QuestionID).FirstOrDefault() : null;
                    if (row == null)
                        row = NewRow(tb, i == 0 ? QuestionID : PubFuncs.GetNewGUID(), null);
                    int k = 0;
                    try
                    {
                        // The child factory reuses stored children for the first question and
                        // otherwise adds a new row under row; ChildOrderNo counts from 1.
                        ParseHelper.ParseQuestion(parts[i], row, () =>
                        {
                            DataRow child = i == 0 && k < olds.Length ? olds[k] : NewRow(tb, PubFuncs.GetNewGUID(), row);
                            child["ChildOrderNo"] = ++k;
                            return child;
                        });
                    }
                    catch (Exception ex)
                    {
                        // Prefixes the parser's message with the 1-based number of the question.
                        throw new Exception("Câu hỏi " + (i + 1) + ": " + ex.Message);
                    }
                    // Stored children beyond those reused are marked deleted and are removed on
                    // save; with 4 stored and 2 parsed, the last 2 go. A first question that is no
                    // longer a group deletes them all.
                    if (i == 0)
                        foreach (DataRow old in olds.Skip(k))
                            old.Delete();
                    rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message, PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                return false;
            }
            bindData.Filter = null;
            bindData.DataSource = tb;
            // The group tab and tvChild are used only when the document holds a single group
            // question.
            bool group = rows.Count == 1 && rows[0]["GroupYN"].ToString() == "True";
            // With several questions, childRows holds the list rows; otherwise it holds the
            // children of the first question that are not deleted.
            childRows = rows.Count > 1 ? rows.ToArray() : tb.Select("ParentID=" + QuestionID, "ChildOrderNo");
            ShowList(tvChild, group ? childRows : new DataRow[0]);
            ShowList(tvList, rows.Count > 1 ? childRows : new DataRow[0]);
            // 0 marks a single question or a group, with no list.
            nQCount.Value = rows.Count > 1 ? rows.Count : 0;
            SelectTabPage(rows.Count > 1 ? tabQList : group ? tabQGroup : tabQSingle);
            if (rows.Count == 1)
            {
                // For a single question the combos show the parsed class and thinking type.
                cboClass.SetSelected(rows[0]["ClassID"]);
                cboMentality.SetSelected(rows[0]["MentalityTypeID"]);
            }
            // Becomes the baseline, so SaveContent does not parse the same text again.
            AfterCheckedText = doc.Content.Text.Trim();
            return true;
        }

        /// <summary>
        /// A new question row of the subject with the class, thinking type, Phân ban, Hệ and author
        /// chosen; a child of parent takes them from its group.
        /// </summary>
        private DataRow NewRow(DataTable tb, long id, DataRow parent)
        {
            DataRow row = tb.NewRow();
            row["QuestionID"] = id;
            // New rows belong to the current subject.
            row["SubjectID"] = StringFunctions.ParseInt64(PublicVars.gsTemp2);
            row["ClassID"] = parent == null ? ClassValue : parent["ClassID"];
            row["MentalityTypeID"] = parent == null ? MentaValue : parent["MentalityTypeID"];
            // With nothing chosen, 0 is stored rather than -1.
            row["f_phanban"] = parent == null ? Math.Max(cboPhanban.SelectedIndex, 0) : parent["f_phanban"];
            row["f_mucdo"] = parent == null ? Math.Max(cboMucdo.SelectedIndex, 0) : parent["f_mucdo"];
            row["AuthorName"] = edAuthorName.Text;
            row["GroupYN"] = false;
            row["ChildYN"] = parent != null;
            row["ChildSwapYN"] = true;
            row["NoOfChildren"] = 0;
            if (parent != null)
                row["ParentID"] = parent["QuestionID"];
            // The row is added to the table, so its state Added makes SaveContent insert it.
            tb.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Writes the checked rows (checking first if the document changed since): new questions
        /// get the next numbers, children removed from a group are deleted, and the DOCX parts
        /// are written one by one.
        /// </summary>
        private bool SaveContent()
        {
            // Changed text is parsed first, and a failed parse cancels the save.
            if (AfterCheckedText != oWeb.oWordDoc.Content.Text.Trim() && !Parse())
                return false;
            // Commits pending edits from the bound controls into the current row.
            bindData.EndEdit();
            DataTable tb = (DataTable)bindData.DataSource;
            // Without a list, the combo values apply to the edited question; list questions keep
            // the values each was given.
            if (tvList.DataNodes.Count == 0)
            {
                foreach (DataRow row in tb.Select("QuestionID=" + QuestionID))
                {
                    row["ClassID"] = ClassValue;
                    row["MentalityTypeID"] = MentaValue;
                }
            }
            // Highest stored number, the base from which new numbers are taken.
            int nbr = StringFunctions.ParseInt(DbConnect.Select("Select max(QuestionNbr) As Nbr From Question").Rows[0][0]);
            DateTime now = DateTime.Now;
            string user = PublicVars.currentUser.UserName;
            // Rows.Rows includes rows marked deleted, which are handled first in the loop below.
            foreach (DataRow row in tb.Rows)
            {
                int done;
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row can only be read through its Original version.
                    done = DbConnect.ExecSql("Delete Question Where QuestionID=@0", row["QuestionID", DataRowVersion.Original]);
                }
                else
                {
                    bool added = row.RowState == DataRowState.Added;
                    string[] cols = SaveColumns.Concat(added ? InsertColumns : UpdateColumns).ToArray();
                    if (added)
                    {
                        // Each new row takes the next number, passing the running value before
                        // incrementing it.
                        row["QuestionNbr"] = PubFuncs.QGetNextNbr(PublicVars.gsTemp2, nbr++);
                        row["InputDate"] = row["CreatedDate"] = row["CrtdDate"] = now;
                        row["CrtdUser"] = user;
                    }
                    else
                    {
                        row["LUpdateDate"] = row["LUpdDate"] = now;
                        row["LUpdateName"] = row["LUpdUser"] = user;
                    }
                    // The id is @0 and column i of cols is @i+1; the insert lists QuestionID
                    // first, so both statements share one order, @0 to @27 for 27 columns.
                    var vals = new List<object> { row["QuestionID"] };
                    vals.AddRange(cols.Select(c => row[c]));
                    string sql = added
                        ? "Insert Question(QuestionID," + string.Join(",", cols) + ") Values(" + string.Join(",", vals.Select((v, i) => "@" + i)) + ")"
                        : "Update Question Set " + string.Join(",", cols.Select((c, i) => c + "=@" + (i + 1))) + " Where QuestionID=@0";
                    done = DbConnect.ExecSql(sql, vals.ToArray());
                    // Content is written once the row exists; on update a part that is no longer
                    // present is set to null, and a failed binary write lowers done.
                    foreach (string col in ContentColumns)
                    {
                        if (row[col] is byte[] bytes)
                            done = Math.Min(done, DbConnect.UpdateWithBin("Update Question Set " + col + "=@0 Where QuestionID=@1", bytes, new object[] { row["QuestionID"] }));
                        else if (!added)
                            DbConnect.ExecSql("Update Question Set " + col + "=Null Where QuestionID=@0", row["QuestionID"]);
                    }
                }
                // Saving stops at the first row that fails; rows already written stay written, and
                // the table keeps its pending states.
                if (done <= 0)
                {
                    MsgBox.Show("Không lưu được câu hỏi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                    return false;
                }
            }
            // Marks the rows unchanged and drops the deleted ones, so a second save updates
            // instead of inserting again.
            tb.AcceptChanges();
            return true;
        }
    }
}
