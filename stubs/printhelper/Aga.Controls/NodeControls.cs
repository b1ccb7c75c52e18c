// Replaces the node controls of the PmtSoft fork of Aga.Controls TreeViewAdv (cells bound by name to node properties).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Aga.Controls.Tree.NodeControls
{
    public abstract class NodeControl
    {
        public int Column { get; set; }
        public IToolTipProvider ToolTipProvider { get; set; }
        public TreeViewAdv Parent { get; internal set; }
        internal virtual int FixedWidth => 0;   // 0: shares what is left of the cell
        internal abstract void Draw(Graphics g, Rectangle r, TreeNodeAdv node, Color color);
    }

    public abstract class BindableControl : NodeControl
    {
        public string DataPropertyName { get; set; }

        // The most-derived public property of that name, or null when the node has none.
        private PropertyInfo Property(object tag)
        {
            for (var t = tag?.GetType(); t != null; t = t.BaseType)
            {
                var p = t.GetProperty(DataPropertyName ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return p;
            }
            return null;
        }

        internal object GetValue(TreeNodeAdv node)
        {
            try { return Property(node.Tag)?.GetValue(node.Tag, null); }
            catch { return null; }
        }

        internal void SetValue(TreeNodeAdv node, object value)
        {
            var p = Property(node.Tag);
            if (p == null || !p.CanWrite || value == null) return;
            try { p.SetValue(node.Tag, Convert.ChangeType(value, p.PropertyType), null); }
            catch (Exception) { }   // text that does not convert leaves the value as it was
        }
    }

    public abstract class EditableControl : BindableControl
    {
        public bool EditEnabled { get; set; }
        public event CancelEventHandler EditorShowing;

        internal bool OnEditorShowing()
        {
            var e = new CancelEventArgs();
            EditorShowing?.Invoke(this, e);
            return !e.Cancel;
        }

        internal virtual Control CreateEditor(TreeNodeAdv node) => null;
        internal virtual object EditorValue(Control editor) => editor.Text;
    }

    public abstract class BaseTextControl : EditableControl
    {
        public HorizontalAlignment TextAlign { get; set; }
        public Font Font { get; set; }

        internal string GetText(TreeNodeAdv node) => GetValue(node)?.ToString() ?? "";

        internal override void Draw(Graphics g, Rectangle r, TreeNodeAdv node, Color color)
        {
            TextRenderer.DrawText(g, GetText(node), Font ?? Parent.Font, Rectangle.Inflate(r, -2, 0), color, TreeViewAdv.Flags(TextAlign));
        }
    }

    public class NodeTextBox : BaseTextControl
    {
        public MaskedTextBox MaskedTexBox { get; set; }
        internal override Control CreateEditor(TreeNodeAdv node) => new TextBox { Text = GetText(node), TextAlign = TextAlign, BorderStyle = BorderStyle.FixedSingle };
    }

    public class NodeComboBox : BaseTextControl
    {
        public object[] DropDownItems { get; set; }

        internal override Control CreateEditor(TreeNodeAdv node)
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            if (DropDownItems != null) cb.Items.AddRange(DropDownItems);
            cb.SelectedItem = GetValue(node);
            return cb;
        }

        internal override object EditorValue(Control editor) => ((ComboBox)editor).SelectedItem;
    }

    public class NodeCheckBox : EditableControl
    {
        public NodeCheckBox() { EditEnabled = true; }
        public bool ShowUncheck { get; set; }
        internal override int FixedWidth => 16;

        internal Rectangle BoxRect(Rectangle r) => new Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
        internal bool IsChecked(TreeNodeAdv node) => GetValue(node) is bool b && b;
        internal void Toggle(TreeNodeAdv node) => SetValue(node, !IsChecked(node));

        internal override void Draw(Graphics g, Rectangle r, TreeNodeAdv node, Color color)
        {
            var value = GetValue(node);
            bool on = value is bool b && b;
            if (on || ShowUncheck && value is bool)
                ControlPaint.DrawCheckBox(g, BoxRect(r), (on ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
        }
    }
}
