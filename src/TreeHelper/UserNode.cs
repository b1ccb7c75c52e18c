/*
 * Tree node for a user carrying two plain settable flags, Deleted and EditLocked, with no logic.
 */
using PmtSoft.Windows.Forms;
using System.Windows.Forms;

namespace SelvaRa.TreeHelper
{
    public class UserNode : BaseNode
    {
        private bool deleted;

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
   
        public bool EditLocked
        {
            get;
            set;
        }
    }
}
