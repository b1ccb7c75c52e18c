// Replaces the Aspose.Words node model (paid): Node, CompositeNode and Run as views over the Open XML elements of a Document.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum NodeType { Run, Other }

    public class Node
    {
        internal OpenXmlElement El;
        private readonly Document doc;
        internal Node(Document doc, OpenXmlElement el) { this.doc = doc; El = el; }

        public Document Document => doc ?? (Document)this;
        /// <summary>
        /// NodeType gives only Run or Other in this stub, whereas Aspose reports each node's own
        /// kind, such as Paragraph, Table, Section or Document.
        /// </summary>
        public NodeType NodeType => this is Run ? NodeType.Run : NodeType.Other;
        public Node NextSibling => AwXml.Wrap(Document, El.NextSibling());
        public CompositeNode ParentNode => AwXml.Wrap(Document, El.Parent) as CompositeNode;
        public Node Clone(bool isCloneChildren) => AwXml.Wrap(Document, El.CloneNode(isCloneChildren));
        public void Remove() => El.Remove();
        // Aspose's text form: paragraph ends \r, last paragraph of a cell \a, row end \a,
        // section end \f, fields \x13 code \x14 result \x15.
        public string GetText() => AwXml.Text(El);
    }

    public class CompositeNode : Node
    {
        internal CompositeNode(Document doc, OpenXmlElement el) : base(doc, el) { }

        /// <summary>
        /// This stub does not check that refChild is a child of this node, and it inserts newChild
        /// wherever refChild sits. A null refChild fails here, whereas Aspose inserts newChild as
        /// the first child and throws for a refChild with another parent.
        /// </summary>
        public Node InsertAfter(Node newChild, Node refChild)
        {
            refChild.El.InsertAfterSelf(newChild.El);
            return newChild;
        }
    }

    public class Run : Node
    {
        internal Run(Document doc, W.Run el) : base(doc, el) { }

        // The run's text elements (w:t, w:tab, w:br ...) read as one string; setting it rewrites
        // them and keeps the run's w:rPr.
        public string Text
        {
            get => string.Concat(El.ChildElements.Select(AwXml.PartText));
            set
            {
                bool code = El.Elements<W.FieldCode>().Any();
                foreach (var c in El.ChildElements.Where(AwXml.IsTextPart).ToList()) c.Remove();
                foreach (Match m in Regex.Matches(value ?? "", "[\t\v\f\x0e\x1e\x1f]|[^\t\v\f\x0e\x1e\x1f]+"))
                    El.AppendChild(AwXml.Part(m.Value, code));
            }
        }
    }

    internal static class AwXml
    {
        private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        // Elements taken from src into dst: their relationship ids (pictures, objects, links) point at
        // copies of the parts in dst, and the styles they name (with their base styles) that dst lacks
        // are copied.
        internal static void Import(List<OpenXmlElement> els, MainDocumentPart src, MainDocumentPart dst)
        {
            Rehome(els, src, dst);
            CopyStyles(els, src, dst);
        }

        // Points the relationship ids of elements moved from src's package at copies in dst's.
        internal static void Rehome(IEnumerable<OpenXmlElement> els, OpenXmlPart src, OpenXmlPart dst)
        {
            var map = new Dictionary<string, string>();
            foreach (var el in els.SelectMany(x => x.Descendants().Prepend(x)).ToList())
                foreach (var at in el.GetAttributes().Where(a => a.NamespaceUri == RelNs).ToList())
                {
                    if (!map.TryGetValue(at.Value, out string id))
                    {
                        var part = src.Parts.FirstOrDefault(p => p.RelationshipId == at.Value).OpenXmlPart;
                        var link = src.HyperlinkRelationships.FirstOrDefault(h => h.Id == at.Value);
                        var ext = src.ExternalRelationships.FirstOrDefault(x => x.Id == at.Value);
                        map[at.Value] = id = part != null ? dst.GetIdOfPart(dst.AddPart(part))
                            : link != null ? dst.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id
                            : ext != null ? dst.AddExternalRelationship(ext.RelationshipType, ext.Uri).Id : null;
                    }
                    if (id != null) el.SetAttribute(new OpenXmlAttribute(at.Prefix, at.LocalName, at.NamespaceUri, id));
                }
        }

        // The styles els name (with their base styles) that dst lacks are copied from src.
        internal static void CopyStyles(IEnumerable<OpenXmlElement> els, MainDocumentPart src, MainDocumentPart dst)
        {
            var ss = src.StyleDefinitionsPart?.Styles;
            if (ss == null) return;
            var dp = dst.StyleDefinitionsPart ?? dst.AddNewPart<StyleDefinitionsPart>();
            var ds = dp.Styles ?? (dp.Styles = new W.Styles());
            var want = new Queue<string>(els.SelectMany(x => x.Descendants()).Where(x => x is W.ParagraphStyleId || x is W.RunStyle || x is W.TableStyle)
                .Select(x => x.GetAttributes().FirstOrDefault(a => a.LocalName == "val").Value));
            while (want.Count > 0)
            {
                string id = want.Dequeue();
                var st = ss.Elements<W.Style>().FirstOrDefault(x => x.StyleId?.Value == id);
                if (st == null || ds.Elements<W.Style>().Any(x => x.StyleId?.Value == id)) continue;
                ds.Append(st.CloneNode(true));
                if (st.BasedOn?.Val != null) want.Enqueue(st.BasedOn.Val);
            }
        }

        /// <summary>
        /// Each call makes a new wrapper, so two reads of the same element give different Node
        /// objects and == between them is false. In Aspose, a node is one object kept in the tree.
        /// </summary>
        internal static Node Wrap(Document doc, OpenXmlElement e)
        {
            if (e == null) return null;
            if (e == doc.El) return doc;
            if (e is W.Run r) return IsTextRun(r) ? new Run(doc, r) : new Node(doc, e);
            return e is OpenXmlCompositeElement ? new CompositeNode(doc, e) : new Node(doc, e);
        }

        internal static bool IsTextPart(OpenXmlElement e) =>
            e is W.Text || e is W.FieldCode || e is W.TabChar || e is W.Break || e is W.CarriageReturn
            || e is W.NoBreakHyphen || e is W.SoftHyphen || e is W.LastRenderedPageBreak;

        internal static bool IsTextRun(W.Run r) => r.ChildElements.All(c => c is W.RunProperties || IsTextPart(c));

        internal static string PartText(OpenXmlElement e)
        {
            switch (e)
            {
                case W.Text t: return t.Text;
                case W.FieldCode f: return f.Text;
                case W.TabChar _: return "\t";
                case W.Break b:
                    return b.Type == null ? "\v" : b.Type.Value == W.BreakValues.Page ? "\f" : b.Type.Value == W.BreakValues.Column ? "\x0e" : "\v";
                case W.CarriageReturn _: return "\v";
                case W.NoBreakHyphen _: return "\x1e";
                case W.SoftHyphen _: return "\x1f";
                case W.FieldChar f:
                    var k = f.FieldCharType?.Value;
                    return k == W.FieldCharValues.Begin ? "\x13" : k == W.FieldCharValues.Separate ? "\x14" : "\x15";
                default: return "";
            }
        }

        internal static OpenXmlElement Part(string s, bool code)
        {
            switch (s)
            {
                case "\t": return new W.TabChar();
                case "\v": return new W.Break();
                case "\f": return new W.Break { Type = W.BreakValues.Page };
                case "\x0e": return new W.Break { Type = W.BreakValues.Column };
                case "\x1e": return new W.NoBreakHyphen();
                case "\x1f": return new W.SoftHyphen();
                default:
                    if (code) return new W.FieldCode(s) { Space = SpaceProcessingModeValues.Preserve };
                    return new W.Text(s) { Space = SpaceProcessingModeValues.Preserve };
            }
        }

        internal static string Text(OpenXmlElement e)
        {
            switch (e)
            {
                case W.Run r: return string.Concat(r.ChildElements.Select(PartText));
                case W.Paragraph p:
                    bool last = !p.ElementsAfter().Any(x => x is W.Paragraph || x is W.Table || x is W.SdtBlock);
                    return Inner(p) + (p.ParagraphProperties?.SectionProperties != null || last && p.Parent is W.Body ? "\f"
                        : last && p.Parent is W.TableCell ? "\a" : "\r");
                case W.TableRow row: return Inner(row) + "\a";
                case W.SimpleField f: return "\x13" + f.Instruction + "\x14" + Inner(f) + "\x15";
                default: return Inner(e);
            }
        }

        private static string Inner(OpenXmlElement e) => string.Concat(e.ChildElements.Select(Text));

        // A run that mixes text with a picture, field character or the like becomes several runs
        // with the same w:rPr, so that each run is either text or one other element.
        internal static void SplitRuns(OpenXmlElement p)
        {
            foreach (var r in p.Descendants<W.Run>().ToList())
            {
                var kids = r.ChildElements.Where(c => !(c is W.RunProperties)).ToList();
                var last = r;
                for (int i = 1; i < kids.Count; i++)
                {
                    if (IsTextPart(kids[i]) && IsTextPart(kids[i - 1]))
                    {
                        if (last != r) { kids[i].Remove(); last.AppendChild(kids[i]); }
                        continue;
                    }
                    var nr = new W.Run();
                    if (r.RunProperties != null) nr.AppendChild(r.RunProperties.CloneNode(true));
                    kids[i].Remove();
                    nr.AppendChild(kids[i]);
                    last.InsertAfterSelf(nr);
                    last = nr;
                }
            }
        }
    }
}
