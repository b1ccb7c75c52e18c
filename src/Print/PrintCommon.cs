using Microsoft.Office.Interop.Word;

namespace SelvaRa.Print
{
    /// <summary>
    /// What the print forms do to their Word document.
    /// </summary>
    internal static class PrintCommon
    {
        /// <summary>
        /// Replaces every occurrence inside the range, also where the text runs over several runs;
        /// the new text keeps the formatting of the first character it replaces.
        /// </summary>
        public static void FindAndReplaceTextInDocument(Range range, string find, string replace)
        {
            object findText = find, replaceWith = replace, yes = true, no = false;
            object wrap = WdFindWrap.wdFindStop, all = WdReplace.wdReplaceAll;
            range.Find.Execute(ref findText, ref yes, ref no, ref no, ref no, ref no, ref yes, ref wrap, ref no, ref replaceWith, ref all);
        }

        /// <summary>
        /// Appends an empty paragraph, which Paragraphs.Last then returns.
        /// </summary>
        public static void NewLine(Document doc)
        {
            doc.Content.InsertParagraphAfter();
        }

        /// <summary>
        /// Appends the heading of a group of the sample paper with its formatting.
        /// </summary>
        public static void PrintGroup(Document doc, long paperId, string groupNo)
        {
            Aspose.Words.Document oDoc = new Aspose.Words.Document();
            AsposePrinter.PrintGroup(oDoc, paperId, groupNo, false);
            AsposePrinter.PasteDocument(doc.Paragraphs.Last.Range, oDoc);
        }
    }
}
