/*
 * Hosts an embedded Word document in a window, cleans its text on a background STA thread, and
 * then lets the user set up pages, print, save or go back. Load creates the thread without
 * starting it. The Word control's AfterRunWord event starts it, and LoadContent then returns to
 * the UI thread to enable Print and Page Setup. Every button handler checks the shared thread
 * field, and Stop or closing the form aborts it. SaveDoc, for derived forms, looks up subject and
 * paper numbers and copies the template file into a folder under the exam directory chosen from
 * the filter text.
 */
using System;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using PmtSoft.Data;
using Microsoft.Office.Interop.Word;
using System.Data;
using System.IO;
using System.Threading;
using SelvaRa.Question;
namespace SelvaRa.Print
{
    public class PrintForm : SelvaRa.FormBase
    {
        
        #region GUI
        private SplitContainer spliter;
        protected SelvaRa.WordApp.WordControl oWeb;
        protected ProgressBar progressBar;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnSave;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnPrint;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnPageSetup;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnStopPrint;
        protected PmtSoft.Windows.Forms.PmtMenuButton bnExit;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public PrintForm()
        {
            InitializeComponent();
        }
        
        private void PrintForm_Resize(object sender, System.EventArgs e)
        {
            // Layout errors are swallowed, such as a splitter distance out of range while the
            // window is minimized.
            try
            {
                // Pins the bottom button panel at its minimum height. For example, a height of 455
                // with Panel2MinSize 60 gives a distance of 395.
                spliter.SplitterDistance = spliter.Height - spliter.Panel2MinSize;
                // Buttons are laid out right to left from the panel's right edge. For example, a
                // width of 634 puts bnExit at 634-64-8=562 and bnSave (width 61) at 562-61-8=493.
                int d = 64, s = 8;
                bnExit.Left = spliter.Width - d - s;
                bnSave.Left = bnExit.Left - bnSave.Width - s;
                bnPrint.Left = bnSave.Left - bnPrint.Width - s;
                bnPageSetup.Left = bnPrint.Left - bnPageSetup.Width - s;
            }
            catch { }
        }
        void PrintForm_Load(object sender, System.EventArgs e)
        {
            // These two buttons are inherited from the base form and are hidden here in favour of
            // this form's own buttons.
            this.bnExit1.Visible = false;
            this.bnOK1.Visible = false;
            // Word is driven through COM, so the worker thread is STA. It starts only in
            // oWeb_AfterRunWord, once Word is running.
            thread = new Thread(LoadContent);
            thread.SetApartmentState(ApartmentState.STA);
            // These stay disabled until LoadContent finishes.
            this.bnPrint.Enabled = false;
            this.bnPageSetup.Enabled = false;
        }
        protected bool ExitProgress = false;
        protected string TemplateFile = "";
        Thread thread = null;
        /// <summary>
        /// Asks for confirmation. Yes sets ExitProgress, aborts the worker and returns true, and
        /// any exception from Abort is ignored. No keeps the stop button usable and returns false.
        /// </summary>
        bool Stop()
        {
            if (MsgBox.Show("Ngừng in?", PublicVars.msgTitle, MsgBoxButton.YesNo, MsgBoxIcon.Warning) == DialogResult.Yes)
            {
                bnStopPrint.Enabled = false;
                ExitProgress = true;
                try { thread.Abort(); } catch { }
                return true;
            }
            else
            {
                bnStopPrint.Enabled = true;
                ExitProgress = false;
                return false;
            }
        }
        void bnStopPrint_Click(object sender, System.EventArgs e)
        {
            Stop();
        }
        void bnPageSetup_Click(object sender, System.EventArgs e)
        {
            // Word dialogs open only while the worker is absent or not Running, so the UI thread
            // and the worker do not drive Word at the same time.
            if (thread == null || thread.ThreadState != System.Threading.ThreadState.Running)
            {
                object obj = 0;
                oWeb.oWordApp.Dialogs[WdWordDialog.wdDialogFilePageSetup].Show(ref obj);
            }
        }
        void bnPrint_Click(object sender, System.EventArgs e)
        {
            if (thread == null || thread.ThreadState != System.Threading.ThreadState.Running)
            {
                object obj = 0;
                oWeb.oWordApp.Dialogs[WdWordDialog.wdDialogFilePrint].Show(ref obj);
            }
        }
        /// <summary>
        /// Marker removed from answer labels in LoadContent. For example, "a~." becomes "a.".
        /// </summary>
        const string symbol = "~.";
        /// <summary>
        /// dieukien is a raw WHERE fragment over the derived table's columns, such as IDChuan or
        /// IDHV. Only the first matching row is used, and with no rows nothing is saved or copied.
        /// </summary>
        protected void SaveDoc(string prefixName, string dieukien, bool isdapan = false)
        {
            System.Data.DataTable dt = DbConnect.Select(@"
select top 1 * from (
    select m.SubjectNbr MaMH, s.PaperNbr DeMau,c.PaperNbr DeChuan,h.PaperNbr DeHV, s.PaperID IDMau, s.PaperID IDChuan, h.PaperID IDHV, c.PaperID IDStd
    from Subject m join SamplePaperSubject ss on m.SubjectID=ss.SubjectID join SamplePaper s on ss.PaperID=s.PaperID
    left join StdPaper c on s.PaperID=c.SamplePaperID left join SwapPaper h on c.PaperID=h.StdPaperID) tt
where 
" + dieukien);
            if (dt.Rows.Count > 0)
            {
                // The open document is saved before any copy is made.
                oWeb.oWordDoc.Save();
                // The target is chosen by a case-insensitive search of the filter text: "idhv"
                // marks a per-student paper and "idchuan" a standard one.
                bool vic = dieukien.ToLower().Contains("idhv");
                bool isStandard = dieukien.ToLower().Contains("idchuan");
                object demau = isStandard ? dt.Rows[0]["DeChuan"] : dt.Rows[0]["DeMau"];
                // For example, prefix "De", MaMH "M1" and DeMau 3 with no idhv in the filter give
                // "De-M1-3-.doc".
                string innewFile = String.Format("{0}-{1}-{2}-{3}.doc", prefixName, dt.Rows[0]["MaMH"], demau, vic ? dt.Rows[0]["DeHV"] : "");
                // A standard paper that is not an answer key goes to _DeChuan. A plain sample goes
                // to _DeMau. Anything else goes to a folder named by the DeChuan number. Existing
                // files are overwritten.
                if (isStandard && !isdapan)
                {
                    string stddir = Path.Combine(PubFuncs.ExamDir, "_DeChuan");
                    if (!Directory.Exists(stddir))
                        Directory.CreateDirectory(stddir);
                    File.Copy(oWeb.TemplateFileName, Path.Combine(stddir, innewFile), true);
                }
                else if (!vic && !isdapan)
                {

                    string mausaodir = Path.Combine(PubFuncs.ExamDir, "_DeMau");
                    if (!Directory.Exists(mausaodir))
                        Directory.CreateDirectory(mausaodir);

                    File.Copy(oWeb.TemplateFileName, Path.Combine(mausaodir, innewFile), true);
                }
                else
                {
                    string Dechuan = dt.Rows[0]["DeChuan"].ToString();
                    string dir = Path.Combine(PubFuncs.ExamDir, Dechuan);
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                    // For example, demau 5 and DeHV 2 give "De5_M2.doc", and the answer key
                    // becomes "Dapan_5.doc".
                    innewFile = String.Format("De{0}_M{1}.doc", demau, dt.Rows[0]["DeHV"]);
                    if (isdapan)
                        innewFile = String.Format("Dapan_{0}.doc", demau);
                    File.Copy(oWeb.TemplateFileName, Path.Combine(dir, innewFile), true);
                }
            }
        }

        void bnSave_Click(object sender, System.EventArgs e)
        {
            
            if (thread == null || thread.ThreadState != System.Threading.ThreadState.Running)
            {
                object obj = 0;
                oWeb.oWordApp.Dialogs[WdWordDialog.wdDialogFileSaveAs].Show(ref obj);
            }
            
        }
        void bnExit_Click(object sender, System.EventArgs e)
        {
            // While the worker is missing or still Running, leaving needs the user's Yes through
            // Stop. Otherwise the form closes at once.
            if (thread == null || thread.ThreadState == System.Threading.ThreadState.Running)
            {
                if (Stop())
                    this.Close();
            }
            else
                this.Close();

            
        }
        void PrintForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs after FormClosing has already tried to abort the worker, then releases the Word
            // control.
            oWeb.Dispose();
            thread = null;
        }

