/*
 * Extension helpers that move content between Word interop ranges and Aspose.Words documents.
 * Clone returns a new Range, optionally narrowed, with leading and trailing blanks trimmed through
 * WordCommon, and the question parsers search on such clones. ToWord pastes stored DOCX bytes into
 * a range as RTF through the clipboard. ToClipboard and ToRtf go the other way, turning a range or
 * stored bytes into WordML, HTML, RTF or plain text.
 */
using Aspose.Words;
using Aspose.Words.Saving;
using SelvaRa.Common;
using Microsoft.Office.Interop.Word;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Range = Microsoft.Office.Interop.Word.Range;

namespace SelvaRa.WordApp
{
    internal static class WordExtensions
    {
        /// <summary>
        /// Clipboard format name used both to put and to read RTF text.
        /// </summary>
        private const string WordFormat = "Rich Text Format";

        public static Range Shadow(this Range r)
        {
            // Taking the first character yields a separate Range object, which is then widened to
            // the full span. Later SetRange calls on the copy leave the caller's range where it
            // is.
            var nr = r.Characters.First;
            nr.SetRange(r.Start, r.End);
            return nr;
        }
        public static Range Clone(this Range range, int start = 0, int end = 0)
        {
            var nr = range.Shadow();
            // A bound of zero or less keeps the source bound, e.g. Clone(50) spans 50..range.End.
            // With both bounds 0 the whole range is kept before trimming.
            if (start > 0 || end > 0)
            {
                start = start <= 0 ? range.Start : start;
                end = end <= 0 ? range.End : end;
                nr.SetRange(start, end);
            }
            //LTrim      
            start = WordCommon.LTrimRange(nr, false);
            end = WordCommon.RTrimRange(nr, false);
            // Both trimmed ends are applied together, so the clone can end up shorter than the
            // requested span.
            nr.SetRange(start, end);
            return nr;
        }      
        public static void ToWord(this Range range, object content)
        {
            // Null, DBNull or empty content leaves the range unchanged.
            if (content == DBNull.Value || content == null || String.IsNullOrEmpty(content.AsString()))
            {
                return;
            }
            try
            {
                // content is loaded as DOCX bytes. Any failure in loading, converting or pasting
                // is caught, and the range is then left as it was.
                using (var inp = new MemoryStream(content as byte[]))
                {
                    var doc = new Aspose.Words.Document(inp,
                        new LoadOptions()
                        {
                            LoadFormat = Aspose.Words.LoadFormat.Docx
                        });
                    using (var outp = new MemoryStream())
                    {
                        doc.Save(outp, SaveFormat.Rtf);
                        var strContent = Encoding.UTF8.GetString(outp.ToArray());
                        // The RTF replaces the clipboard contents and is pasted over the range's
                        // selection, which replaces the selected text.
                        Clipboard.SetData(WordFormat, strContent);
                        range.Select();
                        range.Application.Selection.Paste();
                        range.Select();
                    }
                }
            }
            catch
            {

            }          
        }    
        public static byte[] ToRtf(byte[] content, string docType = "doc")
        {
            // Null or empty input gives an empty array, and the input format is detected by
            // Aspose. docType "doc" saves WordML. "htm" saves HTML5 with fonts and images inlined
            // as base64. Any other value returns the document's plain text as UTF-8.
            if (content == null || content.Length == 0)
            {
                return new byte[0];
            }
            using (var inp = new MemoryStream(content))
            {
                var doc = new Aspose.Words.Document(inp);
                using (var outp = new MemoryStream())
                {
                    doc.JoinRunsWithSameFormatting();
                    if (docType == "doc")
                    {
                        doc.Save(outp, SaveFormat.WordML);
                    }
                    else if (docType == "htm")
                    {
                        doc.Save(outp, new HtmlSaveOptions()
                        {
                            ExportFontsAsBase64 = true,
                            ExportImagesAsBase64 = true,
                            PrettyFormat = true,
                            HtmlVersion = HtmlVersion.Html5
                        });
                    }
                    else
                    {
                        return Encoding.UTF8.GetBytes(doc.GetText());
                    }
                    return outp.ToArray();
                }
            }          
        }

        private static byte[] FormatDocument(byte[] content)
        {
            // Reads the bytes as RTF, merges runs and re-saves them as binary .doc. Null or empty
            // input is returned unchanged.
            if(content != null && content.Length > 0)
            {
                using (var inp = new MemoryStream(content))
                {
                    var doc = new Aspose.Words.Document(inp,
                        new LoadOptions()
                        {
                            LoadFormat = Aspose.Words.LoadFormat.Rtf
                        });
                    doc.JoinRunsWithSameFormatting();
                    using (var outp = new MemoryStream())
                    {
                        doc.Save(outp, SaveFormat.Doc);
                        return outp.ToArray();
                    }
                }
            }
            return content;
        }

        public static byte[] ToClipboard(this Range oRange)
        {
            // A range with no text gives an empty array.
            if(oRange != null && oRange.Text.IsEmptyString())
            {
                return new byte[0];
            }
            try
            {
                // First converts the range's XML through ToRtf, which saves WordML. On any error
                // it falls back to copying the range through the clipboard.
                return ToRtf(Encoding.UTF8.GetBytes(oRange.XML));
            }
            catch
            {

            }
            oRange.Copy();
            // When there is no RTF on the clipboard, plain text is used; each is then loaded in
            // its own format.
            var rtfData = Clipboard.GetData(WordFormat);
            var rtfFormat = rtfData ?? Clipboard.GetText();
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(rtfFormat.ToString())))
            {
                var doc = new Aspose.Words.Document(ms, new LoadOptions()
                {
                    LoadFormat = rtfData != null ? Aspose.Words.LoadFormat.Rtf : Aspose.Words.LoadFormat.Text,
                });
                using (var outp = new MemoryStream())
                {
                    // Whichever format was loaded, the returned bytes are RTF.
                    doc.Save(outp, Aspose.Words.SaveFormat.Rtf);
                    return outp.ToArray();
                }
            }          
        }

    }
}
