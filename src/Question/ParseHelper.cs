/*
 * Parses a question written in a Word document. It finds the answer symbols A. to E.,
 * child-question tags such as (<1>), reference tags [<1>], from/to tags {<1>}, and an option block
 * [<O ...>], and checks them against each other. Tag searches go through FindOrReplaceText, which
 * searches a trimmed clone of the range with Word's Selection.Find. CorrectRange normalises
 * breaks, non-breaking spaces and Cyrillic A. before parsing, then InsertTags marks field results
 * with a 1-point backtick that RemoveTags later strips. ReplaceHandler is an Aspose.Words callback
 * that deletes matched runs and is used to strip BreakTag markers.
 */
using Aspose.Words;
using Aspose.Words.Replacing;
using Microsoft.Office.Interop.Word;
using SelvaRa.Common;
using SelvaRa.WordApp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using KeyValueOrder = System.Collections.Generic.KeyValuePair<string, int>;
using Newtonsoft.Json;
using Range = Microsoft.Office.Interop.Word.Range;

namespace SelvaRa.Question
{
    /// <summary>
    /// Values read from a [&lt;O ...&gt;] block. Each one-letter JSON name is the key written
    /// inside the block, e.g. A=`B` fills Answer with "B".
    /// </summary>
    public class QuestionProps
    {
        [JsonProperty("C")]
        public string Topic { get; set; }
        [JsonProperty("M")]
        public string Mental { get; set; }
        [JsonProperty("D")]
        public string Degree { get; set; }
        [JsonProperty("A")]
        public string Answer { get; set; }
        [JsonProperty("T")]
        public string Type { get; set; }
    }
    internal static partial class ParseHelper
    {
        /// <summary>
        /// Order matters: getAnswers stops at the first symbol it cannot find, and each array index
        /// plus one is the answer number.
        /// </summary>
        private static string[] answerSymbols = new string[] { "A.", "B.", "C.", "D.", "E." };
        public const int ABCDELen = 14;
        public const int MaxChildren = 99;
        public const int NbrLen = 6;

        public const string BreakTag = "[<br>]";
        public const string GroupStartTag = "[<g>]";
        public const string GroupEndTag = "[</g>]";
        public const string MediaTag = "{media}";
        private const string SpecQuot = "`";

        /// <summary>
        /// Runs with equal formatting are merged first. Each BreakTag match is then handed to
        /// ReplaceHandler, which removes the matched runs.
        /// </summary>
        private static void createBookmarks(Aspose.Words.Document doc)
        {
            doc.JoinRunsWithSameFormatting();
            doc.Range.Replace(new Regex(Regex.Escape(BreakTag)), "",
                new FindReplaceOptions()
                {
                    ReplacingCallback = new ReplaceHandler("breaktag", true)
                });
        }

