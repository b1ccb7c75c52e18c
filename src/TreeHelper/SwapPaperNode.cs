/*
 * Tree node for a swap paper that adds to EPaperNode a standard paper's ID and description, kept
 * as strings with no checks and null until set.
 */
using System.Windows.Forms;
using Aga.Controls.Tree;
using SelvaRa.Common;
using SelvaRa.Question;
using PmtSoft.Windows.Forms;
using Aga.Controls.Tree.NodeControls;
using Aspose.Words;

namespace SelvaRa.TreeHelper
{
    public class SwapPaperNode : EPaperNode
    {
        #region global variables

        string sStdPaperID, wsStdPaperDescr;

        #endregion
        #region properties

        public string StdPaperID
        {
            get { return sStdPaperID; }
            set { sStdPaperID = value; }
        }

        public string StdPaperDescr
        {
            get { return wsStdPaperDescr; }
            set { wsStdPaperDescr = value; }
        }

        #endregion
    }
}
