/*
 * Builds a printable sample exam paper in the embedded Word viewer. Loading the form opens the
 * Word template file. LoadContent then fills the template's header table and subject list, renders
 * every question into a separate Aspose document group by group, and pastes that document after
 * the last paragraph before saving. Question numbering and the progress bar run across all groups,
 * and every progress-bar change goes through Invoke.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace SelvaRa.Print
{
    public class PrintSample : PrintForm
    {
        /// <summary>
        /// Key of the paper being printed. Every query uses it, so it must be set, for example
        /// through the long constructor, before LoadContent runs.
        /// </summary>
        public long PaperID;
        /// <summary>
        /// Passed to SPrint and MPrint for every question; defaults to true.
        /// </summary>
        public bool b_PrintAnswer = true;

        private System.ComponentModel.IContainer components = null;

        public PrintSample() 
        {
            InitializeComponent();
            TemplateFile = "SamplePaper.doc";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the form setup and template name are
        /// in place before the paper key is stored.
        /// </summary>
        public PrintSample(long paper)
            : this()
        {
            PaperID = paper;
        }

        private void PrintSample_Load(object sender, EventArgs e) {
            Text = PubFuncs.FormatText("In Đề Thi Mẫu");
            // The template is opened only at run time, not in the forms designer.
            if (!DesignMode) oWeb.Navigate(TemplateFile);
        }

        /// <summary>
        /// Header text goes straight into the Word document first. Questions build up in oDoc and
        /// are pasted only after all groups are done, so they land below the header and headings.
        /// </summary>
        public override void LoadContent() {
            Aspose.Words.Document oDoc = new Aspose.Words.Document();

            PrintHeader();
            PrintCommon.NewLine(oWeb.oWordDoc);

            DataTable dtGroup = DbConnect.Select("Select * From SamplePaperGroup Where PaperID='" + PaperID.ToString()
                + "' Order by GroupNo", new object[0]);
            DataTable dtQuestions = DbConnect.Select("Select count(*) From vEPrintPaperContent Where PaperID='"
                + PaperID.ToString() + "' AND isnull(GroupYN,0) <> 1", new object[0]);
            // Counts the questions that are not group containers; this count is the denominator of
            // the progress percentage.
            int iTotal = (int)dtQuestions.Rows[0][0];

            string strGroupNo = "";
            int i = 0, questNo = 0;
            // Child questions are left out here, and group rows carry NoOfChildren instead.
            // GroupNo comes from a left join, so a question in no group has an empty GroupNo.
            DataTable dt = DbConnect.Select("SELECT v.*,q.DiffLvlSubjective,GroupNo FROM vEPrintPaperContent v JOIN Question q ON v.QuestionID=q.QuestionID LEFT JOIN SamplePaperQuestion g ON v.QuestionID=g.QuestionID AND v.PaperID=g.PaperID WHERE v.PaperID='"
                + PaperID.ToString() + "' AND isnull(q.ChildYN,0)=0 ORDER BY v.OrderNo ASC", new object[0]);
            // The body always runs at least once. With no group rows, reading row 0 throws, but i
            // has already become 1. strGroupNo stays empty, the whole list is printed in one pass,
            // and the condition ends the loop.
            do {
                // Get Next Question
                try   { strGroupNo = dtGroup.Rows[i++]["GroupNo"].ToString(); }
                catch { }

                // With a group, only rows whose GroupNo matches are printed under that group's
                // heading. They are re-sorted by OrderNo as an integer, and values that do not
                // parse sort as 0.
                if (strGroupNo != "") {
                    List<DataRow> rows = dt.AsEnumerable().Where(r => r["GroupNo"].ToString() == strGroupNo)
                        .OrderBy(r => SelvaRa.Common.StringFunctions.ParseInt(r["OrderNo"], 0)).ToList();
                    if (rows.Count > 0) dtQuestions = rows.CopyToDataTable();
                    else dtQuestions = new DataTable();

                    AsposePrinter.PrintGroup(oDoc, PaperID, strGroupNo,false);
                }
                else dtQuestions = dt;

                for (int j = 0; j < dtQuestions.Rows.Count; j++)
                {
                    DataRow row = dtQuestions.Rows[j];
                    // A group question reserves one number per child. At questNo 5 with
                    // NoOfChildren 3 it is printed as 5, questNo moves to 7, and the next question
                    // gets 8.
                    questNo++;
                    if (row["GroupYN"].ToString() == "True")
                    {
                        AsposePrinter.MPrint(oDoc, row, questNo, b_PrintAnswer,1,false);
                        questNo += (int)row["NoOfChildren"] - 1;

                    }
                    else
                    {
                        AsposePrinter.SPrint(oDoc, row, questNo, b_PrintAnswer,1,false);
                    }
                    // Runs on the form's UI thread. Example: questNo 10 with iTotal 40 gives 25
                    // percent.
                    Invoke(new Action(() => progressBar.Value = (int)Math.Round(questNo * 100f / iTotal)));
                }
            } while (i < dtGroup.Rows.Count);

            // The Aspose content is inserted at the range of the final Word paragraph, after
            // everything PrintHeader wrote.
            AsposePrinter.PasteDocument(oWeb.oWordDoc.Content.Paragraphs.Last.Range, oDoc);
            
            Invoke(new Action(() => { progressBar.Value = 0; bnStopPrint.Enabled = false; }));

            base.LoadContent();

            SaveDoc("M", "IDMau='" + PaperID.ToString() + "'", false);
        }

        /// <summary>
        /// Writes the paper's details into rows 1 to 6 of the template's first table, whose cells
        /// are 1-based. It then appends the subject list, a note heading, two empty paragraphs and
        /// the question-section heading. Nothing is written when the paper row is missing.
        /// </summary>
        private void PrintHeader() {
            DataTable dt = DbConnect.Select("Select * From SamplePaper Where PaperID='" + PaperID.ToString() + "'", new object[0]);
            if (dt.Rows.Count > 0) {
                DataRow row = dt.Rows[0];
                Microsoft.Office.Interop.Word.Table tbl = oWeb.oWordDoc.Tables[1];

                tbl.Cell(1, 2).Range.Text = row["PaperNbr"].ToString();
                tbl.Cell(2, 2).Range.Text = row["Descr"].ToString();
                tbl.Cell(3, 2).Range.Text = PubFuncs.DateToStr(row["CreatedDate"]);
                tbl.Cell(4, 2).Range.Text = PubFuncs.DateToStr(row["ApprovedDate"]);
                // The approver is written only when the approval-date cell's text is not empty.
                if (tbl.Cell(4, 2).Range.Text != "") tbl.Cell(4, 4).Range.Text = row["ApprovedBy"].ToString();
                tbl.Cell(5, 2).Range.Text = PubFuncs.DateToStr(row["LockedDate"]);
                tbl.Cell(6, 2).Range.Text = row["NoOfQuestions"].ToString();
                tbl.Cell(6, 4).Range.Text = row["SelectedQuestion"].ToString();

                // In danh sach cac mon thi vao dau file
                PrintCommon.NewLine(oWeb.oWordDoc);
                // Each block is appended by collapsing the last paragraph's range to its end and
                // inserting a paragraph. The interop call needs the direction passed by ref as an
                // object.
                Microsoft.Office.Interop.Word.Range range = oWeb.oWordDoc.Paragraphs.Last.Range;
                object unit = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
                range.Collapse(ref unit);
                range.InsertParagraphAfter();
                string strText = "Các môn học trong đề:";
                DataTable dtSub = DbConnect.Select("SELECT * FROM SamplePaperSubject a, Subject b WHERE a.SubjectID=b.SubjectID And PaperID='" + PaperID.ToString() + "' ORDER BY OrderNo", new object[0]);
                for (int i = 0; i < dtSub.Rows.Count; i++) {
                    // Each subject description goes on its own line under the heading, in the
                    // query's OrderNo order.
                    strText = strText + "\n" + dtSub.Rows[i]["Descr"].ToString();
                }
                range.Text = strText;
                range.InsertAfter("\n");

                range = oWeb.oWordDoc.Paragraphs.Last.Range;
                range.Collapse(ref unit);
                range.InsertParagraphAfter();
                strText = "Ghi chú:";
                range.Text = strText;

                // add Title & Empty Lines
                PrintCommon.NewLine(oWeb.oWordDoc);

                range = oWeb.oWordDoc.Paragraphs.Last.Range;
                range.Collapse(ref unit);
                range.InsertParagraphAfter();

                range = oWeb.oWordDoc.Paragraphs.Last.Range;
                range.Collapse(ref unit);
                range.InsertParagraphAfter();
                
                strText = "PHẦN CÂU HỎI";
                range.Text = strText;

                if (ExitProgress) return;

            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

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
            // PrintSample
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintSample";
            this.Text = "In Đề Thi Mẫu";
            this.Load += new System.EventHandler(this.PrintSample_Load);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
