// Replaces PerpetuumSoft.Reporting.Components.ReportGenerator (Report Sharp-Shooter): loads a Reports\*.rst template in this stand-in's XML form and binds its data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Components
{
    public interface IReportSource
    {
        Document Template { get; }
    }

    public class ReportGenerator : IReportSource
    {
        public Document Template { get; set; }
        public Dictionary<string, object> DataSources { get; } = new Dictionary<string, object>();

        // <Document><Page><GroupHeader|Detail DataSource="Table"><TextBox Name Text Field Format Location="x,y" Size="w,h" (cm) Visible/>
        public void LoadTemplate(string path)
        {
            XElement root;
            using (var s = File.OpenRead(path)) root = XElement.Load(s);
            var doc = new Document();
            doc.Pages.AddRange(root.Elements("Page").Select(p => (Page)Read(p)));
            Template = doc;
        }

        static ReportControl Read(XElement e)
        {
            string At(string name) => (string)e.Attribute(name);
            ReportControl c;
            if (e.Name == "TextBox")
            {
                var tb = new TextBox { Text = At("Text") ?? "", Format = At("Format") };
                if (At("Field") != null) tb.DataBindings.Add(At("Field"));
                c = tb;
            }
            else
            {
                ReportContainer box = e.Name.LocalName switch
                {
                    "Page" => new Page(),
                    "GroupHeader" => new GroupHeader(),
                    "Detail" => new Detail { DataSource = At("DataSource") },
                    _ => throw new FormatException("Không đọc được phần tử " + e.Name)
                };
                box.Controls.AddRange(e.Elements().Select(Read));
                c = box;
            }
            c.Name = At("Name");
            c.Visible = At("Visible") != "false";
            c.Location = Cm(At("Location"));
            c.Size = Cm(At("Size"));
            return c;
        }

        static Vector Cm(string xy)
        {
            var v = (xy ?? "0,0").Split(',').Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
            return new Vector(v[0], v[1]).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
        }

        // Reads each detail band's data source through its DefaultView (the caller's sort holds) into the rows it shows.
        public void Prepare()
        {
            foreach (var d in Template.Pages.SelectMany(p => p.All()).OfType<Detail>())
            {
                var name = d.DataSource.Split('.');
                var src = DataSources[name[0]];
                var view = src is DataSet ds ? ds.Tables[name[1]].DefaultView : ((DataTable)src).DefaultView;
                var boxes = d.Controls.OfType<TextBox>().Where(b => b.Visible).ToList();
                d.Rows = view.Cast<DataRowView>().Select(r => boxes.Select(b => b.DataBindings.Count == 0 ? b.Text
                    : r[b.DataBindings[0]] is IFormattable f && b.Format != null ? f.ToString(b.Format, null) : Convert.ToString(r[b.DataBindings[0]])).ToArray()).ToList();
            }
        }

        // There is no report designer here: the prepared report is shown instead.
        public void DesignTemplate()
        {
            Prepare();
            using (var f = new View.PreviewForm(this)) f.ShowDialog();
        }
    }
}
