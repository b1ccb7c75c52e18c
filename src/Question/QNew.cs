using System;
using System.ComponentModel;
using System.Windows.Forms;
using PmtSoft.Windows.Forms;
using SelvaRa.Common;

namespace SelvaRa.Question
{
    /// <summary>
    /// Câu Hỏi › Nhập Câu Hỏi Mới: picks the subject, then opens the question editor in add mode
    /// (it clears itself for the next question after each save).
    /// </summary>
    public class QNew : FormBase
    {
        private PmtSoft.Windows.Forms.PmtLabel pmtLabel1;
        private PmtSoft.Windows.Forms.PmtComboBox cboSubject;
        private IContainer components = null;

        public QNew()
        {
            InitializeComponent();
        }

        private void QNew_Load(object sender, EventArgs e)
        {
            PubFuncs.BindCombo(ref cboSubject, "Subject", "SubjectID", "Descr");
            // The last subject worked on is chosen first.
            cboSubject.SetSelected(StringFunctions.ParseInt64(PublicVars.CurSubject));
        }

        protected override void RunCmdDefault()
        {
            if (cboSubject.SelectedIndex < 0)
            {
                MsgBox.Show("Chưa chọn môn học!", PublicVars.msgTitle, MsgBoxButton.OK, MsgBoxIcon.Warning);
                return;
            }
            PublicVars.gsTemp2 = cboSubject.SelectedValue.ToString();
            Config.WriteSetting("CurSubject", PublicVars.gsTemp2);
            PublicVars.CurSubject = PublicVars.gsTemp2;
            QEditor editor = new QEditor();
            editor.IsEdited = false;
            editor.ShowDialog(this);
            SaveOK = true;
            Close();
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            RunCmdDefault();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pmtLabel1 = new PmtSoft.Windows.Forms.PmtLabel();
            this.cboSubject = new PmtSoft.Windows.Forms.PmtComboBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.lblTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LineLabel
            // 
            this.LineLabel.Location = new System.Drawing.Point(-8, 104);
            // 
            // shadow
            // 
            this.shadow.Size = new System.Drawing.Size(377, 20);
            this.shadow.Text = "Nhập Câu Hỏi Mới";
            // 
            // bnExit1
            // 
            this.bnExit1.FlatAppearance.BorderSize = 0;
            this.bnExit1.Location = new System.Drawing.Point(290, 119);
            this.bnExit1.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // bnOK1
            // 
            this.bnOK1.FlatAppearance.BorderSize = 0;
            this.bnOK1.Location = new System.Drawing.Point(212, 119);
            this.bnOK1.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(387, 20);
            // 
            // stInfo
            // 
            this.stInfo.Location = new System.Drawing.Point(0, 154);
            this.stInfo.Size = new System.Drawing.Size(387, 0);
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Width = 267;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(377, 20);
            this.lblTitle.Text = "Nhập Câu Hỏi Mới";
            // 
            // pmtLabel1
            // 
            this.pmtLabel1.AutoSize = true;
            this.pmtLabel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pmtLabel1.FontShadow = System.Drawing.Color.Transparent;
            this.pmtLabel1.ForeColor = System.Drawing.Color.Navy;
            this.pmtLabel1.Location = new System.Drawing.Point(30, 55);
            this.pmtLabel1.Name = "pmtLabel1";
            this.pmtLabel1.Size = new System.Drawing.Size(49, 13);
            this.pmtLabel1.TabIndex = 1;
            this.pmtLabel1.Text = "Môn học";
            // 
            // cboSubject
            // 
            this.cboSubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubject.DropDownWidth = 300;
            this.cboSubject.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSubject.ForeColor = System.Drawing.Color.Navy;
            this.cboSubject.LimitToList = true;
            this.cboSubject.Location = new System.Drawing.Point(95, 51);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Size = new System.Drawing.Size(260, 22);
            this.cboSubject.TabIndex = 0;
            // 
            // QNew
            // 
            this.AllowSizing = false;
            this.ClientSize = new System.Drawing.Size(387, 154);
            this.Controls.Add(this.cboSubject);
            this.Controls.Add(this.pmtLabel1);
            this.Name = "QNew";
            this.Load += new System.EventHandler(this.QNew_Load);
            this.Controls.SetChildIndex(this.bnOK1, 0);
            this.Controls.SetChildIndex(this.bnExit1, 0);
            this.Controls.SetChildIndex(this.LineLabel, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.stInfo, 0);
            this.Controls.SetChildIndex(this.pmtLabel1, 0);
            this.Controls.SetChildIndex(this.cboSubject, 0);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.lblTitle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
