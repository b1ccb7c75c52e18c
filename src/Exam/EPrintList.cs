/*
 * Shows the current exam's standard papers as top-level tree rows, each with its swap papers as
 * child rows, and prints the selected papers. Load first checks that an exam is chosen, then
 * InitList fills tvMain. The context menu is enabled only while a row is selected. Its print item
 * fills a PrintStdSwap dialog from the selected rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelvaRa.Exam;
using PmtSoft.Windows.Forms;
using SelvaRa.TreeHelper;
using SelvaRa.Common;
using SelvaRa.Print;

namespace SelvaRa.Exam
{
    public partial class EPrintList : SelvaRa.FormBase
    {              
        public int FilterNumber = 0;      

        public EPrintList()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void InitList()
        {
           // Standard papers come back in PaperNbr order, so the top-level rows keep that order.
           DataTable dt = DbConnect.Select("Select * From StdPaper Where ExamID='"+ PublicVars.CurExam + "' Order By PaperNbr");
            tvMain.Root.Nodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                Aga.Controls.Tree.Node stdNode = EStdSwapList.genStdNode(dr);
                tvMain.DataNodes.Add(stdNode);
                // One query runs per standard paper, keyed on the node Id that genStdNode set from
                // the row. Each swap node also gets that Id parsed to Int64 as its parent key.
                DataTable dtSwp= DbConnect.Select("Select * From SwapPaper Where StdPaperID='" + stdNode.Id + "' ");
                foreach (DataRow drSwp in dtSwp.Rows)
                { 
                   Aga.Controls.Tree.Node swpNode = EStdSwapList.genSwpNode(drSwp, SelvaRa.Common.StringFunctions.ParseInt64(stdNode.Id));
                    stdNode.Nodes.Add(swpNode);                    
                }
            }
            
        }

        private void EPrintList_Load(object sender, EventArgs e)
        {          
            // An exam value of 0 means none is chosen, so the form warns and closes without
            // loading the tree.
            if (PublicVars.CurExam == 0)
            {
                MsgBox.Show("Chưa chọn kỳ thi!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                this.Close();
            }
            else
            {
                InitList();            
                bnOK1.Visible = false;
                bnExit1.Visible = false;

                PmtGraphicMenu pgmMenu = new PmtGraphicMenu();
                pgmMenu.Init(popupMain);
                tvMain.ContextMenu = popupMain;
            }
        }

        private void popupMain_Popup(object sender, EventArgs e)
        {
            if (tvMain.SelectedNode == null)
            {
                mnuitmStdPaperPrint.Enabled = false;                
            }
            else
                mnuitmStdPaperPrint.Enabled = true;
        }

        private void mnuitmStdPaperPrint_Click(object sender, EventArgs e)
        {
            SelvaRa.Print.PrintStdSwap PrintPaper = new SelvaRa.Print.PrintStdSwap();
            // The array is sized to the selection and filled in selection order, one parsed node
            // Id per selected row.
            PrintPaper.PaperIDs = new Int64[tvMain.SelectedNodes.Count];
            int i = 0;
            foreach (Aga.Controls.Tree.TreeNodeAdv tnd in tvMain.SelectedNodes )
            {
                PrintPaper.PaperIDs[i++] = SelvaRa.Common.StringFunctions.ParseInt64((tnd.Tag as Aga.Controls.Tree.Node).Id);
            }

            // Header, footer and template IDs come only from SelectedDataNode, not from each
            // selected row.
            SelvaRa.TreeHelper.EPaperNode SelPaper = tvMain.SelectedDataNode as SelvaRa.TreeHelper.EPaperNode;
            PrintPaper.HeaderID = SelvaRa.Common.StringFunctions.ParseInt64(SelPaper.HeaderID);
            PrintPaper.FooterID = SelvaRa.Common.StringFunctions.ParseInt64(SelPaper.FooterID);
            PrintPaper.TemplateID = SelvaRa.Common.StringFunctions.ParseInt64(SelPaper.TemplateID);
            // For swap papers the selected IDs are kept and the parent standard paper's Id is
            // passed. For standard papers PaperIDs is replaced by a single SamplePaperID, so
            // selecting three standard rows still sends one ID.
            if (SelPaper is SelvaRa.TreeHelper.SwapPaperNode)
            {
                PrintPaper.SwapOrStd = "Swap";
                PrintPaper.StdPaperID = SelvaRa.Common.StringFunctions.ParseInt64(SelPaper.Parent.Id);
            }
            else            
            {
                PrintPaper.SwapOrStd = "Std";
                PrintPaper.PaperIDs = new Int64[] { SelvaRa.Common.StringFunctions.ParseInt64((SelPaper as SelvaRa.TreeHelper.StdPaperNode).SamplePaperID) };
                PrintPaper.StdPaperID = SelvaRa.Common.StringFunctions.ParseInt64(SelPaper.Id);
            }
            PrintPaper.ShowDialog(this);
        }
    }
}
