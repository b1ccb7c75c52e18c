/*
 * Supplies the shared frame that the program's dialogs derive from and then resize in their own
 * designer code. KeyPreview lets OnKeyDown see keys before the focused control, so Escape and
 * Enter work the same in every derived form, and a shadow label inside the title is kept in step
 * by the TextChanged handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelvaRa
{
    /// <summary>
    /// Base of the program's forms: a title header, an etched line over the OK/Exit buttons, a
    /// status bar and the image strip each form loads from its own resources. Every form wires its
    /// own button handlers; SaveOK tells the caller the user confirmed and the work was saved.
    /// </summary>
    public class FormBase : Form
    {
        protected Panel panelHeader;
        protected Label lblTitle;
        protected Label shadow;
        protected Label LineLabel;
        protected ImageList images;
        protected Button bnOK1;
        protected Button bnExit1;
        protected StatusBar stInfo;
        protected StatusBarPanel statusBarPanel1;
        protected StatusBarPanel statusBarPanel2;
        /// <summary>
        /// Stays false unless a derived form sets it in its own OK path; callers read it after the
        /// dialog has closed.
        /// </summary>
        public bool SaveOK;
        private bool allowSizing = true;
        private IContainer components;

        public FormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// false gives a fixed border without the maximize box; WindowState can still maximize.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowSizing
        {
            get { return allowSizing; }
            set
            {
                allowSizing = value;
                // Derived forms set AllowSizing = false in their designer code, which runs after
                // this base InitializeComponent, so the setter replaces the Sizable default.
                this.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
                this.MaximizeBox = value;
            }
        }

        // The forms that save override this and call it from their own OK handler.
        protected virtual void RunCmdDefault()
        {
        }

        protected virtual void RunCmdExit()
        {
            Close();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape leaves the form; Enter moves to the next control (buttons and multi-line
            // boxes keep it).
            if (e.KeyCode == Keys.Escape)
                RunCmdExit();
            else if (e.KeyCode == Keys.Return && !(ActiveControl is ButtonBase) && !(ActiveControl is TextBoxBase tb && tb.Multiline))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                e.SuppressKeyPress = true;
            }
            // Runs after the handling above, so other KeyDown handlers still see the key; only a
            // handled Enter has its key press suppressed.
            base.OnKeyDown(e);
        }

        private void lblTitle_TextChanged(object sender, EventArgs e)
        {
            // The shadow sits inside lblTitle with one pixel less left padding and two less top
            // padding, so it must carry the same text to show as an offset copy.
            shadow.Text = lblTitle.Text;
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
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.shadow = new System.Windows.Forms.Label();
            this.LineLabel = new System.Windows.Forms.Label();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.bnOK1 = new System.Windows.Forms.Button();
            this.bnExit1 = new System.Windows.Forms.Button();
            this.stInfo = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.panelHeader.SuspendLayout();
            this.lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelHeader.Controls.Add(this.lblTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(392, 20);
            this.panelHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Controls.Add(this.shadow);
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(7, 2, 0, 0);
            this.lblTitle.Size = new System.Drawing.Size(392, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.TextChanged += new System.EventHandler(this.lblTitle_TextChanged);
            // 
            // shadow
            // 
            this.shadow.BackColor = System.Drawing.Color.Transparent;
            this.shadow.ForeColor = System.Drawing.Color.White;
            this.shadow.Location = new System.Drawing.Point(0, 0);
            this.shadow.Name = "shadow";
            this.shadow.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.shadow.Size = new System.Drawing.Size(392, 20);
            this.shadow.TabIndex = 0;
            this.shadow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LineLabel
            // 
            this.LineLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LineLabel.Location = new System.Drawing.Point(-8, 218);
            this.LineLabel.Name = "LineLabel";
            this.LineLabel.Size = new System.Drawing.Size(1600, 2);
            this.LineLabel.TabIndex = 1;
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(16, 16);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bnOK1
            // 
            this.bnOK1.Location = new System.Drawing.Point(232, 230);
            this.bnOK1.Name = "bnOK1";
            this.bnOK1.Size = new System.Drawing.Size(75, 28);
            this.bnOK1.TabIndex = 100;
            this.bnOK1.Text = "Đồng ý";
            // 
            // bnExit1
            // 
            this.bnExit1.Location = new System.Drawing.Point(310, 230);
            this.bnExit1.Name = "bnExit1";
            this.bnExit1.Size = new System.Drawing.Size(75, 28);
            this.bnExit1.TabIndex = 101;
            this.bnExit1.Text = "Thoát";
            // 
            // stInfo
            // 
            this.stInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stInfo.Location = new System.Drawing.Point(0, 244);
            this.stInfo.Name = "stInfo";
            this.stInfo.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2});
            this.stInfo.ShowPanels = true;
            this.stInfo.Size = new System.Drawing.Size(392, 22);
            this.stInfo.SizingGrip = false;
            this.stInfo.TabIndex = 102;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.Width = 272;
            // 
            // FormBase
            // 
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.Controls.Add(this.stInfo);
            this.Controls.Add(this.bnExit1);
            this.Controls.Add(this.bnOK1);
            this.Controls.Add(this.LineLabel);
            this.Controls.Add(this.panelHeader);
            this.KeyPreview = true;
            this.Name = "FormBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QL Ngân Hàng Câu Hỏi & Đề Thi";
            this.panelHeader.ResumeLayout(false);
            this.lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
