using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using SelvaRa.Exam;
using SelvaRa.Question;
using SelvaRa.Sample;
using SelvaRa.Systems;
using SelvaRa.Lists;
using SelvaRa.Localize;
using SelvaRa.Common;

using PmtSoft.Data;
using PmtSoft.Windows.Forms;

using BELVIVEL.Common.Security;
using Aspose.Words;


namespace SelvaRa
{
    public class FMain : FormBase
    {
        private ControlLocalizer CL;
        public Label label1;
        private ToolStripMenuItem mnuEXMNew;
        private ToolStripMenuItem mnuEXMList;
        private ToolStripMenuItem mnuEXMSelect;
        private ToolStripMenuItem mnuSetDiff;
        private ToolStripMenuItem mnuEXMStdNew;
        private ToolStripMenuItem mnuEXMStdList;
        private ToolStripMenuItem mnuEXMStdTemplate;
        private ToolStripSeparator toolStripMenuItem48;
        private ToolStripMenuItem mnuEXMStdPrint;
        private ToolStripSeparator toolStripMenuItem46;
        private ToolStripMenuItem mnuEXMStdApprove;
        private ToolStripMenuItem mnuEXMStdUnApprove;
        private ToolStripSeparator toolStripMenuItem43;
        private ToolStripMenuItem mnuEXMStdLock;
        private ToolStripMenuItem mnuEXMStdUnLock;
        private ToolStripMenuItem mnuEXMSwapNew;
        private ToolStripMenuItem mnuEXMSwapList;
        private ToolStripMenuItem mnuEXAMSwapTemplate;
        private ToolStripSeparator toolStripMenuItem58;
        private ToolStripMenuItem mnuEXMSwapPrint;
        private ToolStripSeparator toolStripMenuItem56;
        private ToolStripMenuItem mnuEXMExcel;
        private ToolStripSeparator toolStripMenuItem54;
        private ToolStripMenuItem mnuEXMSwapLock;
        private ToolStripMenuItem mnuEXMSwapUnLock;
        private ToolStripMenuItem mnuLSTSubject;
        private ToolStripMenuItem mnuLSTQuestionIDFormular;
        private ToolStripMenuItem mnuLSTTemplates;
        private ToolStripMenuItem mnuLSTHFFT;
        private ToolStripSeparator toolStripMenuItem67;
        private ToolStripSeparator toolStripMenuItem65;
        private ToolStripMenuItem mnuSystem;
        private ToolStripSeparator toolStripMenuItem80;
        private ToolStripSeparator toolStripMenuItem76;
        private ToolStripSeparator toolStripMenuItem73;
        private ToolStripSeparator toolStripMenuItem71;
        private ToolStripMenuItem mnuSYSExit;
        private ToolStripMenuItem mnuSYSHelp;
        private ToolStripMenuItem mnuHelpAbout;
        private ToolStripSeparator toolStripMenuItem84;
        private ToolStripMenuItem mnuHelpContent;
        private IContainer components;
        public MenuStrip mainMenu;

        public ToolStripMenuItem mnuQDBNew;
        public ToolStripMenuItem mnuQDBList;
        public ToolStripMenuItem mnuQDBApprove;
        public ToolStripMenuItem mnuQDBUnApprove;
        public ToolStripMenuItem mnuQDBLock;
        public ToolStripMenuItem mnuQDBUnLock;
        public ToolStripMenuItem mnuQDBActive;
        public ToolStripMenuItem mnuQDBInActive;
        public ToolStripMenuItem mnuQDBPrint;

        public ToolStripMenuItem mnuPrintQStat0;
        public ToolStripMenuItem mnuPrintQStat;

        public ToolStripMenuItem mnuSPNew;
        public ToolStripMenuItem mnuSPList;
        public ToolStripMenuItem mnuSPApprove;
        public ToolStripMenuItem mnuSPUnApprove;
        public ToolStripMenuItem mnuSPLock;
        public ToolStripMenuItem mnuSPUnLock;
        public ToolStripMenuItem mnuSPPrint;
        public ToolStripMenuItem mnuPrintSpList;
        public ToolStripMenuItem mnuPrintSpStat;

        public ToolStripMenuItem mnuQDB;
        public ToolStripMenuItem mnuSamplePaper;
        public ToolStripMenuItem mnuExam;
        public ToolStripMenuItem mnuStdPaper;
        public ToolStripMenuItem mnuSwapPaper;
        public ToolStripMenuItem mnuMasterList;
        public ToolStripMenuItem mnuSYSPwd;
        public ToolStripMenuItem mnuSYSUsers;
        public ToolStripMenuItem mnuSYSAccessRights;
        public ToolStripMenuItem mnuResetSaPassword;
        public ToolStripMenuItem mnuToAccess;
        public ToolStripMenuItem mnuFromAccess;
        public ToolStripMenuItem mnuLogOff;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripSeparator toolStripMenuItem26;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripSeparator toolStripMenuItem37;
        private ToolStripSeparator toolStripMenuItem35;
        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem mnuQuestionStat;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuLSTMental;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuRemote;

        public String extLogin = "";


        public bool Asked = true;
        public bool Logged = false;

        public FMain()
        {
            InitializeComponent();
            // Hidden right after the designer builds the menu, so the reset item is not offered by
            // default.
            mnuResetSaPassword.Visible = false;
            foreach (ToolStripMenuItem top in mainMenu.Items) top.DropDownOpening += mnuQDB_Popup;
        }

