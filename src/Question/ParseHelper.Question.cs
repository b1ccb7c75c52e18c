using SelvaRa.Common;
using SelvaRa.WordApp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Range = Microsoft.Office.Interop.Word.Range;

namespace SelvaRa.Question
{
    /// <summary>
    /// Reads the questions of the editor into Question rows, by the tag grammar ParseHelper reads (answer symbols, options, groups).
    /// </summary>
    internal static partial class ParseHelper
    {
        public static List<int> BreakTags(Range range)
        {
            return findAllTags(range, BreakTag);
        }

        /// <summary>
        /// Fills row from the question in range: the whole question, stem and choices as DOCX,
        /// the answer key, the no-shuffle flags and the [&lt;O …&gt;] options. A [&lt;g&gt;] group
        /// gets the text before (&lt;1&gt;) as its stem and one child row (from newChild) per
        /// (&lt;n&gt;). A tag error throws with its message.
        /// </summary>
        public static void ParseQuestion(Range range, DataRow row, Func<DataRow> newChild)
        {
            row["Content"] = toDocx(range);
            int gStart = range.FindOrReplaceText(GroupStartTag);
            row["GroupYN"] = gStart >= 0;
            row["NoOfChildren"] = 0;
            if (gStart < 0)
            {
                parseParts(range, row);
                return;
            }
            int gEnd = range.FindOrReplaceText(GroupEndTag, gStart);
            if (gEnd < 0)
                throw new Exception("Thiếu ký hiệu kết thúc nhóm " + GroupEndTag);
            var group = range.Clone(gStart, gEnd + GroupEndTag.Length);
            var ctags = findAllTags(group, "(<");
            // [<x>] refers to child x; other [< tags ([<O …>]) are no references.
            var rtags = findAllTags(group, "[<").Where(p => char.IsDigit(group.Clone(p + 2, p + 3).Text.AsString().FirstOrDefault())).ToList();
            string msg = checkChildTags(group, ctags, rtags, findAllTags(group, "{<"));
            if (msg == "" && ctags.Count == 0)
                msg = "Câu hỏi nhóm chưa có câu hỏi con (<1>)";
            if (msg != "")
                throw new Exception(msg);
            var children = getChildren(group, ctags.Count);
            parseParts(range.Clone(gStart + GroupStartTag.Length, children[0].Value), row);
            row["SkipAnswersYN"] = true;
            for (int i = 0; i < children.Count; i++)
            {
                int end = i + 1 < children.Count ? children[i + 1].Value : gEnd;
                DataRow child = newChild();
                child["Content"] = toDocx(range.Clone(children[i].Value, end));
                parseParts(range.Clone(children[i].Value + ("(<" + children[i].Key + ">)").Length, end), child);
            }
            row["NoOfChildren"] = children.Count;
        }

        /// <summary>
        /// Stem (after a "Câu N:" prefix), choices A.–E. and options of one question or child.
        /// Each part ends where the next choice or the option tag starts.
        /// </summary>
        private static void parseParts(Range range, DataRow row)
        {
            string msg = "";
            int start = range.Start + getOrderNumber(range, ref msg).Length;
            int theAnswer = 0;
            var skipSwap = new Dictionary<string, bool>();
            var answers = getAnswers(range, ref theAnswer, ref skipSwap);
            Hashtable option = null;
            int optPos = getOptionPos(range, ref option);
            if (optPos > 0 && range.Clone(start, optPos).Text.IsEmptyString())
                start = range.FindOrReplaceText(">]", optPos) + 2;
            var ends = answers.Select(a => a.Value).Concat(new[] { optPos > start ? optPos : range.End, range.End }).ToList();
            Func<int, object> part = from => toDocx(range.Clone(from, ends.Where(e => e > from).DefaultIfEmpty(range.End).Min()));
            row["Question"] = part(start);
            for (int i = 0; i < 5; i++)
            {
                row["Answer" + (i + 1)] = i < answers.Count ? part(answers[i].Value + 2) : DBNull.Value;
                row["Answer" + (i + 1) + "SwapYN"] = i >= answers.Count || !skipSwap[answers[i].Key];
            }
            row["NoOfAnswers"] = answers.Count;
            row["SkipAnswersYN"] = answers.Count == 0;
            row["TheAnswer"] = option.ContainsKey("a") ? option["a"] : theAnswer;
            if (option.ContainsKey("c"))
                row["ClassID"] = listID(PublicVars.ClassList, option["c"], "Không có mã kiến thức ");
            if (option.ContainsKey("m"))
                row["MentalityTypeID"] = listID(PublicVars.MentalList, option["m"], "Không có mã loại tư duy ");
            if (option.ContainsKey("d"))
                row["DiffLvlSubjective"] = StringFunctions.ParseDouble(option["d"]);
        }

        private static object listID(Hashtable list, object nbr, string msg)
        {
            string key = nbr.ToString().ToLower();
            if (!list.ContainsKey(key))
                throw new Exception(msg + nbr);
            return list[key];
        }

        /// <summary>
        /// The range as a DOCX package, [&lt;br&gt;] tags left out; DBNull when it holds no text.
        /// </summary>
        private static object toDocx(Range range)
        {
            if (range.Text.IsEmptyString())
                return DBNull.Value;
            var doc = new Aspose.Words.Document(new MemoryStream(Encoding.UTF8.GetBytes(range.XML)));
            createBookmarks(doc);
            using (var outp = new MemoryStream())
            {
                doc.Save(outp, Aspose.Words.SaveFormat.Docx);
                return outp.ToArray();
            }
        }
    }
}