        /// <summary>
        /// Runs on the worker thread, and derived forms may override it. It turns each "x~." option
        /// label for a to e into "x.", removes tags, and uses Invoke because controls may only be
        /// changed on the UI thread.
        /// </summary>
        public virtual void LoadContent()
        {
            PrintCommon.FindAndReplaceTextInDocument(oWeb.oWordDoc.Content, "a" + symbol, "a.");
            PrintCommon.FindAndReplaceTextInDocument(oWeb.oWordDoc.Content, "b" + symbol, "b.");
            PrintCommon.FindAndReplaceTextInDocument(oWeb.oWordDoc.Content, "c" + symbol, "c.");
            PrintCommon.FindAndReplaceTextInDocument(oWeb.oWordDoc.Content, "d" + symbol, "d.");
            PrintCommon.FindAndReplaceTextInDocument(oWeb.oWordDoc.Content, "e" + symbol, "e.");
            ParseHelper.RemoveTags(oWeb.oWordDoc);
            Invoke(new Action(() => 
                {
                    this.bnPrint.Enabled = true;
                    this.bnPageSetup.Enabled = true;
                }
            ));
        }
        private void oWeb_AfterRunWord(object sender, EventArgs e)
        {
            // Repaints the form before the worker starts, and Thread.Start may be called only once
            // per thread.
            Refresh();
            thread.Start();
        }

