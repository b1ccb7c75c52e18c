using System;
using System.Data;
using Microsoft.Office.Interop.Word;
using SelvaRa.Question;
using SelvaRa.TreeHelper;
using SelvaRa.WordApp;

namespace SelvaRa.Print
{
    /// <summary>
    /// Prints questions of the bank (the list, in its order) into a Word document: per question a
    /// heading, then its stem and options through WordCommon.LoadQuest, which double-underlines the
    /// key; the document is then saved.
    /// </summary>
    public class PrintBank : PrintForm
    {
        public QuestionNode[] list;
        // The QPrintOption choices: details with the key ("In thông tin chi tiết") or the questions
        // alone; a heading per topic (the list comes ordered by topic); a page break before each
        // question, or before each topic when grouped.
        public bool Detail = true;
        public bool ByClass = false;
        public bool PageBreak = false;

        private System.ComponentModel.IContainer components = null;

        public PrintBank()
        {
            InitializeComponent();
            TemplateFile = WordCommon.BlankFileName;
        }

        private void PrintBank_Load(object sender, EventArgs e)
        {
            Text = PubFuncs.FormatText("In Ngân Hàng Câu Hỏi");
            if (!DesignMode) oWeb.Navigate(TemplateFile);
        }

        public override void LoadContent()
        {
            object oBreakType = WdBreakType.wdPageBreak;
            Document doc = oWeb.oWordDoc;
            string cls = null;
            for (int i = 0; i < list.Length && !ExitProgress; i++)
            {
                DataRow r = DbConnect.Select("Select q.*, c.Descr ClassDescr, m.Descr MentalDescr From Question q "
                    + "Left Join QClass c On c.ClassID=q.ClassID Left Join MentalityType m On m.MentalityTypeID=q.MentalityTypeID "
                    + "Where q.QuestionID=@0", list[i].Id).Rows[0];
                // A group question is marked by NoOfChildren; its children print under it.
                DataRow[] chs = list[i].NoOfChildren > 0
                    ? DbConnect.Select("Select * From Question Where ParentID=@0 Order By ChildOrderNo", list[i].Id).Select()
                    : new DataRow[0];
                bool newClass = ByClass && cls != r["ClassDescr"].ToString();
                if (i > 0 && PageBreak && (newClass || !ByClass))
                {
                    PrintCommon.NewLine(doc);
                    doc.Paragraphs.Last.Range.InsertBreak(ref oBreakType);
                }
                if (newClass)
                {
                    cls = r["ClassDescr"].ToString();
                    PrintCommon.NewLine(doc);
                    doc.Paragraphs.Last.Range.Text = cls == "" ? "Chưa nhập chủ đề" : cls;
                    doc.Paragraphs.Last.Range.Font.Bold = 1;
                }
                PrintCommon.NewLine(doc);
                doc.Paragraphs.Last.Range.Text = "Câu " + (i + 1) + ": " + r["QuestionNbr"];
                doc.Paragraphs.Last.Range.Font.Bold = 1;
                // The next paragraph takes the heading's bold mark unless cleared.
                PrintCommon.NewLine(doc);
                doc.Paragraphs.Last.Range.Font.Bold = 0;
                if (Detail)
                {
                    doc.Paragraphs.Last.Range.Text = "Chủ đề: " + r["ClassDescr"] + "; Tư duy: " + r["MentalDescr"]
                        + "; Độ khó: " + r["DiffLvlSubjective"] + "; Đáp án: " + AnswerHelper.ChangeToABC(r["TheAnswer"])
                        + (r["ApprovedYN"].ToString() == "True" ? "; Đã duyệt" : "; Chưa duyệt");
                    PrintCommon.NewLine(doc);
                }
                else
                {
                    // Without details the key is not marked.
                    r["TheAnswer"] = 0;
                    foreach (DataRow ch in chs) ch["TheAnswer"] = 0;
                }
                WordCommon.LoadQuest(doc.Paragraphs.Last.Range, r, chs);
                Invoke(new Action(() => progressBar.Value = (int)Math.Round((i + 1) * 100f / list.Length)));
            }
            Invoke(new Action(() => { progressBar.Value = 0; bnStopPrint.Enabled = false; }));
            base.LoadContent();
            doc.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // PrintBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 455);
            this.Name = "PrintBank";
            this.Text = "In Ngân Hàng Câu Hỏi";
            this.Load += new System.EventHandler(this.PrintBank_Load);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
