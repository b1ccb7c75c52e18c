/*
 * Keeps one shared wait box. DoWaiting creates it when needed, shows it, and calls Refresh so it
 * paints before the blocking job starts. StopWaiting resets the cursor, then closes and clears the
 * box, so it must follow a DoWaiting.
 */
using System;
using System.Windows.Forms;

namespace SelvaRa
{
    /// <summary>
    /// "Please wait" box shown while a long job (opening a Word file) runs on the UI thread.
    /// </summary>
    public class WaitingForm : Form
    {
        private static WaitingForm waiting;
        private Label lblWait;

        public WaitingForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblWait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblWait
            // 
            this.lblWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblWait.ForeColor = System.Drawing.Color.Navy;
            this.lblWait.Name = "lblWait";
            this.lblWait.Text = "Đang xử lý, xin chờ trong giây lát...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitingForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(300, 60);
            this.Controls.Add(this.lblWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WaitingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelvaRa";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public static void DoWaiting()
        {
            if (waiting == null)
                waiting = new WaitingForm();
            waiting.Show();
            waiting.Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void StopWaiting()
        {
            Cursor.Current = Cursors.Default;
            waiting.Close();
            waiting = null;
        }
    }
}
