/*
 * Tree node for a user right with one plain settable Selected flag.
 */
using PmtSoft.Windows.Forms;
using System.Windows.Forms;

namespace SelvaRa.TreeHelper
{
    public class UserRightNode : BaseNode
    {
        private bool selected;

        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
    }
}
