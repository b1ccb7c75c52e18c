/*
 * Runs the question editor form's commands: saving, starting a new question, leaving, printing and
 * appending a Word file's content to the embedded Word document. New, Print and Exit each call
 * BeforeExit first, so unsaved changes are handled the same way everywhere. Saving trims break
 * tags and refuses empty text. It re-parses only when the text differs from AfterCheckedText, then
 * saves and either starts a blank question or closes with SaveOK set. Child questions in tvChild
 * and tvList are copied into childRows by position, so node order must match row order.
 */
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using SelvaRa.Print;
using SelvaRa.TreeHelper;
using SelvaRa.WordApp;
using Microsoft.Office.Interop.Word;
using PmtSoft.Windows.Forms;
using PmtSoft.Utilities.FontConvert;
using System;
using System.Windows.Forms;
namespace SelvaRa.Question
{
    public partial class QEditor : FormBase
    {
        /// <summary>
        /// Decides whether the form may be left. With no unsaved change it always returns true.
        /// Otherwise Yes saves first and returns whether the save succeeded, No returns true without saving, and Cancel
        /// or closing the prompt returns false.
        /// </summary>
        private bool BeforeExit()
        {
            bool val = true;
            if (CheckChanged())
            {
                DialogResult res = PmtSoft.Windows.Forms.MsgBox.Show("Chưa lưu câu hỏi, có lưu lại không?", PublicVars.msgTitle, MsgBoxButton.YesNoCancel, MsgBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    // Leaving goes ahead only if this save succeeds.
                    val = SaveContent();
                }
                else
                    val = res == DialogResult.No;
            }
            return val;
        }

        /// <summary>
        /// The form closes only when BeforeExit allows it, so Cancel on the prompt or a failed save
        /// keeps it open.
        /// </summary>
        private void bnExit_Click(object sender, EventArgs e)
        {
            if (BeforeExit())
                this.Close();
        }

        private void QEditor_Resize(object sender, EventArgs e)
        {
            // Keeps the splitter 50 pixels shorter than the form; for example, a 600-pixel form
            // gives a 550-pixel splitter.
            hSplit.Height = this.Height - 50;
        }

        private void bnSave_Click(object sender, EventArgs e)
        {
            // TrimBreakTag runs before the emptiness check, so the check sees the trimmed document
            // text.
            TrimBreakTag();
            if (oWeb.oWordDoc.Content.Text.Trim() == "")
                PmtSoft.Windows.Forms.MsgBox.Show("Chưa nhập câu hỏi!", PublicVars.msgTitle);
            else if (StartList > 0 && !saving)
            {
                // Saving is refused while StartList is above zero, unless a save is already under
                // way.
                PmtSoft.Windows.Forms.MsgBox.Show("Đang kiểm tra câu hỏi, không lưu được!");
            }
            else
            {
                int index = oWeb.oWordDoc.Content.Text.IndexOf("[<br>]");
                // saving is set before parsing and is cleared only after a successful save. If
                // Parse or SaveContent fails, the method returns with saving still true.
                saving = true;
                // Parse runs only when the trimmed text differs from AfterCheckedText, so
                // unchanged text skips re-parsing. A false result from Parse abandons the save.
                if (AfterCheckedText != oWeb.oWordDoc.Content.Text.Trim())
                    if (!Parse())
                        return;
                StartList = 0;
                if (!SaveContent())
                    return;
                // The just-saved state becomes the new baseline, with initVals[0] holding the
                // trimmed document text.
                SetInitVals();
                initVals[0] = oWeb.oWordDoc.Content.Text.Trim();
                saving = false;
                // A new question leads straight into a fresh blank one through bnNew_Click. An
                // edited question instead closes the form with SaveOK set to true.
                if (!IsEdited)
                {
                    bnNew_Click(null, null);
                }
                else
                {
                    SaveOK = true;
                    this.Close();
                }
            }
        }

