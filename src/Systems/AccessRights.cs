/*
 * Decides which main-menu items the current user may use, from the rights stored for that user in
 * the AccessRights table. Constructing an instance loads the user's right codes, expands them
 * through rightMenus into menu names, and stores the result in the static rights array.
 * SetEnableMenu(uid, ...) reads that array, so a construction must come first or it meets a null
 * array. That path walks each visible top-level item recursively and disables only the items named
 * in sysMenu that are absent from rights. SetEnableMenu(mnu) instead re-enables every item under
 * the visible top-level items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;

namespace SelvaRa.Systems
{
    public class AccessRights
    {

        /// <summary>
        /// Reads every RightID row for PublicVars.currentUser as a string. A user with no rows ends
        /// with an empty rights array, which disables every sysMenu item that is reached.
        /// </summary>
        public AccessRights()
        {
            string[] own = DbConnect.Select("select * from AccessRights where userid=@0", PublicVars.currentUser.UserName).AsEnumerable().Select(x => x["RightID"].ToString()).ToArray();
            // A stored right opens its own name and the menus listed for it in rightMenus.
            rights = own.Concat(rightMenus.Where(r => own.Contains(r.name, StringComparer.OrdinalIgnoreCase)).SelectMany(r => r.menus)).ToArray();
        }

        /// <summary>
        /// The menu items each right code of sysRight opens. Codes not listed open none; Danh Mục and
        /// Hệ Thống are left to ADMINISTRATOR, who has every menu.
        /// </summary>
        static List<rightonmenu> rightMenus = new List<rightonmenu>
        {
            new rightonmenu("QUESTION_EDIT", new[] { "mnuQDBNew", "mnuQDBList" }),
            new rightonmenu("QUESTION_CHECK", new[] { "mnuQDBApprove", "mnuQDBUnApprove", "mnuQDBLock", "mnuQDBUnLock", "mnuQDBActive", "mnuQDBInActive" }),
            new rightonmenu("PRINT_BANK", new[] { "mnuQDBPrint" }),
            new rightonmenu("SAMPLEPAPER_EDIT", new[] { "mnuSPNew", "mnuSPList", "mnuSPPrint" }),
            new rightonmenu("SAMPLEPAPER_CHECK", new[] { "mnuSPApprove", "mnuSPUnApprove", "mnuSPLock", "mnuSPUnLock" }),
            new rightonmenu("VIEWREPORT", new[] { "mnuPrintSpList", "mnuPrintSpStat" }),
            new rightonmenu("EXAM_EDIT", new[] { "mnuEXMNew", "mnuEXMList", "mnuEXMSelect" }),
            new rightonmenu("STDPAPER_EDIT", new[] { "mnuEXMSelect", "mnuEXMStdNew", "mnuEXMStdList", "mnuEXMStdTemplate", "mnuEXMStdPrint" }),
            new rightonmenu("STDPAPER_CHECK", new[] { "mnuEXMSelect", "mnuEXMStdApprove", "mnuEXMStdUnApprove", "mnuEXMStdLock", "mnuEXMStdUnLock" }),
            new rightonmenu("SWAPPAPER_EDIT", new[] { "mnuEXMSelect", "mnuEXMSwapNew", "mnuEXMSwapList", "mnuEXAMSwapTemplate", "mnuEXMSwapPrint", "mnuEXMExcel" }),
            new rightonmenu("SWAPPAPER_CHECK", new[] { "mnuEXMSelect", "mnuEXMSwapLock", "mnuEXMSwapUnLock" })
        };

        /// <summary>
        /// Shared by all instances and by the static methods, and each construction replaces it. A
        /// name may appear more than once, such as mnuEXMSelect from several rights; this does no
        /// harm because only membership is tested.
        /// </summary>
        static string []rights;
        

        /// <summary>
        /// Tests membership in rights alone. The comparison is exact and case-sensitive, unlike the
        /// right-code match in the constructor.
        /// </summary>
        static private bool AccessMenu(String uid, String mnuname)
        {
            return rights.Contains(mnuname);
        }

        static bool MenuExist(string name)
        {
            return sysMenu.Contains(name);
        }

        /// <summary>
        /// Children are handled before the item itself, so a submenu's items are still checked when
        /// the submenu's own name is outside sysMenu. Enabled is only ever set to false here:
        /// mnuQDBNew keeps its state when rights holds it through QUESTION_EDIT, and is disabled
        /// otherwise.
        /// </summary>
        static void SetEnableMenuItem(string uid, ToolStripMenuItem it)
        {
            foreach (ToolStripItem item in it.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    SetEnableMenuItem(uid, item as ToolStripMenuItem);
            }

            // Names not in sysMenu are never restricted, so a parent outside the list stays
            // enabled even when all of its children are disabled.
            if (!MenuExist(it.Name))
                return;

            if (!AccessMenu(uid, it.Name))
                it.Enabled = false;
        }

        /// <summary>
        /// Enables the item first and then its whole subtree, with no check against sysMenu or
        /// rights.
        /// </summary>
        static void SetEnableMenuItem(ToolStripMenuItem it)
        {
            it.Enabled = true;

            foreach (ToolStripItem item in it.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                    SetEnableMenuItem(item as ToolStripMenuItem);
            }
        }

        /// <summary>
        /// Top-level items that are not visible, and everything under them, are left unchanged.
        /// Non-menu items such as separators are skipped at every level.
        /// </summary>
        static public void SetEnableMenu(string uid, MenuStrip mnu)
        {
            foreach (ToolStripItem item in mnu.Items)
            {
                if(item.Visible)
                    if (item is ToolStripMenuItem)
                        SetEnableMenuItem(uid, item as ToolStripMenuItem);
            }
        }

        /// <summary>
        /// Turns on every menu item under the visible top-level items, undoing any disabling done
        /// by the other overload.
        /// </summary>
        static public void SetEnableMenu(MenuStrip mnu)
        {
            foreach (ToolStripItem item in mnu.Items)
            {
                if (item.Visible)
                    if (item is ToolStripMenuItem)
                        SetEnableMenuItem(item as ToolStripMenuItem);
            }
        }

        /// <summary>
        /// The full set of menu names placed under rights control. SetEnableMenuItem ignores any
        /// name not listed here, and the match is exact.
        /// </summary>
        public static string[] sysMenu = new string[]
        {
   	        "mnuEXAMSwapTemplate","mnuEXMCHKBadQuestion","mnuEXMCHKBadQuestionPrint","mnuEXMCHKCoEfficient","mnuEXMCHKDraftCheck","mnuEXMCHKDraftCheckPrint","mnuEXMCHKDraftPrintByUnit","mnuEXMCHKDraftPrintDiff","mnuEXMCHKDraftPrintDist","mnuEXMCHKDraftPrintGraphAll","mnuEXMCHKDraftPrintGraphByUnit","mnuEXMCHKDraftPrintSelectedAnswers","mnuEXMCHKExportResult","mnuEXMCHKFinalCheck","mnuEXMCHKFinalCheckPrint","mnuEXMCHKLockExam","mnuEXMCHKLockResult","mnuEXMCHKPrintCandiResultAll","mnuEXMCHKPrintCandiResultByPaper","mnuEXMCHKSelect","mnuEXMCHKUpdateQuestionStat","mnuEXMExamUnit","mnuEXMExcel","mnuEXMExpert","mnuEXMHFFT","mnuEXMList","mnuEXMLSTAbsCandiList","mnuEXMLSTAbsCandiPrint","mnuEXMLSTCandiList","mnuEXMLSTCandiPrint","mnuEXMLSTGroupNew","mnuEXMLSTImportAbsCandi","mnuEXMLSTImportCandi","mnuEXMLSTImportPriorityScore","mnuEXMLSTPrintCandiStat","mnuEXMLSTPriorityScoreList","mnuEXMLSTPriorityScorePrint","mnuEXMLSTSelect","mnuEXMLSTUnitNew","mnuEXMNew","mnuEXMSelect","mnuEXMStdApprove","mnuEXMStdList","mnuEXMStdLock","mnuEXMStdNew","mnuEXMStdPrint","mnuEXMStdTemplate","mnuEXMStdUnApprove","mnuEXMStdUnLock","mnuEXMSwapList","mnuEXMSwapLock","mnuEXMSwapNew","mnuEXMSwapPrint","mnuEXMSwapUnLock","mnuEXMTSKImportLot","mnuEXMTSKInvalidAbsCandiPrint","mnuEXMTSKLotNew","mnuEXMTSKLotPrint","mnuEXMTSKSelect","mnuEXMTSKTaskOverLowerPrint","mnuEXMTSKTaskPrint","mnuEXMTSKTaskPrintStat","mnuFromAccess","mnuitmEditPaperCode","mnuLSTHFFT","mnuLSTMental","mnuLSTQuestionIDFormular","mnuLSTSubject","mnuLSTTemplates","mnuPrintSpList","mnuPrintSpStat","mnuQDBActive","mnuQDBApprove","mnuQDBInActive","mnuQDBList","mnuQDBLock","mnuQDBNew","mnuQDBPrint","mnuQDBPrintStat","mnuQDBSearch","mnuQDBUnApprove","mnuQDBUnLock","mnuResetSaPassword","mnuSPApprove","mnuSPList","mnuSPLock","mnuSPNew","mnuSPPrint","mnuSPPrintList","mnuSPPrintStat","mnuSPUnApprove","mnuSPUnLock","mnuSYSAccessRights","mnuSYSImport","mnuSYSOptions","mnuSYSUsers","mnuToAccess"
        };

        /// <summary>
        /// Maps each right code to its display text. It holds the codes rightMenus uses, plus codes
        /// such as EXAM_CHECK or TASK_CHECK that open no menu through rightMenus.
        /// </summary>
        static public Dictionary<string, string> sysRight = new Dictionary<string, string>()
        {
	        {"ADMINISTRATOR","Quản trị hệ thống"},
            {"EXAM_CHECK","Khoá Kỳ thi"},
            {"EXAM_EDIT","Tạo Kỳ thi"},
            {"IMPORT_CANDI","Import Thí sinh"},
            {"IMPORT_TASK","Import Bài làm"},
            {"PRINT_BANK","In ngân hàng"},
            {"QUESTION_CHECK","Duyệt/Khoá/Loại bỏ Câu hỏi"},
            {"QUESTION_EDIT","Soạn câu hỏi"},
            {"SAMPLEPAPER_CHECK","Duyệt/Khoá Đề mẫu"},
            {"SAMPLEPAPER_EDIT","Soạn Đề mẫu"},
            {"STDPAPER_CHECK","Duyệt/Khoá Đề chuẩn"},
            {"STDPAPER_EDIT","Soạn Đề chuẩn"},
            {"SWAPPAPER_CHECK","Khoá Đề hoán vị"},
            {"SWAPPAPER_EDIT","Soạn Đề hoán vị"},
            {"TASK_CHECK","Chấm thi"},
            {"TASK_LOCK","Khoá chấm thi"},
            {"VIEWREPORT","Xem report"}
        };

    }

   
}
