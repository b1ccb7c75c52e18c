/*
 * Builds small Word documents in memory with the Open XML SDK and runs them through the question
 * code. One test stores such a document as a question's Content and checks the tooltip that the
 * question tree shows for it. The other runs ParseHelper's bookmark step on an Aspose document,
 * saves it, and reopens it with the Open XML SDK to read back each run's text and first format.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Aga.Controls.Tree;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using SelvaRa.Question;
using SelvaRa.TreeHelper;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SelvaRa.Tests
{
    public class AsposeTests
    {
        /// <summary>
        /// Runs TestEnv.Init once, before the first test of this class uses the database or the
        /// forms.
        /// </summary>
        static AsposeTests() { TestEnv.Init(); }

        /// <summary>
        /// Space = Preserve keeps leading and trailing blanks in a run, such as the one after "Câu
        /// 1:". The format elements become the run's properties, so every run built here has a
        /// RunProperties element.
        /// </summary>
        static W.Run Run(string text, params OpenXmlElement[] format) =>
            new W.Run(new W.RunProperties(format), new W.Text(text) { Space = SpaceProcessingModeValues.Preserve });

        static W.Paragraph Para(params W.Run[] runs) => new W.Paragraph(runs);

        /// <summary>
        /// The package is written into the stream when the using block disposes it, so ToArray
        /// comes after that block. ToArray still works on a closed MemoryStream.
        /// </summary>
        static byte[] Docx(params OpenXmlElement[] blocks)
        {
            var ms = new MemoryStream();
            using (var wd = WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
                wd.AddMainDocumentPart().Document = new W.Document(new W.Body(blocks));
            return ms.ToArray();
        }

        /// <summary>
        /// The expected text uses Aspose's control characters: \r ends a paragraph, \a ends a table
        /// cell and also the row, and \f ends the section after the last paragraph "Hết".
        /// </summary>
        [Fact]
        public void ToolTipShowsStoredQuestionText()
        {
            byte[] content = Docx(Para(Run("Câu 1: ", new W.Bold()), Run("Thủ đô?")),
                new W.Table(new W.TableRow(new W.TableCell(Para(Run("A. Hà Nội"))), new W.TableCell(Para(Run("B. Huế"))))),
                Para(Run("Hết")));
            // The same id gives both the key and the number "T" + id. The SQL puts the document
            // bytes at @0 and the two array items at @1 and @2.
            long id = ExtUtil.NewUID;
            DbConnect.UpdateWithBin("Insert Question(QuestionID,QuestionNbr,Content) Values(@1,@2,@0)", content, new object[] { id, "T" + id });
            // The tree holds one QuestionNode, so Root.Nodes[0] is the view node of the question
            // just stored.
            var tree = new PmtTree { Model = new TreeModel() };
            tree.Model.Nodes.Add(new QuestionNode(id));
            string tip = new ToolTipProvider().GetToolTip(tree.Root.Nodes[0]);
            Assert.Equal("Câu 1: Thủ đô?\rA. Hà Nội\aB. Huế\a\aHết\f", tip);
        }

        /// <summary>
        /// In the first paragraph, "[&lt;br&gt;]" is split over bold, italic and underlined runs;
        /// in the second, it is split over two plain runs. Only the tag's own characters should go,
        /// so the text on each side keeps its run and its format.
        /// </summary>
        [Fact]
        public void BreakTagOverSeveralRunsIsRemoved()
        {
            var doc = new Aspose.Words.Document(new MemoryStream(Docx(
                Para(Run("Câu 1[<", new W.Bold()), Run("br", new W.Italic()), Run(">]Câu 2", new W.Underline { Val = W.UnderlineValues.Single })),
                Para(Run("x[<b"), Run("r>]y")))));
            // createBookmarks is not public and is found by name through reflection. Renaming it,
            // or changing its parameters, fails this test only when it runs, not at compile time.
            typeof(ReplaceHandler).Assembly.GetType("SelvaRa.Question.ParseHelper")
                .GetMethod("createBookmarks", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { doc });

            var saved = new MemoryStream();
            doc.Save(saved, Aspose.Words.SaveFormat.Docx);
            // "b" and "u" are the local names of the bold and underline elements, and an empty
            // name before ":" is a run with no format. The italic run held only "br", so it leaves
            // no run.
            using (var wd = WordprocessingDocument.Open(new MemoryStream(saved.ToArray()), false))
                Assert.Equal(new[] { "b:Câu 1", "u:Câu 2", ":x", ":y" },
                    wd.MainDocumentPart.Document.Body.Descendants<W.Run>().Select(r => r.RunProperties.FirstChild?.LocalName + ":" + r.InnerText));
        }
    }
}
