// Replaces Aspose.Words.Document, Range, DocumentBuilder, Font and the load/save/import enums (paid): a document held as an Open XML (DOCX) package in memory.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Aspose.Words.Replacing;
using Aspose.Words.Saving;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum LoadFormat { Doc, Docx, Html, Rtf, Text }

    public enum SaveFormat { Doc, Docx, Rtf, WordML }

    public class LoadOptions
    {
        // The bytes tell the format; the declared one is not trusted (callers declare wrong ones).
        public LoadFormat LoadFormat { get; set; }
    }

    public class Document : CompositeNode
    {
        private readonly MemoryStream buf = new MemoryStream();
        private readonly WordprocessingDocument pkg;

        public Document() : base(null, null)
        {
            pkg = Create();
            Body.AppendChild(new W.Paragraph());
        }

        public Document(Stream stream) : this(stream, null) { }

        public Document(Stream stream, LoadOptions loadOptions) : base(null, null)
        {
            var data = new MemoryStream();
            stream.CopyTo(data);
            byte[] b = data.ToArray();
            string head = Encoding.ASCII.GetString(b, 0, Math.Min(b.Length, 5));
            if (head.StartsWith("PK\x03\x04"))
            {
                buf.Write(b, 0, b.Length);
                pkg = WordprocessingDocument.Open(buf, true);
                El = pkg.MainDocumentPart.Document;
                return;
            }
            if (b.Length >= 4 && b[0] == 0xD0 && b[1] == 0xCF && b[2] == 0x11 && b[3] == 0xE0)
                throw new NotSupportedException("Word 97-2003 (.doc)");
            if (head == "{\\rtf")
                throw new NotSupportedException("RTF");
            string text = new StreamReader(new MemoryStream(b), true).ReadToEnd();
            // Flat OPC (Word's Range.XML): the package written as one XML text. Under Mono the package
            // FromFlatOpcString returns shows no parts; the one it wrote to buf is opened again.
            if (text.Contains("<pkg:package"))
            {
                WordprocessingDocument.FromFlatOpcString(text, buf, false).Dispose();
                pkg = WordprocessingDocument.Open(buf, true);
                El = pkg.MainDocumentPart.Document;
                return;
            }
            if (text.TrimStart().StartsWith("<"))
                throw new NotSupportedException("HTML / WordML");
            // Plain text (ToolTipProvider passes a question's caption when it has no Content): one
            // paragraph per line.
            pkg = Create();
            foreach (var line in Regex.Split(text, "\r\n|\r|\n"))
                Body.AppendChild(new W.Paragraph(new W.Run(new W.Text(line) { Space = SpaceProcessingModeValues.Preserve })));
        }

        private WordprocessingDocument Create()
        {
            var wd = WordprocessingDocument.Create(buf, WordprocessingDocumentType.Document);
            wd.AddMainDocumentPart().Document = new W.Document(new W.Body());
            El = wd.MainDocumentPart.Document;
            return wd;
        }

        internal W.Body Body => pkg.MainDocumentPart.Document.Body;
        internal MainDocumentPart MainPart => pkg.MainDocumentPart;

        public Range Range => new Range(this);

        // Merges neighbouring runs that hold only text and have the same w:rPr; returns the number of joins.
        public int JoinRunsWithSameFormatting()
        {
            int n = 0;
            foreach (var r in Body.Descendants<W.Run>().ToList())
            {
                if (r.Parent == null || !OnlyText(r)) continue;
                while (r.NextSibling() is W.Run next && OnlyText(next)
                    && (r.RunProperties?.OuterXml ?? "") == (next.RunProperties?.OuterXml ?? ""))
                {
                    string t = string.Concat(r.Elements<W.Text>().Concat(next.Elements<W.Text>()).Select(x => x.Text));
                    foreach (var x in r.Elements<W.Text>().ToList()) x.Remove();
                    r.AppendChild(new W.Text(t) { Space = SpaceProcessingModeValues.Preserve });
                    next.Remove();
                    n++;
                }
            }
            return n;
        }

        private static bool OnlyText(W.Run r) => r.ChildElements.All(c => c is W.RunProperties || c is W.Text);

        public void Save(Stream stream, SaveFormat saveFormat)
        {
            if (saveFormat != SaveFormat.Docx)
                throw new NotSupportedException("SaveFormat." + saveFormat);
            var copy = new MemoryStream();
            pkg.Clone(copy).Dispose();
            byte[] b = copy.ToArray();
            stream.Write(b, 0, b.Length);
        }

        public void Save(Stream stream, SaveOptions saveOptions) =>
            throw new NotSupportedException(saveOptions.GetType().Name);
    }

    public class Range
    {
        private readonly Document doc;
        internal Range(Document doc) { this.doc = doc; }

        // Matches against each paragraph's run text. The callback gets the run holding the first
        // matched character and edits the match itself (it returns Skip).
        public void Replace(Regex pattern, string replacement, FindReplaceOptions options)
        {
            foreach (var p in doc.Body.Descendants<W.Paragraph>().ToList())
            {
                AwXml.SplitRuns(p);
                int pos = 0;
                while (true)
                {
                    var runs = p.Descendants<W.Run>().Where(r => r.Ancestors<W.Paragraph>().First() == p).ToList();
                    var texts = runs.Select(r => AwXml.Text(r)).ToList();
                    string text = string.Concat(texts);
                    if (runs.Count == 0 || pos > text.Length) break;
                    Match m = pattern.Match(text, pos);
                    if (!m.Success) break;
                    int start = 0, i = 0;
                    while (start + texts[i].Length <= m.Index && i < runs.Count - 1) start += texts[i++].Length;
                    options.ReplacingCallback.Replacing(new ReplacingArgs(AwXml.Wrap(doc, runs[i]), m.Index - start, m));
                    string now = string.Concat(p.Descendants<W.Run>().Where(r => r.Ancestors<W.Paragraph>().First() == p).Select(r => AwXml.Text(r)));
                    pos = Math.Max(m.Index + m.Length + now.Length - text.Length, m.Index + (m.Length == 0 ? 1 : 0));
                }
            }
        }
    }

    public enum ImportFormatMode { UseDestinationStyles }

    public enum Underline { None, Double }

    // The formatting DocumentBuilder.Write gives the runs it writes.
    public class Font
    {
        public bool Bold { get; set; }
        public Underline Underline { get; set; }
    }

    // Writes into the paragraph MoveToDocumentEnd finds (the callers always move there first).
    public class DocumentBuilder
    {
        private readonly Document doc;
        private W.Paragraph para;
        public DocumentBuilder(Document doc) { this.doc = doc; }

        public Font Font { get; } = new Font();

        // Nothing the code calls writes at this cursor, so it is not kept.
        public void MoveTo(Node node) { }

        // The last paragraph of the body, or a new one when the body ends with a table.
        public void MoveToDocumentEnd()
        {
            para = doc.Body.ChildElements.LastOrDefault(e => !(e is W.SectionProperties)) as W.Paragraph;
            if (para == null) AddBlock(para = new W.Paragraph());
        }

        public void Write(string text)
        {
            var rp = new W.RunProperties();
            if (Font.Bold) rp.Append(new W.Bold());
            if (Font.Underline == Underline.Double) rp.Append(new W.Underline { Val = W.UnderlineValues.Double });
            para.AppendChild(new W.Run(rp, new W.Text(text) { Space = SpaceProcessingModeValues.Preserve }));
        }

        // Ends the paragraph: the cursor moves to a new one with the same paragraph properties.
        public void Writeln()
        {
            var np = new W.Paragraph();
            if (para.ParagraphProperties != null) np.ParagraphProperties = (W.ParagraphProperties)para.ParagraphProperties.CloneNode(true);
            para = para.InsertAfterSelf(np);
        }

        // The body of srcDoc goes in at the cursor: its first paragraph continues the cursor's one, the
        // other blocks follow, and the cursor ends in its last paragraph. Pictures, objects and links
        // bring their parts, and the styles they name that this document lacks are copied.
        public void InsertDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            var blocks = srcDoc.Body.ChildElements.Where(e => !(e is W.SectionProperties)).Select(e => e.CloneNode(true)).ToList();
            foreach (var sp in blocks.SelectMany(b => b.Descendants<W.SectionProperties>()).ToList()) sp.Remove();
            AwXml.Import(blocks, srcDoc.MainPart, doc.MainPart);
            OpenXmlElement at = para;
            foreach (var b in blocks)
            {
                if (b == blocks[0] && b is W.Paragraph first)
                {
                    if (para.ParagraphProperties == null && first.ParagraphProperties != null)
                        para.ParagraphProperties = (W.ParagraphProperties)first.ParagraphProperties.CloneNode(true);
                    foreach (var c in first.ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList()) { c.Remove(); para.AppendChild(c); }
                }
                else at = at.InsertAfterSelf(b);
            }
            para = at as W.Paragraph ?? at.InsertAfterSelf(new W.Paragraph());
        }

        private void AddBlock(OpenXmlElement block)
        {
            var sp = doc.Body.Elements<W.SectionProperties>().LastOrDefault();
            if (sp != null) sp.InsertBeforeSelf(block); else doc.Body.AppendChild(block);
        }
    }
}
