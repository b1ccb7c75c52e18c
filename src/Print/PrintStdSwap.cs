/*
 * Prints one or more swap or standard exam papers, chosen by SwapOrStd, into the embedded Word
 * viewer. Loading the form opens either a stored print template, when a single swap paper has one,
 * or the default template file. LoadContent then walks PaperIDs in order. For each paper it
 * resolves the header, footer and source sample paper, fills placeholders, renders the questions
 * into an Aspose document and pastes it. It then appends leftover groups and the footer,
 * separating papers with section breaks. The placeholder fields are shared state that
 * GetHFFTVariables refreshes for each paper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using SelvaRa.WordApp;

namespace SelvaRa.Print
{
    public class PrintStdSwap : PrintForm
    {
        /// <summary>
        /// In Swap mode these are read for each paper from SwapPaper; otherwise the caller's values
        /// are used. Zero means nothing is printed.
        /// </summary>
        public long HeaderID;
        public long FooterID;
        public long TemplateID = 0;
        public long StdPaperID = 0;

        /// <summary>
        /// Printed in array order, one after another in the same Word document.
        /// </summary>
        public long[] PaperIDs;
        /// <summary>
        /// Either "Swap" or "Std". Besides choosing the mode it is inserted into the view name
        /// v{SwapOrStd}QuestionGroup, so any other value queries a different view.
        /// </summary>
        public string SwapOrStd;
        /// <summary>
        /// Stored template bytes. When Load sets them, each paper's Aspose document starts from
        /// them instead of a blank document.
        /// </summary>
        private byte[] tpContent;

        /// <summary>
        /// Placeholder values filled by GetHFFTVariables and substituted by UpdateHFFTFieldValues.
        /// The date and time fields keep the previous paper's value when the next paper's column is
        /// null.
        /// </summary>
        private string made = "", mon = "", ngay = "", tgian = "",  tgAmt = "", socau = "";
        /// <summary>
        /// Five free-text values each for the exam and the standard paper, mapped to {kythi_textN}
        /// and {dethi_textN}.
        /// </summary>
        private string[] eText = new string[5], sText = new string[5];

        private System.ComponentModel.IContainer components = null;

        public PrintStdSwap() {
            InitializeComponent();
            TemplateFile = "QPrintPreview.doc";
        }

        private void PrintStdSwap_Load(object sender, EventArgs e) {
            Text = PubFuncs.FormatText("In Đề Thi " + (SwapOrStd == "Swap" ? "Hoán Vị" : "Chuẩn"));
            TemplateID = 0;
            // Only a single Swap paper can use its own template; several papers or Std mode always
            // use TemplateFile.
            if (SwapOrStd == "Swap" && PaperIDs.Length == 1)
            {
                DataTable linkDt = DbConnect.Select("Select TemplateID From SwapPaper Where PaperID='" + PaperIDs[0].ToString() + "'", new object[0]);
                TemplateID = SelvaRa.Common.StringFunctions.ParseInt64(linkDt.Rows[0][0]);
            }

            if (TemplateID != 0)
            {
                DataTable dt = DbConnect.Select("SELECT Content FROM PrintTemplate WHERE TemplateID='" + TemplateID.ToString() + "'", new object[0]);
                if (dt.Rows.Count > 0) {
                    try {
                        tpContent = (byte[])dt.Rows[0][0];
                        // The bytes are written to Temp\tmp.doc under the current directory,
                        // replacing any earlier copy.
                        FileStream fs = new FileStream(PublicVars.CurDir + "\\Temp\\tmp.doc", FileMode.Create);
                        fs.Write(tpContent, 0, tpContent.Length);
                        // The stream is closed before LoadDocument, so the written bytes are
                        // flushed to the file.
                        string strTmp = fs.Name; fs.Close();

                        oWeb.LoadDocument(strTmp);
                    }
                    catch { }
                }
            }
            else  oWeb.Navigate(TemplateFile);
        }

        public override void LoadContent() {
            // The section-break type placed between papers.
            object unit = Microsoft.Office.Interop.Word.WdBreakType.wdSectionBreakNextPage;
            long PaperID = 0;

            for (int kk = 0; kk < PaperIDs.Length; kk++) {
                PaperID = PaperIDs[kk];
                long iPaperID = PaperID;

                if (SwapOrStd == "Swap" ) {
                    DataTable dt = DbConnect.Select("Select * From SwapPaper Where PaperID='" + PaperID.ToString() + "'", new object[0]);
                    HeaderID = SelvaRa.Common.StringFunctions.ParseInt64(dt.Rows[0]["HeaderID"]);
                    FooterID = SelvaRa.Common.StringFunctions.ParseInt64(dt.Rows[0]["FooterID"]);

                    // In Swap mode iPaperID becomes the sample paper behind this swap paper's
                    // standard paper, and group headings and leftover groups come from it.
                    // Questions are still read by PaperID. In Std mode iPaperID equals PaperID.
                    iPaperID = SelvaRa.Common.StringFunctions.ParseInt64(DbConnect.Select("Select SamplePaperID From SwapPaper SP, StdPaper a " +
                        "Where a.PaperID=SP.StdPaperID And SP.PaperID='" + PaperID.ToString() + "'", new object[0]).Rows[0][0]);
                }

                // A standard paper prints from its sample paper, but its code and times are its own.
                GetHFFTVariables(SwapOrStd == "Std" ? StdPaperID : PaperID);
                // Replaces the placeholders in every section's headers and footers with the values
                // just loaded.
                PrintHeaderFooter();

                PrintHeadingFooting(true);  // Print Header

                // Restarts page numbering at 1 in every section's headers and footers.
                ReNewPageNumber();

                // Print pages
                var dtGroups = DbConnect.Select("Select GroupNo, PaperID From (Select Top 10000 OrderNo, isnull(GroupNo,0) GroupNo, PaperID From v"
                    + SwapOrStd + "QuestionGroup Where PaperID='" + PaperID.ToString() + "' Order by OrderNo) a", new object[0]);
                
                // The ORDER BY sits inside a TOP derived table, because SQL Server allows ORDER BY
                // there only with TOP. This loop drops each row whose GroupNo equals the one
                // before, so only adjacent repeats collapse. For example, 0,0,2,2,1 becomes 0,2,1,
                // but 2,1,2 stays.
                if (dtGroups.Rows.Count > 0) {
                    int o = Convert.ToInt16(dtGroups.Rows[0][0]);
                    int x = 1;
                    while (x < dtGroups.Rows.Count)
                    {
                        if (o == Convert.ToInt16(dtGroups.Rows[x][0]))
                            dtGroups.Rows.Remove(dtGroups.Rows[x]);
                        else 
                        {
                            o = Convert.ToInt16(dtGroups.Rows[x][0]);
                            x++;
                        }
                    }
                }
                DataTable dtQs = DbConnect.Select("Select count(*) From vEPrintPaperContent Where PaperID='" + PaperID.ToString() 
                    + "' And isnull(GroupYN,0)<>1", new object[0]);
                int count = (int)dtQs.Rows[0][0];
                // With no countable questions, the loop over papers ends here, so later papers are
                // not printed either. The code after the loop still runs.
                if (count <= 0) break;

                string strGroupNo = "";
                int i = 0;

                WordCommon.TrimRange(oWeb.oWordDoc.Content, "\r");
                PrintCommon.NewLine(oWeb.oWordDoc);

                // Every group of the sample paper. Groups printed below are removed from this
                // list, and whatever remains is printed after the questions.
                List<DataRow> lstGroup = DbConnect.Select(String.Format("SELECT GroupNo from SamplePaperGroup where PaperID='{0}'"
                    + " Order by GroupNo", iPaperID), new object[0]).AsEnumerable().ToList<DataRow>();

                int questNo = 0;
                DataTable dtAll = DbConnect.Select("SELECT p.*,q.GroupNo FROM vEPrintPaperContent p LEFT JOIN v"
                    + SwapOrStd + "QuestionGroup q ON p.QuestionID=q.QuestionID AND p.PaperID=q.PaperID WHERE p.PaperID='"
                    + PaperID.ToString() + "' AND isnull(p.ChildYN,0)<>1 ORDER BY p.OrderNo ASC", new object[0]);

                // A new Aspose document for each paper, based on the template bytes when Load read
                // them.
                Aspose.Words.Document oDoc = tpContent == null ? new Aspose.Words.Document() : new Aspose.Words.Document(new MemoryStream(tpContent));

                // With no group rows, reading row 0 throws after i has become 1. strGroupNo stays
                // empty and all of dtAll is printed in one pass.
                do {
                    // Get Next Question
                    try { strGroupNo = dtGroups.Rows[i++]["GroupNo"].ToString(); }
                    catch {}

                    // Drops the current group and sorts the rest by GroupNo as text, so 10 sorts
                    // before 2. Example: sample groups 1,2,3 with 1 and 3 printed leaves 2 for the
                    // end.
                    lstGroup = lstGroup.Where(r => r["GroupNo"].ToString() != strGroupNo).OrderBy(r=>r["GroupNo"].ToString()).ToList();

                    DataTable dt;
                    if (strGroupNo != "") {
                        var ro = dtAll.AsEnumerable().Where(r => r["GroupNo"].ToString() == strGroupNo)
                            .OrderBy(r => SelvaRa.Common.StringFunctions.ParseInt(r["OrderNo"], 0));
                        if (ro.Count() > 0) dt = ro.CopyToDataTable(); else dt = new DataTable();
                        
                        AsposePrinter.PrintGroup(oDoc, iPaperID, strGroupNo,false);
                    } else dt = dtAll;

                    for (int j = 0; j < dt.Rows.Count; j++) {
                        DataRow row = dt.Rows[j];
                        // questNo restarts for each paper. A group question advances it by
                        // NoOfChildren in total: at 4 with 3 children, the next question is 7.
                        questNo++;
                        if (row["GroupYN"].ToString() == "True")
                        {
                            AsposePrinter.MPrint(oDoc, dt.Rows[j], questNo, false, 2, false);
                            questNo += (int)row["NoOfChildren"] - 1;
                        }
                        else
                        {
                            AsposePrinter.SPrint(oDoc, dt.Rows[j], questNo, false, 2, false);
                        }


                        // Shows progress as a percentage of count, the paper's non-group
                        // questions, updated on the UI thread.
                        Invoke(new Action(() => progressBar.Value = (int)Math.Round(questNo * 100f / count)));
                    }
                } while (i < dtGroups.Rows.Count);

                AsposePrinter.PasteDocument(oWeb.oWordDoc.Content.Paragraphs.Last.Range, oDoc);

                // Sample-paper groups that never appeared in dtGroups are printed after the pasted
                // questions, straight into the Word document, with TrimRange after each one.
                foreach (DataRow g in lstGroup)
                {
                    PrintCommon.PrintGroup(oWeb.oWordDoc, iPaperID, g["GroupNo"].ToString());
                    WordCommon.TrimRange(oWeb.oWordDoc.Content, "\r");
                }

                PrintCommon.NewLine(oWeb.oWordDoc);

                PrintHeadingFooting(false);  // Print Footer
                // A next-page section break separates papers; none follows the last one.
                if (kk < PaperIDs.Length - 1)  // Page Break
                {
                    PrintCommon.NewLine(oWeb.oWordDoc);
                    oWeb.oWordDoc.Paragraphs.Last.Range.InsertBreak(ref unit);
                    PrintCommon.NewLine(oWeb.oWordDoc);
                } // Page Break

                // Resets the bar before the next paper.
                Invoke(new Action(() => progressBar.Value = 0));
            }

            Invoke(new Action(() => bnStopPrint.Enabled = false));

            base.LoadContent();

            // PaperID still holds the last paper of the loop, or 0 if PaperIDs is empty, so the
            // condition names only that paper. Std saves with "C" on IDChuan; any other mode saves
            // with "H" on IDHV.
            string s = SwapOrStd == "Std" ? "C" : "H"; 
            string strCond = String.Format("{0}='{1}'", s == "C" ? "IDChuan" : "IDHV", PaperID);
            SaveDoc(s, strCond, false);
        }

        /// <summary>
        /// Loads placeholder values for the given paper. It then loads the five texts of the
        /// standard paper named by the StdPaperID field, not the parameter, and the five texts of
        /// the current exam.
        /// </summary>
        private void GetHFFTVariables(long PaperID) {
            DataTable dt = DbConnect.Select("Select * From vEPaperInfoAll Where PaperID='" + PaperID.ToString() + "'", new object[0]);

            if (dt.Rows.Count != 0) {
                DataRow row = dt.Rows[0];
                made = row["PaperNbr"].ToString();
                mon = row["Descr"].ToString();
                socau = row["NoOfQuestions"].ToString();
                if (row["ExecuteDate"] != DBNull.Value) ngay = PubFuncs.DateToStr(row["ExecuteDate"]);
                if (row["ExecuteTime"] != DBNull.Value) {
                    DateTime t = (DateTime)row["ExecuteTime"];
                    // Only hour and minute are kept: 8:30 gives "8 giờ 30 phút", while 9:00 gives
                    // "9 giờ " with a trailing space.
                    tgian = t.Hour.ToString() + " giờ ";
                    if (t.Minute > 0) tgian = tgian + t.Minute.ToString() + " phút";
                }
                if (row["ExecutingTimeAmt"] != DBNull.Value) tgAmt = row["ExecutingTimeAmt"].ToString();
            }

            dt = DbConnect.Select("Select * From StdPaper Where PaperID='" + StdPaperID.ToString() + "'", new object[0]);
            if (dt.Rows.Count > 0) {
                for (int i = 1; i <= 5; i++) {
                    sText[i - 1] = dt.Rows[0]["text" + i.ToString()].ToString();
                }
            }

            dt = DbConnect.Select("Select * From Exam Where ExamID='" + PublicVars.CurExam.ToString() + "'", new object[0]);
            if (dt.Rows.Count > 0) {
                for (int i = 1; i <= 5; i++) {
                    eText[i - 1] = dt.Rows[0]["text" + i.ToString()].ToString();
                }
            }
        }

        /// <summary>
        /// Word's Headers and Footers collections include the first-page and even-page variants, so
        /// placeholders there are replaced too.
        /// </summary>
        private void PrintHeaderFooter(){
            foreach (Microsoft.Office.Interop.Word.Section s in oWeb.oWordDoc.Sections) {
                foreach (Microsoft.Office.Interop.Word.HeaderFooter hf in s.Headers)
                    UpdateHFFTFieldValues(hf.Range);
                foreach (Microsoft.Office.Interop.Word.HeaderFooter hf in s.Footers)
                    UpdateHFFTFieldValues(hf.Range);
            }
        }

        private void ReNewPageNumber(){
            foreach (Microsoft.Office.Interop.Word.Section s in oWeb.oWordDoc.Sections) {
                foreach (Microsoft.Office.Interop.Word.HeaderFooter hf in s.Headers)
                    hf.PageNumbers.StartingNumber = 1;
                foreach (Microsoft.Office.Interop.Word.HeaderFooter hf in s.Footers)
                    hf.PageNumbers.StartingNumber = 1;
            }
        }

        /// <summary>
        /// Each placeholder is searched only within the given range. The loop maps exam texts 1 to
        /// 5 and standard-paper texts 1 to 5.
        /// </summary>
        private void UpdateHFFTFieldValues(Microsoft.Office.Interop.Word.Range range) {
            PrintCommon.FindAndReplaceTextInDocument(range, "{TENKYTHI}", PublicVars.CurExamDescr);
            PrintCommon.FindAndReplaceTextInDocument(range, "{MADE}", made);
            PrintCommon.FindAndReplaceTextInDocument(range, "{PAPERDESCR}", mon);
            PrintCommon.FindAndReplaceTextInDocument(range, "{EXECDATE}", ngay);
            PrintCommon.FindAndReplaceTextInDocument(range, "{EXECTIME}", tgian);
            PrintCommon.FindAndReplaceTextInDocument(range, "{EXECTIMEAMT}", tgAmt);
            PrintCommon.FindAndReplaceTextInDocument(range, "{SOCAUHOI}", socau);

            for (int i = 1; i <= 5; i++) {
                PrintCommon.FindAndReplaceTextInDocument(range, "{kythi_text" + i.ToString() + "}", eText[i - 1]);
                PrintCommon.FindAndReplaceTextInDocument(range, "{dethi_text" + i.ToString() + "}", sText[i - 1]);
            }
        }

        /// <summary>
        /// Writes the chosen HFFT content at the end of the document body, not into Word's header
        /// area, then fills its placeholders. Every floating shape is also refreshed, and shapes
        /// whose text frame cannot be read are skipped. With id 0 nothing happens.
        /// </summary>
        private void PrintHeadingFooting(bool header) {
            long id = header ? HeaderID : FooterID;

            if (id != 0) {
                DataTable dt = DbConnect.Select("Select * From HFFT Where HFFTID='" + id.ToString() + "'", new object[0]);
                if (dt.Rows.Count > 0) {
                    Microsoft.Office.Interop.Word.Range range = oWeb.oWordDoc.Paragraphs.Last.Range;
                    WordCommon.WriteToWord(range, dt.Rows[0]["Content"]);
                    UpdateHFFTFieldValues(range);
                }

                foreach (Microsoft.Office.Interop.Word.Shape s in oWeb.oWordDoc.Shapes)
                {
                    try { UpdateHFFTFieldValues(s.TextFrame.TextRange); }
                    catch { }
                }
                // TrimRange with "\r" runs only after the heading, before the questions follow.
                if (header) WordCommon.TrimRange(oWeb.oWordDoc.Content, "\r");
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the viewer and window sizes, the form's name and default title, and wires the Load
        /// handler.
        /// </summary>
        private void InitializeComponent() {
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // oWeb
            // 
            this.oWeb.Size = new System.Drawing.Size(634, 391);
            // 
            // PrintStdSwap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintStdSwap";
            this.Text = "In Đề Thi";
            this.Load += new System.EventHandler(this.PrintStdSwap_Load);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
