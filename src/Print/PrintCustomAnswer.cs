/*
 * Builds a Word preview that lists the custom answers of each paper in PaperIDs. On load, the form
 * either writes template bytes from PrintTemplate to Temp\tmp.doc and opens that file, or
 * navigates to TemplateFile. LoadContent handles the papers in order. For each paper it loads
 * paper info into the shared string fields, fills placeholder tokens in the headers and footers,
 * and appends a heading block. It then adds one numbered entry per row returned by
 * HasCustomAnswer, a footing block, and a page break between papers. GetHFFTVariables must run
 * before any UpdateHFFTFieldValues call, because the latter reads the fields it sets.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using PmtSoft.Data;
using Microsoft.Office.Interop.Word;

namespace SelvaRa.Print
{
    /// <summary>
    /// Summary description for PrintCustomAnswer.
    /// </summary>
    public class PrintCustomAnswer : SelvaRa.Print.PrintForm
    {
        /// <summary>
        /// HFFT record ids for the heading and footing blocks; an empty string makes
        /// PrintHeadingFooting skip that block, including its shape pass.
        /// </summary>
        public string HeaderID;
        public string FooterID;
        /// <summary>
        /// Papers are printed in array order, each starting on a new page; this must be set before
        /// LoadContent, which reads its Length.
        /// </summary>
        public string[] PaperIDs;
        /// <summary>
        /// When non-empty, the load handler takes the template from the PrintTemplate table instead
        /// of TemplateFile.
        /// </summary>
        public string TemplateID = "";
        /// <summary>
        /// A non-empty value switches LoadContent to the vEPrintPaperContent queries and makes
        /// GetHFFTVariables also load the five StdPaper and Exam texts.
        /// </summary>
        public string StdPaper = "";

        /// <summary>
        /// Set from vEPaperInfoAll by GetHFFTVariables and substituted by UpdateHFFTFieldValues.
        /// They are not cleared between papers, so a null ExecuteDate, ExecuteTime or
        /// ExecutingTimeAmt keeps the earlier paper's value.
        /// </summary>
        private string made = "";
        private string mon = "";
        private string ngay = "";
        private string tgian = "";
        private string tgAmt = "";
        private string socau = "";
        /// <summary>
        /// Index 0..4 holds columns text1..text5 of the Exam row (eText) and StdPaper row (sText);
        /// they stay null until loaded.
        /// </summary>
        private string[] eText = new string[5];
        private string[] sText = new string[5];

        #region Windows Controls
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region Initialization
        public PrintCustomAnswer()
            : base()
        {
            InitializeComponent();
            TemplateFile = "QPrintPreview.doc";
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' literal in the concatenated
        /// queries, e.g. it's becomes it''s; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void PrintCustomAnswer_Load(object sender, EventArgs e)
        {
            this.Text = PubFuncs.FormatText(this.Text);

            if (!string.IsNullOrEmpty(TemplateID))
            {
                DataTable table = DbConnect.Select("SELECT Content FROM PrintTemplate WHERE TemplateID='" + SqlText(TemplateID) + "'");
                if (table.Rows.Count > 0)
                {
                    try
                    {
                        // Any failure here, such as a Content value that is not a byte array, is
                        // swallowed by the empty catch, and no document is loaded.
                        byte[] buffer = (byte[])table.Rows[0][0];
                        // FileMode.Create replaces any earlier tmp.doc; fs.Name is read before
                        // Close so the full path can be handed to LoadDocument.
                        System.IO.FileStream fs = new System.IO.FileStream(PublicVars.CurDir + "\\Temp\\tmp.doc", System.IO.FileMode.Create);
                        fs.Write(buffer, 0, buffer.Length);
                        string fName = fs.Name;
                        fs.Close();
                        oWeb.LoadDocument(fName);
                    }
                    catch { }
                }
            }
            else
            {
                oWeb.Navigate(TemplateFile);
            }

        }

        public override void LoadContent()
        {
            object oBreakType = WdBreakType.wdPageBreak;
            string paperID;
            for (int i = 0; i < PaperIDs.Length; i++)
            {
                paperID = PaperIDs[i];
                // Must precede PrintHeaderFooter and PrintHeadingFooting, which substitute the
                // values this call stores.
                GetHFFTVariables(paperID);
                PrintHeaderFooter();
                PrintHeadingFooting(true);

                DataTable table;
                // With StdPaper set, the paper's own rows are tried first; if none exist, the rows
                // of the sample paper linked through StdPaper.SamplePaperID are used. Rows whose
                // GroupYN or ChildYN is 1 are left out, and null counts as 0.
                if (StdPaper != "")
                {
                    table = DbConnect.Select("Select Q.CustomAnswer, sp.OrderNo From vEPrintPaperContent sp, Question Q " +
                        "Where PaperID='" + SqlText(paperID) + "' And Q.QuestionID=sp.QuestionID And isnull(Q.GroupYN,0)<>1 And isnull(Q.ChildYN,0)<>1 Order By OrderNo");
                    if (table.Rows.Count == 0)
                    {
                        table = DbConnect.Select("Select Q.CustomAnswer, sp.OrderNo From vEPrintPaperContent sp, Question Q, StdPaper std " +
                            "Where Q.QuestionID=sp.QuestionID And isnull(Q.GroupYN,0)<>1 And isnull(Q.ChildYN,0)<>1 And std.SamplePaperID=sp.PaperID And std.PaperID='" + SqlText(paperID) + "' Order By OrderNo");
                    }
                }
                else
                {
                    table = DbConnect.Select("Select Q.CustomAnswer, sp.OrderNo From SamplePaperQuestion sp, Question Q " +
                        "Where PaperID='" + SqlText(paperID) + "' And Q.QuestionID=sp.QuestionID And isnull(Q.GroupYN,0)<>1 And isnull(Q.ChildYN,0)<>1 Order By OrderNo");
                }
                // Each item of the returned list is cast to DataRow below and read for OrderNo and
                // CustomAnswer.
                ArrayList answerRows = SelvaRa.Question.CustomAnswer.HasCustomAnswer(table);
                int no = 0;
                DataRow dr;
                foreach (object obj in answerRows)
                {
                    PrintCommon.NewLine(oWeb.oWordDoc);
                    dr = (DataRow)obj;
                    // Integer division gives the printed number, e.g. OrderNo 300 or 399 both
                    // print 3; the cast needs the column to hold an Int32.
                    no = (int)dr["OrderNo"] / 100;
                    // The new last paragraph gets the bold label, and the next new paragraph
                    // receives the CustomAnswer content.
                    oWeb.oWordDoc.Paragraphs.Last.Range.Text = "Câu " + no.ToString() + ":";
                    oWeb.oWordDoc.Paragraphs.Last.Range.Font.Bold = 1;
                    PrintCommon.NewLine(oWeb.oWordDoc);
                    SelvaRa.WordApp.WordCommon.WriteToWord(oWeb.oWordDoc.Paragraphs.Last.Range, dr["CustomAnswer"]);
                }
                PrintCommon.NewLine(oWeb.oWordDoc);
                PrintHeadingFooting(false);
                // A break is inserted only between papers, so the last paper ends without one.
                if (i < (PaperIDs.Length - 1))
                {
                    /* Start a new page for the next page */
                    PrintCommon.NewLine(oWeb.oWordDoc);
                    oWeb.oWordDoc.Paragraphs.Last.Range.InsertBreak(ref oBreakType);
                    PrintCommon.NewLine(oWeb.oWordDoc);
                }
            }
            // Runs once, after every paper has been written.
            base.LoadContent();
        }

        private void GetHFFTVariables(string PaperID)
        {
            #region Editted - please don't edit again
            // Only the first matching row is used; with no row the fields keep their previous
            // values.
            DataTable table = DbConnect.Select("Select * From vEPaperInfoAll Where PaperID='" + SqlText(PaperID) + "'");
            if (table.Rows.Count != 0)
            {
                DataRow row = table.Rows[0];
                made = row["PaperNbr"].ToString();
                mon = row["Descr"].ToString();
                socau = row["NoOfQuestions"].ToString();
                if (row["ExecuteDate"] != System.DBNull.Value)
                    ngay = PubFuncs.DateToStr(row["ExecuteDate"]);
                if (row["ExecuteTime"] != System.DBNull.Value)
                {
                    DateTime etime = (DateTime)row["ExecuteTime"];
                    // Example: 7:30 gives "7 giờ 30 phút", while 9:00 gives "9 giờ " with no
                    // minute part.
                    tgian = etime.Hour.ToString() + " giờ ";
                    if (etime.Minute > 0)
                        tgian += etime.Minute.ToString() + " phút";
                }
                if (row["ExecutingTimeAmt"] != System.DBNull.Value)
                    tgAmt = row["ExecutingTimeAmt"].ToString();
            }
            // The text arrays are filled only when StdPaper is set; the Exam row is looked up by
            // PublicVars.CurExam.
            if (StdPaper != "")
            {
                DataTable table1 = DbConnect.Select("Select * From StdPaper Where PaperID='" + SqlText(StdPaper) + "'");
                if (table1.Rows.Count > 0)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        sText[i - 1] = table1.Rows[0]["text" + i.ToString()].ToString();
                    }
                }
                table1 = DbConnect.Select("Select * From Exam Where ExamID='" + PublicVars.CurExam.ToString() + "'");
                if (table1.Rows.Count > 0)
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        eText[i - 1] = table1.Rows[0]["text" + i.ToString()].ToString();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Replaces tokens in every header and footer range of every section of the current
        /// document.
        /// </summary>
        private void PrintHeaderFooter()
        {
            // update document header/footer field values
            foreach (Microsoft.Office.Interop.Word.Section section in oWeb.oWordDoc.Sections)
            {
                foreach (Microsoft.Office.Interop.Word.HeaderFooter header in section.Headers)
                    UpdateHFFTFieldValues(header.Range);
                foreach (Microsoft.Office.Interop.Word.HeaderFooter footer in section.Footers)
                    UpdateHFFTFieldValues(footer.Range);
            }
        }

        /// <summary>
        /// Resets the starting page number to 1 on each header and footer of each section.
        /// </summary>
        private void ReNewPageNumber()
        {
            foreach (Microsoft.Office.Interop.Word.Section section in oWeb.oWordDoc.Sections)
            {
                foreach (Microsoft.Office.Interop.Word.HeaderFooter header in section.Headers)
                    header.PageNumbers.StartingNumber = 1;
                foreach (Microsoft.Office.Interop.Word.HeaderFooter footer in section.Footers)
                    footer.PageNumbers.StartingNumber = 1;
            }
        }

        /// <summary>
        /// Maps each brace token to its field. The {kythi_textN} and {dethi_textN} tokens for N =
        /// 1..5 take eText[N-1] and sSText[N-1].
        /// </summary>
        private void UpdateHFFTFieldValues(Microsoft.Office.Interop.Word.Range range)
        {
            #region Editted - please don't edit again
            PrintCommon.FindAndReplaceTextInDocument(range, "{TENKYTHI}", PublicVars.CurExamDescr);
            PrintCommon.FindAndReplaceTextInDocument(range, "{MADE}", made);
            PrintCommon.FindAndReplaceTextInDocument(range, "{PAPERDESCR}", mon);
            PrintCommon.FindAndReplaceTextInDocument(range, "{EXECDATE}", ngay);
            PrintCommon.FindAndReplaceTextInDocument(range, "{EXECTIME}", tgian);
            PrintCommon.FindAndReplaceTextInDocument(range, "{EXECTIMEAMT}", tgAmt);
            PrintCommon.FindAndReplaceTextInDocument(range, "{SOCAUHOI}", socau);
            for (int i = 1; i <= 5; i++)
            {
                PrintCommon.FindAndReplaceTextInDocument(range, "{kythi_text" + i.ToString() + "}", eText[i - 1]);
                PrintCommon.FindAndReplaceTextInDocument(range, "{dethi_text" + i.ToString() + "}", sText[i - 1]);
            }
            #endregion
        }

        /// <summary>
        /// Writes the HFFT Content at the last paragraph and replaces tokens only in that range. It
        /// then tries every shape's text frame; shapes that throw, such as those without text, are
        /// skipped by the empty catch.
        /// </summary>
        private void PrintHeadingFooting(bool header)
        {
            string id = header ? HeaderID : FooterID;
            if (id != "")
            {
                DataTable table = DbConnect.Select("Select * From HFFT Where HFFTID='" + SqlText(id) + "'");
                if (table.Rows.Count > 0)
                {
                    Microsoft.Office.Interop.Word.Range addRange = oWeb.oWordDoc.Paragraphs.Last.Range;
                    SelvaRa.WordApp.WordCommon.WriteToWord(addRange, table.Rows[0]["Content"]);
                    UpdateHFFTFieldValues(addRange);
                }
                foreach (Microsoft.Office.Interop.Word.Shape shape in oWeb.oWordDoc.Shapes)
                {
                    try
                    {
                        UpdateHFFTFieldValues(shape.TextFrame.TextRange);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintCustomAnswer));
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // oWeb
            // 
            this.oWeb.Size = new System.Drawing.Size(634, 391);
            // 
            // bnSave
            // 
            this.bnSave.FlatAppearance.BorderSize = 0;
            this.bnSave.Location = new System.Drawing.Point(493, 17);
            // 
            // bnPrint
            // 
            this.bnPrint.FlatAppearance.BorderSize = 0;
            this.bnPrint.Location = new System.Drawing.Point(424, 17);
            // 
            // bnPageSetup
            // 
            this.bnPageSetup.FlatAppearance.BorderSize = 0;
            this.bnPageSetup.Location = new System.Drawing.Point(315, 17);
            // 
            // bnStopPrint
            // 
            this.bnStopPrint.FlatAppearance.BorderSize = 0;
            // 
            // bnExit
            // 
            this.bnExit.FlatAppearance.BorderSize = 0;
            this.bnExit.Location = new System.Drawing.Point(562, 16);
            // 
            // shadow
            // 
            this.shadow.Text = "In Đáp Án Các Câu Hỏi Tự Luận";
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
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "In Đáp Án Các Câu Hỏi Tự Luận";
            // 
            // PrintCustomAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintCustomAnswer";
            this.Text = "In Đề Thi";
            this.Load += new System.EventHandler(this.PrintCustomAnswer_Load);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
