/*
 * Tree node for a standard paper that adds to EPaperNode the ID and number of a sample paper, its
 * exec date, time and time amount, and its question and answer counts.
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
    public class StdPaperNode : EPaperNode
    {
        #region global variables

            /// <summary>
            /// Every value, even the date, times and counts, is a string stored as given, with no
            /// parsing or checks, and starts as null.
            /// </summary>
            string sSamplePaperID, wsSamplePaperNbr, dExecDate, iExecTime, iExecTimeAmt, iNoOfQuestions, iNoOfAnswers;

        #endregion
        #region properties

        public string SamplePaperID
        {
            get { return sSamplePaperID; }
            set { sSamplePaperID = value; }
        }

        public string SamplePaperNbr
        {
            get { return wsSamplePaperNbr; }
            set { wsSamplePaperNbr = value; }
        }

        public string ExecDate
        {
            get { return dExecDate; }
            set { dExecDate = value; }
        }

        public string ExecTime
        {
            get { return iExecTime; }
            set { iExecTime = value; }
        }

        public string ExecTimeAmt
        {
            get { return iExecTimeAmt; }
            set { iExecTimeAmt = value; }
        }

        public string NoOfQuestions
        {
            get { return iNoOfQuestions; }
            set { iNoOfQuestions = value; }
        }

        public string NoOfAnswers
        {
            get { return iNoOfAnswers; }
            set { iNoOfAnswers = value; }
        }

        #endregion
    }
}
