// Replaces PerpetuumSoft.Reporting.DOM (Report Sharp-Shooter): the report template the code walks.
using System.Collections.Generic;
using System.Linq;
using PerpetuumSoft.Framework.Drawing;

namespace PerpetuumSoft.Reporting.DOM
{
    public class Document
    {
        public List<Page> Pages { get; } = new List<Page>();
    }

    public class ReportControl
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public Vector Location { get; set; }
        public Vector Size { get; set; }
    }

    public class ReportContainer : ReportControl
    {
        internal List<ReportControl> Controls { get; } = new List<ReportControl>();

        internal IEnumerable<ReportControl> All() =>
            Controls.SelectMany(c => new[] { c }.Concat((c as ReportContainer)?.All() ?? Enumerable.Empty<ReportControl>()));

        public ReportControl ControlByName(string name) => All().FirstOrDefault(c => c.Name == name);
    }

    public class Page : ReportContainer { }

    public class GroupHeader : ReportContainer { }

    // Its text boxes are the columns of the rows; Prepare() fills Rows from the data source.
    public class Detail : ReportContainer
    {
        internal string DataSource { get; set; }
        internal List<string[]> Rows { get; set; }
    }

    // Bound: shows the value of its first data field; unbound: its Text.
    public class TextBox : ReportControl
    {
        public string Text { get; set; } = "";
        internal string Format { get; set; }
        public List<string> DataBindings { get; } = new List<string>();
    }
}