        private void bk_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LoadContent();
        }

        private void PrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Aborts the worker before the window goes away, ignoring any exception.
            try
            {
                thread.Abort();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The top split panel holds the Word control, the bottom panel holds the progress bar and
        /// buttons, and the inherited header is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spliter = new System.Windows.Forms.SplitContainer();
            this.oWeb = new SelvaRa.WordApp.WordControl(this.components);
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.bnStopPrint = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnPageSetup = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnPrint = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnSave = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.bnExit = new PmtSoft.Windows.Forms.PmtMenuButton();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.spliter.Panel1.SuspendLayout();
            this.spliter.Panel2.SuspendLayout();
            this.spliter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(634, 20);
            this.panelHeader.Visible = false;
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 431);
            this.stInfo.Size = new System.Drawing.Size(634, 24);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 514;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(632, 20);
            this.lblTitle.Visible = false;
            // 
            // spliter
            // 
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.IsSplitterFixed = true;
            this.spliter.Location = new System.Drawing.Point(0, 0);
            this.spliter.Name = "spliter";
            this.spliter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spliter.Panel1
            // 
            this.spliter.Panel1.Controls.Add(this.oWeb);
            this.spliter.Panel1MinSize = 240;
            // 
            // spliter.Panel2
            // 
            this.spliter.Panel2.Controls.Add(this.bnExit);
            this.spliter.Panel2.Controls.Add(this.bnSave);
            this.spliter.Panel2.Controls.Add(this.bnPrint);
            this.spliter.Panel2.Controls.Add(this.bnPageSetup);
            this.spliter.Panel2.Controls.Add(this.bnStopPrint);
            this.spliter.Panel2.Controls.Add(this.progressBar);
            this.spliter.Panel2MinSize = 60;
            this.spliter.Size = new System.Drawing.Size(634, 455);
            this.spliter.SplitterDistance = 390;
            this.spliter.TabIndex = 0;
            // 
            // oWeb
            // 
            this.oWeb.BackColor = System.Drawing.Color.White;
            this.oWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oWeb.Location = new System.Drawing.Point(0, 0);
            this.oWeb.Name = "oWeb";
            this.oWeb.Size = new System.Drawing.Size(634, 390);
            this.oWeb.TabIndex = 0;
            this.oWeb.AfterRunWord += new System.EventHandler(this.oWeb_AfterRunWord);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 16);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(184, 23);
            this.progressBar.TabIndex = 1;
            // 
            // bnStopPrint
            // 
            this.bnStopPrint.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnStopPrint.BackColor = System.Drawing.Color.Transparent;
            this.bnStopPrint.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnStopPrint.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnStopPrint.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnStopPrint.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnStopPrint.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnStopPrint.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnStopPrint.FadingSpeed = 35;
            this.bnStopPrint.FlatAppearance.BorderSize = 0;
            this.bnStopPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnStopPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStopPrint.ForeColor = System.Drawing.Color.Navy;
            this.bnStopPrint.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnStopPrint.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.None;
            this.bnStopPrint.ImageOffset = 0;
            this.bnStopPrint.IsPressed = false;
            this.bnStopPrint.KeepPress = false;
            this.bnStopPrint.Location = new System.Drawing.Point(202, 16);
            this.bnStopPrint.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnStopPrint.MenuPos = new System.Drawing.Point(0, 0);
            this.bnStopPrint.Name = "bnStopPrint";
            this.bnStopPrint.Radius = 4;
            this.bnStopPrint.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnStopPrint.Size = new System.Drawing.Size(81, 26);
            this.bnStopPrint.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnStopPrint.SplitDistance = 0;
            this.bnStopPrint.TabIndex = 77;
            this.bnStopPrint.Text = "Ngừng in";
            this.bnStopPrint.Title = "";
            this.bnStopPrint.UseVisualStyleBackColor = true;
            this.bnStopPrint.Click += new System.EventHandler(this.bnStopPrint_Click);
            // 
            // bnPageSetup
            // 
            this.bnPageSetup.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnPageSetup.BackColor = System.Drawing.Color.Transparent;
            this.bnPageSetup.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnPageSetup.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnPageSetup.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnPageSetup.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnPageSetup.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnPageSetup.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnPageSetup.FadingSpeed = 35;
            this.bnPageSetup.FlatAppearance.BorderSize = 0;
            this.bnPageSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPageSetup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPageSetup.ForeColor = System.Drawing.Color.Navy;
            this.bnPageSetup.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnPageSetup.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.None;
            this.bnPageSetup.ImageOffset = 0;
            this.bnPageSetup.IsPressed = false;
            this.bnPageSetup.KeepPress = false;
            this.bnPageSetup.Location = new System.Drawing.Point(309, 17);
            this.bnPageSetup.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnPageSetup.MenuPos = new System.Drawing.Point(0, 0);
            this.bnPageSetup.Name = "bnPageSetup";
            this.bnPageSetup.Radius = 4;
            this.bnPageSetup.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnPageSetup.Size = new System.Drawing.Size(101, 26);
            this.bnPageSetup.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnPageSetup.SplitDistance = 0;
            this.bnPageSetup.TabIndex = 78;
            this.bnPageSetup.Text = "Chỉnh trang in";
            this.bnPageSetup.Title = "";
            this.bnPageSetup.UseVisualStyleBackColor = true;
            this.bnPageSetup.Click += new System.EventHandler(this.bnPageSetup_Click);
            // 
            // bnPrint
            // 
            this.bnPrint.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnPrint.BackColor = System.Drawing.Color.Transparent;
            this.bnPrint.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnPrint.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnPrint.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnPrint.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnPrint.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnPrint.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnPrint.FadingSpeed = 35;
            this.bnPrint.FlatAppearance.BorderSize = 0;
            this.bnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPrint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPrint.ForeColor = System.Drawing.Color.Navy;
            this.bnPrint.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnPrint.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.None;
            this.bnPrint.ImageOffset = 0;
            this.bnPrint.IsPressed = false;
            this.bnPrint.KeepPress = false;
            this.bnPrint.Location = new System.Drawing.Point(416, 17);
            this.bnPrint.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnPrint.MenuPos = new System.Drawing.Point(0, 0);
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Radius = 4;
            this.bnPrint.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnPrint.Size = new System.Drawing.Size(61, 26);
            this.bnPrint.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnPrint.SplitDistance = 0;
            this.bnPrint.TabIndex = 79;
            this.bnPrint.Text = "In";
            this.bnPrint.Title = "";
            this.bnPrint.UseVisualStyleBackColor = true;
            this.bnPrint.Click += new System.EventHandler(this.bnPrint_Click);
            // 
            // bnSave
            // 
            this.bnSave.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnSave.BackColor = System.Drawing.Color.Transparent;
            this.bnSave.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnSave.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnSave.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnSave.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnSave.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnSave.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnSave.FadingSpeed = 35;
            this.bnSave.FlatAppearance.BorderSize = 0;
            this.bnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSave.ForeColor = System.Drawing.Color.Navy;
            this.bnSave.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnSave.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.None;
            this.bnSave.ImageOffset = 0;
            this.bnSave.IsPressed = false;
            this.bnSave.KeepPress = false;
            this.bnSave.Location = new System.Drawing.Point(483, 17);
            this.bnSave.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnSave.MenuPos = new System.Drawing.Point(0, 0);
            this.bnSave.Name = "bnSave";
            this.bnSave.Radius = 4;
            this.bnSave.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnSave.Size = new System.Drawing.Size(61, 26);
            this.bnSave.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnSave.SplitDistance = 0;
            this.bnSave.TabIndex = 80;
            this.bnSave.Text = "Lưu";
            this.bnSave.Title = "";
            this.bnSave.UseVisualStyleBackColor = true;
            this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
            // 
            // bnExit
            // 
            this.bnExit.Arrow = PmtSoft.Windows.Forms.PmtMenuButton.e_arrow.none;
            this.bnExit.BackColor = System.Drawing.Color.Transparent;
            this.bnExit.ColorBase = System.Drawing.Color.FromArgb(186, 209, 240);
            this.bnExit.ColorBaseStroke = System.Drawing.Color.FromArgb(152, 187, 213);
            this.bnExit.ColorOn = System.Drawing.Color.FromArgb(255, 214, 78);
            this.bnExit.ColorOnStroke = System.Drawing.Color.FromArgb(196, 177, 118);
            this.bnExit.ColorPress = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bnExit.ColorPressStroke = System.Drawing.Color.FromArgb(128, 64, 0);
            this.bnExit.FadingSpeed = 35;
            this.bnExit.FlatAppearance.BorderSize = 0;
            this.bnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnExit.ForeColor = System.Drawing.Color.Navy;
            this.bnExit.GroupPos = PmtSoft.Windows.Forms.PmtMenuButton.e_groupPos.None;
            this.bnExit.Image = SelvaRa.Properties.Resources.undo;
            this.bnExit.ImageLocation = PmtSoft.Windows.Forms.PmtMenuButton.e_imagelocation.Left;
            this.bnExit.ImageOffset = 0;
            this.bnExit.IsPressed = false;
            this.bnExit.KeepPress = false;
            this.bnExit.Location = new System.Drawing.Point(550, 16);
            this.bnExit.MaxImageSize = new System.Drawing.Point(0, 0);
            this.bnExit.MenuPos = new System.Drawing.Point(0, 0);
            this.bnExit.Name = "bnExit";
            this.bnExit.Radius = 4;
            this.bnExit.ShowBase = PmtSoft.Windows.Forms.PmtMenuButton.e_showbase.Yes;
            this.bnExit.Size = new System.Drawing.Size(72, 26);
            this.bnExit.SplitButton = PmtSoft.Windows.Forms.PmtMenuButton.e_splitbutton.No;
            this.bnExit.SplitDistance = 0;
            this.bnExit.TabIndex = 81;
            this.bnExit.Text = "Trở về";
            this.bnExit.Title = "";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 455);
            this.Controls.Add(this.spliter);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "PrintForm";
            this.ShowInTaskbar = false;
            this.Text = "PrintForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintForm_FormClosed);
            this.Resize += new System.EventHandler(this.PrintForm_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintForm_FormClosing);
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.Controls.SetChildIndex(this.spliter, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.spliter.Panel1.ResumeLayout(false);
            this.spliter.Panel2.ResumeLayout(false);
            this.spliter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
