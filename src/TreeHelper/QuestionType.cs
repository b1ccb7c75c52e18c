/*
 * Three question kinds with fixed values 0, 1 and 2.
 */
using System.Windows.Forms;
using SelvaRa.Common;
using SelvaRa;

namespace SelvaRa.TreeHelper
{
    public enum QuestionType
    {
        qtSingle = 0,
        qtCombo = 1,
        qtChild = 2,
    }
}
