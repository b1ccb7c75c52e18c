using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Interop.Word;
using SelvaRa.Question;
using SelvaRa.WordApp;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.Tests
{
    // The question parser and the Word helpers on documents of the Word stand-in (needs a display for the clipboard).
    public class WordTests
    {
        static Document NewDoc(string text)
        {
            var doc = new ApplicationClass().Documents.Add();
            doc.Content.Text = text;
            return doc;
        }

        static Range Find(Document doc, string s)
        {
            var r = doc.Content;
            var i = r.Text.IndexOf(s);
            r.SetRange(i, i + s.Length);
            return r;
        }

        static byte[] Docx(string text)
        {
            var ms = new MemoryStream();
            using (var p = WordprocessingDocument.Create(ms, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                p.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text(text)))));
            return ms.ToArray();
        }

        [Fact]
        public void ParserReadsSymbolsKeyAndFixedOption()
        {
            var doc = NewDoc("Câu 1: Thủ đô của Việt Nam?\rA. Huế\rB. Hà Nội\rC. Đà Nẵng\rD. Cả ba ý trên");
            Find(doc, "B.").Underline = WdUnderline.wdUnderlineDouble;
            Find(doc, "D.").Font.Italic = 1;
            int key = 0;
            var noSwap = new Dictionary<string, bool>();

            var symbols = ParseHelper.getAnswers(doc.Content, ref key, ref noSwap);

            Assert.Equal(new[] { "A.", "B.", "C.", "D." }, symbols.Select(s => s.Key));
            Assert.Equal(2, key);
            Assert.True(noSwap["D."]);
            Assert.False(noSwap["A."]);
        }

        [Fact]
        public void LoadQuestWritesTheKeyTheParserReadsBack()
        {
            var t = new DataTable();
            t.Columns.Add("question", typeof(byte[]));
            for (int i = 1; i <= 5; i++) t.Columns.Add("answer" + i, typeof(byte[]));
            t.Columns.Add("theanswer", typeof(int));
            t.Columns.Add("skipanswersyn", typeof(bool));
            t.Columns.Add("groupyn", typeof(bool));
            var row = t.Rows.Add(Docx("Câu 2: Hai cộng hai?"), Docx("3"), Docx("4"), Docx("5"), null, null, 2, false, false);
            var doc = new ApplicationClass().Documents.Add();

            WordCommon.LoadQuest(doc.Content, row, null);

            int key = 0;
            var noSwap = new Dictionary<string, bool>();
            Assert.StartsWith("Câu 2: Hai cộng hai?\rA. 3\r", doc.Content.Text);
            Assert.Equal(3, ParseHelper.getAnswers(doc.Content, ref key, ref noSwap).Count);
            Assert.Equal(2, key);
        }

        [Fact]
        public void TrimRangeKeepsOneBlankParagraph()
        {
            var doc = NewDoc("PHẦN CÂU HỎI\rCâu 1\r\r\r\r");

            WordCommon.TrimRange(doc.Content, "\r");

            Assert.Equal("PHẦN CÂU HỎI\rCâu 1\r\r", doc.Content.Text);
        }
    }
}
