/*
 * Supplies tree tooltips showing the plain text of the stored Word content for a question node or
 * a sample-paper group node. Any other kind of node gets no tooltip.
 */
using System.IO;
using System.Windows.Forms;
using Aga.Controls.Tree;

namespace SelvaRa.TreeHelper
{
    public class ToolTipProvider : IToolTipProvider
    {
        #region IToolTipProvider Members

        public string GetToolTip(TreeNodeAdv node)
        {
            byte[] buf = null;

            try
            {
                if (!(node.Tag is QuestionNode) && !(node.Tag is GroupNode))
                    return null;
                
                if (node.Tag is QuestionNode)
                {
                    buf = DbConnect.ReadImage("Select Content From Question Where QuestionID=@0", "Content", (node.Tag as QuestionNode).Id);
                    // With no stored content, the node's Text is encoded as ASCII and goes through
                    // the same Docx load below.
                    if (buf == null)
                        buf = System.Text.Encoding.ASCII.GetBytes((node.Tag as QuestionNode).Text);
                }
                else
                {
                    // Group content is keyed by both the group number and the PaperID that
                    // TreeNodeHelper.AddGroup sets.
                    buf = DbConnect.ReadImage("Select Content From SamplePaperGroup Where GroupNo=@0 And PaperID=@1", "Content", (node.Tag as Node).Id, (node.Tag as GroupNode).PaperID);
                }

                // Null or empty content gives no tooltip.
                if (buf == null || buf.Length == 0)
                    return null;

                using (MemoryStream ms = new MemoryStream(buf))
                {
                    // The bytes are always loaded as Docx, whatever their source, and the tooltip
                    // is the document's unformatted text.
                    Aspose.Words.Document aDoc = new Aspose.Words.Document(ms, new Aspose.Words.LoadOptions() { LoadFormat = Aspose.Words.LoadFormat.Docx });

                    return aDoc.GetText();
                }
            }
            finally
            {
            }
        }
        #endregion
    } 
}
