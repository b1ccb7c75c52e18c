/*
 * Edits the question list of one sample paper, keyed by PaperID, as a tree in tvMain. Load fills
 * the tree from the database and reads the paper's limits. The user then changes the tree in
 * several ways: dragging, removing questions, picking through the ChooseQuestion dialog, or
 * filling it at random from the saved matrix. SavePaper writes the tree back to
 * SamplePaperQuestion. The number of subjects in subList sets the tree's shape and how drags and
 * saves treat root nodes. After every change, ChoosedQuestion is refreshed from
 * PubFuncs.ReOrderQuest, and its setter marks the form as modified. The paper's approved and
 * locked flags decide which buttons and menus stay usable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using SelvaRa.TreeHelper;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;

namespace SelvaRa.Sample
{
	public class SampleEditor : FormBase
	{
		/// <summary>
		/// Must be set before the form loads, because Load and every query here select the paper by
		/// this value.
		/// </summary>
		public long PaperID;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer split2;
		private Aga.Controls.Tree.PmtTree tvMain;
		private PmtSoft.Windows.Forms.PmtContextMenu popupMain;
		private System.Windows.Forms.MenuItem mnuitmMainDeSelect;
		private System.Windows.Forms.MenuItem mnuitmMainViewQuestion;
		private System.Windows.Forms.MenuItem mnuitmEditGroup;
		private System.Windows.Forms.SplitContainer split3;
		private System.Windows.Forms.SplitContainer split1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.DataGridView grdMain;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel2;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel4;
		private PmtSoft.Windows.Forms.PmtLabel txtSum;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel5;
		private PmtSoft.Windows.Forms.PmtLabel lblSeleted;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel3;
		private PmtSoft.Windows.Forms.PmtLabel lblQuestions;
		private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
		private PmtSoft.Windows.Forms.PmtLabel txtPaperName;
		private PmtSoft.Windows.Forms.PmtLabel txtPaperID;
		private NodeTextBox nbrNode;
		/// <summary>
		/// Holds the subjects returned by LoadSamplePaper. A count of 1 means the tree root holds
		/// groups or questions directly; more than 1 means the root holds one subject node per
		/// subject.
		/// </summary>
		System.Collections.ArrayList subList;
		/// <summary>
		/// Read from the paper's NoOfQuestions column. It is compared with the chosen count before
		/// saving and before approval.
		/// </summary>
		int RequiredQuestion;
		int choosedQuestion;
		/// <summary>
		/// Holds the question count returned by ReOrderQuest. Combo questions may count as several
		/// questions.
		/// </summary>
		public int ChoosedQuestion
		{
			get { return choosedQuestion; }
			// Every assignment marks the form modified, even a recount right after a save or load.
			// Callers that want a clean state reset bModified afterwards. Printing is enabled only
			// when the count is above zero.
			set { 
                choosedQuestion = value;
                lblSeleted.Text=value.ToString();
                if (value > 0) bnPrint.Enabled = true;
                else bnPrint.Enabled = false;
                bModified = true;
            }
		}
		int PaperSwapOpt;
		private System.Windows.Forms.MenuItem mnuitmMainDeSelectM;
		protected PmtSoft.Windows.Forms.PmtMenuButton btnSelectByMatrix;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnEditMatrix;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnExit;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnPrint;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnSave;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnLock;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnApprove;
		protected PmtSoft.Windows.Forms.PmtMenuButton bnMove;
		/// <summary>
		/// SQL fragments built by BuildDefaultFilter: a subject and answer condition, and a tail
		/// ending in ORDER BY.
		/// </summary>
		string DfltFilter;
		string AddedFlt;
		/// <summary>
		/// Tested on print, approve and close to offer a save first.
		/// </summary>
		bool bModified = false;
		private NodeTextBox diff;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SampleEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// The order of steps matters. The tree must exist before ReOrderQuest can count it, and
		/// bModified is cleared only after the ChoosedQuestion assignment has set it.
		/// </summary>
		private void SampleEditor_Load(object sender, System.EventArgs e)
		{
			subList = SampleCommon.LoadSamplePaper(tvMain, PaperID);
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
			LoadInfo();
			this.bModified = false;
			BuildDefaultFilter();
			splitContainer1.Panel2MinSize = 330;
			LoadSavedMatrix();
			// The paper row is read again to get its approval and lock flags, compared as the text
			// "True".
			DataRow drPaper = DbConnect.Select("Select * From SamplePaper Where PaperID='" + PaperID.ToString() + "'").Rows[0];
			bnApprove.Enabled = (drPaper["ApprovedYN"].ToString() != "True");
			// An unapproved paper gets the context menu. An approved one loses matrix editing and
			// question picking.
			if (bnApprove.Enabled)
			{
				tvMain.ContextMenu = popupMain;
				PmtGraphicMenu mnuGraphic = new PmtGraphicMenu();
				mnuGraphic.Init(popupMain);
			}
			else
			{
				bnEditMatrix.Enabled = false;
				bnMove.Enabled = false;
			}
			// Locking is offered only for a paper that is approved but not yet locked.
			bnLock.Enabled = (drPaper["ApprovedYN"].ToString() == "True" && drPaper["LockedYN"].ToString() != "True");
			nbrNode.ToolTipProvider = new TreeHelper.ToolTipProvider();
		}

		/// <summary>
		/// Reads the first row, so a missing paper throws here. The casts expect integer columns.
		/// This runs again after the matrix is edited, because the required count may change.
		/// </summary>
		private void LoadInfo()
		{
			DataTable dt=DbConnect.Select("Select * From SamplePaper Where PaperID='" + PaperID.ToString() + "'");
			txtPaperID.Text =dt.Rows[0]["PaperNbr"].ToString();
			txtPaperName.Text =dt.Rows[0]["Descr"].ToString();
			RequiredQuestion = (int)dt.Rows[0]["NoOfQuestions"];
			PaperSwapOpt = (int)dt.Rows[0]["OptSwapStrategy"];
			this.lblQuestions.Text = RequiredQuestion.ToString();
		}

		/// <summary>
		/// Right-aligns Save and Exit 16 px from the right edge of the button panel. For example, a
		/// panel 326 wide and a Save button 122 wide give Save.Left = 188. Print shares Save's left
		/// edge.
		/// </summary>
		private void SampleEditor_Resize(object sender, System.EventArgs e)
		{
			this.splitContainer1.Height = this.Height - 50;
			bnSave.Left = split3.Panel2.Width - bnSave.Width - 16;
			bnExit.Left = split3.Panel2.Width - bnExit.Width - 16;
			this.bnPrint.Left = this.bnSave.Left;
		}

		private void tvMain_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// A drag starts only from a question node, and never from a child question on its own.
			// All selected nodes travel as a TreeNodeAdv[] array, which DragOver and MoveToMain
			// read back.
			if (tvMain.SelectedDataNode as QuestionNode == null) return;
			QuestionNode qn = tvMain.SelectedDataNode as QuestionNode;
			if(qn.QuestionType != QuestionType.qtChild)
			{
				TreeNodeAdv[] nodes = new TreeNodeAdv[tvMain.SelectedNodes.Count];
				tvMain.SelectedNodes.CopyTo(nodes, 0);
				tvMain.DoDragDrop(nodes, DragDropEffects.Move);
			}
		}

		private void tvMain_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Refused by default. With one subject and no groups, a drop is allowed anywhere. With
			// one subject and groups, it must land on a node. With several subjects, the target
			// and the dragged nodes must share a subject id.
			e.Effect = DragDropEffects.None;
			//Single Subject, co nhom &cau hoi
			if (SampleCommon.GroupCount == 0 && this.subList.Count == 1)
				e.Effect = DragDropEffects.Move;
			else if (this.subList.Count == 1 && tvMain.DropPosition.Node !=null)
				e.Effect = DragDropEffects.Move;
			else if (this.subList.Count == 1 && tvMain.DropPosition.Node ==null)
				e.Effect = DragDropEffects.None;	//ko vao nhom, ko xuong duoi cua nhom
			else	//Multiple Subject, check subjectID
			{
                string DestID;
                // Over an empty area there is no target, and the drop stays refused.
                if (tvMain.DropPosition.Node == null) return;
                // A target that is not a QuestionNode makes the first cast yield null and throw on
                // access. The catch then takes the Id of a SubjectNode target.
                try
                {
                    DestID = ((tvMain.DropPosition.Node.Tag as QuestionNode).SubjectID);
                }
                catch
                {
                    DestID = ((tvMain.DropPosition.Node.Tag as SubjectNode).Id);
                }

				TreeNodeAdv[] nodes = (TreeNodeAdv[]) e.Data.GetData(typeof(TreeNodeAdv[]));

				// Only the first dragged node is checked. The tree's MultiSameParent selection
				// keeps every dragged node under one parent.
				string SourceID = (nodes[0].Tag as QuestionNode).SubjectID;
				if (DestID.ToLower().Equals(SourceID.ToLower()))
				{
					e.Effect = DragDropEffects.Move;
				}
			}
		}
		//chuyen cau hoi vao tree chinh
		private void MoveToMain(TreeNodeAdv dest, System.Windows.Forms.DragEventArgs e)
		{
			// Stays null when the drop lands on empty space: dest is then null, and reading its
			// Tag throws into the empty catch.
			BaseNode destNode=null;
			try
			{
				destNode = dest.Tag as BaseNode;
			}
			catch{}
			TreeNodeAdv[] MoveNodes = (TreeNodeAdv[]) e.Data.GetData(typeof(TreeNodeAdv[]));
			Node srcNode;
			//keo cau hoi vao cay chinh,khi co nhieu mon
			if (subList.Count > 1 && destNode ==null)
			{
				foreach(TreeNodeAdv node in MoveNodes)
				{
					srcNode=tvMain.FindNode((node.Tag as QuestionNode).SubjectID);
					srcNode.Nodes.Add((node.Tag as BaseNode));
				}
			}
			//keo cau hoi vao cay chinh,khi co 1 mon
			else if (subList.Count == 1 && destNode ==null)
			{
				foreach(TreeNodeAdv node in MoveNodes)
				{
					tvMain.DataNodes.Add((node.Tag as BaseNode));
				}
			}
			//Keo vao tren nhung dong khac-----------------------------------------
			else
			{
				// Row drag over
				if (destNode is SubjectNode || destNode is GroupNode)
				{
					srcNode=destNode;
					foreach(TreeNodeAdv node in MoveNodes)
					{
						srcNode.Nodes.Add((node.Tag as BaseNode));	
					}
					dest.IsExpanded =true;
				}
				else
				{
					// if move cau hoi con--> di chuyển len cau to
					if ((destNode as QuestionNode).QuestionType ==QuestionType.qtChild)
					{
						destNode=destNode.Parent as BaseNode;
					}
					Collection<Node> DestCollection;
					if (destNode.Parent ==null)  
						DestCollection = tvMain.DataNodes;
					else
						DestCollection = destNode.Parent.Nodes;
					// When the move stays within one parent, the moved nodes are first taken out
					// so they are not listed twice. Nothing happens if every sibling is being
					// moved or the target is one of the moved nodes.
					if (destNode.Parent ==(MoveNodes[0].Tag as Node).Parent)
					{
						ArrayList NodesList=new ArrayList(MoveNodes);
						if (MoveNodes.Length == DestCollection.Count || NodesList.Contains(dest)) return;

						foreach(TreeNodeAdv node in MoveNodes)
						{
							DestCollection.Remove(node.Tag as Node);
						}
					}
					tvMain.Invalidate(true);
					// Nodes are inserted before the target at its index after removal. For
					// example, with siblings A,B,C,D and A dropped on C: removal leaves B,C,D, C
					// sits at 1, and the result is B,A,C,D. The index is clamped to the last slot.
					int index = destNode.Index<DestCollection.Count ? destNode.Index : DestCollection.Count - 1;
					foreach (TreeNodeAdv node in MoveNodes)
					{
						DestCollection.Insert(index++, node.Tag as Node);
					}
				}
			}
			// Renumbers the questions and refreshes the count after any move.
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
		}

		private void tvMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			MoveToMain(tvMain.DropPosition.Node, e);
		}

		/// <summary>
		/// Counts a combo as its number of children and any other question as one. For example, one
		/// combo with 3 children plus 2 single questions gives 5.
		/// </summary>
		private int CountDragItem(TreeNodeAdv[] nodes)
		{
			//neu item nao la combo thi dem them children
			int result = 0;
			QuestionNode qn;
			foreach(TreeNodeAdv node in nodes)
			{
				qn = node.Tag as QuestionNode;
				//This is a Combo.
				if (qn.QuestionType ==QuestionType.qtCombo)
					result += qn.NoOfChildren;
				else
					result++;
			}
			return result;
		}

		/// <summary>
		/// DfltFilter becomes a comma list such as ",5,12" for subjects 5 and 12. CharIndex then
		/// keeps rows whose subject id text occurs in that list. It also keeps only groups, or
		/// answered questions that have options.
		/// </summary>
		private void BuildDefaultFilter()
		{
			DfltFilter="";
			//Phanban cac chuong dc chon
			foreach (object o in subList)
			{
				DfltFilter += "," + o.ToString();
			}
			if (DfltFilter!="")
			{
				DfltFilter=" CharIndex(cast(SubjectID as nvarchar(99)),'" + DfltFilter + "') > 0";
				DfltFilter+=" AND ((GroupYN=0 AND NoOfAnswers<>0 AND TheAnswer<>0) OR GroupYN=1)"; 
			}
			//them dieu kien cho cau hoi, thi dua vao tham so tu PhantichDethi
			int dethi = SampleCommon.GetPhanban(PaperID);
			AddedFlt = "";
			if (dethi == 1) //Bai kt --> Chi Ly thuyet, Bai tap va chuyen mon
			{
				AddedFlt += " AND isnull(f_phanban,0) not in (2,4)";
				if (SampleCommon.GetMucdo(PaperID) ==1) // loai soan thao
					AddedFlt += " AND isnull(f_mucdo,0) <> 2";	
				else  if (SampleCommon.GetMucdo(PaperID) ==2) // loai ly thuyet
					AddedFlt += " AND isnull(f_mucdo,0) <> 1";	
			}
			else if (dethi == 2) //Chi Ly thuyet, bai tap
				AddedFlt += " AND isnull(f_phanban,0) not in (1,4)";
			else if (dethi != 4) //Khong phai thi that --> bo bai thi that
				AddedFlt += " AND isnull(f_phanban,0) <> 4";
			// ORDER BY must stay last, so any further condition has to be added before this line.
			AddedFlt += " ORDER BY QuestionNbr";
		}

		private void bnPrint_Click(object sender, System.EventArgs e)
		{
			// Answering Yes saves the paper before printing. No reloads the paper from the database,
			// and Cancel stops printing.
			if (bModified )
			{
				DialogResult msgret = PmtSoft.Windows.Forms.MsgBox.Show("Dữ liệu thay đổi, lưu lại không?",
					"",PmtSoft.Windows.Forms.MsgBoxButton.YesNoCancel);	
				if (msgret==DialogResult.Yes)
				{
					bnSave_Click(null,null);
				}
				else if (msgret==DialogResult.No )
				{
                    SampleCommon.LoadSamplePaper(tvMain, PaperID);
				}
				else
				{
					return;
				}
			}

			// Printing goes ahead only when the options dialog reports SaveOK. An option value of
			// "0" includes the answers.
			PrintOption frm = new PrintOption ();
            frm.ShowDialog();
			if (frm.SaveOK)
			{
				SelvaRa.Print.PrintSample rpt = new SelvaRa.Print.PrintSample(PaperID);
				rpt.b_PrintAnswer = (frm.Option.Value.ToString()=="0");
				rpt.ShowDialog(this);
			}
		}
		/// <summary>
		/// Save public questions according to its orders.
		/// </summary>
		/// <param name="nodes">Cac node</param>
		/// <param name="pGroup">Ten nhom, la truong hop cac cau hoi public</param>
		/// <returns></returns>
		private List<string> SaveQuestions(Collection<Node> nodes, string pGroup)
		{
		    var result = new List<string>();

			foreach (Node n in nodes)
			{
			    if (n is QuestionNode)
			    {
			        result.Add(n.Id);
                    DbConnect.ExecSql("INSERT INTO SamplePaperQuestion (PaperID,QuestionID,OrderNo, GroupNo)VALUES('"
                        + this.PaperID.ToString()
                        + "',@0," + (n as QuestionNode).IntOrder.ToString() + ",@1);Exec proc_UpdateQuestionUsedInTest '" + n.Id + "'",
                        n.Id, pGroup.ParseInt(0));
			    }

			    // Save public questions to paper associated with group no.
                result.AddRange(SaveQuestions(n.Nodes, pGroup));
            }

		    return result;
		}

		/// <summary>
		/// The paper's old question rows are read and deleted in one batch. Each old id is then
		/// passed to proc_UpdateQuestionUsedInTest, so questions dropped from the paper get their
		/// usage refreshed before the new rows go in.
		/// </summary>
		private List<string> SavePaper()
		{
			DataTable dt=DbConnect.Select("Select QuestionID From SamplePaperQuestion Where PaperID=@0;" + 
				"Delete SamplePaperQuestion Where PaperID=@0",  this.PaperID);
			var lSql = from r in dt.AsEnumerable()
                       select $"Exec proc_UpdateQuestionUsedInTest '{r[0]}'";
			DbConnect.ExecSql(string.Join(";", lSql.ToArray()));

			int o = 1;
            List<string> lQuests = new List<string>();
			// Here the root nodes are containers. With several subjects, root order is written to
			// SamplePaperSubject.OrderNo starting at 1, and group stays empty. With one subject
			// and groups, each root id is passed as the group number of its questions.
			if (SampleCommon.GroupCount>0 || this.subList.Count >1 )	//Neu co nhom dong hoac co hon 1 mon
			{
				string group ="";
				foreach(Node nd in tvMain.DataNodes)
				{
					if(this.subList.Count>1) 
						DbConnect.ExecSql("Update SamplePaperSubject Set OrderNo="+(o++).ToString()+
							" Where PaperID='"+this.PaperID.ToString()+"' And SubjectID='"+nd.Id+"'"); //update orderno for subject
					else group = nd.Id;	//read group No for question

					lQuests.AddRange(SaveQuestions(nd.Nodes ,group));
				}
			}
			else
			{
				lQuests.AddRange(SaveQuestions(tvMain.DataNodes ,""));
			}
			// Stores the count as last set through ChoosedQuestion, not one recounted from the
			// saved rows.
			DbConnect.ExecSql("Update SamplePaper Set SelectedQuestion=" + this.choosedQuestion.ToString() + " Where PaperID='" +this.PaperID.ToString() +"'");		
			return lQuests;
		}
		/// <summary>
		/// A count mismatch only asks for confirmation; answering No cancels the save. After
		/// saving, NoOfUsedInExam is recounted for every question on this paper.
		/// </summary>
		protected override void RunCmdDefault()
		{
			if (this.RequiredQuestion !=choosedQuestion)
			{
				if (PmtSoft.Windows.Forms.MsgBox.Show("Số câu hỏi chọn: " + choosedQuestion.ToString() +
					"\nSố câu hỏi yêu cầu: " + this.RequiredQuestion.ToString()
					+ "\nTiếp tục lưu?",
					"",PmtSoft.Windows.Forms.MsgBoxButton.YesNo) ==DialogResult.No)
					return;
			}
			SavePaper();
			DbConnect.ExecSql("Update Question Set NoOfUsedInExam=(Select Count(questionnbr) FROM vEStdPaperQuestion WHERE QuestionID=question.QuestionID) Where QuestionID in (Select QuestionID From SamplePaperQuestion Where PaperID=@0); " +
				"Exec proc_UpdateQuestionUsedInExam '" + this.PaperID.ToString() +"'",this.PaperID);
			// This recount sets bModified through the setter, so it must come before the flag is
			// cleared.
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
			this.bModified = false;
			PmtSoft.Windows.Forms.MsgBox.Show("Lưu đề thi xong!");
		}

		private void bnSave_Click(object sender, System.EventArgs e)
		{
			RunCmdDefault();
		}

		/// <summary>
		/// Yes saves through the same path as the Save button. No closes without saving. Cancel
		/// keeps the form open.
		/// </summary>
		private void SampleEditor_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.bModified)
			{
				DialogResult msgret = PmtSoft.Windows.Forms.MsgBox.Show("Dữ liệu thay đổi, lưu lại?",
					"",PmtSoft.Windows.Forms.MsgBoxButton.YesNoCancel);	
				if (msgret==DialogResult.Yes )
					bnSave_Click(null,null);
				else if (msgret==DialogResult.Cancel )
					e.Cancel =true;
			}
		}

		/// <summary>
		/// Combo children cannot be removed one at a time. All selected nodes are removed from the
		/// selected node's parent collection, or from the root. The database changes only on the
		/// next save.
		/// </summary>
		private void mnuitmMainDeSelect_Click(object sender, System.EventArgs e)
		{
			if (tvMain.SelectedDataNode as QuestionNode == null) return;
			if ((tvMain.SelectedDataNode as QuestionNode).QuestionType ==QuestionType.qtChild)
				return;//Khong click de bo cau hoi ne.

			if (PmtSoft.Windows.Forms.MsgBox.Show("Loại bỏ câu hỏi này ra khỏi đề thi?",
				"",PmtSoft.Windows.Forms.MsgBoxButton.YesNo) !=DialogResult.Yes)
				return;

			Collection<Node> DestCollection=tvMain.DataNodes;
			if (tvMain.SelectedDataNode.Parent != null)
				DestCollection = tvMain.SelectedDataNode.Parent.Nodes;

			TreeNodeAdv[] nodes = new TreeNodeAdv[tvMain.SelectedNodes.Count];
			tvMain.SelectedNodes.CopyTo(nodes,0);
            foreach (TreeNodeAdv node in nodes)
            {
                DestCollection.Remove(node.Tag as Node);
            }

			//Update question number.
			tvMain.Refresh();
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
		}

		private void tvMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyData == Keys.Delete) mnuitmMainDeSelect_Click(null,null);
		}

		private void mnuitmEditGroup_Click(object sender, System.EventArgs e)
		{
			GroupEditor f = new GroupEditor();
			f.PaperID = PaperID;
			// The group number is the selected node's id parsed as a number, with 0 as the
			// fallback.
			f.GroupNo = tvMain.SelectedDataNode.Id.ParseInt(0);
			f.ShowDialog(this);
		}

		/// <summary>
		/// Every item starts disabled and is enabled by node type. Subject nodes and child
		/// questions leave all three disabled. A group enables only group editing. Any other
		/// question enables remove and view. The multi-remove item is not touched here.
		/// </summary>
		private void popupMain_Popup(object sender, System.EventArgs e)
		{
			mnuitmEditGroup.Enabled = false;
			mnuitmMainDeSelect.Enabled =false;
			mnuitmMainViewQuestion.Enabled =false;
			if (tvMain.SelectedNode == null) return;

			Node no = tvMain.SelectedNode.Tag as Node;
			if (no as SubjectNode != null) return;	//subject node not handled.
			if (no as GroupNode != null)
				mnuitmEditGroup.Enabled =true;
			else
			{
				if ((no as QuestionNode).QuestionType ==QuestionType.qtChild)
					return;		//Khong click de bo cau hoi ne.
				mnuitmMainDeSelect.Enabled =true;
				mnuitmMainViewQuestion.Enabled =true;
			}
		}

		/// <summary>
		/// Repositions the right-aligned buttons when the panel widths change.
		/// </summary>
		private void splitContainer1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			SampleEditor_Resize(null,null);
		}

		//Ham hien thi lại Ma trận đã chọn trước đó
		private void LoadSavedMatrix()
		{
			int type=0;
			try
			{
				type=(int)DbConnect.Select("Select Type From SampleMatrix Where PaperID='" + this.PaperID.ToString() + "'").Rows[0][0];
			}
			catch{}
			bool useYear =false;
			bool useMoney =false;
			if (type ==3)
				useYear = useMoney = true;
			else if (type ==2)
				useYear =true;
			else if (type ==1)
				useMoney =true;
			SampleMatrix Matrix =new SampleMatrix ();
			Matrix.PaperID =PaperID;
			DataTable dt= Matrix.CreateTmp (grdMain,useYear,useMoney);	
			Matrix.LoadMatrix (dt,"");
			grdMain.DataSource =dt;
            txtSum.Text = Matrix.CountQuest(grdMain).ToString();
		}

		/// <summary>
		/// Returns the Num of each row where Num &gt; QRest + 1, one per line, or an empty string.
		/// For example, Num 5 with QRest 3 is listed, while Num 4 with QRest 3 is not.
		/// </summary>
		private string CheckMatrix()
		{
			DataTable dt = DbConnect.Select("Select * From vSPCheckMatrix Where PaperID='" + PaperID.ToString() + "'");
			string sret="";
			foreach(DataRow dr in dt.Rows)
			{
				int num =(int)dr["Num"];
				int QRest=(int)dr["QRest"];
				if (num > QRest+1)
				{
					sret += num.ToString() + "\n";
				}
			}
			return sret;
		}

		private void btnSelectByMatrix_Click(object sender, System.EventArgs e)
		{
			AutoSelect();
		}

		private void bnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void bnEditMatrix_Click(object sender, System.EventArgs e)
		{
			SampleMatrix Matrix=new SampleMatrix ();
			Matrix.PaperID =PaperID;
			Matrix.ShowDialog(this);
			if (Matrix.SaveOK)
			{
				LoadSavedMatrix();
				LoadInfo();
			}
		}
	    //Lay tat ca cau hoi trong ngan hang
        //QuestionID,GroupYN, ChildYN, NoOfChildren,SubjectID,skey= 0
		DataTable FilterQuestion(string classId, string mentalId, decimal fd, decimal td, bool useOld)
		{
			string strSql="Select QuestionID, GroupYN, ChildYN, NoOfChildren, " +
				"SubjectID, 0 as skey " +
				"From Question Where (ApprovedYN = 1) AND (ISNULL(ChildYN, 0) = 0) " +
				"And isnull(ActiveYN, 0) = 0 And ClassID=@0 ";
			if (!useOld)strSql+="And isnull(NoOfUsedInExam,0)=0";
			if (mentalId.ParseInt64() != 0) strSql += "And MentalityTypeID=@1 ";
			if (fd+td > 0)
			{
				strSql+="And DiffLvlSubjective>" + fd.ToString();
				strSql+=" And DiffLvlSubjective<=" + td.ToString();
			}
			return DbConnect.Select(strSql, classId, mentalId);
		}
        //so luong cau hoi theo chuyen mon, don vi kien thuc, muc do
        private int CountQuestion(Collection<Node> nodes, string classId, string mentalId, string diffId)
        {
            int nRet = 0;
            DataRow dr = null;
            bool isCombo = false;
            foreach (Node n in nodes)
            {
                isCombo = false;
                if (n as QuestionNode != null)		//neu la QuestionNode
                {
                    if ((n as QuestionNode).ClassID.Equals(classId)  //class id
                        && (mentalId == "0" || (n as QuestionNode).MentalID.Equals(mentalId))) //mental id
                    {
                        if ((n as QuestionNode).QuestionType == QuestionType.qtCombo) isCombo = true;
                        if (diffId.ParseInt64() != 0)
                        {
                            //query from diffid
                            dr = DbConnect.Select("Select * From DiffDegree Where DiffID=@0", diffId).Rows[0];
                            //neu do kho>fromval va <=toval thi dem tiep
                            if (Convert.ToDouble("0" + (n as QuestionNode).Diff) > (double)dr["FromVal"] && Convert.ToDouble("0" + (n as QuestionNode).Diff) <= (double)dr["ToVal"])
                            {
                                if (isCombo) nRet += (n as QuestionNode).NoOfChildren;
                                else nRet++;
                            }

                        }
                        else
                        {
                            if (isCombo) nRet += (n as QuestionNode).NoOfChildren;
                            else nRet++;
                        }
                    }
                }
                if (!isCombo)
                    nRet += CountQuestion(n.Nodes, classId, mentalId, diffId);
            }
            return nRet;
        }
		private void AutoSelect()
		{
            // The unused-only question appears only when some question from this paper's subjects
            // is on another paper. Yes keeps new questions only, No allows used ones, and Cancel
            // stops.
            bool useOld = false;
            //Co chon cac cau CU, hoi lai
            if (DbConnect.Select("Select top 1 QuestionID From SamplePaperQuestion Where Exists (Select 1 From Question Where " +
                "SamplePaperQuestion.QuestionID=QuestionID And SubjectID in (Select SubjectID From SamplePaperSubject" +
                " Where PaperID='" + this.PaperID.ToString() + "')) And PaperID<>'" + this.PaperID.ToString() + "'").Rows.Count > 0)
            {
                DialogResult dres = PmtSoft.Windows.Forms.MsgBox.Show("Chỉ chọn các câu hỏi chưa ra đề?",
                    PublicVars.msgTitle, PmtSoft.Windows.Forms.MsgBoxButton.YesNoCancel,
                    PmtSoft.Windows.Forms.MsgBoxIcon.Question);
                if (dres == DialogResult.Cancel) return;
                useOld = (dres == DialogResult.No);
            }
			//lay cac row ma tran
			DataTable matrix=DbConnect.Select("Select * From SampleMatrix Where PaperID='" + PaperID.ToString() + "'");
			Random rd = new Random();
			//Lay node mon hoc
			BaseNode groupDest=null;
			// With one subject and a group at the root, picks go into the first group. Otherwise
			// they go to the root, or, with several subjects, to the subject node found further
			// down.
			if (subList.Count==1 && this.tvMain.DataNodes.Count>0)
			{
				if(this.tvMain.DataNodes[0] as GroupNode!=null)
					groupDest = this.tvMain.DataNodes[0] as BaseNode;
			}
            // Get Difficulty ranges.
		    var diffs = DbConnect.Select("Select * From DiffDegree");
			foreach(DataRow dr in matrix.Rows)
			{
				//ton tai cau trong ngan hang vua chon rd
				int count; int.TryParse(dr["Num"].ToString(), out count);
                // A matrix row whose DiffID matches no DiffDegree row gets fd = td = 0, which
                // turns off the difficulty filter.
                var choice = diffs.AsEnumerable()
				    .FirstOrDefault(x => x["DiffID"].ParseInt64() == dr["DiffID"].ParseInt64());
			    var fd = choice == null ? 0 : choice["fromval"].ParseDec(); 
			    var td = choice == null ? 0 : choice["toval"].ParseDec(); 
				DataTable dtChoose = FilterQuestion(
					dr["ClassID"].ToString(),
					dr["MentalID"].ToString(),
					fd, 
					td, useOld);
				// Rows asking for zero questions, or with no candidates in the bank, are skipped.
				if (dtChoose.Rows.Count==0 || count ==0)
					continue;		//khong ton tai cau xuat chon trong ngan hang--> continue
				//neu co cau, check so luong chua chon tuong ung voi row matrix
				int nCount=CountQuestion(this.tvMain.DataNodes, dr["ClassID"].ToString(), dr["MentalID"].ToString(), dr["DiffID"].ToString());
                //So luong day du chua
				while(nCount < count && dtChoose.Rows.Count > 0)
				{
					//cau chua day du, lay random 1 cau
					int iDest=rd.Next(dtChoose.Rows.Count);
					//query lai de dam bao thay doi kha dung
					if (tvMain.FindNode(dtChoose.Rows[iDest]["QuestionID"].ToString()) ==null)
					{
						if (dtChoose.Rows[iDest]["GroupYN"].ToString()=="True")	//neu la group
						{
							// A group that would overshoot the quota is dropped. For example, with
							// quota 5, current 3 and a group of 3 children, 6 > 5 so it is
							// skipped, whereas a single question brings the count to 4.
							if (nCount + (int)dtChoose.Rows[iDest]["NoOfChildren"]>count)	//neu vuot qua
							{
								dtChoose.Rows.RemoveAt(iDest);
								continue;
							}
							nCount += (int)dtChoose.Rows[iDest]["NoOfChildren"];
						}
						else nCount ++;
						if (this.subList.Count>1)	//nhieu mon---> tim subject theo subjectID
							groupDest=this.tvMain.FindNode(dtChoose.Rows[iDest]["SubjectID"].ToString(),typeof(SubjectNode)) 
								as BaseNode;
						//Them  cau hoi vao node group
						QuestionHelper.AddQuestNodeFull(tvMain, groupDest, dtChoose.Rows[iDest]["QuestionID"].ToString(), null);
					}
                    dtChoose.Rows.RemoveAt(iDest);
				}
			}
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
		}

		/// <summary>
		/// Child questions are ignored. The subject id goes into PublicVars.gsTemp2 before the
		/// question editor opens.
		/// </summary>
		private void mnuitmMainViewQuestion_Click(object sender, System.EventArgs e)
		{
            QuestionNode pNode = null;
            if ((tvMain.SelectedNode) != null)
            {
                pNode = (QuestionNode)tvMain.SelectedNode.Tag;
            }
            if ((pNode) != null)
            {
                //Khong click de bo cau hoi ne.
                if (pNode.QuestionType == QuestionType.qtChild)
                    return;	
                PublicVars.gsTemp2 = pNode.SubjectID;
                Question.QEditor Editor = new SelvaRa.Question.QEditor();
                Editor.IsEdited = true;
                Editor.QuestionID = Common.StringFunctions.ParseInt64(pNode.Id);
                Editor.ShowDialog();
            }

		}

		/// <summary>
		/// Moves rather than copies. The root nodes are taken into an array first, the source is
		/// cleared, and the same nodes are added to dest.
		/// </summary>
		private void CopyTree(PmtTree scr, PmtTree dest)
		{
			Node[] destNode =new Node[scr.DataNodes.Count];
			scr.DataNodes.CopyTo(destNode,0);
			scr.DataNodes.Clear();
			foreach(Node n in destNode) dest.DataNodes.Add(n);
		}
		//Chon cau hoi vao de thi
		private void bnMove_Click(object sender, System.EventArgs e)
		{
            // The tree is lent to ChooseQuestion and taken back once the dialog closes, whatever
            // its result, so the editor's tree reflects any changes made there.
            var frm = new ChooseQuestion();
			frm.PaperID =PaperID;
			CopyTree(tvMain,frm.tvMain);
            frm.ShowDialog(this);
			CopyTree(frm.tvMain,tvMain);
			ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
			// Lock becomes available once the count equals the required number on an approved
			// paper.
			DataRow dr =DbConnect.Select("Select * From SamplePaper Where PaperID='" + PaperID.ToString() + "'").Rows[0];
			if (this.choosedQuestion == RequiredQuestion && dr["ApprovedYN"].ToString()=="True")
				bnLock.Enabled = true;
		}

		/// <summary>
		/// Unsaved edits must be saved first; answering No stops the approval. This calls SavePaper
		/// directly, so there is no count prompt and bModified stays set. Approval needs the chosen
		/// count to equal the required count. Success turns off further editing.
		/// </summary>
		private void bnApprove_Click(object sender, System.EventArgs e)
		{
			if (this.bModified )
			{
				if (PmtSoft.Windows.Forms.MsgBox.Show("Đề thi đã sửa, lưu lại?",
					PublicVars.msgTitle,PmtSoft.Windows.Forms.MsgBoxButton.YesNo)==DialogResult.Yes)
					SavePaper();
				else return;
			}
			if (choosedQuestion != RequiredQuestion)
			{
				PmtSoft.Windows.Forms.MsgBox.Show("Số câu chọn khác số câu yêu cầu, không duyệt được!",
					PublicVars.msgTitle);
				return;
			}
			ApprovedForm f = new ApprovedForm();
		    f.ShowDialog();
			if (f.SaveOK)
			{
				DbConnect.ExecSql("Exec spSamplePaper_Approve @0,@1,@2",
					PaperID.ToString(), f.ApprovedDate.CustomText, f.ApprovedBy.Text);
				bnLock.Enabled=true;
				bnApprove.Enabled =false;
				tvMain.ContextMenu =null;
				bnMove.Enabled = false;
			}
			
		}

		/// <summary>
		/// Locks the paper with the date from the dialog. The button is then disabled so the paper
		/// is not locked twice.
		/// </summary>
		private void bnLock_Click(object sender, System.EventArgs e)
		{
			LockedForm f = new LockedForm();
			f.ShowDialog();
			if (f.SaveOK)
			{
				DbConnect.ExecSql("Exec spSamplePaper_Lock @0,@1",
					PaperID.ToString(), f.LockedDate.CustomText);
				bnLock.Enabled=false;
			}
		}

		/// <summary>
		/// Each number from the dialog is formatted by FormatQNbr and looked up in the tree.
		/// Unknown numbers are skipped. Found nodes are removed from their parent, or from the root
		/// when they have none.
		/// </summary>
		private void mnuitmMainDeSelectM_Click(object sender, System.EventArgs e)
		{
			MoveQuestion f = new MoveQuestion();
			f.ShowDialog();
			if (f.SaveOK)
			{
				foreach(string s in f.ListNbr)
				{
					TreeNodeAdv tna=ChooseQuestion.NodeExists(tvMain.Root.Nodes,s.FormatQNbr());
					if (tna==null) 
					{
						continue;
					}
					
                    if ((tna.Tag as Node).Parent==null)
                        tvMain.DataNodes.Remove(tna.Tag as Node);
                    else
                       (tna.Tag as Node).Parent.Nodes.Remove(tna.Tag as Node);
				}
				ChoosedQuestion = PubFuncs.ReOrderQuest(tvMain);
			}
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleEditor));
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox4;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox5;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox6;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox7;
			Aga.Controls.Tree.NodeControls.NodeTextBox nodeNbr;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
			Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
			Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
			Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
			Aga.Controls.Tree.TreeModel treeModel1 = new Aga.Controls.Tree.TreeModel();
			this.nbrNode = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.split1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.txtPaperName = new PmtSoft.Windows.Forms.PmtLabel();
			this.txtPaperID = new PmtSoft.Windows.Forms.PmtLabel();
			this.txtSum = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel5 = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel2 = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel4 = new PmtSoft.Windows.Forms.PmtLabel();
			this.grdMain = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnSelectByMatrix = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.bnEditMatrix = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.split2 = new System.Windows.Forms.SplitContainer();
			this.tvMain = new Aga.Controls.Tree.PmtTree();
			this.diff = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			this.split3 = new System.Windows.Forms.SplitContainer();
			this.lblSeleted = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel3 = new PmtSoft.Windows.Forms.PmtLabel();
			this.lblQuestions = new PmtSoft.Windows.Forms.PmtLabel();
			this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
			this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.bnPrint = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.bnSave = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.bnLock = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.bnApprove = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.bnMove = new PmtSoft.Windows.Forms.PmtMenuButton();
			this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
			this.mnuitmMainDeSelect = new System.Windows.Forms.MenuItem();
			this.mnuitmMainDeSelectM = new System.Windows.Forms.MenuItem();
			this.mnuitmMainViewQuestion = new System.Windows.Forms.MenuItem();
			this.mnuitmEditGroup = new System.Windows.Forms.MenuItem();
			nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeTextBox4 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeTextBox5 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeTextBox6 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeTextBox7 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			nodeNbr = new Aga.Controls.Tree.NodeControls.NodeTextBox();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.lblTitle.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.split1.Panel1.SuspendLayout();
			this.split1.Panel2.SuspendLayout();
			this.split1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			this.split2.Panel1.SuspendLayout();
			this.split2.Panel2.SuspendLayout();
			this.split2.SuspendLayout();
			this.split3.Panel1.SuspendLayout();
			this.split3.Panel2.SuspendLayout();
			this.split3.SuspendLayout();
			this.SuspendLayout();
			// 
			// shadow
			// 
			this.shadow.Size = new System.Drawing.Size(794, 20);
			this.shadow.Text = "Chọn Câu Hỏi Cho Đề Thi Mẫu";
			// 
			// images
			// 
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.Images.SetKeyName(0, "");
			this.images.Images.SetKeyName(1, "");
			this.images.Images.SetKeyName(2, "");
			this.images.Images.SetKeyName(3, "");
			this.images.Images.SetKeyName(4, "");
			this.images.Images.SetKeyName(5, "");
			this.images.Images.SetKeyName(6, "");
			this.images.Images.SetKeyName(7, "");
			this.images.Images.SetKeyName(8, "");
			this.images.Images.SetKeyName(9, "");
			this.images.Images.SetKeyName(10, "");
			this.images.Images.SetKeyName(11, "");
			this.images.Images.SetKeyName(12, "");
			this.images.Images.SetKeyName(13, "");
			this.images.Images.SetKeyName(14, "");
			this.images.Images.SetKeyName(15, "");
			this.images.Images.SetKeyName(16, "");
			this.images.Images.SetKeyName(17, "");
			this.images.Images.SetKeyName(18, "");
			this.images.Images.SetKeyName(19, "");
			this.images.Images.SetKeyName(20, "");
			this.images.Images.SetKeyName(21, "");
			this.images.Images.SetKeyName(22, "");
			this.images.Images.SetKeyName(23, "");
			this.images.Images.SetKeyName(24, "");
			this.images.Images.SetKeyName(25, "");
			this.images.Images.SetKeyName(26, "");
			this.images.Images.SetKeyName(27, "");
			this.images.Images.SetKeyName(28, "");
			this.images.Images.SetKeyName(29, "");
			this.images.Images.SetKeyName(30, "");
			this.images.Images.SetKeyName(31, "");
			this.images.Images.SetKeyName(32, "");
			// 
			// bnExit1
			// 
			this.bnExit1.FlatAppearance.BorderSize = 0;
			this.bnExit1.Visible = false;
			// 
			// bnOK1
			// 
			this.bnOK1.FlatAppearance.BorderSize = 0;
			this.bnOK1.Visible = false;
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(794, 20);
			// 
			// stInfo
			// 
			this.stInfo.Location = new System.Drawing.Point(0, 575);
			this.stInfo.Size = new System.Drawing.Size(794, 0);
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Width = 674;
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(794, 20);
			this.lblTitle.Text = "Chọn Câu Hỏi Cho Đề Thi Mẫu";
			// 
			// nodeTextBox1
			// 
			nodeTextBox1.DataPropertyName = "Nbr";
			nodeTextBox1.MaskedTexBox = null;
			// 
			// nodeTextBox2
			// 
			nodeTextBox2.Column = 1;
			nodeTextBox2.DataPropertyName = "ClassNbr";
			nodeTextBox2.MaskedTexBox = null;
			// 
			// nodeTextBox3
			// 
			nodeTextBox3.Column = 2;
			nodeTextBox3.DataPropertyName = "NoOfUsedInTest";
			nodeTextBox3.MaskedTexBox = null;
			// 
			// nodeTextBox4
			// 
			nodeTextBox4.Column = 3;
			nodeTextBox4.DataPropertyName = "NoOfUsedInExam";
			nodeTextBox4.MaskedTexBox = null;
			// 
			// nodeTextBox5
			// 
			nodeTextBox5.Column = 4;
			nodeTextBox5.DataPropertyName = "Phanban";
			nodeTextBox5.MaskedTexBox = null;
			// 
			// nodeTextBox6
			// 
			nodeTextBox6.Column = 5;
			nodeTextBox6.DataPropertyName = "Mucdo";
			nodeTextBox6.MaskedTexBox = null;
			// 
			// nodeTextBox7
			// 
			nodeTextBox7.Column = 2;
			nodeTextBox7.DataPropertyName = "ClassNbr";
			nodeTextBox7.MaskedTexBox = null;
			// 
			// nodeNbr
			// 
			nodeNbr.DataPropertyName = "OrderNo";
			nodeNbr.MaskedTexBox = null;
			nodeNbr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// nbrNode
			// 
			this.nbrNode.Column = 1;
			this.nbrNode.DataPropertyName = "Nbr";
			this.nbrNode.MaskedTexBox = null;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 20);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.split1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.split2);
			this.splitContainer1.Size = new System.Drawing.Size(794, 555);
			this.splitContainer1.SplitterDistance = 464;
			this.splitContainer1.TabIndex = 2;
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
			// 
			// split1
			// 
			this.split1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.split1.IsSplitterFixed = true;
			this.split1.Location = new System.Drawing.Point(0, 0);
			this.split1.Name = "split1";
			this.split1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// split1.Panel1
			// 
			this.split1.Panel1.Controls.Add(this.splitContainer2);
			// 
			// split1.Panel2
			// 
			this.split1.Panel2.Controls.Add(this.btnSelectByMatrix);
			this.split1.Panel2.Controls.Add(this.bnEditMatrix);
			this.split1.Size = new System.Drawing.Size(464, 555);
			this.split1.SplitterDistance = 501;
			this.split1.TabIndex = 4;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.txtPaperName);
			this.splitContainer2.Panel1.Controls.Add(this.txtPaperID);
			this.splitContainer2.Panel1.Controls.Add(this.txtSum);
			this.splitContainer2.Panel1.Controls.Add(this.pmtLabel5);
			this.splitContainer2.Panel1.Controls.Add(this.pmtLabel2);
			this.splitContainer2.Panel1.Controls.Add(this.pmtLabel4);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.grdMain);
			this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.splitContainer2.Size = new System.Drawing.Size(464, 501);
			this.splitContainer2.SplitterDistance = 89;
			this.splitContainer2.TabIndex = 0;
			// 
			// txtPaperName
			// 
			this.txtPaperName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtPaperName.FontShadow = System.Drawing.Color.Transparent;
			this.txtPaperName.ForeColor = System.Drawing.Color.Navy;
			this.txtPaperName.Location = new System.Drawing.Point(82, 31);
			this.txtPaperName.Name = "txtPaperName";
			this.txtPaperName.Size = new System.Drawing.Size(333, 13);
			this.txtPaperName.TabIndex = 20;
			this.txtPaperName.Text = "Tên đề thi";
			// 
			// txtPaperID
			// 
			this.txtPaperID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtPaperID.FontShadow = System.Drawing.Color.Transparent;
			this.txtPaperID.ForeColor = System.Drawing.Color.Navy;
			this.txtPaperID.Location = new System.Drawing.Point(82, 9);
			this.txtPaperID.Name = "txtPaperID";
			this.txtPaperID.Size = new System.Drawing.Size(329, 13);
			this.txtPaperID.TabIndex = 19;
			this.txtPaperID.Text = "Mã đề thi";
			// 
			// txtSum
			// 
			this.txtSum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.txtSum.FontShadow = System.Drawing.Color.Transparent;
			this.txtSum.ForeColor = System.Drawing.Color.Red;
			this.txtSum.Location = new System.Drawing.Point(165, 62);
			this.txtSum.Name = "txtSum";
			this.txtSum.Size = new System.Drawing.Size(187, 13);
			this.txtSum.TabIndex = 18;
			this.txtSum.Text = "Mã đề thi";
			// 
			// pmtLabel5
			// 
			this.pmtLabel5.AutoSize = true;
			this.pmtLabel5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
			this.pmtLabel5.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel5.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel5.Location = new System.Drawing.Point(12, 62);
			this.pmtLabel5.Name = "pmtLabel5";
			this.pmtLabel5.Size = new System.Drawing.Size(151, 13);
			this.pmtLabel5.TabIndex = 17;
			this.pmtLabel5.Text = "Tổng số câu hỏi trong ma trận";
			// 
			// pmtLabel2
			// 
			this.pmtLabel2.AutoSize = true;
			this.pmtLabel2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel2.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel2.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel2.Location = new System.Drawing.Point(12, 31);
			this.pmtLabel2.Name = "pmtLabel2";
			this.pmtLabel2.Size = new System.Drawing.Size(55, 13);
			this.pmtLabel2.TabIndex = 11;
			this.pmtLabel2.Text = "Tên đề thi";
			// 
			// pmtLabel4
			// 
			this.pmtLabel4.AutoSize = true;
			this.pmtLabel4.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel4.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel4.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel4.Location = new System.Drawing.Point(12, 9);
			this.pmtLabel4.Name = "pmtLabel4";
			this.pmtLabel4.Size = new System.Drawing.Size(51, 13);
			this.pmtLabel4.TabIndex = 9;
			this.pmtLabel4.Text = "Mã đề thi";
			// 
			// grdMain
			// 
			this.grdMain.AllowUserToAddRows = false;
			this.grdMain.AllowUserToDeleteRows = false;
			this.grdMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.grdMain.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.Location = new System.Drawing.Point(10, 0);
			this.grdMain.MultiSelect = false;
			this.grdMain.Name = "grdMain";
			this.grdMain.ReadOnly = true;
			this.grdMain.RowHeadersWidth = 20;
			this.grdMain.Size = new System.Drawing.Size(454, 408);
			this.grdMain.TabIndex = 16;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "ClassNbr";
			this.Column1.HeaderText = "Mã ĐV Kiến thức";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 95;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "Descr";
			this.Column2.HeaderText = "Đơn vị Kiến thức";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 94;
			// 
			// Column3
			// 
			this.Column3.DataPropertyName = "ClassID";
			this.Column3.HeaderText = "Column3";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Visible = false;
			// 
			// btnSelectByMatrix
			// 
			this.btnSelectByMatrix.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.btnSelectByMatrix.BackColor = System.Drawing.Color.Transparent;
			this.btnSelectByMatrix.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.btnSelectByMatrix.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.btnSelectByMatrix.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.btnSelectByMatrix.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.btnSelectByMatrix.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.btnSelectByMatrix.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.btnSelectByMatrix.FadingSpeed = 35;
			this.btnSelectByMatrix.FlatAppearance.BorderSize = 0;
			this.btnSelectByMatrix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelectByMatrix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelectByMatrix.ForeColor = System.Drawing.Color.Navy;
			this.btnSelectByMatrix.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.btnSelectByMatrix.Image = global::SelvaRa.Properties.Resources.save;
			this.btnSelectByMatrix.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.btnSelectByMatrix.ImageOffset = 0;
			this.btnSelectByMatrix.IsPressed = false;
			this.btnSelectByMatrix.KeepPress = false;
			this.btnSelectByMatrix.Location = new System.Drawing.Point(143, 11);
			this.btnSelectByMatrix.MaxImageSize = new System.Drawing.Point(0, 0);
			this.btnSelectByMatrix.MenuPos = new System.Drawing.Point(0, 0);
			this.btnSelectByMatrix.Name = "btnSelectByMatrix";
			this.btnSelectByMatrix.Radius = 4;
			this.btnSelectByMatrix.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.btnSelectByMatrix.Size = new System.Drawing.Size(131, 26);
			this.btnSelectByMatrix.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.btnSelectByMatrix.SplitDistance = 0;
			this.btnSelectByMatrix.TabIndex = 80;
			this.btnSelectByMatrix.Text = "Tạo đề theo ma trận";
			this.btnSelectByMatrix.Title = "";
			this.btnSelectByMatrix.UseVisualStyleBackColor = true;
			this.btnSelectByMatrix.Click += new System.EventHandler(this.btnSelectByMatrix_Click);
			// 
			// bnEditMatrix
			// 
			this.bnEditMatrix.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnEditMatrix.BackColor = System.Drawing.Color.Transparent;
			this.bnEditMatrix.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnEditMatrix.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnEditMatrix.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnEditMatrix.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnEditMatrix.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnEditMatrix.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnEditMatrix.FadingSpeed = 35;
			this.bnEditMatrix.FlatAppearance.BorderSize = 0;
			this.bnEditMatrix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnEditMatrix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnEditMatrix.ForeColor = System.Drawing.Color.Navy;
			this.bnEditMatrix.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnEditMatrix.Image = global::SelvaRa.Properties.Resources.save;
			this.bnEditMatrix.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnEditMatrix.ImageOffset = 0;
			this.bnEditMatrix.IsPressed = false;
			this.bnEditMatrix.KeepPress = false;
			this.bnEditMatrix.Location = new System.Drawing.Point(12, 11);
			this.bnEditMatrix.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnEditMatrix.MenuPos = new System.Drawing.Point(0, 0);
			this.bnEditMatrix.Name = "bnEditMatrix";
			this.bnEditMatrix.Radius = 4;
			this.bnEditMatrix.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnEditMatrix.Size = new System.Drawing.Size(125, 26);
			this.bnEditMatrix.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnEditMatrix.SplitDistance = 0;
			this.bnEditMatrix.TabIndex = 79;
			this.bnEditMatrix.Text = "Xem/Sửa ma trận";
			this.bnEditMatrix.Title = "";
			this.bnEditMatrix.UseVisualStyleBackColor = true;
			this.bnEditMatrix.Click += new System.EventHandler(this.bnEditMatrix_Click);
			// 
			// split2
			// 
			this.split2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.split2.IsSplitterFixed = true;
			this.split2.Location = new System.Drawing.Point(0, 0);
			this.split2.Name = "split2";
			this.split2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// split2.Panel1
			// 
			this.split2.Panel1.Controls.Add(this.tvMain);
			// 
			// split2.Panel2
			// 
			this.split2.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.split2.Panel2.Controls.Add(this.split3);
			this.split2.Size = new System.Drawing.Size(326, 555);
			this.split2.SplitterDistance = 442;
			this.split2.TabIndex = 0;
			// 
			// tvMain
			// 
			this.tvMain.AllowDrop = true;
			this.tvMain.BackColor = System.Drawing.SystemColors.Window;
			this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
			treeColumn1.BgColor = System.Drawing.Color.White;
			treeColumn1.Header = "";
			treeColumn1.Width = 20;
			treeColumn2.BgColor = System.Drawing.Color.White;
			treeColumn2.Header = "Mã câu hỏi";
			treeColumn2.Width = 150;
			treeColumn3.BgColor = System.Drawing.Color.White;
			treeColumn3.Header = "Chuyên môn";
			treeColumn3.Width = 150;
			treeColumn4.BgColor = System.Drawing.Color.White;
			treeColumn4.Header = "Độ khó";
			this.tvMain.Columns.Add(treeColumn1);
			this.tvMain.Columns.Add(treeColumn2);
			this.tvMain.Columns.Add(treeColumn3);
			this.tvMain.Columns.Add(treeColumn4);
			this.tvMain.ColumnTextColor = System.Drawing.Color.Navy;
			this.tvMain.ColumnTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.tvMain.Cursor = System.Windows.Forms.Cursors.Default;
			this.tvMain.DarkHeadLineColor = System.Drawing.SystemColors.ControlDark;
			this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvMain.DragDropMarkColor = System.Drawing.Color.Black;
			this.tvMain.ForeColor = System.Drawing.Color.Navy;
			this.tvMain.FullRowSelect = true;
			this.tvMain.GridLineColor = System.Drawing.Color.LightGray;
			this.tvMain.GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.tvMain.Indent = 18;
			this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.Control;
			this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
			this.tvMain.Location = new System.Drawing.Point(0, 0);
			this.tvMain.MainColumn = 1;
			this.tvMain.Model = treeModel1;
			this.tvMain.Name = "tvMain";
			this.tvMain.NodeControls.Add(nodeNbr);
			this.tvMain.NodeControls.Add(this.nbrNode);
			this.tvMain.NodeControls.Add(nodeTextBox7);
			this.tvMain.NodeControls.Add(this.diff);
			this.tvMain.SelectedNode = null;
			this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
			this.tvMain.ShowColumnHeader = true;
			this.tvMain.ShowGrid = true;
			this.tvMain.ShowNodeToolTips = true;
			this.tvMain.Size = new System.Drawing.Size(326, 442);
			this.tvMain.TabIndex = 0;
			this.tvMain.UnselectWhenNullRow = true;
			this.tvMain.UseColumns = true;
			this.tvMain.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvMain_ItemDrag);
			this.tvMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvMain_DragDrop);
			this.tvMain.DragOver += new System.Windows.Forms.DragEventHandler(this.tvMain_DragOver);
			this.tvMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvMain_KeyUp);
			// 
			// diff
			// 
			this.diff.Column = 3;
			this.diff.DataPropertyName = "Diff";
			this.diff.MaskedTexBox = null;
			// 
			// split3
			// 
			this.split3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.split3.IsSplitterFixed = true;
			this.split3.Location = new System.Drawing.Point(0, 0);
			this.split3.Name = "split3";
			this.split3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// split3.Panel1
			// 
			this.split3.Panel1.Controls.Add(this.lblSeleted);
			this.split3.Panel1.Controls.Add(this.pmtLabel3);
			this.split3.Panel1.Controls.Add(this.lblQuestions);
			this.split3.Panel1.Controls.Add(this.pmtLabel1);
			// 
			// split3.Panel2
			// 
			this.split3.Panel2.Controls.Add(this.bnExit);
			this.split3.Panel2.Controls.Add(this.bnPrint);
			this.split3.Panel2.Controls.Add(this.bnSave);
			this.split3.Panel2.Controls.Add(this.bnLock);
			this.split3.Panel2.Controls.Add(this.bnApprove);
			this.split3.Panel2.Controls.Add(this.bnMove);
			this.split3.Size = new System.Drawing.Size(326, 109);
			this.split3.SplitterDistance = 40;
			this.split3.TabIndex = 0;
			// 
			// lblSeleted
			// 
			this.lblSeleted.AutoSize = true;
			this.lblSeleted.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSeleted.FontShadow = System.Drawing.Color.Transparent;
			this.lblSeleted.ForeColor = System.Drawing.Color.Navy;
			this.lblSeleted.Location = new System.Drawing.Point(256, 13);
			this.lblSeleted.Name = "lblSeleted";
			this.lblSeleted.Size = new System.Drawing.Size(14, 13);
			this.lblSeleted.TabIndex = 29;
			this.lblSeleted.Text = "C";
			// 
			// pmtLabel3
			// 
			this.pmtLabel3.AutoSize = true;
			this.pmtLabel3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel3.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel3.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel3.Location = new System.Drawing.Point(144, 13);
			this.pmtLabel3.Name = "pmtLabel3";
			this.pmtLabel3.Size = new System.Drawing.Size(92, 13);
			this.pmtLabel3.TabIndex = 28;
			this.pmtLabel3.Text = "Số câu được chọn";
			// 
			// lblQuestions
			// 
			this.lblQuestions.AutoSize = true;
			this.lblQuestions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuestions.FontShadow = System.Drawing.Color.Transparent;
			this.lblQuestions.ForeColor = System.Drawing.Color.Navy;
			this.lblQuestions.Location = new System.Drawing.Point(85, 13);
			this.lblQuestions.Name = "lblQuestions";
			this.lblQuestions.Size = new System.Drawing.Size(15, 13);
			this.lblQuestions.TabIndex = 27;
			this.lblQuestions.Text = "R";
			// 
			// pmtLabel1
			// 
			this.pmtLabel1.AutoSize = true;
			this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
			this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
			this.pmtLabel1.Location = new System.Drawing.Point(6, 13);
			this.pmtLabel1.Name = "pmtLabel1";
			this.pmtLabel1.Size = new System.Drawing.Size(56, 13);
			this.pmtLabel1.TabIndex = 26;
			this.pmtLabel1.Text = "Số câu hỏi";
			// 
			// bnExit
			// 
			this.bnExit.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnExit.BackColor = System.Drawing.Color.Transparent;
			this.bnExit.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnExit.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnExit.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnExit.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnExit.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnExit.FadingSpeed = 35;
			this.bnExit.FlatAppearance.BorderSize = 0;
			this.bnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnExit.ForeColor = System.Drawing.Color.Navy;
			this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnExit.Image = global::SelvaRa.Properties.Resources.save;
			this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnExit.ImageOffset = 0;
			this.bnExit.IsPressed = false;
			this.bnExit.KeepPress = false;
			this.bnExit.Location = new System.Drawing.Point(258, 32);
			this.bnExit.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnExit.MenuPos = new System.Drawing.Point(0, 0);
			this.bnExit.Name = "bnExit";
			this.bnExit.Radius = 4;
			this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnExit.Size = new System.Drawing.Size(56, 26);
			this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnExit.SplitDistance = 0;
			this.bnExit.TabIndex = 86;
			this.bnExit.Text = "Trở lại";
			this.bnExit.Title = "";
			this.bnExit.UseVisualStyleBackColor = true;
			this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// bnPrint
			// 
			this.bnPrint.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnPrint.BackColor = System.Drawing.Color.Transparent;
			this.bnPrint.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnPrint.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnPrint.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnPrint.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnPrint.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnPrint.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnPrint.FadingSpeed = 35;
			this.bnPrint.FlatAppearance.BorderSize = 0;
			this.bnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnPrint.ForeColor = System.Drawing.Color.Navy;
			this.bnPrint.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnPrint.Image = global::SelvaRa.Properties.Resources.save;
			this.bnPrint.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnPrint.ImageOffset = 0;
			this.bnPrint.IsPressed = false;
			this.bnPrint.KeepPress = false;
			this.bnPrint.Location = new System.Drawing.Point(192, 32);
			this.bnPrint.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnPrint.MenuPos = new System.Drawing.Point(0, 0);
			this.bnPrint.Name = "bnPrint";
			this.bnPrint.Radius = 4;
			this.bnPrint.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnPrint.Size = new System.Drawing.Size(56, 26);
			this.bnPrint.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnPrint.SplitDistance = 0;
			this.bnPrint.TabIndex = 85;
			this.bnPrint.Text = "In";
			this.bnPrint.Title = "";
			this.bnPrint.UseVisualStyleBackColor = true;
			this.bnPrint.Click += new System.EventHandler(this.bnPrint_Click);
			// 
			// bnSave
			// 
			this.bnSave.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnSave.BackColor = System.Drawing.Color.Transparent;
			this.bnSave.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnSave.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnSave.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnSave.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnSave.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnSave.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnSave.FadingSpeed = 35;
			this.bnSave.FlatAppearance.BorderSize = 0;
			this.bnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnSave.ForeColor = System.Drawing.Color.Navy;
			this.bnSave.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnSave.Image = global::SelvaRa.Properties.Resources.save;
			this.bnSave.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnSave.ImageOffset = 0;
			this.bnSave.IsPressed = false;
			this.bnSave.KeepPress = false;
			this.bnSave.Location = new System.Drawing.Point(192, 3);
			this.bnSave.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnSave.MenuPos = new System.Drawing.Point(0, 0);
			this.bnSave.Name = "bnSave";
			this.bnSave.Radius = 4;
			this.bnSave.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnSave.Size = new System.Drawing.Size(122, 26);
			this.bnSave.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnSave.SplitDistance = 0;
			this.bnSave.TabIndex = 84;
			this.bnSave.Text = "Lưu";
			this.bnSave.Title = "";
			this.bnSave.UseVisualStyleBackColor = true;
			this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
			// 
			// bnLock
			// 
			this.bnLock.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnLock.BackColor = System.Drawing.Color.Transparent;
			this.bnLock.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnLock.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnLock.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnLock.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnLock.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnLock.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnLock.FadingSpeed = 35;
			this.bnLock.FlatAppearance.BorderSize = 0;
			this.bnLock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnLock.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnLock.ForeColor = System.Drawing.Color.Navy;
			this.bnLock.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnLock.Image = global::SelvaRa.Properties.Resources.save;
			this.bnLock.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnLock.ImageOffset = 0;
			this.bnLock.IsPressed = false;
			this.bnLock.KeepPress = false;
			this.bnLock.Location = new System.Drawing.Point(75, 32);
			this.bnLock.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnLock.MenuPos = new System.Drawing.Point(0, 0);
			this.bnLock.Name = "bnLock";
			this.bnLock.Radius = 4;
			this.bnLock.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnLock.Size = new System.Drawing.Size(56, 26);
			this.bnLock.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnLock.SplitDistance = 0;
			this.bnLock.TabIndex = 83;
			this.bnLock.Text = "Khóa";
			this.bnLock.Title = "";
			this.bnLock.UseVisualStyleBackColor = true;
			this.bnLock.Click += new System.EventHandler(this.bnLock_Click);
			// 
			// bnApprove
			// 
			this.bnApprove.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnApprove.BackColor = System.Drawing.Color.Transparent;
			this.bnApprove.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnApprove.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnApprove.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnApprove.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnApprove.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnApprove.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnApprove.FadingSpeed = 35;
			this.bnApprove.FlatAppearance.BorderSize = 0;
			this.bnApprove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnApprove.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnApprove.ForeColor = System.Drawing.Color.Navy;
			this.bnApprove.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnApprove.Image = global::SelvaRa.Properties.Resources.save;
			this.bnApprove.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnApprove.ImageOffset = 0;
			this.bnApprove.IsPressed = false;
			this.bnApprove.KeepPress = false;
			this.bnApprove.Location = new System.Drawing.Point(9, 32);
			this.bnApprove.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnApprove.MenuPos = new System.Drawing.Point(0, 0);
			this.bnApprove.Name = "bnApprove";
			this.bnApprove.Radius = 4;
			this.bnApprove.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnApprove.Size = new System.Drawing.Size(56, 26);
			this.bnApprove.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnApprove.SplitDistance = 0;
			this.bnApprove.TabIndex = 82;
			this.bnApprove.Text = "Duyệt";
			this.bnApprove.Title = "";
			this.bnApprove.UseVisualStyleBackColor = true;
			this.bnApprove.Click += new System.EventHandler(this.bnApprove_Click);
			// 
			// bnMove
			// 
			this.bnMove.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.None;
			this.bnMove.BackColor = System.Drawing.Color.Transparent;
			this.bnMove.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
			this.bnMove.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
			this.bnMove.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
			this.bnMove.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
			this.bnMove.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bnMove.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.bnMove.FadingSpeed = 35;
			this.bnMove.FlatAppearance.BorderSize = 0;
			this.bnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bnMove.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bnMove.ForeColor = System.Drawing.Color.Navy;
			this.bnMove.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
			this.bnMove.Image = global::SelvaRa.Properties.Resources.save;
			this.bnMove.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
			this.bnMove.ImageOffset = 0;
			this.bnMove.IsPressed = false;
			this.bnMove.KeepPress = false;
			this.bnMove.Location = new System.Drawing.Point(9, 3);
			this.bnMove.MaxImageSize = new System.Drawing.Point(0, 0);
			this.bnMove.MenuPos = new System.Drawing.Point(0, 0);
			this.bnMove.Name = "bnMove";
			this.bnMove.Radius = 4;
			this.bnMove.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.All;
			this.bnMove.Size = new System.Drawing.Size(122, 26);
			this.bnMove.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.NoSplit;
			this.bnMove.SplitDistance = 0;
			this.bnMove.TabIndex = 81;
			this.bnMove.Text = "Chọn câu hỏi";
			this.bnMove.Title = "";
			this.bnMove.UseVisualStyleBackColor = true;
			this.bnMove.Click += new System.EventHandler(this.bnMove_Click);
			// 
			// popupMain
			// 
			this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmMainDeSelect,
            this.mnuitmMainDeSelectM,
            this.mnuitmMainViewQuestion,
            this.mnuitmEditGroup});
			this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
			// 
			// mnuitmMainDeSelect
			// 
			this.mnuitmMainDeSelect.Index = 0;
			this.mnuitmMainDeSelect.Text = "Loại câu hỏi khỏi đề thi";
			this.mnuitmMainDeSelect.Click += new System.EventHandler(this.mnuitmMainDeSelect_Click);
			// 
			// mnuitmMainDeSelectM
			// 
			this.mnuitmMainDeSelectM.Index = 1;
			this.mnuitmMainDeSelectM.Text = "Loại nhiều câu hỏi khỏi đề thi";
			this.mnuitmMainDeSelectM.Click += new System.EventHandler(this.mnuitmMainDeSelectM_Click);
			// 
			// mnuitmMainViewQuestion
			// 
			this.mnuitmMainViewQuestion.Index = 2;
			this.mnuitmMainViewQuestion.Text = "Xem/Sửa nội dung câu hỏi";
			this.mnuitmMainViewQuestion.Click += new System.EventHandler(this.mnuitmMainViewQuestion_Click);
			// 
			// mnuitmEditGroup
			// 
			this.mnuitmEditGroup.Index = 3;
			this.mnuitmEditGroup.Text = "Sửa tiêu đề nhóm";
			this.mnuitmEditGroup.Click += new System.EventHandler(this.mnuitmEditGroup_Click);
			// 
			// SampleEditor
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(794, 575);
			this.Controls.Add(this.splitContainer1);
			this.Name = "SampleEditor";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SampleEditor_FormClosing);
			this.Load += new System.EventHandler(this.SampleEditor_Load);
			this.Resize += new System.EventHandler(this.SampleEditor_Resize);
			this.Controls.SetChildIndex(this.bnOK1, 0);
			this.Controls.SetChildIndex(this.bnExit1, 0);
			this.Controls.SetChildIndex(this.LineLabel, 0);
			this.Controls.SetChildIndex(this.panelHeader, 0);
			this.Controls.SetChildIndex(this.stInfo, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.lblTitle.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.split1.Panel1.ResumeLayout(false);
			this.split1.Panel2.ResumeLayout(false);
			this.split1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			this.split2.Panel1.ResumeLayout(false);
			this.split2.Panel2.ResumeLayout(false);
			this.split2.ResumeLayout(false);
			this.split3.Panel1.ResumeLayout(false);
			this.split3.Panel1.PerformLayout();
			this.split3.Panel2.ResumeLayout(false);
			this.split3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