        private void dbedNoOfAnswer_ValueChanged(object sender, EventArgs e)
        {
            // A count of zero leaves the combo and the swap boxes untouched.
            int val = (int)dbedNoOfAnswer.Value;
            if (val == 0)
                return;
            // The old selection is restored after the rebuild. If that index no longer exists, for
            // example D at index 4 after dropping to 3 answers, the setter throws, the empty catch
            // swallows it, and nothing stays selected.
            int oldSelectedIndex = cboTheAnswer.SelectedIndex;
            cboTheAnswer.Items.Clear();
            cboTheAnswer.Items.AddRange(BuildTheAnswerCombo(val));
            try
            {
                cboTheAnswer.SelectedIndex = oldSelectedIndex;
            }
            catch
            {
            }
            // The swap box for answer N shows only when there are at least N answers. For example,
            // 4 answers shows the A3 and A4 boxes but hides A5.
            if (val < 5)
                dbchkA5Swap.Visible = false;
            else
                dbchkA5Swap.Visible = true;
            if (val < 4)
                dbchkA4Swap.Visible = false;
            else
                dbchkA4Swap.Visible = true;
            if (val < 3)
                dbchkA3Swap.Visible = false;
            else
                dbchkA3Swap.Visible = true;
        }

        /// <summary>
        /// Returns "-" followed by the first num letters. For example, num 3 gives "-", "A", "B",
        /// "C". A num above 6 runs past the seven-item source array and throws
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] BuildTheAnswerCombo(int num)
        {
            object[] val1 = new object[] { "-", "A", "B", "C", "D", "E", "F" };
            object[] val = new object[num + 1];
            for (int i = 0; i <= num; i++)
                val[i] = val1[i];
            return val;
        }

