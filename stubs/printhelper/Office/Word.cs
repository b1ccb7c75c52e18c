// Replaces Microsoft Word (Microsoft.Office.Interop.Word and office.dll): a headless document model on Open XML, members the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Core
{
    public enum MsoEncoding { msoEncodingUSASCII = 20127 }
}

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat { wdFormatDocument = 0 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1, wdUnderlineDouble = 3 }
    public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceAll = 2 }
    public enum WdInformation { wdWithInTable = 12 }
    public enum WdCollapseDirection { wdCollapseEnd = 0 }
    public enum WdBreakType { wdSectionBreakNextPage = 2, wdPageBreak = 7 }
    public enum WdLineStyle { wdLineStyleSingle = 1 }
    public enum WdParagraphAlignment { wdAlignParagraphCenter = 1 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter = 1 }
    public enum WdWordDialog { wdDialogFileSaveAs = 84, wdDialogFilePrint = 88, wdDialogFilePageSetup = 178 }
    public enum WdLineEndingType { wdCRLF = 0 }

    // Files are read and written as Office Open XML whatever their extension. No window is shown.
    public class Application
    {
        internal readonly List<Document> Docs = new List<Document>();
        Selection sel;
        /// <summary>
        /// This stub returns a fixed value, whereas Word returns the version of the installed copy.
        /// </summary>
        public string Version => "16.0";
        public bool Visible { get; set; }
        public Documents Documents => new Documents(this);
        /// <summary>
        /// The last opened document counts as active. With none open, this throws
        /// InvalidOperationException, where Word raises a COM error.
        /// </summary>
        public Document ActiveDocument => Docs.Count > 0 ? Docs[Docs.Count - 1] : throw new InvalidOperationException("No document is open.");
        public Selection Selection => sel ?? (sel = new Selection(ActiveDocument.Main));
        internal void Select(WStory st, int s, int e) { if (sel == null) sel = new Selection(st); sel.Set(st, s, e); }
        public Dialogs Dialogs => new Dialogs(this);
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) => Documents.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        internal static int Num(object o, int def) => o is IConvertible c && !(o is string) ? Convert.ToInt32(c) : def;
    }
    public class ApplicationClass : Application { }

    public class Documents
    {
        readonly Application app;
        internal Documents(Application app) { this.app = app; }
        Document Load(Document d) { app.Docs.Add(d); return d; }
        /// <summary>
        /// Only FileName and ReadOnly are used. The password, format, encoding, visibility and
        /// repair arguments are ignored, whereas Word applies them.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument,
            ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding,
            ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
            => Load(new Document(app, FileName.ToString(), Equals(ReadOnly, true)));
        public Document OpenOld(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument,
            ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format)
            => Load(new Document(app, FileName.ToString(), Equals(ReadOnly, true)));
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (var d in app.Docs.ToList()) d.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    public class Document
    {
        internal readonly WordprocessingDocument Pkg; readonly MemoryStream ms = new MemoryStream();
        internal string FullName; readonly bool readOnly; readonly Application app;
        readonly Dictionary<OpenXmlElement, WStory> stories = new Dictionary<OpenXmlElement, WStory>();

        internal Document(Application app, string path, bool readOnly)
        {
            this.app = app; FullName = path; this.readOnly = readOnly;
            var b = File.ReadAllBytes(path); ms.Write(b, 0, b.Length);
            // Word opens an empty file as an empty document.
            if (b.Length == 0)
                using (var d = WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
                    d.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph()));
            Pkg = WordprocessingDocument.Open(ms, true);
        }
        internal WStory Story(OpenXmlElement root, OpenXmlPart part)
        {
            if (!stories.TryGetValue(root, out var s)) stories[root] = s = new WStory(this, root, part);
            return s;
        }
        W.Body Body => Pkg.MainDocumentPart.Document.Body;
        internal WStory Main => Story(Body, Pkg.MainDocumentPart);

        internal Application Application => app;
        public Range Content => new Range(Main, 0, Main.Len);
        public Paragraphs Paragraphs => Content.Paragraphs;
        public Tables Tables => new Tables(Main, Body.Elements<W.Table>().Select(t => new Table(Main, t)).ToList());
        public Sections Sections
        {
            get
            {
                var list = Body.Elements<W.Paragraph>().Select(p => p.ParagraphProperties?.SectionProperties).Where(x => x != null).ToList();
                list.Add(Body.Elements<W.SectionProperties>().LastOrDefault() ?? Body.AppendChild(new W.SectionProperties()));
                return new Sections(list.Select(x => new Section(this, x)).ToList());
            }
        }
        public Shapes Shapes => new Shapes(Body.Descendants<W.TextBoxContent>().Where(t => !t.Ancestors<W.TextBoxContent>().Any())
            .Select(t => new Shape(Story(t, Pkg.MainDocumentPart))).ToList());
        public Fields Fields => new Fields(Enumerable.Range(0, Main.Fields.Count).Select(i => new Field(Main, i)).ToList());

        public void Save()
        {
            Pkg.Save(); File.WriteAllBytes(FullName, ms.ToArray());
        }
        /// <summary>
        /// Only FileName is used, and the package is always written as Open XML. In Word,
        /// wdFormatDocument writes the binary Word 97-2003 format, and the password and other
        /// options take effect there.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword,
            ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter,
            ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            FullName = FileName.ToString(); Save();
        }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Only true or -1 saves. A missing value or -2 closes without saving, where Word would
            // prompt, and a read-only document is never written back.
            if ((Equals(SaveChanges, true) || Equals(SaveChanges, -1)) && !readOnly) Save();
            Pkg.Dispose(); app.Docs.Remove(this);
        }
    }

    // A span of a story. Start/End count characters as Word does: "\r" ends a paragraph, "\r\a" a table cell.
    public class Range
    {
        internal WStory S; int s, e; Find find;
        internal Range(WStory st, int start, int end) { S = st; s = start; e = Math.Max(start, end); st.Track(this); }
        internal void Move(int start, int end) { s = start; e = Math.Max(start, end); }
        int Clamp(int v) => Math.Max(0, Math.Min(v, S.Len));

        public Application Application => S.Doc.Application;
        public int Start { get => s; set { s = Clamp(value); if (e < s) e = s; } }
        public int End { get => e; set { e = Clamp(value); if (s > e) s = e; } }
        public void SetRange(int Start, int End) => Move(Clamp(Start), Clamp(End));
        public string Text
        {
            get => S.Text(s, e);
            set { var (p, n) = S.Replace(s, e, value ?? ""); Move(p, p + n); }
        }
        /// <summary>
        /// This returns the span as a Flat OPC package, which is what Word gives from WordOpenXML.
        /// Word's XML property gives WordprocessingML 2003 instead.
        /// </summary>
        public string XML { get { var c = new WClip(S, s, e); using (c.Pkg) return c.Pkg.ToFlatOpcString(); } }
        public Characters Characters => new Characters(this);
        public Paragraphs Paragraphs => new Paragraphs(this);
        public Font Font => new Font(this);
        public WdUnderline Underline { set => Font.Underline = value; }
        public ParagraphFormat ParagraphFormat => new ParagraphFormat(this);
        public Rows Rows => new Rows(this);
        public Find Find => find ?? (find = new Find(this));

        public void Select() => Application.Select(S, s, e);
        public void Copy() => WClip.Copy(S, s, e);
        public void Paste() { var (p, n) = WClip.Paste(S, s, e); Move(p, p + n); }
        public void InsertAfter(string Text) { int a = s; bool c = s == e; var (p, n) = S.Insert(e, Text ?? ""); Move(c ? p : Math.Min(a, p), Math.Max(p + n, e)); }
        public void InsertBefore(string Text) { var (p, n) = S.Insert(s, Text ?? ""); Move(p, Math.Max(e, p + n)); }
        public void InsertParagraphAfter() => AddParagraph();
        // A paragraph mark goes in at the end; the range then reaches to the end of the new paragraph.
        internal W.Paragraph AddParagraph()
        {
            int p = S.Fix(e); S.Mark(p);
            var para = S.ParaAt(p + 1);
            Move(s, S.Span(para).Item2);
            return para;
        }
        public void Collapse(ref object Direction) { if (Application.Num(Direction, 1) == (int)WdCollapseDirection.wdCollapseEnd) s = e; else e = s; }
        public void InsertBreak(ref object Type)
        {
            // Every break type except the next-page section break becomes a page break here, so
            // column, line and other section breaks that Word would insert come out as page
            // breaks.
            if (Application.Num(Type, 7) != (int)WdBreakType.wdSectionBreakNextPage) { Text = "\f"; return; }
            S.Delete(s, e);
            int p = S.Fix(s); S.SectionBreak(p); Move(p + 1, p + 1);
        }
    }

    public class Selection : Range
    {
        internal Selection(WStory st) : base(st, 0, 0) { }
        internal void Set(WStory st, int start, int end) { if (S != st) { S = st; st.Track(this); } Move(start, end); }
        /// <summary>
        /// Only wdWithInTable is filled in, so asking for any other WdInformation key throws
        /// KeyNotFoundException, where Word answers many kinds.
        /// </summary>
        public IDictionary<WdInformation, bool> Information => new Dictionary<WdInformation, bool>
        {
            [WdInformation.wdWithInTable] = Start < S.Len && (S.A[Start].El is W.TableCell || S.A[Start].El.Ancestors<W.TableCell>().Any())
        };
    }

    // Plain-text find over the owner's span: forward, wrap, replace all ("^m" = manual page break).
    public class Find
    {
        readonly Range r;
        internal Find(Range r) { this.r = r; }
        int hitStart = -1, hitEnd = -1;
        public bool Found { get; private set; }
        /// <summary>
        /// Whole word, wildcards, sounds-like, word forms, direction and format are ignored, and
        /// only ^m is translated, so ^p and other codes stay literal. Replace values other than
        /// wdReplaceAll, including wdReplaceOne, only find and never replace, unlike Word.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike,
            ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace)
        {
            var st = r.S; var ft = (FindText as string ?? "").Replace("^m", "\f"); var text = st.Text(0, st.Len);
            var cmp = Equals(MatchCase, true) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool wrap = Application.Num(Wrap, 0) == (int)WdFindWrap.wdFindContinue;
            int from = r.Start, to = r.Start == r.End ? text.Length : r.End, i;
            // A range still holding the last hit searches on after it, as Word's repeated Execute does.
            if (Found && r.Start == hitStart && r.End == hitEnd) { from = r.End; to = text.Length; }
            Found = false;
            if (ft.Length == 0) return false;
            if (Application.Num(Replace, 0) == (int)WdReplace.wdReplaceAll)
            {
                var rep = (ReplaceWith as string ?? "").Replace("^m", "\f");
                if (wrap) { from = 0; to = text.Length; }
                while (from <= to - ft.Length && (i = text.IndexOf(ft, from, to - from, cmp)) >= 0)
                {
                    int len0 = text.Length; var (p, n) = st.Replace(i, i + ft.Length, rep);
                    text = st.Text(0, st.Len); to += text.Length - len0; from = p + n; Found = true;
                }
                return Found;
            }
            i = text.IndexOf(ft, from, to - from, cmp);
            if (i < 0 && wrap) i = text.IndexOf(ft, cmp);
            if (Found = i >= 0) r.SetRange(hitStart = i, hitEnd = i + ft.Length);
            return Found;
        }
        public bool ExecuteOld(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike,
            ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace)
            => Execute(ref FindText, ref MatchCase, ref MatchWholeWord, ref MatchWildcards, ref MatchSoundsLike, ref MatchAllWordForms, ref Forward, ref Wrap, ref Format, ref ReplaceWith, ref Replace);
    }

    // Direct formatting of the range's first character (get) or of all its characters (set).
    public class Font
    {
        readonly Range r;
        internal Font(Range r) { this.r = r; }
        T Get<T>() where T : OpenXmlElement => r.S.Props(r.Start)?.GetFirstChild<T>();
        void Set<T>(T el) where T : OpenXmlElement => r.S.Format(r.Start, r.End, p => { p.RemoveAllChildren<T>(); p.AddChild(el.CloneNode(true)); });
        static int On(W.OnOffType x) => x != null && (x.Val == null || x.Val.Value) ? -1 : 0;

        public int Bold { set => Set(new W.Bold { Val = value != 0 }); }
        public int Italic => On(Get<W.Italic>());
        public float Size
        {
            get
            {
                var sz = Get<W.FontSize>()?.Val ?? r.S.Doc.Pkg.MainDocumentPart.StyleDefinitionsPart?.Styles?.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle?.FontSize?.Val;
                return sz == null ? 10 : float.Parse(sz.Value, System.Globalization.CultureInfo.InvariantCulture) / 2;
            }
            set => Set(new W.FontSize { Val = ((int)Math.Round(value * 2)).ToString() });
        }
        public WdUnderline Underline
        {
            get
            {
                var u = Get<W.Underline>()?.Val?.Value;
                return u == null || u == W.UnderlineValues.None ? WdUnderline.wdUnderlineNone : u == W.UnderlineValues.Double ? WdUnderline.wdUnderlineDouble
                    : WdUnderline.wdUnderlineSingle;
            }
            set => Set(new W.Underline
            {
                Val = value == WdUnderline.wdUnderlineNone ? W.UnderlineValues.None : value == WdUnderline.wdUnderlineDouble ? W.UnderlineValues.Double
                    : W.UnderlineValues.Single
            });
        }
    }

    public class ParagraphFormat
    {
        readonly Range r;
        internal ParagraphFormat(Range r) { this.r = r; }
        public WdParagraphAlignment Alignment
        {
            set
            {
                foreach (var p in r.S.A.Skip(r.Start).Take(Math.Max(1, r.End - r.Start)).Select(x => x.Para).Where(p => p != null).Distinct().ToList())
                    (p.ParagraphProperties ?? (p.ParagraphProperties = new W.ParagraphProperties())).Justification = new W.Justification
                    {
                        Val = value == WdParagraphAlignment.wdAlignParagraphCenter ? W.JustificationValues.Center : W.JustificationValues.Left
                    };
            }
        }
    }

    public class Characters
    {
        readonly Range r;
        internal Characters(Range r) { this.r = r; }
        public int Count => r.End - r.Start;
        public Range this[int Index] => Index >= 1 && Index <= Count ? new Range(r.S, r.Start + Index - 1, r.Start + Index) : throw new ArgumentOutOfRangeException(nameof(Index));
        public Range First => new Range(r.S, r.Start, Math.Min(r.Start + 1, r.S.Len));
        public Range Last => new Range(r.S, Math.Max(r.End - 1, 0), r.End);
    }

    public class Paragraphs
    {
        readonly Range r;
        internal Paragraphs(Range r) { this.r = r; }
        public Paragraph Last => new Paragraph(r.S, r.S.ParaAt(Math.Max(r.Start, r.End - 1)));
        public Paragraph Add() => new Paragraph(r.S, r.AddParagraph());
    }
    public class Paragraph
    {
        readonly WStory st; readonly W.Paragraph p;
        internal Paragraph(WStory st, W.Paragraph p) { this.st = st; this.p = p; }
        public Range Range { get { var (a, b) = st.Span(p); return new Range(st, a, b); } }
    }

    public class Tables : ReadOnlyCollection<Table>
    {
        readonly WStory st;
        internal Tables(WStory st, IList<Table> list) : base(list) { this.st = st; }
        public new Table this[int Index] => base[Index - 1];
        // The table goes in before the paragraph holding Range.
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            // Range is never replaced, unlike Word, which puts the table over a non-collapsed
            // range. The columns also share a fixed 9000-twip width instead of fitting the page
            // width.
            var w = (9000 / NumColumns).ToString();
            var t = new W.Table(new W.TableProperties(new W.TableWidth { Width = "0", Type = W.TableWidthUnitValues.Auto }),
                new W.TableGrid(Enumerable.Range(0, NumColumns).Select(_ => new W.GridColumn { Width = w })));
            for (int i = 0; i < NumRows; i++)
                t.Append(new W.TableRow(Enumerable.Range(0, NumColumns).Select(_ => new W.TableCell(
                    new W.TableCellProperties(new W.TableCellWidth { Width = w, Type = W.TableWidthUnitValues.Dxa }), new W.Paragraph()))));
            var para = st.ParaAt(Range.Start); int p = st.Span(para).Item1, len0 = st.Len;
            para.InsertBeforeSelf(t); st.Grew(p, len0);
            return new Table(st, t);
        }
    }
    public class Table
    {
        readonly WStory st; readonly W.Table t;
        internal Table(WStory st, W.Table t) { this.st = st; this.t = t; }
        public Cell Cell(int Row, int Column) => new Cell(st, t.Elements<W.TableRow>().ElementAt(Row - 1).Elements<W.TableCell>().ElementAt(Column - 1));
        public Borders Borders => new Borders(t);
    }
    public class Cell
    {
        readonly WStory st; readonly W.TableCell c;
        internal Cell(WStory st, W.TableCell c) { this.st = st; this.c = c; }
        public Range Range { get { var (a, b) = st.Span(c); return new Range(st, a, b); } }
        W.TableCellProperties Pr(W.TableCell x) => x.TableCellProperties ?? (x.TableCellProperties = new W.TableCellProperties());
        public WdCellVerticalAlignment VerticalAlignment
        {
            set { Pr(c).RemoveAllChildren<W.TableCellVerticalAlignment>(); Pr(c).AddChild(new W.TableCellVerticalAlignment { Val = value == WdCellVerticalAlignment.wdCellAlignVerticalCenter ? W.TableVerticalAlignmentValues.Center : W.TableVerticalAlignmentValues.Top }); }
        }
        // Same row: the cells up to MergeTo become one wider cell. Same column: a vertical merge.
        public void Merge(Cell MergeTo)
        {
            // In a horizontal merge the absorbed cells are removed along with their content,
            // whereas Word keeps their text in the merged cell. A vertical merge marks only these
            // two cells and not any rows between them.
            if (MergeTo.c.Parent == c.Parent)
            {
                int span = c.TableCellProperties?.GridSpan?.Val ?? 1;
                foreach (var x in c.ElementsAfter().OfType<W.TableCell>().ToList())
                {
                    span += x.TableCellProperties?.GridSpan?.Val ?? 1; x.Remove();
                    if (x == MergeTo.c) break;
                }
                Pr(c).GridSpan = new W.GridSpan { Val = span };
            }
            else { Pr(c).VerticalMerge = new W.VerticalMerge { Val = W.MergedCellValues.Restart }; Pr(MergeTo.c).VerticalMerge = new W.VerticalMerge(); }
            st.Changed();
        }
    }
    public class Borders
    {
        readonly W.Table t;
        internal Borders(W.Table t) { this.t = t; }
        void Set(WdLineStyle v, params W.BorderType[] bs)
        {
            var tp = t.GetFirstChild<W.TableProperties>() ?? t.PrependChild(new W.TableProperties());
            var b = tp.TableBorders ?? (tp.TableBorders = new W.TableBorders());
            foreach (var x in bs)
            {
                foreach (var old in b.ChildElements.Where(o => o.GetType() == x.GetType()).ToList()) old.Remove();
                x.Val = v == WdLineStyle.wdLineStyleSingle ? W.BorderValues.Single : W.BorderValues.None; x.Size = 4; b.AddChild(x);
            }
        }
        public WdLineStyle InsideLineStyle { set => Set(value, new W.InsideHorizontalBorder(), new W.InsideVerticalBorder()); }
        public WdLineStyle OutsideLineStyle { set => Set(value, new W.TopBorder(), new W.LeftBorder(), new W.BottomBorder(), new W.RightBorder()); }
    }
    public class Rows
    {
        readonly Range r;
        internal Rows(Range r) { this.r = r; }
        // -1 (True): the rows repeat as heading rows on each page.
        public int HeadingFormat
        {
            set
            {
                foreach (var row in r.S.A.Skip(r.Start).Take(r.End - r.Start).Select(x => x.El.Ancestors<W.TableRow>().FirstOrDefault()).Where(x => x != null).Distinct().ToList())
                {
                    var pr = row.TableRowProperties ?? (row.TableRowProperties = new W.TableRowProperties());
                    pr.RemoveAllChildren<W.TableHeader>();
                    if (value != 0) pr.AddChild(new W.TableHeader());
                }
            }
        }
    }

    public class Sections : ReadOnlyCollection<Section> { internal Sections(IList<Section> l) : base(l) { } }
    public class Section
    {
        readonly Document d; readonly W.SectionProperties sp;
        internal Section(Document d, W.SectionProperties sp) { this.d = d; this.sp = sp; }
        /// <summary>
        /// Headers and Footers list the section's references in file order, use a zero-based
        /// indexer and may be empty. Word's collections always hold the primary, first-page and
        /// even-page entries, indexed from 1 by WdHeaderFooterIndex.
        /// </summary>
        public HeadersFooters Headers => new HeadersFooters(sp.Elements<W.HeaderReference>().Select(h => d.Pkg.MainDocumentPart.GetPartById(h.Id))
            .Select(p => new HeaderFooter(d.Story(((HeaderPart)p).Header, p), sp)).ToList());
        public HeadersFooters Footers => new HeadersFooters(sp.Elements<W.FooterReference>().Select(h => d.Pkg.MainDocumentPart.GetPartById(h.Id))
            .Select(p => new HeaderFooter(d.Story(((FooterPart)p).Footer, p), sp)).ToList());
    }
    public class HeadersFooters : ReadOnlyCollection<HeaderFooter> { internal HeadersFooters(IList<HeaderFooter> l) : base(l) { } }
    public class HeaderFooter
    {
        readonly WStory st; readonly W.SectionProperties sp;
        internal HeaderFooter(WStory st, W.SectionProperties sp) { this.st = st; this.sp = sp; }
        public Range Range => new Range(st, 0, st.Len);
        public PageNumbers PageNumbers => new PageNumbers(sp);
    }
    public class PageNumbers
    {
        readonly W.SectionProperties sp;
        internal PageNumbers(W.SectionProperties sp) { this.sp = sp; }
        public int StartingNumber
        {
            set
            {
                var pn = sp.GetFirstChild<W.PageNumberType>();
                if (pn == null) sp.AddChild(pn = new W.PageNumberType());
                pn.Start = value;
            }
        }
    }

    public class Shapes : ReadOnlyCollection<Shape> { internal Shapes(IList<Shape> l) : base(l) { } }
    public class Shape
    {
        internal Shape(WStory st) { TextFrame = new TextFrame(st); }
        public TextFrame TextFrame { get; }
    }
    public class TextFrame
    {
        readonly WStory st;
        internal TextFrame(WStory st) { this.st = st; }
        public Range TextRange => new Range(st, 0, st.Len);
    }

    public class Fields : ReadOnlyCollection<Field> { internal Fields(IList<Field> l) : base(l) { } }
    public class Field
    {
        readonly WStory st; readonly int i;
        internal Field(WStory st, int i) { this.st = st; this.i = i; }
        public Range Result { get { var f = st.Fields[i]; return new Range(st, f[1] < 0 ? f[2] : f[1], f[2]); } }
    }

    public class Dialogs
    {
        readonly Application app;
        internal Dialogs(Application app) { this.app = app; }
        public Dialog this[WdWordDialog Index] => new Dialog(app, Index);
    }
    // Save-as asks for a file name and saves; page setup and print have nothing to show here.
    public class Dialog
    {
        readonly Application app; readonly WdWordDialog kind;
        internal Dialog(Application app, WdWordDialog kind) { this.app = app; this.kind = kind; }
        public int Show(ref object TimeOut)
        {
            if (kind != WdWordDialog.wdDialogFileSaveAs) return 0;
            var d = app.ActiveDocument;
            using (var dlg = new System.Windows.Forms.SaveFileDialog { Filter = "Word Document|*.doc;*.docx", FileName = Path.GetFileName(d.FullName) })
            {
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return 0;
                d.FullName = dlg.FileName; d.Save();
                return -1;
            }
        }
    }
}
