/*
 * Static helpers for a WinForms question bank and exam paper tool. They load saved settings into
 * the shared PublicVars state and fill combo and list boxes from query results. They also renumber
 * question trees, attach headers, footers and templates to papers, and approve, lock or delete
 * papers by batching stored procedure calls over the tree's selected nodes. Most helpers read
 * PublicVars.CodeTable, CurExam, msgTitle or currentUser, so LoadPubVars has to run before them.
 * Database work goes through DbConnect.Select and DbConnect.ExecSql with positional @n arguments.
 * Tree helpers update the in-memory EPaperNode flags only after the database call reports affected
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Management;
using PmtSoft.Windows.Forms;
using Aga.Controls.Tree;
using SelvaRa.TreeHelper;
using SelvaRa.Common;
using PmtSoft.Utilities.FontConvert;

namespace SelvaRa
{
    static class PubFuncs
    {
        /// <summary>
        /// Copies settings into PublicVars at startup. Any failure in the outer block shows the
        /// message and exits the application.
        /// </summary>
        public static void LoadPubVars()
        {
            try
            {
                PublicVars.CurExam = SelvaRa.Common.StringFunctions.ParseInt64(Config.ReadStrSetting("CurExam"));
                PublicVars.CurExamDescr = Config.ReadStrSetting("CurExamDescr");
                PublicVars.CurSubject = Config.ReadStrSetting("CurSubject");
                PublicVars.RegCoName1 = Config.ReadStrSetting("RegCoName1");
                PublicVars.RegCoName2 = Config.ReadStrSetting("RegCoName2");
                PublicVars.RegInfoLine1 = Config.ReadStrSetting("RegInfoLine1");
                PublicVars.RegInfoLine2 = Config.ReadStrSetting("RegInfoLine2");
                // CurDir ends up as the folder that holds the executable, not the executable path
                // assigned first.
                PublicVars.CurDir = Application.ExecutablePath;
                PublicVars.CurDir = System.IO.Path.GetDirectoryName(PublicVars.CurDir);
                PublicVars.CodeTable = Config.ReadStrSetting("CodeTable");

                // Must stay after the CodeTable assignment, because FormatText reads CodeTable to
                // choose the ABC, VNI or plain Unicode form of the title.
                PublicVars.msgTitle = FormatText("QL Ngân Hàng Câu Hỏi & Đề Thi");
                // StringFile and NextIDType each have their own empty catch, so failing to read
                // them leaves the previous value and does not reach the exit path below.
                try
                {
                    PublicVars.StringFile = Config.ReadStrSetting("StringFile");
                }
                catch { }
                try
                {
                    PublicVars.NextIDType = Config.ReadStrSetting("NextIDType");
                }
                catch { }
            }
            catch(System.Exception err)
            {
                MessageBox.Show("error: " + err.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Headers and footers both come from HFFT and are split by HeaderYN (1 for headers, 0 for
        /// footers); templates come from PrintTemplate.
        /// </summary>
        public static void BindPageSetup(PmtComboBox cboHeader, PmtComboBox cboFooter, PmtComboBox cboTemplate)
        {
            BindCombo(ref cboHeader, "Select HFFTID, Descr From HFFT Where HeaderYN=1", "HFFTID", "Descr");
            BindCombo(ref cboFooter, "Select HFFTID, Descr From HFFT Where HeaderYN=0", "HFFTID", "Descr");
            BindCombo(ref cboTemplate, "Select TemplateID, Descr From PrintTemplate", "TemplateID", "Descr");
        }
        #region combobox
        /// <summary>
        /// Shared binder behind BindListbox and BindCombo. It loads a table, adds one null-valued
        /// row per rowAllText entry, sorts the view by the display column and attaches it to the
        /// control.
        /// </summary>
        private static void BindList(ref ListControl lst, string sql, string valField, string disField, params string[] rowAllText)
        {
            // A bare table name is expanded into a query. For example, sql "Subject" with valField
            // "SubjectID" and disField "Descr" becomes "Select SubjectID, Descr From Subject". The
            // check is case-insensitive because sql is lowercased first.
            if (sql.ToLower().IndexOf("select ") < 0)
            {
                sql = "Select " + valField + ", " + disField + " From " + sql;
            }
            DataTable tb = DbConnect.Select(sql);
            // The extra rows carry DBNull in the value column, so the column has to accept nulls
            // before they are added.
            tb.Columns[valField].AllowDBNull = true;
            foreach (string all in rowAllText)
            {
                DataRow row = tb.NewRow();
                row[valField] = DBNull.Value;
                // An empty entry gets the default "(Tất cả)" caption; any other text is used as
                // given.
                if (all == "")
                    row[disField] = "(Tất cả)";
                else
                    row[disField] = all;
                tb.Rows.InsertAt(row, 0);
            }
            // Sorting the view by the display text sets the final order, so inserting at index 0
            // does not keep the extra rows at the top.
            tb.DefaultView.Sort = disField;
            lst.DataSource = tb.DefaultView;
            lst.ValueMember = valField;
            lst.DisplayMember = disField;
        }

        public static void BindListbox(ref PmtListBox lst, string sql, string valField, string disField, params string[] rowAllText)
        {
            // A ref argument must match the parameter type exactly, so the control is copied into
            // a ListControl local. The caller's variable is not reassigned.
            ListControl ctl = lst;
            BindList(ref ctl, sql, valField, disField, rowAllText);
        }
 
        public static void BindCombo(ref PmtComboBox cbo, string sql, string valField, string disField, params string[] rowAllText)
        {
            ListControl ctl = cbo;
            BindList(ref ctl, sql, valField, disField, rowAllText);
        }
        #endregion
        #region qsetup
        /// <summary>
        /// Returns "" when no question has the given ID.
        /// </summary>
        public static string GetSubjID(string questId)
        {
            DataTable dt=DbConnect.Select("Select SubjectID From Question Where QuestionID=@0", questId);
            if (dt.Rows.Count == 0)
                return "";
            return dt.Rows[0]["SubjectID"].ToString();
        }
        public static string GetSubjDescr(string subjectID)
        {
            DataTable dt=DbConnect.Select("Select Descr From Subject Where SubjectID=@0", subjectID);
            if (dt.Rows.Count == 0)
                return "";
            return dt.Rows[0]["Descr"].ToString();
        }
        #endregion
        #region NoOf Used In Test
        public static long GetNewGUID()
        {
            return ExtUtil.NewUID;
        }
        public static bool CheckNbrExist(string nbr, string tbName, string fldName)
        {
            DataTable dt = DbConnect.Select("Select 1 From " + tbName + " Where " + fldName + "=@0", nbr);
            return dt.Rows.Count > 0;
        }
        /// <summary>
        /// Only stdandard papers in the current exam (PublicVars.CurExam) are checked.
        /// </summary>
        public static bool CheckStdExist(string nbr)
        {
            DataTable dt = DbConnect.Select("Select 1 From StdPaper Where PaperNbr=@0 And ExamID=@1", nbr, PublicVars.CurExam.ToString());
            return dt.Rows.Count > 0;
        }

        #region tu dong sinh ma cau hoi
        /// <summary>
        /// Returns false for a null or empty subject without querying. Otherwise it is true only
        /// when the subject's f_comucdo value prints as "True".
        /// </summary>
        public static bool KtMucdo(string sub)
        {
            if (sub == "" || sub == null) return false;
            DataTable dt = DbConnect.Select("Select * From Subject Where SubjectID=@0", sub);
            if (dt.Rows.Count > 0)
                return dt.Rows[0]["f_comucdo"].ToString() == "True";
            return false;
        }
        /// <summary>
        /// Reads QuestionAutoID from the first QSetup row, or "" when QSetup is empty.
        /// QGetNbrPrefix uses it to pick the prefix source.
        /// </summary>
        private static string QGetNbrSetup()
        {
            DataTable dt = DbConnect.Select("Select * From QSetup");
            if (dt.Rows.Count > 0)
                return dt.Rows[0]["QuestionAutoID"].ToString();
            return "";
        }
        /// <summary>
        /// The prefix depends on the setup mode. "A" uses the subject ID itself, "S" uses
        /// Subject.Prefix and "P" uses QSetup.QuestionIDPrefix. Any other mode, or a missing row,
        /// falls back to the subject ID.
        /// </summary>
        public static string QGetNbrPrefix(string sub)
        {
            string setup = QGetNbrSetup();
            if (setup == "A")
                return sub;
            DataTable dt;
            if (setup == "S")
            {
                dt = DbConnect.Select("Select * From Subject Where SubjectID=@0", sub);
                if (dt.Rows.Count > 0)
                    return dt.Rows[0]["Prefix"].ToString();
                return sub;
            }
            else if (setup == "P")
            {
                dt = DbConnect.Select("Select * From QSetup");
                if (dt.Rows.Count > 0)
                    return dt.Rows[0]["QuestionIDPrefix"].ToString();
                return sub;
            }
            else return sub;
        }
        public static string QGetNextNbr(string sub)
        {
            return QGetNextNbr(sub, 0);
        }
        /// <summary>
        /// Extension on any object that left-pads its text to 7 digits: 42 gives "0000042", and
        /// null gives "0000000".
        /// </summary>
        public static string FormatQNbr(this object nbr) {
            string snbr = nbr?.ToString()??"";
            return snbr.PadLeft(7, '0');
        }
        /// <summary>
        /// The result depends only on added; sub is not read. For example, added 4 gives (1 + 4)
        /// padded to 9 characters, "000000005", and the one-argument overload gives "000000001".
        /// </summary>
        public static string QGetNextNbr(string sub, int added)
        {
            return (1 + added).ToString().PadLeft(9, '0');
        }
        #endregion

        #region hien thi phan ban/mucdo
        /// <summary>
        /// Fixed in-memory choice list with integer values 0 to 4. No database call is made.
        /// </summary>
        public static void BindingPhanban(ref PmtComboBox cbo)
        {
            DataTable tb = new DataTable();
            tb.Columns.Add(new DataColumn("Val", typeof(int)));
            tb.Columns.Add(new DataColumn("Text", typeof(string)));
            tb.Rows.Add(0, "Tùy ý");
            tb.Rows.Add(1, "Không phân ban");
            tb.Rows.Add(2, "Phân ban");
            tb.Rows.Add(3, "Dùng chung (PB+KPB)");
            tb.Rows.Add(4, "Đại học");
            cbo.DataSource = tb;
            cbo.ValueMember = "Val";
            cbo.DisplayMember = "Text";
        }
        /// <summary>
        /// Fixed in-memory choice list with integer values 0 to 2.
        /// </summary>
        public static void BindingMucdo(ref PmtComboBox cbo)
        {
            DataTable tb = new DataTable();
            tb.Columns.Add(new DataColumn("Val", typeof(int)));
            tb.Columns.Add(new DataColumn("Text", typeof(string)));
            tb.Rows.Add(0, "Chung");
            tb.Rows.Add(1, "Hệ 3 năm");
            tb.Rows.Add(2, "Hệ 7 năm");
            cbo.DataSource = tb;
            cbo.ValueMember = "Val";
            cbo.DisplayMember = "Text";
        }
        #endregion
        #endregion
        #region Re-OrderQuestion
        /// <summary>
        /// Depth-first renumbering. The counter is passed by ref so numbering continues across
        /// siblings and subtrees. Singles and children get a visible OrderNo, and each counted node
        /// advances the counter. A group node (neither single nor child) takes the next number for
        /// its IntOrder but gives it back, so its first child reuses it.
        /// </summary>
        private static void ReOrderNode(SelvaRa.TreeHelper.BaseNode node, ref int order)
        {
            if (node is SelvaRa.TreeHelper.QuestionNode)
            {
                QuestionNode n = node as QuestionNode;
                int order1 = order++;
                if (n.QuestionType == QuestionType.qtChild)
                {
                    // A child's IntOrder is its parent's IntOrder plus its position. The parent's
                    // IntOrder is its number times 100, so ip / 100 recovers the number the group
                    // started at. Trace with the counter at 2: group gets 200, its first child 200
                    // + (2 - 2) + 1 = 201 with OrderNo "2", and its second child 202 with OrderNo
                    // "3". This relies on a child's Parent being a QuestionNode.
                    int ip = (n.Parent as QuestionNode).IntOrder;
                    n.IntOrder = ip + (order1 - ip / 100) + 1;
                    n.OrderNo = order1.ToString();
                }
                else
                {
                    // Top-level and group questions are spaced by 100 so children can slot in
                    // between. A single at number 1 gets IntOrder 100 and OrderNo "1".
                    n.IntOrder = order1 * 100;
                    if (n.QuestionType == QuestionType.qtSingle)
                        n.OrderNo = order1.ToString();
                    else
                        order--;
                }
            }
            // Nodes that are not QuestionNode are not numbered, but their children are still
            // visited.
            foreach (BaseNode item in node.Nodes)
            {
                ReOrderNode(item, ref order);
            }
        }
        /// <summary>
        /// Returns how many numbers were handed out. For a single followed by a two-child group,
        /// the counter ends at 4 and the method returns 3.
        /// </summary>
        public static int ReOrderQuest(PmtTree tree)
        {
            int order = 1;
            foreach (Node node in tree.Model.Nodes)
            {
                ReOrderNode(node as BaseNode, ref order);
            }
            return order - 1;
        }
        #endregion

        #region common NS
        /// <summary>
        /// Pre-order search that compares Nbr case-insensitively and returns the first match, or
        /// null when the subtree has none. Every visited node's Tag must be a BaseNode.
        /// </summary>
        public static TreeNodeAdv FindNodeFromNbr(TreeNodeAdv root, string nbr)
        {
            if ((root.Tag as BaseNode).Nbr.ToLower().Equals(nbr.ToLower())) return root;
            TreeNodeAdv node1 = null;
            foreach (TreeNodeAdv nd in root.Nodes)
            {
                node1 = FindNodeFromNbr(nd, nbr);
                if (node1 != null)
                    return node1;
            }
            return node1;
        }
        /// <summary>
        /// Searches each top-level node's subtree; tree.Root itself is not compared.
        /// </summary>
        public static TreeNodeAdv FindNodeFromNbr(PmtTree tree, string nbr)
        {
            TreeNodeAdv node1 = null;
            foreach (TreeNodeAdv nd in tree.Root.Nodes)
            {
                node1 = FindNodeFromNbr(nd, nbr);
                if (node1 != null)
                    return node1;
            }
            return node1;
        }

        /// <summary>
        /// Returns "" for null, DBNull or any value that is not a DateTime.
        /// </summary>
        public static string DateToStr(object date)
        {
            if (date == null || date == DBNull.Value || !(date is DateTime))
                return "";
            return DateToStr((DateTime)date);
        }
        /// <summary>
        /// Builds dd/MM/yyyy by prefixing "0" and keeping the last two characters. Day 5 becomes
        /// "05", and day 12 becomes "012" then "12".
        /// </summary>
        public static string DateToStr(DateTime date)
        {
            string day = "0" + date.Day.ToString();
            day = day.Substring(day.Length - 2, 2);
            string month = "0" + date.Month.ToString();
            month = month.Substring(month.Length - 2, 2);
            string year = date.Year.ToString();
            return day + "/" + month + "/" + year;
        }
        /// <summary>
        /// Converts Unicode text to the ABC or VNI encoding named by CodeTable, compared
        /// case-insensitively; any other table returns the text unchanged.
        /// </summary>
        public static string FormatText(string text)
        {
            if (PublicVars.CodeTable.ToLower() == "abc")
            {
                return FontConvert.UniToAbc(text);
            }
            else if (PublicVars.CodeTable.ToLower() == "vni")
                return FontConvert.UniToVni(text);
            else return text;
        }

        /// <summary>
        /// Sets the main form's Asked flag before closing it. Any exception, for example when fMain
        /// is null, is ignored.
        /// </summary>
        public static void ExitApp(bool asked)
        {
            try
            {
                PublicVars.fMain.Asked = asked;
                PublicVars.fMain.Close();
            }
            catch { }
        }
        #endregion
        #region Header/Footer/Template
        /// <summary>
        /// isHeader chooses the column: 1 for header, 0 for footer, 2 for template.
        /// </summary>
        public static void SelectHF(int isHeader, string table, string PaperID)
        {
            SelectHFFT(isHeader, true, table, PaperID);
        }
        public static void SelectHF(int isHeader, string table, EPaperNode node)
        {
            // Only the description is copied back to the node. Values other than 1 and 0 are
            // treated as template here.
            string descr = SelectHFFT(isHeader, true, table, node.Id);
            if (isHeader == 1)
                node.HeaderDescr = descr;
            else if (isHeader == 0)
                node.FooterDescr = descr;
            else
                node.TemplateDescr = descr;
        }
        public static void SelectHF(int isHeader, PmtTree tree)
        {
            if (tree.SelectedNode == null) return;
            string table = "StdPaper";
            // The table is chosen from the first selected node only: SwapPaper when it is a
            // SwapPaperNode, otherwise StdPaper. All selected papers are then updated in that one
            // table.
            if (tree.SelectedNodes[0].Tag is SwapPaperNode) table = "SwapPaper";
            SelectHFFT(isHeader, true, table, tree);
        }
        public static void DeSelectHF(int isHeader, string table, string PaperID)
        {
            SelectHFFT(isHeader, false, table, PaperID);
        }
        public static void DeSelectHF(int isHeader, string table, EPaperNode node)
        {
            SelectHFFT(isHeader, false, table, node.Id);
            if (isHeader == 1)
                node.HeaderDescr = "";
            else if (isHeader == 0)
                node.FooterDescr = "";
            else
                node.TemplateDescr = "";
        }
        public static void DeSelectHF(int isHeader, PmtTree tree)
        {
            if (tree.SelectedNode == null) return;
            string table = "StdPaper";
            if (tree.SelectedNodes[0].Tag is SwapPaperNode) table = "SwapPaper";
            SelectHFFT(isHeader, false, table, tree);
        }

        /// <summary>
        /// On select, a dialog picks the entry; cancelling returns "" before any update. On
        /// deselect, the column is set to null. Returns the chosen description for display.
        /// </summary>
        private static string SelectHFFT(int isHeader, bool isSelect, string table, string PaperID)
        {
            string fldName = "HeaderID";
            if (isHeader == 0) fldName = "FooterID";
            else if (isHeader == 2) fldName = "TemplateID";
            string val = "";
            object hfftId = DBNull.Value;
            if (isSelect)
            {
                HFFTSelect frm = new HFFTSelect();
                frm.IsHeader = isHeader;
                frm.ShowDialog();
                if (!frm.SaveOK) return "";
                // In select mode the column gets @1 (the chosen ID). In clear mode the statement
                // uses a literal null, and the DBNull passed as @1 is not referenced.
                fldName = fldName + "=@1";
                hfftId = frm.HFFTID;
                val = frm.Descr;
            }
            else
            {
                fldName += "=null";
            }
            DbConnect.ExecSql("Update " + table + " Set " + fldName + " Where PaperID=@0", PaperID, hfftId);
            return val;
        }

        /// <summary>
        /// Same choice as the PaperID overload, but applied to every selected tree node. Each
        /// node's in-memory ID and description are set so the tree shows the change without
        /// reloading; clearing sets both to "".
        /// </summary>
        private static void SelectHFFT(int isHeader, bool isSelect, string table, PmtTree tree)
        {
            string fldName = "HeaderID";
            if (isHeader == 0) fldName = "FooterID";
            else if (isHeader == 2) fldName = "TemplateID";
            string val = "";
            string descr = "";
            object hfftId = DBNull.Value;
            if (isSelect)
            {
                HFFTSelect frm = new HFFTSelect();
                frm.IsHeader = isHeader;
                frm.ShowDialog();
                if (!frm.SaveOK) return;
                fldName = fldName + "=@1";
                hfftId = frm.HFFTID;
                val = frm.HFFTID;
                descr = frm.Descr;
            }
            else
            {
                fldName += "=null";
            }
            foreach (TreeNodeAdv n in tree.SelectedNodes)
            {
                DbConnect.ExecSql("Update " + table + " Set " + fldName + " Where PaperID=@0", (n.Tag as EPaperNode).Id, hfftId);
                if (isHeader == 1)
                {
                    (n.Tag as EPaperNode).HeaderID = val;
                    (n.Tag as EPaperNode).HeaderDescr = descr;
                }
                else if (isHeader == 0)
                {
                    (n.Tag as EPaperNode).FooterID = val;
                    (n.Tag as EPaperNode).FooterDescr = descr;
                }
                else
                {
                    (n.Tag as EPaperNode).TemplateID = val;
                    (n.Tag as EPaperNode).TemplateDescr = descr;
                }
            }
            tree.Refresh();
        }
        #endregion
        #region Approved
        /// <summary>
        /// Runs one batched call of the given procedure per selected paper. Approving needs the
        /// dialog to be confirmed; unapproving needs a Yes/No answer.
        /// </summary>
        private static void Approved(bool set, string stored, PmtTree tree)
        {
            ApprovedForm frm = new ApprovedForm();
            if (set)
            {
                frm.ShowDialog();
                if (!frm.SaveOK) return;
            }
            else
            {
                if (MsgBox.Show("Bỏ duyệt đề thi?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == DialogResult.No) return;
            }
            var ids = tree.SelectedNodes.Select(n => (object)(n.Tag as EPaperNode).Id).ToList();
            // IDs start at @2 because @0 and @1 hold the date and user name. With two papers,
            // approving gives "Exec sp @2, @0, @1;Exec sp @3, @0, @1", and unapproving gives "Exec
            // sp @2;Exec sp @3". Date and user are passed in both cases.
            var ps = ids.Select((id, i) => "Exec " + stored + " @" + (i + 2) + (set ? ", @0, @1" : ""));
            List<object> args = new List<object> { frm.ApprovedDate.Value, PublicVars.currentUser.UserName };
            args.AddRange(ids);
            // Node flags change only when the batch reports affected rows. Approving also marks
            // the paper locked, and unapproving clears both flags.
            if (DbConnect.ExecSql(string.Join(";", ps.ToArray()), args.ToArray()) > 0)
            {
                foreach (TreeNodeAdv n in tree.SelectedNodes)
                {
                    EPaperNode node = n.Tag as EPaperNode;
                    node.IsLocked = set;
                    node.IsApproved = set;
                }
            }
            tree.Refresh();
        }

        public static void ApproveStdPaper(PmtTree tree)
        {
            Approved(true, "spStdPaper_Approve", tree);
        }
        public static void UnApproveStdPaper(PmtTree tree)
        {
            Approved(false, "spStdPaper_UnApprove", tree);
        }
        public static void ApproveSamplePaper(PmtTree tree)
        {
            Approved(true, "spSamplePaper_Approve", tree);
        }
        public static void UnApproveSamplePaper(PmtTree tree)
        {
            Approved(false, "spSamplePaper_UnApprove", tree);
        }
        #endregion
        #region Locked
        /// <summary>
        /// Same batching as Approved, but only IsLocked changes on the nodes afterwards.
        /// </summary>
        private static void Locked(bool set, string stored, PmtTree tree)
        {
            LockedForm frm = new LockedForm();
            if (set)
            {
                frm.ShowDialog();
                if (!frm.SaveOK) return;
            }
            else
            {
                if (MsgBox.Show("Bỏ khóa đề thi?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == DialogResult.No) return;
            }
            var ids = tree.SelectedNodes.Select(n => (object)(n.Tag as EPaperNode).Id).ToList();
            var ps = ids.Select((id, i) =>
            {
                // SamplePaper procedures get the date alone (@0). The others get date and user
                // (@0, @1). Unlocking passes only the paper ID.
                string p = set ? (stored.IndexOf("SamplePaper") > 0 ? ", @0" : ", @0, @1") : "";
                return "Exec " + stored + " @" + (i + 2) + p;
            }
            );
            List<object> args = new List<object> { frm.LockedDate.Value, PublicVars.currentUser.UserName };
            args.AddRange(ids);
            if (DbConnect.ExecSql(string.Join(";", ps.ToArray()), args.ToArray()) > 0)
            {
                foreach (TreeNodeAdv n in tree.SelectedNodes)
                {
                    EPaperNode node = n.Tag as EPaperNode;
                    node.IsLocked = set;
                }
            }
            tree.Refresh();
        }

        public static void LockStdPaper(PmtTree tree)
        {
            Locked(true, "spStdPaper_Lock", tree);
        }
        public static void UnLockStdPaper(PmtTree tree)
        {
            Locked(false, "spStdPaper_UnLock", tree);
        }
        public static void LockSwapPaper(PmtTree tree)
        {
            Locked(true, "spSwapPaper_Lock", tree);
        }
        public static void UnLockSwapPaper(PmtTree tree)
        {
            Locked(false, "spSwapPaper_UnLock", tree);
        }
        public static void LockSamplePaper(PmtTree tree)
        {
            Locked(true, "spSamplePaper_Lock", tree);
        }
        public static void UnLockSamplePaper(PmtTree tree)
        {
            Locked(false, "spSamplePaper_UnLock", tree);
        }
        #endregion

        #region Delete
        public static bool DeleteSwap(PmtTree tree)
        {
            if (MsgBox.Show("Xóa đề thi?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == DialogResult.No) return false;
            var ids = tree.SelectedNodes.Select(x => (object)(x.Tag as Node).Id).ToArray();
            var ps = ids.Select((id, i) => "Exec spSwapPaper_Delete @" + i);
            return DbConnect.ExecSql(string.Join(";", ps.ToArray()), ids) > 0;
        }

        /// <summary>
        /// Stops at the first selected standard paper that has at least one swap paper made from
        /// it.
        /// </summary>
        private static bool CheckStdChild(PmtTree tree)
        {
            DataTable dt;
            foreach (TreeNodeAdv n in tree.SelectedNodes)
            {
                dt = DbConnect.Select("Select 1 From SwapPaper Where StdPaperID=@0", (n.Tag as Node).Id);
                if (dt.Rows.Count > 0) return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes one standard paper in a single batch: first its swap papers, then the paper
        /// itself, then a usage update for each question of the sample paper it came from. The
        /// question and swap lists are read before the batch runs, because the StdPaper row that
        /// links them is gone afterwards.
        /// </summary>
        private static int DeleteStd(string paper)
        {
            DataTable dtQ = DbConnect.Select("Select QuestionID From SamplePaperQuestion Where PaperID in (Select top 1 SamplePaperID From StdPaper Where PaperID=@0)", paper);
            DataTable dtStd = DbConnect.Select("Select PaperID From SwapPaper Where StdPaperID=@0", paper);
            List<object> args = new List<object>();
            // Each parameter's index is args.Count - 1 right after it is appended. With two swap
            // papers the numbering is @0 and @1, the paper is @2, and the questions follow from
            // @3. ToList forces the swap entries to be numbered before the paper.
            var l = dtStd.AsEnumerable().Select(dr =>
            {
                args.Add(dr[0]);
                return "Exec spSwapPaper_Delete @" + (args.Count - 1);
            }).ToList();
            args.Add(paper);
            l.Add("Exec spStdPaper_Delete @" + (args.Count - 1));
            l.AddRange(dtQ.AsEnumerable().Select(dr =>
            {
                args.Add(dr[0]);
                return "Exec proc_UpdateQuestionUsedInTest @" + (args.Count - 1);
            }));
            return DbConnect.ExecSql(string.Join(";", l.ToArray()), args.ToArray());
        }
        /// <summary>
        /// Returns false only if the user declines one of the prompts; otherwise true, even if no
        /// paper was deleted. Only nodes whose batch reported affected rows are removed from the
        /// tree's data.
        /// </summary>
        public static bool DeleteStd(PmtTree tree)
        {
            if (MsgBox.Show("Xóa đề thi?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == DialogResult.No) return false;
            if (CheckStdChild(tree))
            {
                if (MsgBox.Show("Đề chuẩn đã dùng tạo đề hoán vị. Xóa cả tất cả đề hoán vị của nó?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) != DialogResult.Yes) return false;
            }
            List<Node> objDel = new List<Node>();
            foreach(var nd in tree.SelectedNodes)
            {
                var node = nd.Tag as Node;
                if (DeleteStd(node.Id)>0)
                    objDel.Add(node);
            }
            if (objDel.Count>0)
            {
                foreach (var item in objDel)
                    tree.DataNodes.Remove(item);
            }
            return true;
        }

        /// <summary>
        /// Stops at the first selected sample paper that some standard paper was built from.
        /// </summary>
        private static bool CheckSampleChild(PmtTree tree)
        {
            DataTable dt;
            foreach (TreeNodeAdv n in tree.SelectedNodes)
            {
                dt = DbConnect.Select("Select 1 From StdPaper Where SamplePaperID=@0", (n.Tag as Node).Id);
                if (dt.Rows.Count > 0) return true;
            }
            return false;
        }
        /// <summary>
        /// Deletes a sample paper together with the standard papers built from it, then
        /// recalculates usage counts for its questions. The question and child lists are read
        /// first, before the rows that link them are removed. Unlike DeleteStd, these run as
        /// separate statements.
        /// </summary>
        private static void DeleteSample(string paper)
        {
            DataTable dtQ = DbConnect.Select("Select QuestionID From SamplePaperQuestion Where PaperID =@0", paper);
            DataTable dtStd = DbConnect.Select("Select PaperID From StdPaper Where SamplePaperID=@0", paper);
            foreach (DataRow row in dtStd.Rows)
            {
                DeleteStd(row[0].ToString());
                DbConnect.ExecSql("Exec spStdPaper_Delete @0", row[0].ToString());
            }
            DbConnect.ExecSql("Exec spSamplePaper_Delete @0", paper);
            foreach (DataRow row in dtQ.Rows)
            {
                // NoOfUsedInExam is recounted from vEStdPaperQuestion, and NoOfUsedInTest is reset
                // to 0 only for questions left with no exam use.
                DbConnect.ExecSql("Update Question Set NoOfUsedInExam=(Select Count(questionnbr) FROM vEStdPaperQuestion WHERE QuestionID=question.QuestionID) Where QuestionID=@0", row[0].ToString());
                DbConnect.ExecSql("Update Question Set NoOfUsedInTest=0 WHERE NoOfUsedInExam=0 And QuestionID=@0", row[0].ToString());
            }
        }
        /// <summary>
        /// Runs proc_UpdateQuestionUsedInExam for each paper before deleting it. Returns true once
        /// the prompts are accepted.
        /// </summary>
        public static bool DeleteSample(PmtTree tree)
        {
            if (MsgBox.Show("Xóa đề thi?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) == DialogResult.No) return false;
            if (CheckSampleChild(tree))
            {
                if (MsgBox.Show("Đề mẫu đã dùng cho kỳ thi. Xóa tất cả đề con của nó?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) != DialogResult.Yes) return false;
            }
            Node node;
            foreach (TreeNodeAdv nd in tree.SelectedNodes)
            {
                node = nd.Tag as Node;
                DbConnect.ExecSql("Exec proc_UpdateQuestionUsedInExam @0", node.Id);
                DeleteSample(node.Id);
            }
            return true;
        }
        #endregion
        #region Node
        /// <summary>
        /// Expands the given node and every node below it, recursively.
        /// </summary>
        public static void ExpandAllNode(TreeNodeAdv node)
        {
            node.IsExpanded = true;
            foreach (TreeNodeAdv n in node.Nodes)
                ExpandAllNode(n);
        }
        #endregion
        #region folder
        /// <summary>
        /// Creates the folder if needed and returns it. It sits next to the executable and is named
        /// after the current exam's examnbr. The database is queried on every read.
        /// </summary>
        public static string ExamDir
        {
            get{
                string todir = "";
                if (PublicVars.CurExam != 0)
                {
                    DataTable dtKythi = DbConnect.Select("select * from exam where examid=@0", PublicVars.CurExam);
                    if (dtKythi.Rows.Count > 0)
                        todir = dtKythi.Rows[0]["examnbr"].ToString();
                    else
                        todir = "";
                }
                // "__ChuaCoKyThi" is the folder used when there is no current exam (CurExam 0),
                // the exam is not found, or its number is empty.
                todir = todir == "" ? "__ChuaCoKyThi" : todir;
                todir = System.IO.Path.Combine(new System.IO.FileInfo(Application.ExecutablePath).Directory.FullName, todir);
                if (!System.IO.Directory.Exists(todir))
                    System.IO.Directory.CreateDirectory(todir);
                return todir;
            }
        }
        #endregion
    }
}