        //workaround for special bug in find and replace
        //or find and replace missing () in sentence or start of sentence
        public static int FindOrReplaceText(this Range oRange, object text, int start = -1, object replaceText = null)
        {
            // Characters counted as blank when judging the character just before a found answer
            // symbol.
            const string white_spaces = "\x0000" + " \a \f \r \n \t \v" + "\u00A0";
            object wrap = WdFindWrap.wdFindStop;
            object replace = WdReplace.wdReplaceNone;
            // With replacement text, one Execute call wraps and replaces every hit. Without it,
            // the search stops at the end of the document and only finds.
            if (replaceText != null)
            {
                wrap = WdFindWrap.wdFindContinue;
                replace = WdReplace.wdReplaceAll;
            }
            object no = false;
            object yes = true;

            // The search covers start..range.End, or the whole range when start is -1 or 0, on a
            // trimmed clone that is selected so Selection.Find can be used.
            var range = oRange.Clone(start);
            range.Select();
            var find = range.Application.Selection.Find;
            int foundIdx;
            do
            {
                try
                {
                    // Arguments: not case-sensitive, no whole-word, wildcard, sounds-like or
                    // all-forms matching, forward, and no formatting.
                    find.Execute(ref text, ref no, ref no, ref no, ref no, ref no, ref yes, ref wrap, ref no, ref replaceText, ref replace);
                }
                catch
                {
                    //for case A.{<>} at start of paragraph then {<>} cannot find      
                    range.Application.Selection.Find.ExecuteOld(ref text, ref yes, ref yes, ref no,
                        ref no, ref no, ref yes, ref wrap, ref no, ref replaceText, ref replace);
                }

                // No hit ends the loop, and -1 is returned.
                if (!range.Application.Selection.Find.Found) break;
                foundIdx = range.Application.Selection.Start;
                // Narrows the range to the single character just before the hit.
                range.SetRange(foundIdx - 1, foundIdx);
                var anytext = (range.Text ?? "");
                // An answer symbol with a visible character just before it sits inside a word, not
                // at a choice; that hit is skipped and the search goes on past it.
                if (foundIdx > 0 && answerSymbols.Contains(text.AsString()) && anytext.Trim() != "" && white_spaces.IndexOf(anytext.Trim()) <= 0) //case at start of paragraph
                {
                    start = range.End + 1;
                    range.SetRange(foundIdx + 1, foundIdx + 1); //next char
                    continue;
                }
                // For a plain search, a hit inside a table throws an exception whose message is in
                // Vietnamese. The exception does not apply when the searched text is a substring
                // of "{<>}[<>]".
                if(replaceText == null && !"{<>}[<>]".Contains(text.AsString()))
                {
                    var withInTable = range.Application.Selection.Information[WdInformation.wdWithInTable];
                    if (withInTable)
                    {
                        throw new Exception(String.Format("Ký hiệu {0} không được đặt trong table", text));
                    }
                }
                // The hit's position is the selection start, in document character positions.
                return foundIdx;
            } while (true);

            return -1;
        }

        /// <summary>
        /// Each further search starts one past the previous hit, so the positions are listed in
        /// document order until a search returns -1.
        /// </summary>
        private static List<int> findAllTags(Range range, string tag)
        {
            var result = new List<int>();
            for (var i = range.FindOrReplaceText(tag); i >= 0; i = range.FindOrReplaceText(tag, i + 1))
            {
                result.Add(i);
            }
            return result;
        }

        /// <summary>
        /// Looks up A. to E. in turn and stops at the first symbol not found before range.End, so a
        /// missing C. also drops D. and E. For each symbol found, skipSwap records whether its
        /// first character is italic. The symbols that are underlined set theAnswer. The result is
        /// returned sorted by position.
        /// </summary>
        public static List<KeyValueOrder> getAnswers(Range range, ref int theAnswer, ref Dictionary<string, bool> skipSwap)
        {
            var result = new List<KeyValueOrder>();
            skipSwap.Clear();
            // Stays in place when no found symbol is underlined.
            theAnswer = PublicVars.DefaultAns;
            var lstUnderline = new List<int>();
            foreach (var sym in answerSymbols)
            {
                var idx = range.FindOrReplaceText(sym);
                if (idx < 0 || idx >= range.End)
                {
                    break;
                }
                result.Add(new KeyValueOrder(sym, idx));
                var rg = range.Clone(idx, idx + 1);
                skipSwap.Add(sym, rg.Font.Italic != 0);
                //underlined symbol marks the answer
                if (rg.Font.Underline != WdUnderline.wdUnderlineNone)
                {
                    lstUnderline.Add(Array.IndexOf(answerSymbols, sym));
                }
            }
            //more than one underline: answers as bit flags
            if (lstUnderline.Count == 1)
            {
                // One underline gives the 1-based symbol index, e.g. an underlined C. gives 3.
                theAnswer = lstUnderline[0] + 1;
            }
            else if (lstUnderline.Count > 1)
            {
                // 32 plus bit i for each underlined index i, e.g. A. and C. give 32 | 1 | 4 = 37.
                theAnswer = 32;
                foreach (var x in lstUnderline)
                {
                    theAnswer = theAnswer | ((int)Math.Pow(2, x));
                }
            }
            result = result.OrderBy(r => r.Value).ToList();
            return result;
        }