        private void ctAnswer_EditorShowing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The drop-down is rebuilt from the selected node's own NoOfAnswers each time the
            // editor opens, so each child offers only its own letters.
            TreeViewAdv tv = ((NodeControl)sender).Parent;
            QuestionNode node = tv.SelectedNode.Tag as QuestionNode;
            NodeComboBox nc = (NodeComboBox)sender;
            nc.DropDownItems = BuildTheAnswerCombo(node.NoOfAnswers);
        }

        private void bnNew_Click(object sender, EventArgs e)
        {
            // qclass and qmenta are cleared before BeforeExit runs, so they are cleared even when
            // the user cancels.
            qclass = DBNull.Value;
            qmenta = DBNull.Value;
            if (!BeforeExit())
                return;
            // Resets the form to a blank question: a new GUID, the next number from QGetNextNbr,
            // cleared combos and trees, empty document text, and the single-question tab selected.
            IsEdited = false;
            btags = null;
            SetEnable(true);
            QuestionID = PubFuncs.GetNewGUID();
            dbedQuestionID.Text = PubFuncs.QGetNextNbr(PublicVars.gsTemp2);
            LoadQuest();
            cboPhanban.SelectedIndex = -1;
            cboMucdo.SelectedIndex = -1;
            tvChild.DataNodes.Clear();
            tvList.DataNodes.Clear();
            oWeb.oWordDoc.Content.Text = "";
            OrginalText = "";
            this.SelectTabPage(this.tabQSingle);
            // The baseline is recorded with an empty initVals[0], matching the blank document.
            SetInitVals();
            initVals[0] = "";
        }

        private void bnPrint_Click(object sender, EventArgs e)
        {
            // Prints only the current question, identified by QuestionID, after BeforeExit has
            // allowed leaving the edit.
            if (BeforeExit())
            {
                PrintBank fmPrint = new PrintBank();
                fmPrint.list = new QuestionNode[] { new QuestionNode(QuestionID) };
                // The GroupYN value of the current bound row is compared as the string "True". A
                // grouped question gets NoOfChildren set to 1 on the printed node.
                if (((System.Data.DataRowView)bindData.Current)["GroupYN"].ToString() == "True")
                    fmPrint.list[0].NoOfChildren = 1;
                fmPrint.ShowDialog();
            }
        }

        /// <summary>
        /// Copies each child node's answer settings into childRows at the same index, which needs
        /// at least as many rows as tvChild has nodes. The answer letter is stored as an integer
        /// through AnswerHelper.ChangeToInt.
        /// </summary>
        private void tvChild_Validated(object sender, EventArgs e)
        {
            PmtTree tv = (PmtTree)sender;
            QuestionNode node = null;
            for (int i = 0; i < tv.DataNodes.Count; i++)
            {
                node = tv.DataNodes[i] as QuestionNode;
                childRows[i]["TheAnswer"] = AnswerHelper.ChangeToInt(node.TheAnswer);
                childRows[i]["Answer1SwapYN"] = node.A1Swap;
                childRows[i]["Answer2SwapYN"] = node.A2Swap;
                childRows[i]["Answer3SwapYN"] = node.A3Swap;
                childRows[i]["Answer4SwapYN"] = node.A4Swap;
                childRows[i]["Answer5SwapYN"] = node.A5Swap;
                childRows[i]["ChildSwapYN"] = node.ChildSwapYN;
                childRows[i]["NoOfAnswers"] = node.NoOfAnswers;
                childRows[i]["SkipAnswersYN"] = node.SkipAnswers;
            }
        }

        /// <summary>
        /// WinForms runs Validating before Validated. Cancelling here keeps the focus, and then
        /// Validated, which copies values into childRows, does not run.
        /// </summary>
        private void tvChild_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double diff = 0, dist;
            QuestionNode node = null;
            PmtTree tv = (PmtTree)sender;
            foreach (TreeNodeAdv qNode in tv.Root.Nodes)
            {
                node = qNode.Tag as QuestionNode;
                try
                {
                    // Empty fields are skipped. The square root serves as a sign test: "-2" gives
                    // NaN, which is turned into the same FormatException as unparsable text, while
                    // "4" or "0" passes.
                    if (node.Diff.Trim() != "")
                    {
                        diff = Convert.ToSingle(node.Diff.Trim());
                        dist = System.Math.Sqrt(diff);
                        if (double.IsNaN(dist))
                            throw new FormatException();
                    }
                    if (node.Dist.Trim() != "")
                    {
                        diff = Convert.ToSingle(node.Dist.Trim());
                        dist = System.Math.Sqrt(diff);
                        if (double.IsNaN(dist))
                            throw new FormatException();
                    }
                }
                catch
                {
                    // Only the first bad node is reported. That node alone is selected, validation
                    // is cancelled, and the loop stops.
                    PmtSoft.Windows.Forms.MsgBox.Show("ĐK CQ và ĐPB CQ phải là số dương!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Error);
                    tv.ClearSelection();
                    qNode.IsSelected = true;
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// For each selected list node, the combo choices are written into the childRows entry at
        /// that node's position among the root nodes. Index 0 of a combo means no choice: f_mucdo
        /// and f_phanban get 0, and MentalityTypeID and ClassID get DBNull.
        /// </summary>
        private void UpdateList()
        {
            if (tvList.SelectedNodes.Count > 0)
            {
                QuestionNode node;
                int row;
                foreach (TreeNodeAdv currNode in tvList.SelectedNodes)
                {
                    node = currNode.Tag as QuestionNode;
                    node.ClassID = cboClass.SelectedValue.ToString();
                    node.MentalID = cboMentality.SelectedValue.ToString();
                    row = tvList.Root.Nodes.IndexOf(currNode);
                    if (cboMucdo.SelectedIndex > 0)
                        childRows[row]["f_mucdo"] = cboMucdo.SelectedIndex;
                    else
                        childRows[row]["f_mucdo"] = 0;
                    if (cboMentality.SelectedIndex > 0)
                        childRows[row]["MentalityTypeID"] = cboMentality.SelectedValue;
                    else
                        childRows[row]["MentalityTypeID"] = DBNull.Value;
                    if (cboClass.SelectedIndex > 0)
                        childRows[row]["ClassID"] = cboClass.SelectedValue;
                    else
                        childRows[row]["ClassID"] = DBNull.Value;
                    if (cboPhanban.SelectedIndex > 0)
                        childRows[row]["f_phanban"] = cboPhanban.SelectedIndex;
                    else
                        childRows[row]["f_phanban"] = 0;
                    // Each pass moves the binding, so Position ends on the row of the last
                    // selected node processed.
                    bindData.Position = row;
                }
            }
        }
        
        /// <summary>
        /// Turns the metadata edit boxes and the four classification combos on or off together.
        /// </summary>
        private void SetEnable(bool val)
        {
            edActiveSetBy.Enabled = val;
            edActiveSetDate.Enabled = val;
            edApprovedBy.Enabled = val;
            edApprovedDate.Enabled = val;
            edAuthorName.Enabled = val;
            edInputDate.Enabled = val;
            edLockedDate.Enabled = val;
            edLUpdateDate.Enabled = val;
            edLUpdateName.Enabled = val;
            cboClass.Enabled = val;
            cboMentality.Enabled = val;
            cboMucdo.Enabled = val;
            cboPhanban.Enabled = val;
        }

        /// <summary>
        /// Opens a hidden Word instance and opens the chosen file read-only. It copies the file's
        /// whole content through the clipboard and pastes it at the end of doc, then quits Word.
        /// </summary>
        public static void OpenWord(Microsoft.Office.Interop.Word.Document doc)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = PubFuncs.FormatText("Mở File Câu Hỏi");
            dlg.Filter = "Word Document|*.doc*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                WaitingForm.DoWaiting();
                Microsoft.Office.Interop.Word.Application oWord = new Microsoft.Office.Interop.Word.Application();
                oWord.Visible = false;
                object sFile;
                object wfF = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                object emp = System.Reflection.Missing.Value;
                sFile = dlg.FileName;
                object rt = true;
                try
                {
                    object okWord;
                    // Polls once a second until Word exposes its Documents collection. Any
                    // exception during polling ends the wait silently.
                    do
                    {
                        System.Threading.Thread.Sleep(1000);
                        okWord = oWord.Documents;
                    } while (okWord == null);
                }
                catch
                {
                }
                try
                {
                    try
                    {
                        if (Convert.ToSingle(oWord.Version) >= 11)
                        {
                            // Word version 11 and above uses Open, older versions use OpenOld.
                            // sFile is the path and rt the read-only flag, while Missing keeps
                            // Word's defaults for the other arguments.
                            oWord.Documents.Open(
                                ref sFile, ref emp, ref rt, ref emp, ref emp,
                                ref emp, ref emp, ref emp, ref emp, ref wfF, ref emp,
                                ref emp, ref emp, ref emp, ref emp, ref emp
                                );
                        }
                        else
                        {
                            oWord.Documents.OpenOld(
                                ref sFile, ref emp, ref rt, ref emp, ref emp,
                                ref emp, ref emp, ref emp, ref emp, ref wfF
                                );
                        }
                        oWord.ActiveDocument.Content.Select();
                        oWord.ActiveDocument.Content.Copy();
                        // Collapsing the range to its end makes the paste append after the
                        // existing content instead of replacing it.
                        Microsoft.Office.Interop.Word.Range rge = doc.Content;
                        rge.Start = rge.End;
                        rge.Paste();
                    }
                    catch
                    {
                        // Any failure while opening, copying or pasting is reported as the file
                        // being in use. The finally block still quits Word before the return.
                        PmtSoft.Windows.Forms.MsgBox.Show("File đang được mở, đóng file này lại trước rồi bắt đầu import!", PublicVars.msgTitle);
                        WaitingForm.StopWaiting();
                        return;
                    }
                }
                finally
                {
                    // Quit sits in finally so the hidden Word process is closed on both the
                    // success and the error path.
                    oWord.Quit(ref emp, ref emp, ref emp);
                }
                WaitingForm.StopWaiting();
            }
        }

        private void tvList_SelectionChanged(object sender, EventArgs e)
        {
            // Narrows the bound data to the selected node by building a filter from its Id in
            // quotes.
            if (tvList.SelectedDataNode != null)
                bindData.Filter = "QuestionID='" + tvList.SelectedDataNode.Id + "'";
        }

        private void bnImport_Click(object sender, EventArgs e)
        {
            OpenWord(oWeb.oWordDoc);
        }

        /// <summary>
        /// Index 0 means no class, so nodes get "" and rows get DBNull. The catch swallows any
        /// exception, so a failure stops the remaining updates without notice.
        /// </summary>
        private void cboClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Node node in tvList.DataNodes)
                {
                    (node as QuestionNode).ClassID = cboClass.SelectedIndex > 0 ? cboClass.SelectedValue.ToString() : "";
                }
                if (childRows != null)
                {
                    foreach (System.Data.DataRow row in childRows)
                    {
                        row["ClassID"] = cboClass.SelectedIndex > 0 ? cboClass.SelectedValue : DBNull.Value;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Works like the class handler: index 0 gives "" on the nodes and DBNull in the rows, and
        /// any exception is swallowed.
        /// </summary>
        private void cboMentality_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Node node in tvList.DataNodes)
                {
                    (node as QuestionNode).MentalID = cboMentality.SelectedIndex > 0 ? cboMentality.SelectedValue.ToString() : "";
                }
                if (childRows != null)
                {
                    foreach (System.Data.DataRow row in childRows)
                    {
                        row["MentalityTypeID"] = cboMentality.SelectedIndex > 0 ? cboMentality.SelectedValue : DBNull.Value;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer's components only on an explicit dispose, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
