// Replaces PerpetuumSoft.Reporting.View.PreviewForm (Report Sharp-Shooter): shows the header boxes of the first page and its rows in a grid.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;
using TextBox = PerpetuumSoft.Reporting.DOM.TextBox;

namespace PerpetuumSoft.Reporting.View
{
    public class PreviewForm : Form
    {
        public PreviewForm(IReportSource source)
        {
            Text = "Xem trước báo cáo";
            BackColor = Color.White;
            Size = new Size(1024, 720);
            var page = source.Template.Pages[0];
            foreach (var d in page.All().OfType<Detail>())
            {
                var grid = new DataGridView { Name = d.Name, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                    RowHeadersVisible = false, BackgroundColor = Color.White };
                foreach (var b in d.Controls.OfType<TextBox>().Where(b => b.Visible))
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Name = b.Name, HeaderText = b.Text, Width = (int)b.Size.X });
                foreach (var r in d.Rows ?? Enumerable.Empty<string[]>())
                    grid.Rows.Add(r);
                Controls.Add(grid);
            }
            var header = new Panel { Dock = DockStyle.Top };
            int top = 0;
            foreach (var band in page.Controls.OfType<ReportContainer>().Where(b => b.Visible && !(b is Detail)))
            {
                foreach (var b in band.All().OfType<TextBox>().Where(b => b.Visible))
                    header.Controls.Add(new Label { Name = b.Name, Text = b.Text, TextAlign = ContentAlignment.MiddleCenter,
                        Bounds = new Rectangle((int)b.Location.X, top + (int)b.Location.Y, (int)b.Size.X, (int)b.Size.Y) });
                top += (int)band.Size.Y;
            }
            header.Height = top;
            Controls.Add(header);
        }
    }
}