        private static string toJsonStr(string inp)
        {
            // Splits on spaces outside backtick pairs and drops pieces without '='. Only the text
            // between the first and second '=' becomes the value, with backticks turned into
            // double quotes and commas into dots. E.g. C=`X Y` A=1,5 gives "C":"X Y","A":1.5.
            var lst = Regex.Split(inp, " (?=(?:[^`]*`[^`]*`)*[^`]*$)").Where(x => x != "").Where(x => x.Contains('=')).Select(x => 
            {
                var ss = x.Split('=');
                return "\"" + ss[0] + "\":" + ss[1].Replace('`', '"').Replace(",",".");
            });
            return String.Join(",", lst.ToArray());
        }

        /// <summary>
        /// Reads the first [&lt;O ...&gt;] block, upper-cases it, turns it into JSON with
        /// toJsonStr, and fills option with the keys a, c, m and d. Returns the block's start
        /// position, or 0 when no block is found or the block holds no KEY=value pairs.
        /// </summary>
        public static int getOptionPos(Range range, ref Hashtable option)
        {
            option = new Hashtable();
            var openIndex = range.FindOrReplaceText("[<O ");
            var closeIndex = range.FindOrReplaceText(">]", openIndex);
            // When both searches miss, both indexes are -1, the difference is 0, and no options
            // are read.
            if (closeIndex - openIndex <= 0)
            {
                return 0;
            }
            var opts = range.Clone(openIndex, closeIndex).Text.AsString().ToUpper().Replace("[<O","").Replace(">]","");
            opts = toJsonStr(opts);
            if (opts.IsEmptyString())
            {
                return 0;
            }
            var qp = JsonConvert.DeserializeObject<QuestionProps>("{" + opts + "}");
            //for json safe
            if (!String.IsNullOrEmpty(qp.Answer))
            {
                var ans = StringFunctions.ParseDec(qp.Answer);
                // Exactly "0" is stored as Int32.MaxValue. Any other value that ParseDec turns
                // into a non-zero number is stored as the number times 10000, floored, e.g. 1.25
                // gives 12500.
                if(qp.Answer == "0")
                {
                    option.Add("a", Int32.MaxValue);
                }
                else if (ans != 0)
                {
                    option.Add("a", (Int32)Math.Floor(ans * 10000));
                }
                else if (qp.Answer.Length == 1) //A.
                {
                    // A single letter A to E gives its 1-based index, e.g. B gives 2. Any other
                    // single character sets no answer.
                    if ("ABCDE".Contains(qp.Answer[0]))
                    {
                        option.Add("a", "ABCDE".IndexOf(qp.Answer[0]) + 1);
                    }
                }
                else //ABD
                {
                    var mubit = 0;
                    // The answer only counts if every character is a letter A to E. It then
                    // becomes 32 plus bit i per letter, e.g. ABD gives 32 | 1 | 2 | 8 = 43.
                    var lst = qp.Answer.Where(x => x >= 'A' && x <= 'E').Select(x => x).OrderBy(x => x).ToList();
                    if (lst.Count == qp.Answer.Length)
                    {
                        mubit = 32;
                        "ABCDE".Select((x, i) =>
                        {
                            if (lst.Contains(x))
                            {
                                mubit |= (int)Math.Pow(2, i);
                            }
                            return true;
                        }).ToList();
                        option.Add("a", mubit);
                    }
                }              
            }
            // Topic, mental and degree go in as text, each only when set.
            if (!qp.Topic.IsEmptyString())
            {
                option.Add("c", qp.Topic);
            }
            if (!qp.Mental.IsEmptyString())
            {
                option.Add("m", qp.Mental);
            }
            if (!qp.Degree.IsEmptyString())
            {
                option.Add("d", qp.Degree);
            }
            return openIndex;
        }