        public void SetExamText(string text)
        {
            lblTitle.Text = text;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The license must be set before any Aspose.Words document is opened, and OnLoad runs
            // before the dialogs that print papers can be reached. The stream can be disposed once
            // SetLicense returns, because the using block ends there.
            using (var stream = new System.IO.MemoryStream(Convert.FromBase64String(@"YOURASPOSELICENSEBASE64=")))
            {
                Aspose.Words.License license = new Aspose.Words.License();
                license.SetLicense(stream);
            }
        }
        /// <summary>
        /// Starts two independent timers that never stop: a 10-second one that sets Config.UseSD
        /// and a 500 ms one that sets Config.CheckedKey. Either one failing appends the trial
        /// marker to the window title.
        /// </summary>
        private void CheckLS()
        {
            string lst = "Null";
            // CheckedKey starts as true so the 500 ms timer attempts its first validation; a false
            // result then stops any further calls from that timer.
            Config.CheckedKey = true;
            int t = 10000;
            System.Timers.Timer stu = new System.Timers.Timer(t);
            // Runs on a thread-pool thread every 10 seconds, so any change to the form must go
            // through Invoke; touching this.Text directly here would throw a cross-thread
            // exception.
            stu.Elapsed += (a, c) =>
            {
                Config.UseSD = PSecure.ValidateK("SELVARA", lst) > 0;
                if (!Config.UseSD)
                {
                    // Invoke blocks this timer thread until the UI thread applies the trial title,
                    // so it only returns once the title is set.
                    this.Invoke(new Action(() =>
                    {
                        this.Text = PublicVars.ProTitle + "*****Bản Chạy Thử*****";
                    }));
                }
            };
            stu.Start();
            int i = 500;
            System.Timers.Timer aTimer = new System.Timers.Timer(i);
            // Runs every 500 ms, but it only calls ValidateK while CheckedKey is still true and
            // PKey is null. After one failed check CheckedKey stays false, so the trial title is
            // set at most once from this timer.
            aTimer.Elapsed += (sd, ar) =>
            {

                if (Config.CheckedKey && KeyManager.PKey == null)
                {
                    Config.CheckedKey = KeyManager.ValidateK(lst, "SELVARA") > 0;
                    if (!Config.CheckedKey)
                    {
                        this.Invoke(new Action(() =>
                        {
                            this.Text = PublicVars.ProTitle + "*****Bản Chạy Thử*****";
                        }));
                    }
                }
            };
            aTimer.Start();
        }
        /// <summary>
        /// Order matters here: the external login runs first, then the timed check starts, then the
        /// login prompt appears if no user name is set. The current exam is resolved only after
        /// that, so it is loaded under whoever ended up logged in.
        /// </summary>
        private void FMain_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(extLogin))
            {
                ExtUtil.Login("refresh_token", this.extLogin);
            }
            CheckLS();
            // With an empty user name this opens the login dialog modally, so the remaining steps
            // of Load wait until the dialog is closed.
            if (StringFunctions.IsEmptyString(PublicVars.currentUser.UserName))
                mnuLogOff_Click(null, null);
            string ExamNbr = "";
            // CurExam 0 means no exam is selected. A stored id that no longer matches a row is
            // reset to 0, so the exam-bound menus will prompt for a selection instead of using a
            // stale id.
            if (PublicVars.CurExam != 0)
            {
                DataTable dt = DbConnect.Select("Select * from exam where examid='" + PublicVars.CurExam.ToString() + "'");
                if (dt.Rows.Count == 0)
                {
                    PublicVars.CurExam = 0;
                }
                else
                {
                    ExamNbr = dt.Rows[0]["ExamNbr"].ToString().ToUpper();
                }
            }
            // Always called, even when CurExam is 0 and ExamNbr is empty, so the header reflects
            // "no exam" as well as a real selection.
            ExamSelect.ChangeExam(PublicVars.CurExam, ExamNbr, PublicVars.CurExamDescr);

            string exam_saved_path = PubFuncs.ExamDir.ToString();

