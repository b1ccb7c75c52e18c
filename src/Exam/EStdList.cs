/*
 * Lists the standard exam papers of the current exam in a multi-column tree and offers a context
 * menu to create, edit, delete, print, approve, lock and format them. The PartFrom field picks a
 * working mode; PrepareForm turns it into an extra SQL filter before the first InitList fills the
 * tree. Each time the menu opens, CheckSelected folds the selected papers' states into the bAll
 * flags, and popupMain_Popup uses them to enable or hide items. Most actions are handed to
 * PubFuncs, and several handlers reload the list afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Aga.Controls.Tree;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;
using SelvaRa.Print;
using SelvaRa.TreeHelper;

namespace SelvaRa.Exam
{
    public class EStdList : FormBase
    {
        /// <summary>
        /// The bAll flags are rewritten by CheckSelected on every menu popup, and each is true only
        /// if every selected paper matches; with no selection all stay true.
        /// </summary>
        private bool bAllApproved ;
        private bool bAllUnapproved ;
        private bool bAllLocked ;
        private bool bAllUnLocked ;
        private bool bAllTemplated ;
        private bool bAllHeadered ;
        private bool bAllFootered ;
        private bool bAllUnTemplated ;
        private bool bAllUnHeadered ;
        private bool bAllUnFootered ;
       
        /// <summary>
        /// bApproved and bLocked are set true in Load and are ANDed into the approve and lock menu
        /// rules; nothing in this class sets them false.
        /// </summary>
        private bool bApproved ;
        private bool bLocked ;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PmtTree tvMain;
        private PmtContextMenu popupMain;
        private MenuItem mnuitmStdPaperEdit;
        private MenuItem mnuitmStdPaperPrintInfo;
        private MenuItem mnuitmStdPaperPrint;
        private MenuItem mnuitmStdPaperApprove;
        private MenuItem mnuitmStdPaperUnApprove;
        private MenuItem mnuitmStdPaperLock;
        private MenuItem mnuitmStdPaperUnLock;
        private MenuItem mnuitmStdPaperDelete;
        private MenuItem mnuitmStdFormatHeader;
        private MenuItem mnuitmStdFormatHeaderDeSelect;
        private MenuItem mnuitmStdFormatFooter;
        private MenuItem mnuitmStdFormatFooterDeSelect;
        private MenuItem mnuitmStdPaperNew;
        private MenuItem menuItem17;
        private MenuItem menuItem16;
        private MenuItem mnuitmStdFormatTemplate;
        private MenuItem mnuitmStdFormatTemplateDeSelect;
        private MenuItem menuItem21;
        private MenuItem menuItem19;
        private MenuItem menuItem1;
        protected PmtMenuButton bnExit;
        private PmtPanel pmtPanel1;
        /// <summary>
        /// Working mode, which must be set before the form loads because PrepareForm reads it in
        /// Load; an empty string shows every paper with the full menu.
        /// </summary>
        public string PartFrom="";
        /// <summary>
        /// The LEFT JOINs keep papers that have no header, footer, template or sample paper, with
        /// null descriptions. "WHERE 1=1" lets PrepareForm and InitList append conditions that each
        /// start with " And ".
        /// </summary>
        private string sql = "SELECT Std.*, SamplePaper.PaperNbr As SamplePaperNbr, PrintTemplate.Descr As TemplateDescr, HFFT1.Descr As HeaderDescr,HFFT2.Descr As FooterDescr FROM (((StdPaper Std LEFT JOIN HFFT HFFT1 ON Std.HeaderID=HFFT1.HFFTID) LEFT JOIN HFFT HFFT2 ON Std.FooterID=HFFT2.HFFTID) LEFT JOIN PrintTemplate ON Std.TemplateID=PrintTemplate.TemplateID) LEFT JOIN SamplePaper ON Std.SamplePaperID=SamplePaper.PaperID WHERE 1=1 ";

        #region Khởi tạo form
        public EStdList()
        {
            InitializeComponent();
        }
        #endregion
        #region Sự kiện form

        /// <summary>
        /// Keeps the exit button 86 px from the right edge and the split container 24 px shorter
        /// than the form; at Width 1008 the button's Left is 922.
        /// </summary>
        private void EStdList_Resize(object sender, EventArgs e)
        {
            bnExit.Left = Width - 86;
            splitContainer1.Height = Height - 24;

        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Rebuilds the tree from scratch for one exam: clears all nodes, runs the query with the
        /// mode filter already in sql, and adds one top-level node per row in the order given by
        /// ORDER BY PaperNbr.
        /// </summary>
        private void InitList(Int64 exam)
        {
            DataTable dt = DbConnect.Select(sql + " And ExamID='" + exam+"'" + " ORDER BY Std.PaperNbr ASC");
            tvMain.DataNodes.Clear();
            dt.DefaultView.Sort = "PaperNbr";
            foreach (DataRow dr in dt.Rows)
            {
                // Node construction is done by EStdSwapList.genStdNode, so this list shares its
                // node shape with that class.
                Node node = EStdSwapList.genStdNode(dr);
                tvMain.DataNodes.Add(node);
            }
        }

        /// <summary>
        /// Appends the mode's filter to the sql field itself, so every later InitList keeps it;
        /// calling this a second time would append the condition again. Any non-empty mode hides
        /// "new paper", and modes not in the switch, such as "Print", add no filter.
        /// </summary>
        private void PrepareForm()
        {
            if (PartFrom == "") return;
            mnuitmStdPaperNew.Visible = false;
            switch (PartFrom)
            {
                case "Approve":
                    sql += " And isnull(std.ApprovedYN,0)<>1";
                    lblTitle.Text = "Duyệt Đề Thi";
                    break;

                case "UnApprove":
                    sql += " And isnull(std.ApprovedYN,0)=1";
                    lblTitle.Text = "Bỏ Duyệt Đề Thi";
                    break;

                case "Lock":
                    // Only approved papers that are not yet locked can be locked, so the list
                    // shows just those.
                    sql += " And isnull(std.LockedYN,0)<>1 And isnull(std.ApprovedYN,0)=1";
                    lblTitle.Text = "Khóa Đề Thi";
                    break;
               
                case "UnLock":
                  sql += " And isnull(std.LockedYN,0)=1";
                    lblTitle.Text = "Bỏ Khóa Đề Thi";
                    break;

                case "Template":
                    sql += " And (std.HeaderID is null Or std.FooterID is null Or std.TemplateID is null)";
                    lblTitle.Text = "Định Dạng Trang In";
                    break;
            }
        }
        #endregion

        #region Event handler

        /// <summary>
        /// CurExam of 0 means no exam has been chosen, so the form closes at once. PrepareForm must
        /// run before InitList, or the first load would ignore the mode filter.
        /// </summary>
        private void EStdList_Load(object sender, EventArgs e)
        {
          
            if (PublicVars.CurExam==0)
            {
                MsgBox.Show("Chưa chọn kỳ thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                Close();
            }
            else
            {
                PrepareForm();
                InitList(PublicVars.CurExam);
                PmtGraphicMenu gmn = new PmtGraphicMenu();
                tvMain.ContextMenu = popupMain;
                gmn.Init(popupMain);
                bApproved = true;
                bLocked = true;
            }
        }
        /// <summary>
        /// Reduces the selection to all-or-none flags with AND. Example: one approved and one
        /// unapproved paper give bAllApproved false and bAllUnapproved false, so neither approve
        /// nor unapprove is enabled. An empty ID string counts as "not set".
        /// </summary>
        private void CheckSelected()
        {
            bAllApproved = true;
            bAllUnapproved = true;
            bAllLocked = true;
            bAllUnLocked = true;
            bAllTemplated = true;
            bAllHeadered = true;
            bAllFootered = true;
            bAllUnTemplated = true;
            bAllUnHeadered = true;
            bAllUnFootered = true;
            foreach (TreeNodeAdv tn in tvMain.SelectedNodes)
            {
                StdPaperNode sn = tn.Tag as StdPaperNode;
                bAllApproved = bAllApproved & sn.IsApproved;
                bAllUnapproved = bAllUnapproved & !sn.IsApproved;
                bAllLocked = bAllLocked & sn.IsLocked;
                bAllUnLocked = bAllUnLocked & !sn.IsLocked;
                bAllTemplated = bAllTemplated & sn.TemplateID!="";
                bAllHeadered = bAllHeadered & sn.HeaderID!="";
                bAllFootered = bAllFootered & sn.FooterID!="";
                bAllUnTemplated = bAllUnTemplated & sn.TemplateID=="";
                bAllUnHeadered = bAllUnHeadered & sn.HeaderID=="";
                bAllUnFootered = bAllUnFootered & sn.FooterID=="";
            } 
        }

        /// <summary>
        /// Starts with the selection-dependent items disabled, then enables each only if its rule
        /// holds for the whole selection.
        /// </summary>
        private void popupMain_Popup(object sender, EventArgs e)
        {
            
            mnuitmStdPaperApprove.Enabled = false;
            mnuitmStdPaperDelete.Enabled = false;
            mnuitmStdPaperEdit.Enabled = false;
            mnuitmStdPaperLock.Enabled = false;
            mnuitmStdPaperPrint.Enabled = false;
            mnuitmStdPaperPrintInfo.Enabled = false;
            mnuitmStdPaperUnApprove.Enabled = false;
            mnuitmStdPaperUnLock.Enabled = false;
            mnuitmStdFormatFooterDeSelect.Enabled=false ;
            mnuitmStdFormatHeaderDeSelect.Enabled=false;
            mnuitmStdFormatTemplateDeSelect.Enabled=false ;

            CheckSelected();
            bool hasSelectedRow = true;
          
            if (tvMain.SelectedNode != null)
            {
                // Edit, print and answer-key printing need exactly one paper; edit also needs that
                // paper to be unlocked.
                if (tvMain.SelectedNodes.Count==1)
                {
                    mnuitmStdPaperPrintInfo.Enabled = true;
                    mnuitmStdPaperPrint.Enabled = true;
                    mnuitmStdPaperEdit.Enabled = bAllUnLocked;
                }
                // State rules: approve needs no paper approved; unapprove needs all approved and
                // none locked; lock needs all approved and none locked; unlock needs all locked.
                mnuitmStdPaperApprove.Enabled = bAllUnapproved && bApproved;
                mnuitmStdPaperUnApprove.Enabled = bAllApproved && bAllUnLocked && bApproved;
                mnuitmStdPaperLock.Enabled = bAllApproved && bAllUnLocked && bLocked;
                mnuitmStdPaperUnLock.Enabled = bAllLocked && bLocked;
                mnuitmStdFormatHeaderDeSelect.Enabled=bAllHeadered ;
                mnuitmStdFormatFooterDeSelect.Enabled=bAllFootered ;
                mnuitmStdFormatTemplateDeSelect.Enabled=bAllTemplated ;
                // Format choices need a uniform selection (all set or all unset); a mix disables
                // them, while deselect needs all set.
                mnuitmStdFormatFooter.Enabled=bAllFootered  || bAllUnFootered  ;
                mnuitmStdFormatHeader.Enabled=bAllUnHeadered || bAllHeadered  ;
                mnuitmStdFormatTemplate.Enabled=bAllTemplated  || bAllUnTemplated  ;
                // Delete is offered only when no selected paper is approved.
                mnuitmStdPaperDelete.Enabled = bAllUnapproved;
                
            }
            else
            {
                hasSelectedRow  = false;
            }
      
                
            // Indices 1 to 12 run from edit through unlock in the order InitializeComponent adds
            // them; they are hidden without a selection and in the Print and Template modes.
            for (int i = 1; i < 13; i++)
                popupMain.MenuItems[i].Visible = hasSelectedRow && PartFrom != "Print" && PartFrom!="Template";
            // Indices 14 onward are the header, footer and template items, shown whenever a row is
            // selected.
            for (int i = 14; i < popupMain.MenuItems.Count; i++)
                popupMain.MenuItems[i].Visible = hasSelectedRow;
           mnuitmStdPaperNew.Visible=PartFrom!="Template" && PartFrom!="Print";
           // These assignments run after the loops, so they override the loop's visibility for the
           // print item (index 5) and its separator (index 7).
           mnuitmStdPaperPrint.Visible=PartFrom=="Print" || PartFrom=="";
           this.menuItem20.Visible=PartFrom=="Print" || PartFrom=="";
           mnuPrintCustomAnswer.Enabled = true;
           // The essay answer item needs exactly one paper, the feature switched on, and a sample
           // paper that has essay answers. While this list is a modal dialog, Mono disables the main
           // form, and the menu's Enabled with it; Windows keeps both true.
           mnuPrintCustomAnswer.Visible = tvMain.SelectedNodes.Count == 1 && Program.HasCustomAnswer && (PublicVars.fMain.mnuStdPaper.Enabled || !PublicVars.fMain.Enabled)
               && SelvaRa.Question.CustomAnswer.HasCustomAnswer((tvMain.SelectedDataNode as StdPaperNode).SamplePaperID);

        }


        /// <summary>
        /// Opens the edit dialog for the single selected paper, using its Id parsed as Int64.
        /// </summary>
        private void mnuitmStdPaperEdit_Click(object sender, EventArgs e)
        {
      
            EStdPaper form = new EStdPaper();
            form.PaperID = tvMain.SelectedDataNode.Id.ParseInt64();
            form.ShowDialog(this);
            if (form.SaveOK)
            {
             
            }    
        }

        /// <summary>
        /// The first SelectHF/DeSelectHF argument picks the part: 1 for header here, 0 for footer
        /// and 2 for template in the handlers below; all act on tvMain's selection.
        /// </summary>
        private void mnuitmStdFormatHeader_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(1,tvMain); 
        }

        private void mnuitmStdFormatHeaderDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(1, tvMain); 
        }

        private void mnuitmStdFormatFooter_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(0, tvMain);
        }

        private void mnuitmStdFormatFooterDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(0, tvMain);
        }

        private void mnuitmStdFormatTemplate_Click(object sender, EventArgs e)
        {
            PubFuncs.SelectHF(2, tvMain);
        }

        private void mnuitmStdFormatTemplateDeSelect_Click(object sender, EventArgs e)
        {
            PubFuncs.DeSelectHF(2, tvMain);
        }

        /// <summary>
        /// Shows the info report for the one selected paper.
        /// </summary>
        private void mnuitmStdPaperPrintInfo_Click(object sender, EventArgs e)
        {
            Report rp = new Report();
            rp.ShowTTDeChuan(tvMain.SelectedDataNode.Id.ParseInt64());
        }

        /// <summary>
        /// Prints in "Std" mode: the sample paper's ID is passed as a one-element array, and the
        /// standard paper's own ID and its header, footer and template IDs come from the selected
        /// node.
        /// </summary>
        private void mnuitmStdPaperPrint_Click(object sender, EventArgs e)
        {
            PrintStdSwap form = new PrintStdSwap();
            form.PaperIDs = new Int64[] { ((tvMain.SelectedNode.Tag as StdPaperNode).SamplePaperID).ParseInt64() };
            form.SwapOrStd = "Std";
            form.StdPaperID = tvMain.SelectedDataNode.Id.ParseInt64();
            form.HeaderID= ((tvMain.SelectedNode.Tag as StdPaperNode).HeaderID).ParseInt64() ;
            form.FooterID= ((tvMain.SelectedNode.Tag as StdPaperNode).FooterID).ParseInt64() ;
            form.TemplateID= ((tvMain.SelectedNode.Tag as StdPaperNode).TemplateID).ParseInt64() ;
            form.ShowDialog();
        }

        /// <summary>
        /// In a filtered mode the list is reloaded so papers that no longer match the filter
        /// disappear; with an empty mode no reload happens here.
        /// </summary>
        private void mnuitmStdPaperApprove_Click(object sender, EventArgs e)
        {

            PubFuncs.ApproveStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        private void mnuitmStdPaperUnApprove_Click(object sender, EventArgs e)
        {
            PubFuncs.UnApproveStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        private void mnuitmStdPaperLock_Click(object sender, EventArgs e)
        {
            PubFuncs.LockStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        private void mnuitmStdPaperUnLock_Click(object sender, EventArgs e)
        {
            PubFuncs.UnLockStdPaper(tvMain);
            if (PartFrom != "") InitList(PublicVars.CurExam);
        }

        /// <summary>
        /// Reloads only when DeleteStd reports success.
        /// </summary>
        private void mnuitmStdPaperDelete_Click(object sender, EventArgs e)
        {
            if (PubFuncs.DeleteStd(tvMain)) InitList(PublicVars.CurExam);            
        }

        /// <summary>
        /// A saved new paper is appended at the end of the tree from the dialog's row, without
        /// reloading or re-sorting.
        /// </summary>
        private void mnuitmStdPaperNew_Click(object sender, EventArgs e)
        {
            EStdPaper form = new EStdPaper();
            form.ShowDialog(this);
            if (form.SaveOK)
            {
                tvMain.DataNodes.Add(EStdSwapList.genStdNode(form.dv.Row));           
            } 
        }

        /// <summary>
        /// Asks for print options against the StdPaper table, then, if the options were saved,
        /// prints the essay answers for the selected paper with the chosen header, footer and
        /// template.
        /// </summary>
        private void mnuPrintCustomAnswer_Click(object sender, EventArgs e)
        {
            var printOption = new CustomAnswerOption {TableName = "StdPaper", PaperID =  tvMain.SelectedDataNode.Id};
            printOption.ShowDialog(this);
            if (printOption.SaveOK)
            {
              
                PrintCustomAnswer rpt=new PrintCustomAnswer { HeaderID = printOption.HeaderID, FooterID=printOption.FooterID,
                    TemplateID=printOption.TemplateID, PaperIDs = new string[] { tvMain.SelectedDataNode.Id }, 
                    StdPaper= tvMain.SelectedDataNode.Id  };
                rpt.ShowDialog(this);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        /// <summary>
        /// Menu items at index 6 and 7; popupMain_Popup sets their visibility directly.
        /// </summary>
        private MenuItem mnuPrintCustomAnswer;
        private MenuItem menuItem20;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the ten tree columns, their bound node controls and the 22-item context menu; the
        /// AddRange order sets the indices that popupMain_Popup's loops depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EStdList));
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox4 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox5 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox6 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox7 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox8 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox2 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox1 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            Aga.Controls.Tree.TreeColumn treeColumn1 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn2 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn3 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn4 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn5 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn51 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn6 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn7 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn9 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeColumn treeColumn8 = new Aga.Controls.Tree.TreeColumn();
            Aga.Controls.Tree.TreeModel treeModel = new Aga.Controls.Tree.TreeModel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvMain = new Aga.Controls.Tree.PmtTree();
            this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.popupMain = new PmtSoft.Windows.Forms.PmtContextMenu();
            this.mnuitmStdPaperNew = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperEdit = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperDelete = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperPrintInfo = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperPrint = new System.Windows.Forms.MenuItem();
            this.mnuPrintCustomAnswer = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperApprove = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperUnApprove = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperLock = new System.Windows.Forms.MenuItem();
            this.mnuitmStdPaperUnLock = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatHeader = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatHeaderDeSelect = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatFooter = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatFooterDeSelect = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatTemplate = new System.Windows.Forms.MenuItem();
            this.mnuitmStdFormatTemplateDeSelect = new System.Windows.Forms.MenuItem();
            this.pmtPanel1 = new PmtSoft.Windows.Forms.PmtPanel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pmtPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadow
            // 
          
            this.shadow.Size = new System.Drawing.Size(1008, 20);
            this.shadow.Text = "Danh Sách Đề Thi Chuẩn";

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
            this.panelHeader.Size = new System.Drawing.Size(1008, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 26);
            this.stInfo.Size = new System.Drawing.Size(1008, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 888;
            // 
            // lblTitle
            // 
          
            this.lblTitle.Size = new System.Drawing.Size(1008, 20);
            this.lblTitle.Text = "Danh Sách Đề Thi Chuẩn";
            // 
            // nodeTextBox1
            // 
            nodeTextBox1.DataPropertyName = "Nbr";
            nodeTextBox1.MaskedTexBox = null;
          
            // 
            // nodeTextBox2
            // 
            nodeTextBox2.Column = 2;
            nodeTextBox2.DataPropertyName = "Descr";
            nodeTextBox2.MaskedTexBox = null;
           
            // 
            // nodeTextBox5
            // 
            nodeTextBox5.Column = 9;
            nodeTextBox5.DataPropertyName = "ExecDate";
            nodeTextBox5.MaskedTexBox = null;
        
            // 
            // nodeTextBox8
            // 
            nodeTextBox8.Column = 1;
            nodeTextBox8.DataPropertyName = "SamplePaperNbr";        
            nodeTextBox8.MaskedTexBox = null;
            // 
            // nodeTextBox3
            // 
            nodeTextBox3.Column = 3;
            nodeTextBox3.DataPropertyName = "NoOfQuestions";
            nodeTextBox3.MaskedTexBox = null;
              // 
            // nodeTextBox6
            // 
            nodeTextBox6.Column = 4;
            nodeTextBox6.DataPropertyName = "TemplateDescr";
            nodeTextBox6.MaskedTexBox = null;
     
            // 
            // nodeTextBox7
            // 
            nodeTextBox7.Column = 5;
            nodeTextBox7.DataPropertyName = "HeaderDescr";
            nodeTextBox7.MaskedTexBox = null;
          
            // 
            // nodeTextBox4
            // 
            nodeTextBox4.Column = 6;
            nodeTextBox4.DataPropertyName = "FooterDescr";
            nodeTextBox4.MaskedTexBox = null;
        
            // 
            // nodeCheckBox2
            // 
            nodeCheckBox2.Column = 7;
            nodeCheckBox2.DataPropertyName = "IsApproved";
            nodeCheckBox2.EditEnabled = false;
            // 
            // nodeCheckBox1
            // 
            nodeCheckBox1.Column = 8;
            nodeCheckBox1.DataPropertyName = "IsLocked";
            nodeCheckBox1.EditEnabled = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pmtPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.bnExit);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 635);
            this.splitContainer1.SplitterDistance = 586;
            this.splitContainer1.TabIndex = 2;
            // 
            // tvMain
            // 
            this.tvMain.BackColor = System.Drawing.SystemColors.Window;
            this.tvMain.BgHeaderColor = System.Drawing.SystemColors.Control;
            treeColumn1.BgColor = System.Drawing.Color.White;
            treeColumn1.Header = "Mã đề thi";
            treeColumn1.Width = 180;
            treeColumn2.BgColor = System.Drawing.Color.White;
            treeColumn2.Header = "Mã đề mẫu";
            treeColumn2.Width = 200;
            treeColumn3.BgColor = System.Drawing.Color.White;
            treeColumn3.Header = "Tên đề thi";
            treeColumn3.Width = 150;
            treeColumn4.BgColor = System.Drawing.Color.White;
            treeColumn4.Header = "Số câu hỏi";
            treeColumn4.Width = 60;
            treeColumn5.BgColor = System.Drawing.Color.White;
            treeColumn5.Header = "Trang mẫu";
            treeColumn5.Width = 70;
            treeColumn51.BgColor = System.Drawing.Color.White;
            treeColumn51.Header = "Phần đầu";
            treeColumn51.Width = 70;
            treeColumn6.BgColor = System.Drawing.Color.White;
            treeColumn6.Header = "Phần cuối";
            treeColumn6.Width = 70;
            treeColumn7.BgColor = System.Drawing.Color.White;
            treeColumn7.Header = "Duyệt";
            treeColumn9.BgColor = System.Drawing.Color.White;
            treeColumn9.Header = "Khóa";
            treeColumn8.BgColor = System.Drawing.Color.White;
            treeColumn8.Header = "Ngày thi";
            treeColumn8.Width = 70;
            this.tvMain.Columns.Add(treeColumn1);
            this.tvMain.Columns.Add(treeColumn2);
            this.tvMain.Columns.Add(treeColumn3);
            this.tvMain.Columns.Add(treeColumn4);
            this.tvMain.Columns.Add(treeColumn5);
            this.tvMain.Columns.Add(treeColumn51);
            this.tvMain.Columns.Add(treeColumn6);
            this.tvMain.Columns.Add(treeColumn7);
            this.tvMain.Columns.Add(treeColumn9);
            this.tvMain.Columns.Add(treeColumn8);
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
            this.tvMain.LightHeadLineColor = System.Drawing.SystemColors.ControlLightLight;
            this.tvMain.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tvMain.Location = new System.Drawing.Point(0, 30);
            this.tvMain.Model = treeModel;
            this.tvMain.Name = "tvMain";
            this.tvMain.NodeControls.Add(nodeTextBox1);
            this.tvMain.NodeControls.Add(nodeTextBox8);
            this.tvMain.NodeControls.Add(nodeTextBox2);
            this.tvMain.NodeControls.Add(nodeTextBox3);
            this.tvMain.NodeControls.Add(nodeTextBox6);
            this.tvMain.NodeControls.Add(nodeTextBox7);
            this.tvMain.NodeControls.Add(nodeTextBox4);
            this.tvMain.NodeControls.Add(nodeCheckBox2);
            this.tvMain.NodeControls.Add(nodeCheckBox1);
            this.tvMain.NodeControls.Add(nodeTextBox5);
            this.tvMain.SelectedNode = null;
            this.tvMain.SelectionMode = Aga.Controls.Tree.TreeSelectionMode.MultiSameParent;
            this.tvMain.ShowColumnHeader = true;
            this.tvMain.ShowGrid = true;
            this.tvMain.ShowLines = false;
            this.tvMain.Size = new System.Drawing.Size(1008, 556);
            this.tvMain.TabIndex = 0;
            this.tvMain.UnselectWhenNullRow = true;
            this.tvMain.UseColumns = true;
            // 
            // bnExit
            // 
            this.bnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.Normal;
            this.bnExit.Image = global::SelvaRa.Properties.Resources.undo;
            this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnExit.ImageOffset = 0;
            this.bnExit.IsPressed = false;
            this.bnExit.KeepPress = false;
            this.bnExit.Location = new System.Drawing.Point(924, 7);
            this.bnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.bnExit.Name = "bnExit";
            this.bnExit.Radius = 4;
            this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Normal;
            this.bnExit.Size = new System.Drawing.Size(72, 26);
            this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.None;
            this.bnExit.SplitDistance = 0;
            this.bnExit.TabIndex = 77;
            this.bnExit.Text = "Trở về";
            this.bnExit.Title = "";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // popupMain
            // 
            this.popupMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuitmStdPaperNew,
            this.mnuitmStdPaperEdit,
            this.mnuitmStdPaperDelete,
            this.menuItem21,
            this.mnuitmStdPaperPrintInfo,
            this.mnuitmStdPaperPrint,
            this.mnuPrintCustomAnswer,
            this.menuItem20,
            this.mnuitmStdPaperApprove,
            this.mnuitmStdPaperUnApprove,
            this.menuItem19,
            this.mnuitmStdPaperLock,
            this.mnuitmStdPaperUnLock,
            this.menuItem1,
            this.mnuitmStdFormatHeader,
            this.mnuitmStdFormatHeaderDeSelect,
            this.menuItem17,
            this.mnuitmStdFormatFooter,
            this.mnuitmStdFormatFooterDeSelect,
            this.menuItem16,
            this.mnuitmStdFormatTemplate,
            this.mnuitmStdFormatTemplateDeSelect});
            this.popupMain.Popup += new System.EventHandler(this.popupMain_Popup);
            // 
            // mnuitmStdPaperNew
            // 
            this.mnuitmStdPaperNew.Index = 0;
            this.mnuitmStdPaperNew.Text = "Thêm đề thi";
            this.mnuitmStdPaperNew.Click += new System.EventHandler(this.mnuitmStdPaperNew_Click);
            // 
            // mnuitmStdPaperEdit
            // 
            this.mnuitmStdPaperEdit.Index = 1;
            this.mnuitmStdPaperEdit.Text = "Sửa thông tin đề thi";
            this.mnuitmStdPaperEdit.Click += new System.EventHandler(this.mnuitmStdPaperEdit_Click);
            // 
            // mnuitmStdPaperDelete
            // 
            this.mnuitmStdPaperDelete.Index = 2;
            this.mnuitmStdPaperDelete.Text = "Xóa đề thi";
            this.mnuitmStdPaperDelete.Click += new System.EventHandler(this.mnuitmStdPaperDelete_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 3;
            this.menuItem21.Text = "-";
            // 
            // mnuitmStdPaperPrintInfo
            // 
            this.mnuitmStdPaperPrintInfo.Index = 4;
            this.mnuitmStdPaperPrintInfo.Text = "In đáp án";
            this.mnuitmStdPaperPrintInfo.Click += new System.EventHandler(this.mnuitmStdPaperPrintInfo_Click);
            // 
            // mnuitmStdPaperPrint
            // 
            this.mnuitmStdPaperPrint.Index = 5;
            this.mnuitmStdPaperPrint.Text = "In đề thi";
            this.mnuitmStdPaperPrint.Click += new System.EventHandler(this.mnuitmStdPaperPrint_Click);
            // 
            // mnuPrintCustomAnswer
            // 
            this.mnuPrintCustomAnswer.Index = 6;
            this.mnuPrintCustomAnswer.Text = "In  đáp án câu tự luận";
            this.mnuPrintCustomAnswer.Click += new System.EventHandler(this.mnuPrintCustomAnswer_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 7;
            this.menuItem20.Text = "-";
            // 
            // mnuitmStdPaperApprove
            // 
            this.mnuitmStdPaperApprove.Index = 8;
            this.mnuitmStdPaperApprove.Text = "Duyệt/Khóa";
            this.mnuitmStdPaperApprove.Click += new System.EventHandler(this.mnuitmStdPaperApprove_Click);
            // 
            // mnuitmStdPaperUnApprove
            // 
            this.mnuitmStdPaperUnApprove.Index = 9;
            this.mnuitmStdPaperUnApprove.Text = "Bỏ duyệt";
            this.mnuitmStdPaperUnApprove.Click += new System.EventHandler(this.mnuitmStdPaperUnApprove_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 10;
            this.menuItem19.Text = "-";
            // 
            // mnuitmStdPaperLock
            // 
            this.mnuitmStdPaperLock.Index = 11;
            this.mnuitmStdPaperLock.Text = "Khóa...";
            this.mnuitmStdPaperLock.Click += new System.EventHandler(this.mnuitmStdPaperLock_Click);
            // 
            // mnuitmStdPaperUnLock
            // 
            this.mnuitmStdPaperUnLock.Index = 12;
            this.mnuitmStdPaperUnLock.Text = "Bỏ khóa...";
            this.mnuitmStdPaperUnLock.Click += new System.EventHandler(this.mnuitmStdPaperUnLock_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 13;
            this.menuItem1.Text = "-";
            // 
            // mnuitmStdFormatHeader
            // 
            this.mnuitmStdFormatHeader.Index = 14;
            this.mnuitmStdFormatHeader.Text = "Chọn phần đầu";
            this.mnuitmStdFormatHeader.Click += new System.EventHandler(this.mnuitmStdFormatHeader_Click);
            // 
            // mnuitmStdFormatHeaderDeSelect
            // 
            this.mnuitmStdFormatHeaderDeSelect.Index = 15;
            this.mnuitmStdFormatHeaderDeSelect.Text = "Bỏ chọn phần đầu";
            this.mnuitmStdFormatHeaderDeSelect.Click += new System.EventHandler(this.mnuitmStdFormatHeaderDeSelect_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 16;
            this.menuItem17.Text = "-";
            // 
            // mnuitmStdFormatFooter
            // 
            this.mnuitmStdFormatFooter.Index = 17;
            this.mnuitmStdFormatFooter.Text = "Chọn phần cuối";
            this.mnuitmStdFormatFooter.Click += new System.EventHandler(this.mnuitmStdFormatFooter_Click);
            // 
            // mnuitmStdFormatFooterDeSelect
            // 
            this.mnuitmStdFormatFooterDeSelect.Index = 18;
            this.mnuitmStdFormatFooterDeSelect.Text = "Bỏ chọn phần cuối";
            this.mnuitmStdFormatFooterDeSelect.Click += new System.EventHandler(this.mnuitmStdFormatFooterDeSelect_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 19;
            this.menuItem16.Text = "-";
            // 
            // mnuitmStdFormatTemplate
            // 
            this.mnuitmStdFormatTemplate.Index = 20;
            this.mnuitmStdFormatTemplate.Text = "Chọn trang mẫu";
            this.mnuitmStdFormatTemplate.Click += new System.EventHandler(this.mnuitmStdFormatTemplate_Click);
            // 
            // mnuitmStdFormatTemplateDeSelect
            // 
            this.mnuitmStdFormatTemplateDeSelect.Index = 21;
            this.mnuitmStdFormatTemplateDeSelect.Text = "Bỏ chọn trang mẫu";
            this.mnuitmStdFormatTemplateDeSelect.Click += new System.EventHandler(this.mnuitmStdFormatTemplateDeSelect_Click);
            // 
            // pmtPanel1
            // 
            this.pmtPanel1.Controls.Add(this.tvMain);
            this.pmtPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pmtPanel1.Location = new System.Drawing.Point(0, 0);
            this.pmtPanel1.Name = "pmtPanel1";
            this.pmtPanel1.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.pmtPanel1.Size = new System.Drawing.Size(1008, 586);
            this.pmtPanel1.TabIndex = 1;
            // 
            // EStdList
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.splitContainer1);
            this.Name = "EStdList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EStdList_Load);
            this.Resize += new System.EventHandler(this.EStdList_Resize);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pmtPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
   
 
        #endregion

    }
}
