/*
 * Opens a new document through the Word interop ApplicationClass and checks that
 * WordCommon.TrimRange cuts the trailing paragraph marks down to one blank paragraph.
 */
using System;
using Microsoft.Office.Interop.Word;
using SelvaRa.WordApp;
using Xunit;

namespace SelvaRa.Tests
{
    // The Word helpers on a document of the Word stand-in.
    public class WordTests
    {
        static WordTests() { TestEnv.Init(); }

        [Fact]
        public void TrimRangeKeepsOneBlankParagraph()
        {
            object name = WordCommon.GetNewDocument(), missing = Type.Missing;
            var doc = new ApplicationClass().Documents.Open(ref name, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            // Four marks follow "Câu 1"; after the trim only two stay: the one ending that line
            // and one empty paragraph.
            doc.Content.Text = "PHẦN CÂU HỎI\rCâu 1\r\r\r\r";

            WordCommon.TrimRange(doc.Content, "\r");

            Assert.Equal("PHẦN CÂU HỎI\rCâu 1\r\r", doc.Content.Text);
        }
    }
}