        private static string getOrderNumber(Range range, ref string msg)
        {
            // Tries the uniOrder, abcOrder and vniOrder prefixes in that order on the trimmed,
            // lower-cased text. It returns the whole first match, trailing spaces included, or ""
            // when none matches.
            var text = range.Text.TrimAll().LowerCase();

            var m = regFind(uniOrder).Match(text);
            if (m.Success && m.Groups.Count > 0)
            {
                return m.Groups[0].Value;
            }
            m = regFind(abcOrder).Match(text);
            if (m.Success && m.Groups.Count > 0)
            {
                return m.Groups[0].Value;
            }
            m = regFind(vniOrder).Match(text);
            if (m.Success && m.Groups.Count > 0)
            {
                return m.Groups[0].Value;
            }
            return "";
        }

        private static Func<string, Regex> regFind = (prx) =>
        {
            // Pattern: optional leading space, the prefix, a number without a leading zero, one of
            // : ) - ., and trailing space. E.g. "câu 12. " matches with uniOrder.
            return new Regex(@"^\s*" + prx + @"\s*([1-9][0-9]*)(:|\)|-|\.)\s*", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        };

        private const string abcOrder = "c©u";
        private const string vniOrder = "caâu";
        private const string uniOrder = "câu";

        public static void CorrectRange(Microsoft.Office.Interop.Word.Document doc)
        {
            // Manual page breaks (^m) and then non-breaking spaces become spaces, and manual line
            // breaks (\x000B) become paragraph marks. Each call replaces every hit from position
            // 0.
            object findVal = "^m";
            object replVal = " ";
            doc.Content.FindOrReplaceText(findVal, 0, replVal);

            findVal = ((char)160).ToString();
            doc.Content.FindOrReplaceText(findVal, 0, replVal);

            replVal = "\r";
            findVal = "\x000B";
            doc.Content.FindOrReplaceText(findVal, 0, replVal);

            //replace Cyrillic а. with A.
            findVal = new String(new char[] { 'а', '.' });
            replVal = "A.";
            doc.Content.FindOrReplaceText(findVal, 0, replVal);

            findVal = new String(new char[] { 'А', '.' });
            doc.Content.FindOrReplaceText(findVal, 0, replVal);

            // Runs after the text replacements, so the tags go in front of field results in the
            // normalised text.
            InsertTags(doc);
        }

        private static List<KeyValuePair<int, int>> getChildren(Range range, int count)
        {
            var result = new List<KeyValuePair<int, int>>();
            // Looks for (<1>) to (<count>) in turn and stops at the first one missing or found at
            // position 0. Pairs are (number, position), sorted by position.
            for (var x = 1; x <= count; x++)
            {
                var sym = String.Format("(<{0}>)", x);
                var idx = range.FindOrReplaceText(sym);
                if (idx <= 0)
                {
                    break;
                }
                result.Add(new KeyValuePair<int, int>(x, idx));
            }
            result = result.OrderBy(r => r.Value).ToList();
            return result;
        }

        private static string checkChildTags(Range range, List<int> ctags, List<int> rtags, List<int> ftags)
        {
            // Returns "" when the child tags (<x>), the reference tags [<x>] and the from/to tags
            // {<..>} agree. Otherwise it returns the first problem as a Vietnamese message. Of
            // ctags and rtags only the counts are used, and ftags also gives the two positions
            // that must enclose {<1>}.
            var rtagEnd = findAllTags(range, ">)");
            var rtagEnd2 = findAllTags(range, ">}");
            if (ftags.Count > 0)
            {
                // A from/to pair needs exactly two ftags, exactly two ">}" closers, and {<1>} in
                // the text between the two positions.
                if (ftags.Count != 2 || ftags.Count != rtagEnd2.Count ||
                    (ftags.Count == 2 && !range.Clone(ftags[0], ftags[1]).Text.Contains("{<1>}")))
                {
                    return "Ký hiệu từ câu {<1>} và đến câu {<n>} không đúng quy định";
                }
            }
            // The number of child tags must equal the number of ">)" closers in the range.
            if (ctags.Count != rtagEnd.Count)
            {
                return "Các ký hiệu câu hỏi con (<x>) không đúng";
            }
            var text = range?.Text ?? "";
            if (ftags.Count > 0)
            {
                // The to-tag must name the last child, e.g. {<3>} when there are three child tags.
                if (!text.Contains("{<" + ctags.Count + ">}"))
                {
                    return "Ký hiệu đến câu không đúng {<" + ctags.Count + ">} (" + ctags.Count + " câu hỏi con)";
                }               
            }
            // Each child tag (<1>) to (<n>) must occur exactly once in the range text. A first hit
            // at index 0 counts as missing.
            for (var i = 0; i < ctags.Count; i++)
            {
                var tag = "(<" + (i + 1) + ">)";
                var idx = text.IndexOf(tag);
                if (idx <= 0)
                {
                    return "Thiếu ký hiệu câu hỏi con " + tag;
                }
                if (text.IndexOf(tag, idx + 1) > 0)
                {
                    return"Thừa ký hiệu câu hỏi con " + tag;
                }
            }
            // Reference tags [<1>] to [<m>] follow the same rule: exactly once each, and not at
            // index 0.
            for (var i = 0; i < rtags.Count; i++)
            {
                var referTag = "[<" + (i + 1) + ">]";
                var rt = text.IndexOf(referTag);
                if (rt <= 0)
                {
                    return "Thiếu ký hiệu tham chiếu câu hỏi con " + referTag;
                }
                if (text.IndexOf(referTag, rt + 1) > 0)
                {
                    return "Thừa ký hiệu tham chiếu câu hỏi con " + referTag;
                }
            }
            // Reference tags are optional, but when any are present there must be one per child
            // tag.
            if (rtags.Count > 0 && rtags.Count != ctags.Count)
            {
                return "Số ký hiệu câu hỏi con (<x>) khác số ký kiệu tham chiếu [<x>]";
            }
            return "";
        }

        private static void InsertTags(Microsoft.Office.Interop.Word.Document doc)
        {
            // Puts a backtick in 1-point font before each field result that starts the document or
            // follows a blank character. The method stops entirely at the first field whose result
            // already starts with a backtick.
            if (doc.Fields.Count == 0) return;
            //mark fields for crossreference
            var ignoreChars = "\0 \a \f \r \n \t \v";
            Range charRange;
            string charText;
            foreach (Microsoft.Office.Interop.Word.Field ofd in doc.Fields)
            {
                charRange = ofd.Result.Characters.First;
                charText = charRange.Text;
                if (charRange.Start > 0)
                {
                    if (charText == "`")
                    {
                        //Tag added
                        return;
                    }
                    charRange.SetRange(charRange.Start - 1, charRange.Start);
                    charText = charRange.Text;
                    if (charText.IsEmptyString() || ignoreChars.IndexOf(charText) < 0)
                    {
                        //check char before is not in ignoreChars
                        continue;
                    }
                }
                // Re-read, because charRange may have been moved onto the previous character.
                charRange = ofd.Result.Characters.First;
                charRange.InsertBefore("`");
                charRange.SetRange(charRange.Start, charRange.Start + 1);
                charRange.Font.Size = 1;
            }
        }

        public static void RemoveTags(Microsoft.Office.Interop.Word.Document doc)
        {
            // Deletes a field result's first character when it is a backtick in 1-point font.
            // Fields starting at position 0 or 1 are skipped, and any error on a field is ignored
            // so the remaining fields are still processed.
            if (doc.Fields.Count == 0) return;
            Range charRange;
            foreach (Microsoft.Office.Interop.Word.Field ofd in doc.Fields)
            {
                charRange = ofd.Result.Characters.First;
                if (charRange.Start > 1)
                {
                    try
                    {
                        charRange.SetRange(charRange.Start, charRange.Start + 1);
                        if (charRange.Text == "`" && charRange.Font.Size == 1)
                        {
                            //clean temp field
                            charRange.Text = "";
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

    }

    public class ReplaceHandler : IReplacingCallback
    {
        private string tag;
        private bool markStart = true;
        public ReplaceHandler(string tag, bool start = true)
        {
            this.tag = tag;
            this.markStart = start;
        }
        // This is called during a find and replace operation each time a match is found.
        public ReplaceAction Replacing(ReplacingArgs args)
        {
            // A list of runs that will be split and used as replacement destination.
            var runsToReplace = FindAndSplitMatchRuns(args);
            // The builder is placed at the last matched run before the runs are deleted.
            var db = new DocumentBuilder(args.MatchNode.Document as Aspose.Words.Document);
            db.MoveTo((Node)runsToReplace[runsToReplace.Count - 1]);

            foreach (Aspose.Words.Run run in runsToReplace)
                run.Remove();
            // Signal to the regex engine that it should do no further processing of this match,
            // because we have already done all necessary replacements ourselves.
            return ReplaceAction.Skip;
        }
        /// <summary>
        /// Splits text of the current run in two. Actually splits out a new run out of the current run.
        /// Current run gets the specified text, and the newly created run gets the rest of the text.
        /// The new run is placed after the original run node.
        /// </summary>
        public ArrayList FindAndSplitMatchRuns(ReplacingArgs args)
        {
            // Collects the runs that exactly cover the match. The first run is split at the match
            // offset, whole runs are taken while they fit in the remaining length, and the last
            // run is split so only its matched part is listed. E.g. "abcd" starting at offset 2 of
            // run "xyab", followed by run "cdef": "ab" is taken (2 left), then "cdef" splits into
            // "cd"+"ef" and "cd" is added.
            Node curNode = args.MatchNode;
            if (args.MatchOffset > 0)
                curNode = SplitRun(curNode as Aspose.Words.Run, args.MatchOffset);

            ArrayList rng = new ArrayList();
            int matchLength = args.Match.Value.Length;
            if (matchLength > 0)
            {
                while (matchLength > 0 && curNode != null && curNode.GetText().Length <= matchLength)
                {
                    rng.Add(curNode);
                    matchLength -= curNode.GetText().Length;

                    do
                    {
                        // Non-run siblings are stepped over and not counted toward the match
                        // length.
                        curNode = curNode.NextSibling;
                    }
                    while (curNode != null && curNode.NodeType != Aspose.Words.NodeType.Run);
                }

                if (curNode != null && matchLength > 0)
                {
                    SplitRun((Aspose.Words.Run)curNode, matchLength);
                    rng.Add(curNode);
                }
            }
            return rng;
        }

        /// <summary>
        /// Splits text of the specified run into two.
        /// </summary>
        /// <param name="node">The run to split.</param>
        /// <param name="position">Position in the text of the run to make a split.</param>
        /// <returns>Returns a new run that contains text after the split point.</returns>
        private Aspose.Words.Run SplitRun(Aspose.Words.Run run, int position)
        {
            // Both halves keep the run's formatting because the clone is deep. E.g. "abcdef" split
            // at 2 leaves "ab" in place and returns "cdef" inserted after it.
            Aspose.Words.Run afterRun = (Aspose.Words.Run)run.Clone(true);
            afterRun.Text = run.Text.Substring(position);
            run.Text = run.Text.Substring(0, position);
            run.ParentNode.InsertAfter(afterRun, run);

            return afterRun;
        }
    }
}
