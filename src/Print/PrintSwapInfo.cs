/*
 * Builds a Word table of the answers of each swap paper that belongs to one standard paper.
 * LoadContent first writes the HFFT block whose Descr is 'TieudeDapAn'. ShowDapAnHoanvi then
 * pivots the _SwapInfo rows into one row per question and one column per swap paper number. The
 * result is laid out as a bordered table with two repeating header rows, and after
 * base.LoadContent the document is saved with a condition built from StdPaper. Placeholder tokens
 * are filled from the StdPaper row, which is queried again on each UpdateHFFTFieldValues call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using PmtSoft.Data;
using Microsoft.Office.Interop.Word;

namespace SelvaRa.Print
{
    /// <summary>
    /// Summary description for PrintSwapInfo.
    /// </summary>
    public class PrintSwapInfo : SelvaRa.Print.PrintForm
    {
        /// <summary>
        /// Standard paper id; used for SwapPaper.StdPaperID, StdPaper.paperid and the save
        /// condition.
        /// </summary>
        public long StdPaper = 0;

        private string[] eText = new string[5];
        private string[] sText = new string[5];

        #region Windows Controls
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region Initialization
        public PrintSwapInfo()
            : base()
        {
            InitializeComponent();
            TemplateFile = "Blank.doc";
        }

        private void PrintSwapInfo_Load(object sender, EventArgs e)
        {
            this.Text = PubFuncs.FormatText(this.Text);

            oWeb.Navigate(TemplateFile);
        }

        /// <summary>
        /// Pivots the swap rows into a result table. Example: swap numbers 02 and 01 with three
        /// rows each give the columns noquest, A01 and A02, plus three rows numbered 1..3. Numbers
        /// are sorted as strings, so 10 comes before 9. With no rows, only noquest exists and the
        /// table is empty.
        /// </summary>
        private DataTable ShowDapAnHoanvi(long stdPaperID)
        {
            //Load all swap paper
            DataTable table = DbConnect.Select("select sq.* from _SwapInfo sq, SwapPaper sw where sq.PaperID = sw.PaperID and sw.StdPaperID='" + stdPaperID.ToString() + "'");
            //Columns of result table are determined by the swap paper numbers
            System.Collections.Generic.List<string> lst = table.AsEnumerable().Select(r => r["SwPaperNbr"].ToString()).Distinct().OrderBy(r => r).ToList();

            //Build structure for result table
            DataTable dt = new DataTable("Table");
            dt.Columns.Add("noquest");
            for (int i = 0; i < lst.Count; i++)
            {
                dt.Columns.Add("A" + lst[i]);
            }

            //Stick internal data of swaps into result table
            for (int i = 0; i < lst.Count && i < lst.Count; i++)
            {
                // Each paper's rows are ordered by cautron, so row j of every column holds the
                // same position.
                System.Collections.Generic.List<DataRow> rows = table.AsEnumerable().Where(r => r["SwPaperNbr"].ToString() == lst[i]).OrderBy(r => r["cautron"]).ToList();
                // The row count comes from the first paper's rows only; later papers fill the same
                // rows by position j.
                if (i == 0)
                {
                    for (int k = 1; k <= rows.Count; k++)
                    {
                        dt.Rows.Add(new string[] { k.ToString() });
                    }
                }
                for (int j = 0; j < rows.Count; j++)
                {
                    // Column i + 1 is used because column 0 holds the question number.
                    dt.Rows[j][i + 1] = rows[j]["DapanHv"].ToString();
                }
            }
            return dt;
        }

        public override void LoadContent()
        {
            PrintHeadingFooting(true);

            DataTable table = this.ShowDapAnHoanvi(StdPaper);

            // Add a new Table after the end of your text.
            Tables tables = oWeb.oWordDoc.Tables;
            Microsoft.Office.Interop.Word.Range addRange = oWeb.oWordDoc.Paragraphs.Last.Range;
            // Two extra rows are added for the header, e.g. 3 questions and 2 papers give a 5 x 3
            // Word table.
            int rows = table.Rows.Count + 2;
            int columns = table.Columns.Count;
            Microsoft.Office.Interop.Word.Table newTable;
            Microsoft.Office.Interop.Word.Range wrdRng;

            newTable = tables.Add(addRange, rows, columns);

            // Set the borders to a line style.
            newTable.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            newTable.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;

            //Create headers for columns
            newTable.Cell(1, 1).Merge(newTable.Cell(2, 1));
            newTable.Cell(1, 1).Range.Text = "Câu hỏi";
            newTable.Cell(1, 1).Range.Font.Bold = 1;
            newTable.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            newTable.Cell(1, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // Row 1 cells 2..N merge into one heading over all paper columns; with a single paper
            // column no merge is needed.
            if (table.Columns.Count > 2) newTable.Cell(1, 2).Merge(newTable.Cell(1, table.Columns.Count));
            if (table.Columns.Count > 1)
            {
                newTable.Cell(1, 2).Range.Text = "Đề thi";
                newTable.Cell(1, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                newTable.Cell(1, 2).Range.Font.Bold = 1;
            }

            Microsoft.Office.Interop.Word.Range wdRg = oWeb.oWordDoc.Content;
            // Row 2 still has every paper column, so its last cell marks the end of both header rows;
            // with no paper the merged first cell does.
            wdRg.SetRange(newTable.Cell(1, 1).Range.Start, newTable.Cell(table.Columns.Count > 1 ? 2 : 1, table.Columns.Count).Range.End);
            wdRg.Select();
            // -1 is Word's true, so both header rows repeat at the top of each page.
            wdRg.Rows.HeadingFormat = -1;
            for (int j = 2; j <= table.Columns.Count; j++)
            {
                // Substring(1) strips the A prefix added in ShowDapAnHoanvi, so A01 prints as 01.
                newTable.Cell(2, j).Range.Text = table.Columns[j - 1].ColumnName.Substring(1);
                newTable.Cell(2, j).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                newTable.Cell(2, j).Range.Font.Bold = 1;
            }


            for (int r = 0; r < table.Rows.Count; r++)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    // Data starts at Word row 3 after the two header rows; c = 0 writes the
                    // question number.
                    newTable.Cell(r + 3, c + 1).Range.Text = table.Rows[r][c].ToString();
                    newTable.Cell(r + 3, c + 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                    newTable.Cell(r + 3, c + 1).Range.Select();
                }
            }
            base.LoadContent();
            // Runs after base.LoadContent so the finished document is saved under the condition
            // IDStd='<StdPaper>'.
            SaveDoc("", "IDStd='" + StdPaper.ToString() + "'", true);
        }

        /// <summary>
        /// Replaces tokens in every header and footer range of every section.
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
        /// Sets the starting page number to 1 on each header and footer of each section.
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

        private void UpdateHFFTFieldValues(Microsoft.Office.Interop.Word.Range range)
        {

            // Expects a StdPaper row for StdPaper; with none, Rows[0] below throws. The exam name
            // is written in upper case.
            DataTable table = DbConnect.Select("select * From StdPaper where paperid='" + StdPaper.ToString() + "'");
            PrintCommon.FindAndReplaceTextInDocument(range, "{TENKYTHI}", PublicVars.CurExamDescr.ToUpper());
            PrintCommon.FindAndReplaceTextInDocument(range, "{PAPERDESCR}", table.Rows[0]["Descr"].ToString());
            for (int i = 1; i <= 5; i++)
            {
                PrintCommon.FindAndReplaceTextInDocument(range, "{dethi_text" + i.ToString() + "}",
                    table.Rows[0]["text" + i.ToString()].ToString());
            }
        }

        private void PrintHeadingFooting(bool header)
        {
            // The header flag is ignored; the block always comes from the HFFT record described as
            // 'TieudeDapAn', and the shape pass runs even when no record is found.
            DataTable table = DbConnect.Select("select p.* from HFFT p Where Descr='TieudeDapAn'");
            if (table.Rows.Count > 0)
            {
                Microsoft.Office.Interop.Word.Range addRange = oWeb.oWordDoc.Paragraphs.Last.Range;
                SelvaRa.WordApp.WordCommon.WriteToWord(addRange, table.Rows[0]["Content"]);
                UpdateHFFTFieldValues(addRange);
            }
            #region Editted again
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
            #endregion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSwapInfo));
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
            // PrintSwapInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 455);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PrintSwapInfo";
            this.Text = "In Đề Thi";
            this.Load += new System.EventHandler(this.PrintSwapInfo_Load);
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
