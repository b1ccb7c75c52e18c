// Replaces Aspose.Words.Replacing (paid): find-and-replace options and the per-match callback of Range.Replace.
using System.Text.RegularExpressions;

namespace Aspose.Words.Replacing
{
    public enum ReplaceAction { Skip }

    public interface IReplacingCallback
    {
        ReplaceAction Replacing(ReplacingArgs args);
    }

    public class FindReplaceOptions
    {
        public IReplacingCallback ReplacingCallback { get; set; }
    }

    public class ReplacingArgs
    {
        internal ReplacingArgs(Node node, int offset, Match match) { MatchNode = node; MatchOffset = offset; Match = match; }
        // The run that holds the first matched character, and that character's offset in it.
        public Node MatchNode { get; }
        public int MatchOffset { get; }
        public Match Match { get; }
    }
}
