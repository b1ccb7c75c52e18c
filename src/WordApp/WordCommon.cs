/*
 * Moves question content between database rows and Word. Stored .docx bytes are reduced to
 * paragraph text, placed on the clipboard and pasted into a Word range. Content copied from Word
 * is read back from the clipboard as RTF and converted to .docx bytes. LoadQuest writes a
 * question, its lettered answers and any child questions, moving a collapsed range forward after
 * each insert. Because every transfer goes through the clipboard, each write replaces whatever the
 * clipboard held.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.WordApp
{
    internal class WordCommon
    {
        public static string TempDir= "Temp";
        public static string DocDir= "Templates";
        public static string BlankFileName= "Blank.doc";

        public const string WordFormat = "Rich Text Format";

        /// <summary>
        /// Pastes the current clipboard contents over the range.
        /// </summary>
        public static void WriteToWord(Microsoft.Office.Interop.Word.Range range)
        {
            range.Select();
            range.Paste();
            range.Select();
        }

        static void DocxToClipboard(byte[] bytes)
        {
            // Only paragraph text survives: paragraphs are joined with CRLF, so formatting and
            // images in the stored document are not carried over.
            string text = string.Join("\r\n", DocxLines(bytes));
            Clipboard.Clear();
            Clipboard.SetText(text, TextDataFormat.UnicodeText);
        }
        // The text of a Word document, one line per paragraph.
        internal static string[] DocxLines(byte[] docx)
        {
            // Opened read-only. Descendants includes paragraphs nested inside tables, in document
            // order.
            using (var ms = new MemoryStream(docx))
            using (var doc = WordprocessingDocument.Open(ms, false))
                return doc.MainDocumentPart.Document.Body.Descendants<Paragraph>().Select(p => p.InnerText).ToArray();
        }

        // A Word document with one paragraph per line.
        internal static byte[] LinesToDocx(string[] lines)
        {
            using (var ms = new MemoryStream())
            {
                // Space Preserve keeps each line's leading and trailing spaces. The document is
                // disposed before ToArray so the package is fully written to the stream first.
                using (var doc = WordprocessingDocument.Create(ms, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                    doc.AddMainDocumentPart().Document = new Document(new Body(lines.Select(l =>
                        new Paragraph(new Run(new Text(l) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve })))));
                return ms.ToArray();
            }
        }

        public static void WriteToWord(Microsoft.Office.Interop.Word.Range range, object content)
        {
            // DBNull and null are skipped. Any other content must be a byte array holding a .docx
            // package, because a value that is not an array becomes null and fails when opened.
            if (content == DBNull.Value || content == null) return;
            DocxToClipboard(content as byte[]);
            WriteToWord(range);
        }
        /// <summary>
        /// Writes answer idx only when its column answer{idx} is non-empty, preceded by the label
        /// from ChangeToABC and ". ". When theanswer equals idx, the two characters at the range
        /// start are double-underlined. Returns whether anything was written.
        /// </summary>
        static bool loadAns(Microsoft.Office.Interop.Word.Range doc, DataRow r, int idx)
        {
            byte[] answer = r.Field<byte[]>(string.Format("answer{0}", idx));
            if (answer != null && answer.Length > 0)
            {
                doc.InsertAfter(Question.AnswerHelper.ChangeToABC(idx)+". ");
                if (r.Field<int?>("theanswer") == idx)
                {
                    // range is the same Range object as doc, so End is saved and restored around
                    // the underline.
                    Microsoft.Office.Interop.Word.Range range = doc;
                    int end = range.End;
                    range.End = range.Start + 2;
                    range.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineDouble;
                    range.End = end;
                }
                // Collapse to the end so the answer is pasted after the label rather than over it.
                doc.Start = doc.End;
                WriteToWord(doc, answer);
                doc.Paragraphs.Add();
                doc.Start = doc.End;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stops at the first empty answer, so answers after a gap are skipped: with answers 1, 2
        /// and 4 filled, only 1 and 2 appear.
        /// </summary>
        static void loadAns(Microsoft.Office.Interop.Word.Range doc, DataRow r)
        {
            if (loadAns(doc, r, 1))
                if (loadAns(doc, r, 2))
                    if (loadAns(doc, r, 3))
                        if (loadAns(doc, r, 4))
                            loadAns(doc, r, 5);
        }
        internal static void LoadQuest(Microsoft.Office.Interop.Word.Range doc, DataRow r, DataRow[] chs)
        {
            var q = r.Field<byte[]>("question");
            if (q != null && q.Length > 0)
            {
                WriteToWord(doc, q);
                doc.Paragraphs.Add();
                doc.Start = doc.Paragraphs.Last.Range.Start;
            }
            
            // A null flag counts as not set, and a group row writes no answers of its own.
            if (r.Field<bool?>("skipanswersyn") != true && r.Field<bool?>("groupyn") != true)
            {
                loadAns(doc, r);
            }
            // Each child of a group gets its question and its answers, without checking the
            // child's skipanswersyn flag.
            if (r.Field<bool?>("groupyn") == true)
            {
                foreach (var item in chs)
                {
                    q = item.Field<byte[]>("question");
                    WriteToWord(doc, q);
                    doc.Paragraphs.Add();
                    doc.Start = doc.Paragraphs.Last.Range.Start;
                    loadAns(doc, item);
                }
            }
        }

        public static byte[] ReadFromWord()
        {
            return readWord();
        }

        public static byte[] ReadFromWord(Microsoft.Office.Interop.Word.Range range)
        {
            range.Copy();
            return readWord();
        }

        /// <summary>
        /// Reads the clipboard in RTF form and returns null when there is none. Otherwise it
        /// converts the text with Aspose.Words and returns .docx bytes.
        /// </summary>
        static byte[] readWord()
        {
            var t = Clipboard.GetData(WordFormat)?.ToString();
            if (t == null) return null;
            using (var str = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(t)))
            {
                Aspose.Words.Document doc = new Aspose.Words.Document(str, new Aspose.Words.LoadOptions() { LoadFormat = Aspose.Words.LoadFormat.Doc });
                using (var res = new MemoryStream())
                {
                    doc.Save(res, Aspose.Words.SaveFormat.Docx);
                    return res.ToArray();
                }
            }
        }

        public static string GetNewDocument()
        {
            return GetNewDocument("");
        }

        /// <summary>
        /// An empty name means Blank.doc. A name containing a backslash is used as the full
        /// template path; any other name is looked up under Templates beside the executable. The
        /// copy always goes to Temp under the bare file name and overwrites any older copy, so
        /// "C:\x\a.doc" becomes ExeDir\Temp\a.doc. Copy failures are swallowed and the temp path is
        /// returned anyway.
        /// </summary>
        public static string GetNewDocument(string fileName)
        {
            if (fileName == "") fileName = "Blank.doc";
            string fileNameTemplate = Program.ExeDir + "\\" + DocDir + "\\" + fileName;
            string fileNameTemp = Program.ExeDir + "\\" + TempDir + "\\" + Path.GetFileName(fileName);
            if (fileName.IndexOf("\\") >= 0) fileNameTemplate = fileName;
            try
            {
                if (!Directory.Exists(Program.ExeDir + "\\" + TempDir)) Directory.CreateDirectory(Program.ExeDir + "\\" + TempDir);
                File.Copy(fileNameTemplate, fileNameTemp, true);
            }
            catch { }
            return fileNameTemp;
        }

		/// <summary>
		/// Counts the trailing characters that are blank after Trim, scanning back from the last.
		/// They are replaced only when there are two or more. With the default "\r" all of them
		/// become one "\r", so "abc\r\r\r" ends as "abc\r". With another value the first blank is
		/// kept and the rest are replaced, and with "" they are deleted. The original start is then
		/// restored.
		/// </summary>
		public static void TrimRange(Microsoft.Office.Interop.Word.Range range, string added="\r")
		{
			if (string.IsNullOrEmpty(range.Text)) return;
			int rangeStart = range.Start;
			int cntr1 = range.Characters.Count;
            int cntr2 = 0;
            try
            {
                while (range.Characters[cntr1--].Text.Trim() == "") cntr2++;
                if (cntr2 > 1)
                {
                    range.Start = range.End - cntr2 + (added=="\r"?0:1);
                    range.Text = added =="" ?null: added;
                    range.Start = rangeStart;
                }
            }catch{}		
		}

        /// <summary>
        /// Moves Start past leading CR, LF, tab and space and returns the new start. With move
        /// false, Start is put back and only the position is returned. A null range gives 0, and an
        /// empty one gives its Start.
        /// </summary>
        public static int LTrimRange(Microsoft.Office.Interop.Word.Range range, bool move = true)
        {
            if (range == null || string.IsNullOrEmpty(range.Text)) return range?.Start ?? 0;
            int start = range.Start;
            while (!string.IsNullOrEmpty(range.Text) &&
                "\r\n\t ".IndexOf(range.Characters.First.Text[0]) >= 0) range.Start++;
            int trimmed = range.Start;
            if (!move) range.Start = start;
            return trimmed;
        }
        /// <summary>
        /// Same as LTrimRange but at the end of the range, moving End back.
        /// </summary>
        public static int RTrimRange(Microsoft.Office.Interop.Word.Range range, bool move = true)
        {
            if (range == null || string.IsNullOrEmpty(range.Text)) return range?.End ?? 0;
            int end = range.End;
            while (!string.IsNullOrEmpty(range.Text) &&
                "\r\n\t ".IndexOf(range.Characters.Last.Text[0]) >= 0) range.End--;
            int trimmed = range.End;
            if (!move) range.End = end;
            return trimmed;
        }
    }
}
