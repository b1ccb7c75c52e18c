/*
 * Node types for the Aga tree views: a BaseNode holding number, description, image index and
 * content, and subclasses for questions, classes, subjects, papers, exams and similar items. Most
 * members are plain stored values. QuestionNode adds logic that maps the stored answer text to a
 * letter, and that colors the node text by how often the question was used in exams and tests.
 */
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SelvaRa.TreeHelper
{
    /// <summary>
    /// Base of every node type here. Both constructors start the text color at dark blue, which
    /// QuestionNode can later change based on usage counts.
    /// </summary>
    public class BaseNode : Node
	{
        private string nbr;
        public string Nbr
        {
            get { return nbr; }
            set { nbr = value; }
        }

        private string descr;
        public string Descr
        {
            get{return descr;}
            set{descr = value;}
        }

        /// <summary>
        /// Always the empty string, whatever the node holds.
        /// </summary>
        public string NullString
		{
			get{return "";}
		}
		protected int imageIndex;
        public object Content = null;
        public int ImageIndex
		{
			get{return imageIndex;}
			set{imageIndex = value;}
		}
        /// <summary>
        /// The id is converted to a string and passed to the Node constructor.
        /// </summary>
        public BaseNode(object id) : base(SelvaRa.Common.StringFunctions.AsString(id))
        {
            TextColor = Color.DarkBlue;
        }

        public BaseNode(): base()
        {
            TextColor = Color.DarkBlue;
        }

	}

	/// <summary>
	/// A question with up to five answer texts, A1 to A5. The correct answer is stored as text in
	/// TheAnswer, each answer has a swap flag, and usage counts set the node color.
	/// </summary>
	public class QuestionNode : BaseNode
	{        
        public QuestionType QuestionType;
		public string SubjectID;
		public string SubjectNbr;
		public string ParentID;
		public string InputDate;
		public int NoOfChildren;
		public int IntOrder;
        public string ClassID="";
        public string MentalID="";
        public QuestionNode(object id) : base(id) { }

        private string orderNo="";
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }
        private bool skipAnswers;
        public bool SkipAnswers
        {
            get { return skipAnswers; }
            set { skipAnswers = value; }
        }
        private bool childSwapYN;
        public bool ChildSwapYN
        {
            get { return childSwapYN; }
            set { childSwapYN = value; }
        }

        private string classNbr;
        public string ClassNbr
        {
            get { return classNbr; }
            set { classNbr = value; }
        }
        private string mentalNbr;
        public string MentalNbr
        {
            get { return mentalNbr; }
            set { mentalNbr = value; }
        }
        private string phanban;
        public string Phanban
        {
            get { return phanban; }
            set { phanban = value; }
        }

        private string mucdo;
        public string Mucdo
        {
            get { return mucdo; }
            set { mucdo = value; }
        }

        private string theAnswer;
        public string TheAnswer
        {
            get { return theAnswer; }
            set { theAnswer = value; }
        }

        /// <summary>
        /// Compares TheAnswer with A1 to A5 in order and returns the letter of the first equal one.
        /// With TheAnswer "x", A1 "y" and A2 "x", the result is "B". A null TheAnswer makes Equals
        /// throw, which is caught, and the result is "" as when nothing matches.
        /// </summary>
        public string SwapAnswer
        {
            get
            {
                try
                {
                    if (theAnswer.Equals(a1)) return "A";
                    if (theAnswer.Equals(a2)) return "B";
                    if (theAnswer.Equals(a3)) return "C";
                    if (theAnswer.Equals(a4)) return "D";
                    if (theAnswer.Equals(a5)) return "E";
                }
                catch { }
                return "";
            }
        }


        private int noOfAnswers;
        public int NoOfAnswers
        {
            get { return noOfAnswers; }
            set { noOfAnswers = value; }
        }

        private string a1;
        public string A1
        {
            get { return a1; }
            set { a1 = value; }
        }
        private string a2;
        public string A2
        {
            get { return a2; }
            set { a2 = value; }
        }
        private string a3;
        public string A3
        {
            get { return a3; }
            set { a3 = value; }
        }
        private string a4;
        public string A4
        {
            get { return a4; }
            set { a4 = value; }
        }
        private string a5;
        public string A5
        {
            get { return a5; }
            set { a5 = value; }
        }

        private bool a1Swap;
        public bool A1Swap
        {
            get { return a1Swap; }
            set { a1Swap = value; }
        }

        private bool a2Swap;
        public bool A2Swap
        {
            get { return a2Swap; }
            set { a2Swap = value; }
        }

        private bool a3Swap;
        public bool A3Swap
        {
            get { return a3Swap; }
            set { a3Swap = value; }
        }

        private bool a4Swap;
        public bool A4Swap
        {
            get { return a4Swap; }
            set { a4Swap = value; }
        }

        private bool a5Swap;
        public bool A5Swap
        {
            get { return a5Swap; }
            set { a5Swap = value; }
        }

        private bool approved;
        public bool Approved
        {
            get { return approved; }
            set { approved = value; }
        }
        private bool locked;
        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }
        private bool actived;
        public bool Actived
        {
            get { return actived; }
            set { actived = value; }
        }

        /// <summary>
        /// Stored as text. The setter puts "0" in front before parsing, so null reads as 0 and "3"
        /// as 3. Text such as "-1" becomes "0-1", and Convert.ToSingle throws a FormatException.
        /// </summary>
        private string noOfUsedInTest;
        public string NoOfUsedInTest
        {
            get { return noOfUsedInTest; }
            set {
                noOfUsedInTest = value;
                // An exam count above zero keeps the red set by NoOfUsedInExam. Otherwise the node
                // is green when used in a test and dark blue when not.
                if (Convert.ToSingle("0" + noOfUsedInExam) > 0) return;
                if (Convert.ToSingle("0" + noOfUsedInTest) > 0) TextColor = Color.Green;
                else TextColor = Color.DarkBlue;
            }
        }
        private string noOfUsedInExam;
        public string NoOfUsedInExam
        {
            get { return noOfUsedInExam; }
            set { noOfUsedInExam = value;
                // Exam use wins: a positive count turns the text red. A zero count hands the color
                // choice back to the NoOfUsedInTest setter by assigning it its current value.
                // Since each setter reads the other field, the final color is the same whichever
                // of the two is set last.
                if (Convert.ToSingle("0" + noOfUsedInExam) > 0) TextColor = Color.Red;
                else NoOfUsedInTest = noOfUsedInTest;
            }
        }

        private string diff="";
        public string Diff
        {
            get { return diff; }
            // A value of "0" is stored as "", so a zero Diff shows blank; any other value, null
            // included, is kept as given.
            set { diff = value=="0"?"":value;}
        }

        private string dist="";
        public string Dist
        {
            get { return dist; }
            // Same "0" to "" rule as Diff.
            set { dist = value == "0" ? "" : value; }
        }
    }
	/// <summary>
	/// A class in the tree with its subject, question count, child flag and parent id.
	/// </summary>
	public class ClassNode : BaseNode
	{
		public string SubjectID;
		public string SubjectNbr;
		public int NoOfQuest;
		public bool HasChild;
		public string ParentID;
        public ClassNode(object id) : base(id) { }
    }

	public class HfftNode : BaseNode
	{
		public bool IsHeader;
	}

	public class TemplateNode : BaseNode
	{}

	public class MentalNode : BaseNode
	{
		public string SubjectID;
	}

	public class SubjectNode : BaseNode
	{
		public string OrderNo;
	}

	/// <summary>
	/// Inherits the header, footer, template and approval fields of EPaperNode and adds counts and
	/// options.
	/// </summary>
	public class SamplePaperNode : EPaperNode
	{
		private int noOfQuestions;
		private int noOfAnswers;
		private int selectedQuestions;
		private int paperSwapOpt;
		private string createdDate;
		private string sPPhanban;
		private string sPMucdo;
		public int NoOfQuestions
		{
			get
			{
				return noOfQuestions;
			}
			set
			{
				noOfQuestions = value;
			}
		}

		public int NoOfAnswers
		{
			get
			{
				return noOfAnswers;
			}
			set
			{
				noOfAnswers = value;
			}
		}

		public int SelectedQuestions
		{
			get
			{
				return selectedQuestions;
			}
			set
			{
				selectedQuestions = value;
			}
		}

		public int PaperSwapOpt
		{
			get
			{
				return paperSwapOpt;
			}
			set
			{
				paperSwapOpt = value;
			}
		}

		public string CreatedDate
		{
			get
			{
				return createdDate;
			}
			set
			{
				createdDate = value;
			}
		}

		public string SPPhanban
		{
			get
			{
				return sPPhanban;
			}
			set
			{
				sPPhanban = value;
			}
		}

		public string SPMucdo
		{
			get
			{
				return sPMucdo;
			}
			set
			{
				sPMucdo = value;
			}
		}
	}

	public class GroupNode : BaseNode
	{
		public string PaperID;
	}

	public class ExamNode : BaseNode
	{
		private string dFirstExecDate;
		public string FirstExecDate
		{
			get
			{
				return dFirstExecDate;
			}
			set
			{
				dFirstExecDate = value;
			}
		}
	}

	/// <summary>
	/// Base for paper nodes: header, footer and template ids with their descriptions, plus approved
	/// and locked flags.
	/// </summary>
	public class EPaperNode : BaseNode
	{
		private string sHeaderID;
		private string wsHeaderDescr;
		private string sFooterID;
		private string wsFooterDescr;
		private string sTemplateID;
		private string wsTemplateDescr;
		private bool bIsApproved;
		private bool bIsLocked;
		public string HeaderID
		{
			get
			{
				return sHeaderID;
			}
			set
			{
				sHeaderID = value;
			}
		}

		public string HeaderDescr
		{
			get
			{
				return wsHeaderDescr;
			}
			set
			{
				wsHeaderDescr = value;
			}
		}

		public string FooterID
		{
			get
			{
				return sFooterID;
			}
			set
			{
				sFooterID = value;
			}
		}

		public string FooterDescr
		{
			get
			{
				return wsFooterDescr;
			}
			set
			{
				wsFooterDescr = value;
			}
		}

		public string TemplateID
		{
			get
			{
				return sTemplateID;
			}
			set
			{
				sTemplateID = value;
			}
		}

		public string TemplateDescr
		{
			get
			{
				return wsTemplateDescr;
			}
			set
			{
				wsTemplateDescr = value;
			}
		}

		public bool IsApproved
		{
			get
			{
				return bIsApproved;
			}
			set
			{
				bIsApproved = value;
			}
		}

		public bool IsLocked
		{
			get
			{
				return bIsLocked;
			}
			set
			{
				bIsLocked = value;
			}
		}
	}
}
