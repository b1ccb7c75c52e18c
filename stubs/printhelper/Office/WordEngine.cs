// Replaces Microsoft Word (Microsoft.Office.Interop.Word): the headless text engine behind Range, on Open XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    // One position of a story's flat text, as Word counts it: a character of w:t, a tab/break/object
    // of a run, a paragraph mark '\r' (El = the paragraph) or an end-of-cell mark '\a' (El = the cell).
    internal sealed class WAtom
    {
        public char C; public OpenXmlElement El; public int Off; public W.Run Run; public W.Paragraph Para;
    }

    // A story (body, header, footer, text box) seen as flat text; edits go to the XML and move live ranges.
    internal sealed class WStory
    {
        public readonly Document Doc; public readonly OpenXmlElement Root; public readonly OpenXmlPart Part;
        List<WAtom> atoms; List<int[]> fields;
        readonly List<WeakReference<Range>> live = new List<WeakReference<Range>>();

        public WStory(Document doc, OpenXmlElement root, OpenXmlPart part) { Doc = doc; Root = root; Part = part; }

        public List<WAtom> A { get { if (atoms == null) { fields = new List<int[]>(); atoms = Walk(Root, fields); } return atoms; } }
        public List<int[]> Fields { get { var _ = A; return fields; } }   // {begin, separator or -1, end} per field
        public int Len => A.Count;
        public string Text(int s, int e)
        {
            var a = A; var sb = new StringBuilder();
            for (int i = Math.Max(0, s); i < Math.Min(e, a.Count); i++) sb.Append(a[i].C);
            return sb.ToString();
        }

        internal static List<WAtom> Walk(OpenXmlElement root, List<int[]> fields)
        {
            var a = new List<WAtom>(); var open = new Stack<int[]>();
            void Go(OpenXmlElement e, W.Paragraph p)
            {
                foreach (var c in e.ChildElements)
                {
                    char ch;
                    switch (c)
                    {
                        case W.Paragraph q: Go(q, q); a.Add(new WAtom { C = '\r', El = q, Para = q }); continue;
                        case W.TableCell tc: Go(tc, null); a.Add(new WAtom { C = '\a', El = tc }); continue;
                        case W.Text t:
                            for (int i = 0; i < t.Text.Length; i++) a.Add(new WAtom { C = t.Text[i], El = t, Off = i, Run = t.Parent as W.Run, Para = p });
                            continue;
                        case W.FieldChar f:
                            if (f.FieldCharType?.Value == W.FieldCharValues.Begin) open.Push(new[] { a.Count, -1, -1 });
                            else if (open.Count > 0 && f.FieldCharType?.Value == W.FieldCharValues.Separate) open.Peek()[1] = a.Count;
                            else if (open.Count > 0) { var x = open.Pop(); x[2] = a.Count; fields?.Add(x); }
                            continue;
                        case W.SimpleField sf: var y = new[] { a.Count, a.Count, 0 }; Go(sf, p); y[2] = a.Count; fields?.Add(y); continue;
                        case W.TabChar _: case W.Break _: case W.CarriageReturn _: ch = Aspose.Words.AwXml.PartText(c)[0]; break;
                        case W.Drawing _: case W.Picture _: case W.EmbeddedObject _: case W.SymbolChar _: case AlternateContent _: ch = '\x01'; break;
                        case W.TextBoxContent _: case W.FieldCode _: case W.DeletedText _: continue;
                        default: Go(c, p); continue;
                    }
                    if (c.Parent is W.Run r) a.Add(new WAtom { C = ch, El = c, Run = r, Para = p });
                }
            }
            Go(root, null);
            fields?.Sort((x, y) => x[0] - y[0]);
            return a;
        }

        internal static bool Within(OpenXmlElement x, OpenXmlElement el)
        {
            for (; x != null; x = x.Parent) if (x == el) return true;
            return false;
        }
        public (int, int) Span(OpenXmlElement el)
        {
            int i = A.FindIndex(x => Within(x.El, el));
            return i < 0 ? (0, 0) : (i, A.FindLastIndex(x => Within(x.El, el)) + 1);
        }
        public W.Paragraph ParaAt(int i)
        {
            for (i = Math.Min(i, Len - 1); i >= 0; i--) if (A[i].Para != null) return A[i].Para;
            return null;
        }
        public OpenXmlElement Props(int i)
        {
            var x = i < Len ? A[i] : null;
            return x?.Run != null ? x.Run.RunProperties : x?.C == '\r' ? x.Para.ParagraphProperties?.ParagraphMarkRunProperties : null;
        }

        // Live ranges follow edits, as Word's do.
        public void Track(Range r) => live.Add(new WeakReference<Range>(r));
        void Shift(Func<int, bool, int> map)
        {
            live.RemoveAll(w => !w.TryGetTarget(out _));
            foreach (var w in live) if (w.TryGetTarget(out var r) && r.S == this) r.Move(map(r.Start, true), map(r.End, false));
        }
        public void Changed() => atoms = null;
        public void Grew(int p, int len0)
        {
            Changed(); int n = Len - len0;
            if (n != 0) Shift((x, start) => x > p || (x == p && start) ? x + n : x);
        }

        // An insertion point: never after the story's last mark nor between a cell's last mark and its end mark.
        public int Fix(int p)
        {
            if (Len == 0) { Root.AppendChild(new W.Paragraph()); Changed(); }
            p = Math.Max(0, Math.Min(p, Len - 1));
            return A[p].C == '\a' ? p - 1 : p;
        }

        // Splits x's run so that a run starts at x (d = 0) or just after it (d = 1); null if nothing follows.
        static W.Run Cut(WAtom x, int d)
        {
            OpenXmlElement el = x.El; int off = x.Off + d;
            if (el is W.Text t && off > 0 && off < t.Text.Length)
            {
                var t2 = new W.Text(t.Text.Substring(off)) { Space = SpaceProcessingModeValues.Preserve };
                t.Text = t.Text.Substring(0, off); t.Space = SpaceProcessingModeValues.Preserve; t.InsertAfterSelf(t2); el = t2;
            }
            else if (off > 0 && (el = el.NextSibling()) == null) return null;
            if (el.ElementsBefore().All(c => c is W.RunProperties)) return x.Run;
            var r2 = new W.Run();
            if (x.Run.RunProperties != null) r2.Append(x.Run.RunProperties.CloneNode(true));
            foreach (var c in el.ElementsAfter().Prepend(el).ToList()) { c.Remove(); r2.Append(c); }
            x.Run.InsertAfterSelf(r2);
            return r2;
        }

        internal static void Drop(WAtom x)
        {
            if (x.El is W.Text t)
            {
                t.Text = t.Text.Remove(x.Off, 1); t.Space = SpaceProcessingModeValues.Preserve;
                if (t.Text.Length == 0) t.Remove();
            }
            else x.El.Remove();
            if (x.Run.Parent != null && x.Run.ChildElements.All(c => c is W.RunProperties)) x.Run.Remove();
        }

        // Deletes [s,e). A deleted paragraph mark joins its paragraph to the next one; the last mark of
        // the story or of a cell, and cell ends, stay (Word keeps them too).
        public void Delete(int s, int e)
        {
            var a = A; var gone = new List<int>();
            for (int i = Math.Min(e, a.Count) - 1; i >= Math.Max(s, 0); i--)
            {
                var x = a[i];
                if (x.Run != null) Drop(x);
                else if (x.C == '\r' && x.El.NextSibling() is W.Paragraph nx)
                {
                    foreach (var k in x.El.ChildElements.Where(c => !(c is W.ParagraphProperties)).Reverse().ToList())
                    {
                        k.Remove();
                        if (nx.ParagraphProperties != null) nx.ParagraphProperties.InsertAfterSelf(k); else nx.PrependChild(k);
                    }
                    x.El.Remove();
                }
                else continue;
                gone.Add(i);
            }
            Changed();
            if (gone.Count > 0) Shift((p, _) => p - gone.Count(g => g < p));
        }

        // Places run-level elements at p: after the previous character's run in the same paragraph,
        // else before the next character's run, else into the (empty) paragraph.
        void Put(int p, IEnumerable<OpenXmlElement> items)
        {
            int len0 = Len; var cur = A[p]; var prev = p > 0 ? A[p - 1] : null; var list = items.ToList();
            if (prev?.Run != null && prev.Para == cur.Para)
            {
                Cut(prev, 1); OpenXmlElement at = prev.Run;
                foreach (var i in list) { at.InsertAfterSelf(i); at = i; }
            }
            else if (cur.Run != null) { var r = Cut(cur, 0); foreach (var i in list) r.InsertBeforeSelf(i); }
            else foreach (var i in list) cur.Para.AppendChild(i);
            Grew(p, len0);
        }

        // Formatting new text takes: the previous character's in the paragraph, else the next one's, else the mark's.
        W.RunProperties FormatAt(int p)
        {
            var cur = A[p]; var prev = p > 0 ? A[p - 1] : null;
            if (prev?.Run != null && prev.Para == cur.Para) return prev.Run.RunProperties;
            if (cur.Run != null) return cur.Run.RunProperties;
            var mp = cur.Para?.ParagraphProperties?.ParagraphMarkRunProperties;
            return mp == null ? null : new W.RunProperties(mp.ChildElements.Select(c => c.CloneNode(true)));
        }

        static W.Run MakeRun(string s, W.RunProperties rp)
        {
            var r = new W.Run();
            if (rp != null) r.Append(rp.CloneNode(true));
            foreach (Match m in Regex.Matches(s, "[\t\v\f]|[^\t\v\f]+")) r.Append(Aspose.Words.AwXml.Part(m.Value, false));
            return r;
        }

        // Inserts text at p ('\r' or '\n' = new paragraph); returns where it went and its length.
        public (int, int) Insert(int p, string text, W.RunProperties fmt = null)
        {
            p = Fix(p); int at = p;
            var segs = text.Replace("\r\n", "\r").Split('\r', '\n');
            for (int i = 0; i < segs.Length; i++)
            {
                if (i > 0) Mark(p++);
                if (segs[i].Length > 0) { Put(p, new[] { MakeRun(segs[i], fmt ?? FormatAt(p)) }); p += segs[i].Length; }
            }
            return (at, p - at);
        }

        // Replaced text keeps the formatting of the first character it replaces.
        public (int, int) Replace(int s, int e, string text)
        {
            var fmt = s < e && s < Len && A[s].Run != null ? (W.RunProperties)A[s].Run.RunProperties?.CloneNode(true) ?? new W.RunProperties() : null;
            Delete(s, e);
            return Insert(s, text, fmt);
        }

        // Inserts a paragraph mark at p: the text before p moves into a new paragraph with the same
        // paragraph properties (less a section break, which stays with the paragraph that had it).
        public W.Paragraph Mark(int p, bool shift = true)
        {
            int len0 = Len; var cur = A[p]; var para = cur.Para; OpenXmlElement stop = null;
            if (cur.Run != null) for (stop = Cut(cur, 0); stop.Parent != para; stop = stop.Parent) { }
            var np = new W.Paragraph();
            if (para.ParagraphProperties != null)
            {
                var pp = (W.ParagraphProperties)para.ParagraphProperties.CloneNode(true);
                pp.SectionProperties = null; np.Append(pp);
            }
            foreach (var c in para.ChildElements.TakeWhile(c => c != stop).Where(c => !(c is W.ParagraphProperties)).ToList()) { c.Remove(); np.Append(c); }
            para.InsertBeforeSelf(np);
            if (shift) Grew(p, len0); else Changed();
            return np;
        }

        // A next-page section break at p, with the properties (headers, footers, page setup) of the section it splits.
        public void SectionBreak(int p)
        {
            var np = Mark(p);
            var sp = (W.SectionProperties)(np.ElementsAfter().OfType<W.Paragraph>().Select(x => x.ParagraphProperties?.SectionProperties).FirstOrDefault(x => x != null)
                ?? Root.Elements<W.SectionProperties>().LastOrDefault() ?? new W.SectionProperties()).CloneNode(true);
            sp.RemoveAllChildren<W.SectionType>(); sp.AddChild(new W.SectionType { Val = W.SectionMarkValues.NextPage });
            (np.ParagraphProperties ?? (np.ParagraphProperties = new W.ParagraphProperties())).SectionProperties = sp;
        }

        // Sets a property on the runs (and paragraph marks) of [s,e), splitting runs at the ends.
        public void Format(int s, int e, Action<OpenXmlCompositeElement> set)
        {
            e = Math.Min(e, Len);
            if (s >= e) return;
            if (A[s].Run != null) { Cut(A[s], 0); Changed(); }
            if (A[e - 1].Run != null) { Cut(A[e - 1], 1); Changed(); }
            var a = A.Skip(s).Take(e - s).ToList();
            foreach (var r in a.Where(x => x.Run != null).Select(x => x.Run).Distinct()) set(r.RunProperties ?? (r.RunProperties = new W.RunProperties()));
            foreach (var x in a.Where(x => x.C == '\r'))
            {
                var pp = x.Para.ParagraphProperties ?? (x.Para.ParagraphProperties = new W.ParagraphProperties());
                set(pp.ParagraphMarkRunProperties ?? (pp.ParagraphMarkRunProperties = new W.ParagraphMarkRunProperties()));
            }
            Changed();
        }

        // Inserts copied blocks at p: the first paragraph joins the text before p, an open last
        // paragraph (copied without its mark) joins the text after p.
        public void PutBlocks(int p, List<OpenXmlElement> b, bool open)
        {
            if (open && b.Count == 1 && b[0] is W.Paragraph only) { Put(p, only.ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList().Select(c => { c.Remove(); return c; })); return; }
            int len0 = Len; var head = Mark(p, false); var tail = (W.Paragraph)head.NextSibling(); OpenXmlElement at = head;
            for (int i = 0; i < b.Count; i++)
            {
                var kids = b[i].ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList();
                if (i == 0 && b[i] is W.Paragraph f)
                {
                    foreach (var c in kids) { c.Remove(); head.Append(c); }
                    if (f.ParagraphProperties != null) head.ParagraphProperties = (W.ParagraphProperties)f.ParagraphProperties.CloneNode(true);
                }
                else if (i == b.Count - 1 && open && b[i] is W.Paragraph)
                    foreach (var c in Enumerable.Reverse(kids))
                    {
                        c.Remove();
                        if (tail.ParagraphProperties != null) tail.ParagraphProperties.InsertAfterSelf(c); else tail.PrependChild(c);
                    }
                else { at.InsertAfterSelf(b[i]); at = b[i]; }
            }
            Grew(p, len0);
        }
    }

    // Word's clipboard inside the stand-in: a copied fragment kept as its own small Open XML package.
    internal sealed class WClip
    {
        static WClip cur; static string sysText;
        internal readonly WordprocessingDocument Pkg; internal readonly bool Open;

        internal WClip(WStory st, int s, int e)
        {
            Pkg = WordprocessingDocument.Create(new MemoryStream(), WordprocessingDocumentType.Document);
            var main = Pkg.AddMainDocumentPart(); var body = new W.Body(); main.Document = new W.Document(body);
            var styles = st.Doc.Pkg.MainDocumentPart.StyleDefinitionsPart?.Styles;
            if (styles != null) main.AddNewPart<StyleDefinitionsPart>().Styles = (W.Styles)styles.CloneNode(true);
            var a = st.A; s = Math.Max(0, s); e = Math.Min(e, a.Count);
            if (s >= e) return;
            List<OpenXmlElement> src;
            if (a[s].Para != null && a[s].Para == a[e - 1].Para && a[e - 1].C != '\r') { src = new List<OpenXmlElement> { a[s].Para }; Open = true; }
            else
            {
                src = a.Skip(s).Take(e - s).Select(x => { var t = x.El; while (t.Parent != st.Root) t = t.Parent; return t; }).Distinct().ToList();
                Open = a[e - 1].C != '\r' && a[e - 1].C != '\a';
            }
            int b0 = a.FindIndex(x => WStory.Within(x.El, src[0]));
            foreach (var x in src) body.Append(x.CloneNode(true));
            var ca = WStory.Walk(body, null);
            for (int i = ca.Count - 1; i >= 0; i--) if ((b0 + i < s || b0 + i >= e) && ca[i].Run != null) WStory.Drop(ca[i]);
            Aspose.Words.AwXml.Rehome(body.ChildElements, st.Part, main);
        }

        // Word's copy also puts the text on the system clipboard, so a later Clipboard.SetText of the
        // program replaces it, even with the text it put there before.
        internal static void Copy(WStory st, int s, int e)
        {
            cur?.Pkg.Dispose();
            cur = new WClip(st, s, e);
            string text = st.Text(s, e);
            sysText = OnUi(() =>
            {
                if (text.Length == 0) System.Windows.Forms.Clipboard.Clear(); else System.Windows.Forms.Clipboard.SetText(text);
                return SystemText();
            });
        }

        static string SystemText()
        {
            try { return System.Windows.Forms.Clipboard.ContainsText() ? System.Windows.Forms.Clipboard.GetText() : null; }
            catch { return null; }
        }

        // Mono's X11 clipboard is read reliably only on the thread that runs the forms (the print
        // screens drive Word from a thread of their own).
        static string OnUi(Func<string> f)
        {
            System.Windows.Forms.Form ui = null;
            try { ui = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(x => x.IsHandleCreated); }
            catch (InvalidOperationException) { }
            return ui != null && ui.InvokeRequired ? (string)ui.Invoke(f) : f();
        }

        // Pastes over [s,e) what was put on the clipboard last: the fragment copied in the stand-in,
        // or the system clipboard's text when that has changed since (WordCommon.WriteToWord puts
        // text there).
        internal static (int, int) Paste(WStory st, int s, int e)
        {
            var sys = OnUi(SystemText);
            if (cur == null || sys != sysText) return sys == null ? (s, e - s) : st.Replace(s, e, sys);
            st.Delete(s, e);
            int p = st.Fix(s), len0 = st.Len;
            var main = cur.Pkg.MainDocumentPart; var dm = st.Doc.Pkg.MainDocumentPart;
            var blocks = main.Document.Body.ChildElements.Select(x => x.CloneNode(true)).ToList();
            Aspose.Words.AwXml.Rehome(blocks, main, st.Part);
            Aspose.Words.AwXml.CopyStyles(blocks, main, dm);
            st.PutBlocks(p, blocks, cur.Open);
            return (p, st.Len - len0);
        }
    }
}