            // This menu item and its separator are hidden at runtime, whatever the designer sets.
            mnuLSTQuestionIDFormular.Visible = false;
            toolStripMenuItem65.Visible = false;
        }

        private void mnuQDBNew_Click(object sender, EventArgs e)
        {
            QNew DetaiNew = new QNew();
            DetaiNew.ShowDialog();
        }

        private void mnuQDBList_Click(object sender, EventArgs e)
        {
            DoQPartForm("");
        }
        /// <summary>
        /// Opens the question bank modally. The job string chooses the mode, and an empty string
        /// means plain view/edit. The strings passed by callers are "Approve", "UnApprove", "Lock",
        /// "UnLock", "Active" and "UnActive".
        /// </summary>
        private void DoQPartForm(string job)
        {
            QBank DetaiList = new QBank();
            DetaiList.PartFrom = job;
            DetaiList.ShowDialog(this);
        }

        private void mnuQDBApprove_Click(object sender, EventArgs e)
        {
            DoQPartForm("Approve");
        }

        private void mnuQDBUnApprove_Click(object sender, EventArgs e)
        {
            DoQPartForm("UnApprove");
        }

        private void mnuQDBLock_Click(object sender, EventArgs e)
        {
            DoQPartForm("Lock");
        }

        private void mnuQDBUnLock_Click(object sender, EventArgs e)
        {
            DoQPartForm("UnLock");
        }

        private void mnuQDBActive_Click(object sender, EventArgs e)
        {
            DoQPartForm("Active");
        }

        private void mnuQDBInActive_Click(object sender, EventArgs e)
        {
            // The menu item named InActive passes "UnActive", and mnuQDBActive passes "Active".
            // The form's mode is decided by the string, not by the menu item name.
            DoQPartForm("UnActive");
        }

        private void mnuQDBPrint_Click(object sender, EventArgs e)
        {
            QPrint OpenPrint = new QPrint();
            OpenPrint.ShowDialog(this);
        }

        private void mnuPrintQStat_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            report.Report2("", "","");
        }

        private void mnuPrintQStat0_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            report.Report1("", "");
        }

        private void DoSPPartForm(string job)
        {
            SampleList DetaiList = new SampleList();
            DetaiList.PartFrom = job;
            DetaiList.ShowDialog(this);
        }

        private void mnuSPNew_Click(object sender, EventArgs e)
        {
            SamplePaper DetaiNew = new SamplePaper();
            DetaiNew.ShowDialog(this);
        }

        private void mnuSPList_Click(object sender, EventArgs e)
        {
            SampleList DetaiList = new SampleList();
            DetaiList.ShowDialog(this);
        }

        private void mnuSPApprove_Click(object sender, EventArgs e)
        {
            DoSPPartForm("Approve");
        }

        private void mnuSPUnApprove_Click(object sender, EventArgs e)
        {
            DoSPPartForm("UnApprove");
        }

        private void mnuSPLock_Click(object sender, EventArgs e)
        {
            DoSPPartForm("Lock");
        }

        private void mnuSPUnLock_Click(object sender, EventArgs e)
        {
            DoSPPartForm("UnLock");
        }

        private void mnuSPPrint_Click(object sender, EventArgs e)
        {
        }

        private void mnuPrintSpList_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            report.ShowDSDeMau("");
        }

        private void mnuPrintSpStat_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            report.ShowTKSLDeMau("");
        }

        private void mnuQuestionStat_Click(object sender, EventArgs e)
        {
            QStat OpenStat = new QStat();
            OpenStat.ShowDialog(this);
        }

        private void mnuEXMNew_Click(object sender, EventArgs e)
        {
            EExam exam = new EExam();
            exam.ShowDialog(this);
        }

        private void mnuEXMList_Click(object sender, EventArgs e)
        {
            ExamList examList = new ExamList();
            examList.ShowDialog(this);
        }

        private void mnuEXMSelect_Click(object sender, EventArgs e)
        {
            ExamSelect examSelect = new ExamSelect();
            examSelect.ShowDialog(this);
        }

        private void mnuSetDiff_Click(object sender, EventArgs e)
        {
            SetQDiff setDiff = new SetQDiff();
            setDiff.ShowDialog(this);
        }

        /// <summary>
        /// Exam-bound forms need a current exam. If none is set, the selection dialog is shown
        /// first, and the form opens only if the user actually chose one; cancelling leaves CurExam
        /// at 0 and nothing opens.
        /// </summary>
        private void DoStdPartForm(string job)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {
                EStdList DetaiNew = new EStdList();
                DetaiNew.PartFrom = job;
                DetaiNew.ShowDialog(this);
            }
        }

        private void mnuEXMStdNew_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EStdPaper DetaiNew = new EStdPaper();
                DetaiNew.ShowDialog(this);
            }
        }

        private void mnuEXMStdList_Click(object sender, EventArgs e)
        {
            DoStdPartForm("");
        }

        private void mnuEXMStdTemplate_Click(object sender, EventArgs e)
        {
            DoStdPartForm("Template");
        }

        private void mnuEXMStdPrint_Click(object sender, EventArgs e)
        {
            DoStdPartForm("Print");
        }

        private void mnuEXMStdApprove_Click(object sender, EventArgs e)
        {
            DoStdPartForm("Approve");
        }

        private void mnuEXMStdUnApprove_Click(object sender, EventArgs e)
        {
            DoStdPartForm("UnApprove");
        }

        private void mnuEXMStdLock_Click(object sender, EventArgs e)
        {
            DoStdPartForm("Lock");
        }

        private void mnuEXMStdUnLock_Click(object sender, EventArgs e)
        {
            DoStdPartForm("UnLock");
        }

        private void mnuEXMSwapNew_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                NewSwap DetaiNew = new NewSwap();
                DetaiNew.ShowDialog(this);
            }
        }

        private void mnuEXMSwapList_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EStdSwapList DetaiList = new EStdSwapList();
                DetaiList.ShowDialog(this);
            }
        }

        private void mnuEXMExcel_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EExportAnswer DetaiNew = new EExportAnswer();
                DetaiNew.ShowDialog(this);
            }
        }

        private void mnuEXAMSwapTemplate_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EStdSwapList DetaiList = new EStdSwapList();
                // FilterNumber picks the list variant: 3 is used by the print-template item, 2 by
                // lock, 1 by unlock. The meaning of each value is fixed by EStdSwapList, so keep
                // these three menu handlers in step with it.
                DetaiList.FilterNumber = 3;
                DetaiList.ShowDialog(this);
            }
        }

        private void mnuEXMSwapPrint_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EPrintList Print = new EPrintList();
                Print.ShowDialog(this);
            }
        }

        private void mnuEXMSwapLock_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EStdSwapList DetaiList = new EStdSwapList();
                DetaiList.FilterNumber = 2;
                DetaiList.ShowDialog(this);
            }
        }

        private void mnuEXMSwapUnLock_Click(object sender, EventArgs e)
        {
            if (PublicVars.CurExam == 0) mnuEXMSelect_Click(null, null);
            if (PublicVars.CurExam != 0)
            {//co K thi
                EStdSwapList DetaiList = new EStdSwapList();
                DetaiList.FilterNumber = 1;
                DetaiList.ShowDialog(this);
            }
        }

        private void mnuLSTSubject_Click(object sender, EventArgs e)
        {
            Lists.SubjectList subjectList = new Lists.SubjectList();
            subjectList.ShowDialog(this);
        }

        private void mnuLSTQuestionIDFormular_Click(object sender, EventArgs e)
        {
            QSetup OpenSetup = new QSetup();
            OpenSetup.ShowDialog();
        }

        private void mnuLSTTemplates_Click(object sender, EventArgs e)
        {
            TemplateList templateList = new TemplateList();
            templateList.ShowDialog(this);
        }

        private void mnuLSTHFFT_Click(object sender, EventArgs e)
        {
            HfftList OpenHF = new HfftList();
            OpenHF.ShowDialog(this);
        }

        private void mnuLSTMental_Click(object sender, EventArgs e)
        {
            DiffDegree OpenList = new DiffDegree();
            OpenList.ShowDialog(this);
        }

        private void mnuSYSPwd_Click(object sender, EventArgs e)
        {
            Password OpenNew = new Password();
            OpenNew.ShowDialog(this);
        }

        private void mnuSYSUsers_Click(object sender, EventArgs e)
        {
            UserList UserNew = new UserList();
            UserNew.ShowDialog(this);
        }

        private void mnuSYSAccessRights_Click(object sender, EventArgs e)
        {
            UserList UserNew = new UserList();
            UserNew.RightOnly = true;
            // Opens without an owner, unlike the plain user list, and RightOnly restricts the same
            // form to rights editing.
            UserNew.ShowDialog();
        }

        private void mnuToAccess_Click(object sender, EventArgs e)
        {
            ToClientDb OpenClient = new ToClientDb();
            OpenClient.ShowDialog(this);
        }

        private void mnuFromAccess_Click(object sender, EventArgs e)
        {
            FromClientDb OpenClient = new FromClientDb();
            OpenClient.Run();
        }

        private void mnuResetSaPassword_Click(object sender, EventArgs e)
        {
            Password OpenPwd = new Password();
            // Reset = 2 switches the password form into its reset mode. This item is hidden in the
            // constructor, so it can only be reached if something makes it visible again.
            OpenPwd.Reset = 2;
            OpenPwd.ShowDialog(this);
        }

        private void mnuSYSExit_Click(object sender, EventArgs e)
        {
            PubFuncs.ExitApp(true);
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            About OpenAbout = new About();
            OpenAbout.ShowDialog(this);
        }

        private void mnuHelpContent_Click(object sender, EventArgs e)
        {

            // Both the viewer and the manual are checked under CurDir. The process itself is
            // started with bare file names, so it relies on the working directory being CurDir.
            if (!File.Exists(PublicVars.CurDir + "\\SumatraPDF.exe"))
            {
                MsgBox.Show("Không tìm thấy file: " + PublicVars.CurDir + "\\SumatraPDF.exe!");
            }
            else if (!File.Exists(PublicVars.CurDir + "\\HuongDan_selvaRa.pdf"))
            {
                MsgBox.Show("Không tìm thấy file: " + PublicVars.CurDir + "\\HuongDan_selvaRa.pdf!");
            }
            else
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "SumatraPDF.exe";
                p.StartInfo.Arguments = "HuongDan_selvaRa.pdf";
                p.Start();
            }
        }

        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asked set to false lets other code close the main form without the confirmation
            // prompt.
            if (!Asked) return;
            if (MsgBox.Show("Thoát khỏi chương trình?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clears the current user before showing the login dialog, so if the dialog is cancelled
        /// no one stays logged in. Logged is only ever set to true here and is never reset.
        /// </summary>
        private void mnuLogOff_Click(object sender, EventArgs e)
        {
            PublicVars.currentUser = new OnlineUser();
            Login logForm = new Login();
            logForm.ShowDialog(this);
            if (logForm.SaveOK)
            {
                Logged = true;
                // Every menu is enabled again; a user without the ADMINISTRATOR right then keeps
                // only the items that his rights name.
                AccessRights.SetEnableMenu(mainMenu);
                if (DbConnect.Select("select 1 from AccessRights where userid=@0 and rightid=@1", PublicVars.currentUser.UserName, "ADMINISTRATOR").Rows.Count == 0)
                {
                    new AccessRights();
                    AccessRights.SetEnableMenu(PublicVars.currentUser.UserName, mainMenu);
                }
            }
        }

        private void CL_Localize(object sender, EventArgs e)
        {
            CL.SetText(this, true);
        }

#if FORM1
        private void menuItem10_Click(object sender, EventArgs e)
        {
            Form1 fm = new Form1();
            fm.ShowDialog();
        }
#endif

        private void mnuRemote_Click(object sender, EventArgs e)
        {
            BELVIVEL.Common.Security.PSecure.RemoteControl("selvara");
        }

        /// <summary>
        /// Checked when a top menu opens: with no logged-in user, the drop-down is closed and the
        /// login prompt is shown instead of the menu.
        /// </summary>
        private void mnuQDB_Popup(object sender, EventArgs e)
        {
            if (StringFunctions.IsEmptyString(PublicVars.currentUser.UserName))
            {
                ((ToolStripMenuItem)sender).HideDropDown();
                mnuLogOff_Click(null, null);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.label1 = new System.Windows.Forms.Label();
            this.CL = new SelvaRa.Localize.ControlLocalizer(this.components);
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuQDB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQDBNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQDBList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQDBApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQDBUnApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQDBLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQDBUnLock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQDBActive = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQDBInActive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQDBPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintQStat0 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintQStat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSamplePaper = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSPNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSPList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSPApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSPUnApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSPLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSPUnLock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSPPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuestionStat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintSpList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSpStat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExam = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSetDiff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStdPaper = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMStdNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMStdList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMStdTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMStdPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMStdApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMStdUnApprove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMStdLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMStdUnLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSwapPaper = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMSwapNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMSwapList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXAMSwapTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem58 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMSwapPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEXMSwapLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEXMSwapUnLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMasterList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLSTSubject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLSTMental = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLSTQuestionIDFormular = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLSTTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLSTHFFT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSYSPwd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem80 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSYSUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSYSAccessRights = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetSaPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem76 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuToAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFromAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem73 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLogOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem71 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSYSExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSYSHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem84 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelpContent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemote = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-1, 245);
            this.LineLabel.Margin = new System.Windows.Forms.Padding(4);
            this.LineLabel.Padding = new System.Windows.Forms.Padding(4);
            this.LineLabel.Size = new System.Drawing.Size(689, 2);
            // 
            // shadow
            // 
            this.shadow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.shadow.Size = new System.Drawing.Size(1299, 25);
            this.shadow.Text = "";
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
            this.bnExit1.Location = new System.Drawing.Point(359, 340);
            this.bnExit1.Margin = new System.Windows.Forms.Padding(4);
            this.bnExit1.Size = new System.Drawing.Size(96, 32);
            this.bnExit1.Visible = false;
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(245, 340);
            this.bnOK1.Margin = new System.Windows.Forms.Padding(4);
            this.bnOK1.Size = new System.Drawing.Size(96, 32);
            this.bnOK1.Visible = false;
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.Desktop;
            this.panelHeader.Location = new System.Drawing.Point(0, 28);
            this.panelHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelHeader.Size = new System.Drawing.Size(972, 25);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 198);
            this.stInfo.Margin = new System.Windows.Forms.Padding(4);
            this.stInfo.Size = new System.Drawing.Size(972, 30);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 852;
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle.Location = new System.Drawing.Point(20, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Size = new System.Drawing.Size(1299, 25);
            this.lblTitle.Text = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(0, 28);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(972, 200);
            this.label1.TabIndex = 3;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CL
            // 
            this.CL.Control = this;
            this.CL.Section = "FMain";
            this.CL.Localize += new System.EventHandler(this.CL_Localize);
            // 
            // mainMenu
            // 
            this.mainMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuQDB,
            this.mnuSamplePaper,
            this.mnuExam,
            this.mnuStdPaper,
            this.mnuSwapPaper,
            this.mnuMasterList,
            this.mnuSystem,
            this.mnuSYSHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.mainMenu.Size = new System.Drawing.Size(972, 28);
            this.mainMenu.TabIndex = 71;
            this.mainMenu.Text = "menuStrip1";
            // 
            // mnuQDB
            // 
            this.mnuQDB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuQDBNew,
            this.mnuQDBList,
            this.toolStripMenuItem4,
            this.mnuQDBApprove,
            this.mnuQDBUnApprove,
            this.toolStripMenuItem7,
            this.mnuQDBLock,
            this.mnuQDBUnLock,
            this.toolStripMenuItem15,
            this.mnuQDBActive,
            this.mnuQDBInActive,
            this.toolStripMenuItem12,
            this.mnuQDBPrint,
            this.toolStripMenuItem10,
            this.mnuPrintQStat0,
            this.mnuPrintQStat});
            this.mnuQDB.Name = "mnuQDB";
            this.mnuQDB.Size = new System.Drawing.Size(67, 24);
            this.mnuQDB.Text = "Câu Hỏi";
            // 
            // mnuQDBNew
            // 
            this.mnuQDBNew.Name = "mnuQDBNew";
            this.mnuQDBNew.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBNew.Text = "Nhập Câu Hỏi Mới";
            this.mnuQDBNew.Click += new System.EventHandler(this.mnuQDBNew_Click);
            // 
            // mnuQDBList
            // 
            this.mnuQDBList.Name = "mnuQDBList";
            this.mnuQDBList.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBList.Text = "Xem/Sửa Ngân Hàng Câu Hỏi";
            this.mnuQDBList.Click += new System.EventHandler(this.mnuQDBList_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuQDBApprove
            // 
            this.mnuQDBApprove.Name = "mnuQDBApprove";
            this.mnuQDBApprove.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBApprove.Text = "Duyệt Câu Hỏi";
            this.mnuQDBApprove.Click += new System.EventHandler(this.mnuQDBApprove_Click);
            // 
            // mnuQDBUnApprove
            // 
            this.mnuQDBUnApprove.Name = "mnuQDBUnApprove";
            this.mnuQDBUnApprove.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBUnApprove.Text = "Bỏ Duyệt Câu Hỏi";
            this.mnuQDBUnApprove.Click += new System.EventHandler(this.mnuQDBUnApprove_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuQDBLock
            // 
            this.mnuQDBLock.Name = "mnuQDBLock";
            this.mnuQDBLock.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBLock.Text = "Khóa Câu Hỏi";
            this.mnuQDBLock.Click += new System.EventHandler(this.mnuQDBLock_Click);
            // 
            // mnuQDBUnLock
            // 
            this.mnuQDBUnLock.Name = "mnuQDBUnLock";
            this.mnuQDBUnLock.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBUnLock.Text = "Bỏ Khóa Câu Hỏi";
            this.mnuQDBUnLock.Click += new System.EventHandler(this.mnuQDBUnLock_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuQDBActive
            // 
            this.mnuQDBActive.Name = "mnuQDBActive";
            this.mnuQDBActive.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBActive.Text = "Loại Bỏ Câu Hỏi";
            this.mnuQDBActive.Click += new System.EventHandler(this.mnuQDBActive_Click);
            // 
            // mnuQDBInActive
            // 
            this.mnuQDBInActive.Name = "mnuQDBInActive";
            this.mnuQDBInActive.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBInActive.Text = "Phục Hồi Câu Hỏi";
            this.mnuQDBInActive.Click += new System.EventHandler(this.mnuQDBInActive_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuQDBPrint
            // 
            this.mnuQDBPrint.Name = "mnuQDBPrint";
            this.mnuQDBPrint.Size = new System.Drawing.Size(271, 26);
            this.mnuQDBPrint.Text = "In Ngân Hàng Câu Hỏi";
            this.mnuQDBPrint.Click += new System.EventHandler(this.mnuQDBPrint_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuPrintQStat0
            // 
            this.mnuPrintQStat0.Name = "mnuPrintQStat0";
            this.mnuPrintQStat0.Size = new System.Drawing.Size(271, 26);
            this.mnuPrintQStat0.Text = "In Thống Kê Ngân Hàng-Mẫu 1";
            this.mnuPrintQStat0.Click += new System.EventHandler(this.mnuPrintQStat0_Click);
            // 
            // mnuPrintQStat
            // 
            this.mnuPrintQStat.Name = "mnuPrintQStat";
            this.mnuPrintQStat.Size = new System.Drawing.Size(271, 26);
            this.mnuPrintQStat.Text = "In Thống Kê Ngân Hàng-Mẫu 2";
            this.mnuPrintQStat.Click += new System.EventHandler(this.mnuPrintQStat_Click);
            // 
            // mnuSamplePaper
            // 
            this.mnuSamplePaper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSPNew,
            this.mnuSPList,
            this.toolStripMenuItem29,
            this.mnuSPApprove,
            this.mnuSPUnApprove,
            this.toolStripMenuItem26,
            this.mnuSPLock,
            this.mnuSPUnLock,
            this.toolStripMenuItem23,
            this.mnuSPPrint,
            this.toolStripSeparator2,
            this.mnuQuestionStat,
            this.toolStripSeparator1,
            this.mnuPrintSpList,
            this.mnuPrintSpStat});
            this.mnuSamplePaper.Name = "mnuSamplePaper";
            this.mnuSamplePaper.Size = new System.Drawing.Size(66, 24);
            this.mnuSamplePaper.Text = "Đề Mẫu";
            // 
            // mnuSPNew
            // 
            this.mnuSPNew.Name = "mnuSPNew";
            this.mnuSPNew.Size = new System.Drawing.Size(208, 26);
            this.mnuSPNew.Text = "Thêm Đề Mẫu Mới";
            this.mnuSPNew.Click += new System.EventHandler(this.mnuSPNew_Click);
            // 
            // mnuSPList
            // 
            this.mnuSPList.Name = "mnuSPList";
            this.mnuSPList.Size = new System.Drawing.Size(208, 26);
            this.mnuSPList.Text = "Xem/Sửa Đề Mẫu";
            this.mnuSPList.Click += new System.EventHandler(this.mnuSPList_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(205, 6);
            // 
            // mnuSPApprove
            // 
            this.mnuSPApprove.Name = "mnuSPApprove";
            this.mnuSPApprove.Size = new System.Drawing.Size(208, 26);
            this.mnuSPApprove.Text = "Duyệt";
            this.mnuSPApprove.Click += new System.EventHandler(this.mnuSPApprove_Click);
            // 
            // mnuSPUnApprove
            // 
            this.mnuSPUnApprove.Name = "mnuSPUnApprove";
            this.mnuSPUnApprove.Size = new System.Drawing.Size(208, 26);
            this.mnuSPUnApprove.Text = "Bỏ Duyệt";
            this.mnuSPUnApprove.Click += new System.EventHandler(this.mnuSPUnApprove_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(205, 6);
            // 
            // mnuSPLock
            // 
            this.mnuSPLock.Name = "mnuSPLock";
            this.mnuSPLock.Size = new System.Drawing.Size(208, 26);
            this.mnuSPLock.Text = "Khóa";
            this.mnuSPLock.Click += new System.EventHandler(this.mnuSPLock_Click);
            // 
            // mnuSPUnLock
            // 
            this.mnuSPUnLock.Name = "mnuSPUnLock";
            this.mnuSPUnLock.Size = new System.Drawing.Size(208, 26);
            this.mnuSPUnLock.Text = "Bỏ Khóa";
            this.mnuSPUnLock.Click += new System.EventHandler(this.mnuSPUnLock_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(205, 6);
            this.toolStripMenuItem23.Visible = false;
            // 
            // mnuSPPrint
            // 
            this.mnuSPPrint.Name = "mnuSPPrint";
            this.mnuSPPrint.Size = new System.Drawing.Size(208, 26);
            this.mnuSPPrint.Text = "In Đề Thi";
            this.mnuSPPrint.Visible = false;
            this.mnuSPPrint.Click += new System.EventHandler(this.mnuSPPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // mnuQuestionStat
            // 
            this.mnuQuestionStat.Name = "mnuQuestionStat";
            this.mnuQuestionStat.Size = new System.Drawing.Size(208, 26);
            this.mnuQuestionStat.Text = "In Thống Kê Câu Hỏi";
            this.mnuQuestionStat.Click += new System.EventHandler(this.mnuQuestionStat_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // mnuPrintSpList
            // 
            this.mnuPrintSpList.Name = "mnuPrintSpList";
            this.mnuPrintSpList.Size = new System.Drawing.Size(208, 26);
            this.mnuPrintSpList.Text = "In Danh Sách Đề Thi";
            this.mnuPrintSpList.Click += new System.EventHandler(this.mnuPrintSpList_Click);
            // 
            // mnuPrintSpStat
            // 
            this.mnuPrintSpStat.Name = "mnuPrintSpStat";
            this.mnuPrintSpStat.Size = new System.Drawing.Size(208, 26);
            this.mnuPrintSpStat.Text = "In Thống Kê Đề Thi";
            this.mnuPrintSpStat.Click += new System.EventHandler(this.mnuPrintSpStat_Click);
            // 
            // mnuExam
            // 
            this.mnuExam.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEXMNew,
            this.toolStripMenuItem37,
            this.mnuEXMList,
            this.toolStripMenuItem35,
            this.mnuEXMSelect,
            this.toolStripMenuItem33,
            this.mnuSetDiff});
            this.mnuExam.Name = "mnuExam";
            this.mnuExam.Size = new System.Drawing.Size(58, 24);
            this.mnuExam.Text = "Kỳ Thi";
            // 
            // mnuEXMNew
            // 
            this.mnuEXMNew.Name = "mnuEXMNew";
            this.mnuEXMNew.Size = new System.Drawing.Size(303, 26);
            this.mnuEXMNew.Text = "Định Nghĩa Kỳ Thi";
            this.mnuEXMNew.Click += new System.EventHandler(this.mnuEXMNew_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuEXMList
            // 
            this.mnuEXMList.Name = "mnuEXMList";
            this.mnuEXMList.Size = new System.Drawing.Size(303, 26);
            this.mnuEXMList.Text = "Xem/Sửa Kỳ Thi";
            this.mnuEXMList.Click += new System.EventHandler(this.mnuEXMList_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuEXMSelect
            // 
            this.mnuEXMSelect.Name = "mnuEXMSelect";
            this.mnuEXMSelect.Size = new System.Drawing.Size(303, 26);
            this.mnuEXMSelect.Text = "Chọn Kỳ Thi Xử Lý";
            this.mnuEXMSelect.Click += new System.EventHandler(this.mnuEXMSelect_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(300, 6);
            this.toolStripMenuItem33.Visible = false;
            // 
            // mnuSetDiff
            // 
            this.mnuSetDiff.Name = "mnuSetDiff";
            this.mnuSetDiff.Size = new System.Drawing.Size(303, 26);
            this.mnuSetDiff.Text = "Định Độ Khó Câu Hỏi Qua Thống Kê";
            this.mnuSetDiff.Visible = false;
            this.mnuSetDiff.Click += new System.EventHandler(this.mnuSetDiff_Click);
            // 
            // mnuStdPaper
            // 
            this.mnuStdPaper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEXMStdNew,
            this.mnuEXMStdList,
            this.mnuEXMStdTemplate,
            this.toolStripMenuItem48,
            this.mnuEXMStdPrint,
            this.toolStripMenuItem46,
            this.mnuEXMStdApprove,
            this.mnuEXMStdUnApprove,
            this.toolStripMenuItem43,
            this.mnuEXMStdLock,
            this.mnuEXMStdUnLock});
            this.mnuStdPaper.Name = "mnuStdPaper";
            this.mnuStdPaper.Size = new System.Drawing.Size(81, 24);
            this.mnuStdPaper.Text = "Đề Chuẩn";
            // 
            // mnuEXMStdNew
            // 
            this.mnuEXMStdNew.Name = "mnuEXMStdNew";
            this.mnuEXMStdNew.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdNew.Text = "Định Nghĩa Đề Thi";
            this.mnuEXMStdNew.Click += new System.EventHandler(this.mnuEXMStdNew_Click);
            // 
            // mnuEXMStdList
            // 
            this.mnuEXMStdList.Name = "mnuEXMStdList";
            this.mnuEXMStdList.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdList.Text = "Xem/Sửa/In Đề Thi";
            this.mnuEXMStdList.Click += new System.EventHandler(this.mnuEXMStdList_Click);
            // 
            // mnuEXMStdTemplate
            // 
            this.mnuEXMStdTemplate.Name = "mnuEXMStdTemplate";
            this.mnuEXMStdTemplate.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdTemplate.Text = "Xem/Sửa Định Dạng Trang In";
            this.mnuEXMStdTemplate.Click += new System.EventHandler(this.mnuEXMStdTemplate_Click);
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuEXMStdPrint
            // 
            this.mnuEXMStdPrint.Name = "mnuEXMStdPrint";
            this.mnuEXMStdPrint.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdPrint.Text = "In Đề Thi";
            this.mnuEXMStdPrint.Click += new System.EventHandler(this.mnuEXMStdPrint_Click);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuEXMStdApprove
            // 
            this.mnuEXMStdApprove.Name = "mnuEXMStdApprove";
            this.mnuEXMStdApprove.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdApprove.Text = "Duyệt";
            this.mnuEXMStdApprove.Click += new System.EventHandler(this.mnuEXMStdApprove_Click);
            // 
            // mnuEXMStdUnApprove
            // 
            this.mnuEXMStdUnApprove.Name = "mnuEXMStdUnApprove";
            this.mnuEXMStdUnApprove.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdUnApprove.Text = "Bỏ Duyệt";
            this.mnuEXMStdUnApprove.Click += new System.EventHandler(this.mnuEXMStdUnApprove_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuEXMStdLock
            // 
            this.mnuEXMStdLock.Name = "mnuEXMStdLock";
            this.mnuEXMStdLock.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdLock.Text = "Khóa";
            this.mnuEXMStdLock.Click += new System.EventHandler(this.mnuEXMStdLock_Click);
            // 
            // mnuEXMStdUnLock
            // 
            this.mnuEXMStdUnLock.Name = "mnuEXMStdUnLock";
            this.mnuEXMStdUnLock.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMStdUnLock.Text = "Bỏ Khóa";
            this.mnuEXMStdUnLock.Click += new System.EventHandler(this.mnuEXMStdUnLock_Click);
            // 
            // mnuSwapPaper
            // 
            this.mnuSwapPaper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEXMSwapNew,
            this.mnuEXMSwapList,
            this.mnuEXAMSwapTemplate,
            this.toolStripMenuItem58,
            this.mnuEXMSwapPrint,
            this.toolStripMenuItem56,
            this.mnuEXMExcel,
            this.toolStripMenuItem54,
            this.mnuEXMSwapLock,
            this.mnuEXMSwapUnLock});
            this.mnuSwapPaper.Name = "mnuSwapPaper";
            this.mnuSwapPaper.Size = new System.Drawing.Size(87, 24);
            this.mnuSwapPaper.Text = "Đề Hoán Vị";
            // 
            // mnuEXMSwapNew
            // 
            this.mnuEXMSwapNew.Name = "mnuEXMSwapNew";
            this.mnuEXMSwapNew.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMSwapNew.Text = "Tạo Đề Thi Hoán Vị";
            this.mnuEXMSwapNew.Click += new System.EventHandler(this.mnuEXMSwapNew_Click);
            // 
            // mnuEXMSwapList
            // 
            this.mnuEXMSwapList.Name = "mnuEXMSwapList";
            this.mnuEXMSwapList.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMSwapList.Text = "Xem/Sửa/In Đề Thi";
            this.mnuEXMSwapList.Click += new System.EventHandler(this.mnuEXMSwapList_Click);
            // 
            // mnuEXAMSwapTemplate
            // 
            this.mnuEXAMSwapTemplate.Name = "mnuEXAMSwapTemplate";
            this.mnuEXAMSwapTemplate.Size = new System.Drawing.Size(263, 26);
            this.mnuEXAMSwapTemplate.Text = "Xem/Sửa Định Dạng Trang In";
            this.mnuEXAMSwapTemplate.Click += new System.EventHandler(this.mnuEXAMSwapTemplate_Click);
            // 
            // toolStripMenuItem58
            // 
            this.toolStripMenuItem58.Name = "toolStripMenuItem58";
            this.toolStripMenuItem58.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuEXMSwapPrint
            // 
            this.mnuEXMSwapPrint.Name = "mnuEXMSwapPrint";
            this.mnuEXMSwapPrint.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMSwapPrint.Text = "In Đề Thi";
            this.mnuEXMSwapPrint.Click += new System.EventHandler(this.mnuEXMSwapPrint_Click);
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            this.toolStripMenuItem56.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuEXMExcel
            // 
            this.mnuEXMExcel.Name = "mnuEXMExcel";
            this.mnuEXMExcel.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMExcel.Text = "Xuất Đáp Án";
            this.mnuEXMExcel.Click += new System.EventHandler(this.mnuEXMExcel_Click);
            // 
            // toolStripMenuItem54
            // 
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            this.toolStripMenuItem54.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuEXMSwapLock
            // 
            this.mnuEXMSwapLock.Name = "mnuEXMSwapLock";
            this.mnuEXMSwapLock.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMSwapLock.Text = "Khóa Đề Thi";
            this.mnuEXMSwapLock.Click += new System.EventHandler(this.mnuEXMSwapLock_Click);
            // 
            // mnuEXMSwapUnLock
            // 
            this.mnuEXMSwapUnLock.Name = "mnuEXMSwapUnLock";
            this.mnuEXMSwapUnLock.Size = new System.Drawing.Size(263, 26);
            this.mnuEXMSwapUnLock.Text = "Mở Khóa Đề Thi";
            this.mnuEXMSwapUnLock.Click += new System.EventHandler(this.mnuEXMSwapUnLock_Click);
            // 
            // mnuMasterList
            // 
            this.mnuMasterList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLSTSubject,
            this.toolStripMenuItem67,
            this.mnuLSTMental,
            this.toolStripSeparator3,
            this.mnuLSTQuestionIDFormular,
            this.toolStripMenuItem65,
            this.mnuLSTTemplates,
            this.mnuLSTHFFT});
            this.mnuMasterList.Name = "mnuMasterList";
            this.mnuMasterList.Size = new System.Drawing.Size(82, 24);
            this.mnuMasterList.Text = "Danh Mục";
            // 
            // mnuLSTSubject
            // 
            this.mnuLSTSubject.Name = "mnuLSTSubject";
            this.mnuLSTSubject.Size = new System.Drawing.Size(316, 26);
            this.mnuLSTSubject.Text = "Danh Mục Môn Học";
            this.mnuLSTSubject.Click += new System.EventHandler(this.mnuLSTSubject_Click);
            // 
            // toolStripMenuItem67
            // 
            this.toolStripMenuItem67.Name = "toolStripMenuItem67";
            this.toolStripMenuItem67.Size = new System.Drawing.Size(313, 6);
            // 
            // mnuLSTMental
            // 
            this.mnuLSTMental.Name = "mnuLSTMental";
            this.mnuLSTMental.Size = new System.Drawing.Size(316, 26);
            this.mnuLSTMental.Text = "Định Nghĩa Độ Khó";
            this.mnuLSTMental.Click += new System.EventHandler(this.mnuLSTMental_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(313, 6);
            // 
            // mnuLSTQuestionIDFormular
            // 
            this.mnuLSTQuestionIDFormular.Name = "mnuLSTQuestionIDFormular";
            this.mnuLSTQuestionIDFormular.Size = new System.Drawing.Size(316, 26);
            this.mnuLSTQuestionIDFormular.Text = "Định Nghĩa Cách Đặt Mã Câu Hỏi";
            this.mnuLSTQuestionIDFormular.Click += new System.EventHandler(this.mnuLSTQuestionIDFormular_Click);
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            this.toolStripMenuItem65.Size = new System.Drawing.Size(313, 6);
            // 
            // mnuLSTTemplates
            // 
            this.mnuLSTTemplates.Name = "mnuLSTTemplates";
            this.mnuLSTTemplates.Size = new System.Drawing.Size(316, 26);
            this.mnuLSTTemplates.Text = "Định Nghĩa Trang Mẫu Cho Đề Thi";
            this.mnuLSTTemplates.Click += new System.EventHandler(this.mnuLSTTemplates_Click);
            // 
            // mnuLSTHFFT
            // 
            this.mnuLSTHFFT.Name = "mnuLSTHFFT";
            this.mnuLSTHFFT.Size = new System.Drawing.Size(316, 26);
            this.mnuLSTHFFT.Text = "Định Nghĩa Phần Đầu/Cuối Cho Đề Thi";
            this.mnuLSTHFFT.Click += new System.EventHandler(this.mnuLSTHFFT_Click);
            // 
            // mnuSystem
            // 
            this.mnuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSYSPwd,
            this.toolStripMenuItem80,
            this.mnuSYSUsers,
            this.mnuSYSAccessRights,
            this.mnuResetSaPassword,
            this.toolStripMenuItem76,
            this.mnuToAccess,
            this.mnuFromAccess,
            this.toolStripMenuItem73,
            this.mnuLogOff,
            this.toolStripMenuItem71,
            this.mnuSYSExit});
            this.mnuSystem.Name = "mnuSystem";
            this.mnuSystem.Size = new System.Drawing.Size(80, 24);
            this.mnuSystem.Text = "Hệ Thống";
            // 
            // mnuSYSPwd
            // 
            this.mnuSYSPwd.Name = "mnuSYSPwd";
            this.mnuSYSPwd.Size = new System.Drawing.Size(250, 26);
            this.mnuSYSPwd.Text = "Đổi Mật Khẩu";
            this.mnuSYSPwd.Click += new System.EventHandler(this.mnuSYSPwd_Click);
            // 
            // toolStripMenuItem80
            // 
            this.toolStripMenuItem80.Name = "toolStripMenuItem80";
            this.toolStripMenuItem80.Size = new System.Drawing.Size(247, 6);
            // 
            // mnuSYSUsers
            // 
            this.mnuSYSUsers.Name = "mnuSYSUsers";
            this.mnuSYSUsers.Size = new System.Drawing.Size(250, 26);
            this.mnuSYSUsers.Text = "Danh Sách Người Dùng";
            this.mnuSYSUsers.Click += new System.EventHandler(this.mnuSYSUsers_Click);
            // 
            // mnuSYSAccessRights
            // 
            this.mnuSYSAccessRights.Name = "mnuSYSAccessRights";
            this.mnuSYSAccessRights.Size = new System.Drawing.Size(250, 26);
            this.mnuSYSAccessRights.Text = "Phân Quyền";
            this.mnuSYSAccessRights.Click += new System.EventHandler(this.mnuSYSAccessRights_Click);
            // 
            // mnuResetSaPassword
            // 
            this.mnuResetSaPassword.Name = "mnuResetSaPassword";
            this.mnuResetSaPassword.Size = new System.Drawing.Size(250, 26);
            this.mnuResetSaPassword.Text = "Đặt Lại Mật Khẩu Hệ Thống";
            this.mnuResetSaPassword.Click += new System.EventHandler(this.mnuResetSaPassword_Click);
            // 
            // toolStripMenuItem76
            // 
            this.toolStripMenuItem76.Name = "toolStripMenuItem76";
            this.toolStripMenuItem76.Size = new System.Drawing.Size(247, 6);
            // 
            // mnuToAccess
            // 
            this.mnuToAccess.Name = "mnuToAccess";
            this.mnuToAccess.Size = new System.Drawing.Size(250, 26);
            this.mnuToAccess.Text = "Xuất Dữ Liệu Sang Access";
            this.mnuToAccess.Click += new System.EventHandler(this.mnuToAccess_Click);
            // 
            // mnuFromAccess
            // 
            this.mnuFromAccess.Name = "mnuFromAccess";
            this.mnuFromAccess.Size = new System.Drawing.Size(250, 26);
            this.mnuFromAccess.Text = "Nhập Dữ Liệu Từ Access";
            this.mnuFromAccess.Click += new System.EventHandler(this.mnuFromAccess_Click);
            // 
            // toolStripMenuItem73
            // 
            this.toolStripMenuItem73.Name = "toolStripMenuItem73";
            this.toolStripMenuItem73.Size = new System.Drawing.Size(247, 6);
            // 
            // mnuLogOff
            // 
            this.mnuLogOff.Name = "mnuLogOff";
            this.mnuLogOff.Size = new System.Drawing.Size(250, 26);
            this.mnuLogOff.Text = "Thoát Đăng Nhập (Log Off)";
            this.mnuLogOff.Click += new System.EventHandler(this.mnuLogOff_Click);
            // 
            // toolStripMenuItem71
            // 
            this.toolStripMenuItem71.Name = "toolStripMenuItem71";
            this.toolStripMenuItem71.Size = new System.Drawing.Size(247, 6);
            // 
            // mnuSYSExit
            // 
            this.mnuSYSExit.Name = "mnuSYSExit";
            this.mnuSYSExit.Size = new System.Drawing.Size(250, 26);
            this.mnuSYSExit.Text = "Thoát Chương Trình (Quit)";
            this.mnuSYSExit.Click += new System.EventHandler(this.mnuSYSExit_Click);
            // 
            // mnuSYSHelp
            // 
            this.mnuSYSHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpAbout,
            this.toolStripMenuItem84,
            this.mnuHelpContent,
            this.mnuRemote});
            this.mnuSYSHelp.Name = "mnuSYSHelp";
            this.mnuSYSHelp.Size = new System.Drawing.Size(72, 24);
            this.mnuSYSHelp.Text = "Trợ Giúp";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new System.Drawing.Size(244, 26);
            this.mnuHelpAbout.Text = "Thông Tin Sản Phẩm";
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // toolStripMenuItem84
            // 
            this.toolStripMenuItem84.Name = "toolStripMenuItem84";
            this.toolStripMenuItem84.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuHelpContent
            // 
            this.mnuHelpContent.Name = "mnuHelpContent";
            this.mnuHelpContent.Size = new System.Drawing.Size(244, 26);
            this.mnuHelpContent.Text = "Tài Liệu Hướng Dẫn";
            this.mnuHelpContent.Click += new System.EventHandler(this.mnuHelpContent_Click);
            // 
            // mnuRemote
            // 
            this.mnuRemote.Name = "mnuRemote";
            this.mnuRemote.Size = new System.Drawing.Size(244, 26);
            this.mnuRemote.Text = "Cho tác giả truy cập từ xa";
            this.mnuRemote.Click += new System.EventHandler(this.mnuRemote_Click);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mainMenu);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FMain";
            this.ShowInTaskbar = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
            this.Load += new System.EventHandler(this.FMain_Load);
            this.Controls.SetChildIndex(this.mainMenu, 0);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
