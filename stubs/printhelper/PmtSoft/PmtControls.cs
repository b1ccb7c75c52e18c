// Replaces the PmtSoft.Windows.Forms control kit (PmtSoft.dll): the Pmt* controls the forms use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PmtSoft.Windows.Forms
{
    public class PmtLabel : Label
    {
        public Color FontShadow { get; set; } = Color.Transparent;
    }

    public class PmtTextBox : TextBox { }
    public class PmtRichTextBox : RichTextBox { }
    public class PmtNumericUpDown : NumericUpDown
    {
        // Mono puts the old value back into the text when the box loses focus; Windows takes the
        // typed number.
        protected override void OnLostFocus(EventArgs e) { ValidateEditText(); base.OnLostFocus(e); }

        // Mono lays its text box under the spin buttons, which hide a right-aligned number; the box
        // ends where the buttons begin, as on Windows.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var box = Controls.OfType<TextBox>().FirstOrDefault();
            var buttons = Controls.Cast<Control>().FirstOrDefault(c => !(c is TextBox));
            if (box != null && buttons != null) box.Width = buttons.Left;
        }
    }
    public class PmtRadioButton : RadioButton { }
    public class PmtCheckBox : CheckBox { }
    public class PmtPanel : Panel { }
    public class PmtListBox : ListBox { }
    public class PmtContextMenu : ContextMenu { }

    // Re-skins a popup menu; the menu keeps the system look here and works unchanged.
    public class PmtGraphicMenu
    {
        public void Init(ContextMenu menu) { }
    }

    public class PmtComboBox : ComboBox
    {
        // With LimitToList, text that names no item raises NotInList on leaving; unless a handler
        // cancels (keeping the focus), the selection is cleared.
        public bool LimitToList { get; set; }
        public event CancelEventHandler NotInList;
        public event EventHandler TagChanged;

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!LimitToList || e.Cancel || SelectedIndex >= 0 && GetItemText(SelectedItem) == Text) return;
            int i = FindStringExact(Text);
            if (i >= 0) { SelectedIndex = i; return; }
            var a = new CancelEventArgs();
            NotInList?.Invoke(this, a);
            if (a.Cancel) e.Cancel = true;
            else SelectedIndex = -1;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            TagChanged?.Invoke(this, e);
        }
    }

    // A date picker that can be empty: CustomText is "" without a date (the box shows blank),
    // else the chosen Value in CustomFormat. Text reads CustomText.
    public class PmtCustomPicker : DateTimePicker
    {
        string customText = "", format;

        public string CustomText
        {
            get { return customText; }
            set
            {
                customText = value ?? "";
                if (customText == "" && format == null) { format = CustomFormat ?? ""; CustomFormat = " "; }
                else if (customText != "" && format != null) { CustomFormat = format; format = null; }
            }
        }

        public override string Text
        {
            get { return customText; }
            set { base.Text = value; }
        }

        void Pick()
        {
            string f = format ?? CustomFormat;
            CustomText = Value.ToString(string.IsNullOrEmpty(f) ? "dd/MM/yyyy" : f, CultureInfo.InvariantCulture);
        }

        protected override void OnValueChanged(EventArgs e) { Pick(); base.OnValueChanged(e); }
        protected override void OnCloseUp(EventArgs e) { Pick(); base.OnCloseUp(e); }
    }

    // A radio-button group: Value is the Tag of the checked radio button inside it; setting it
    // checks the radio button whose Tag has the same text. HasBorder = false draws no frame.
    public class PmtGroupBox : GroupBox
    {
        object value;
        public bool HasBorder { get; set; } = true;

        public object Value
        {
            get
            {
                foreach (Control c in Controls)
                    if (c is RadioButton r && r.Checked) return r.Tag;
                return value;
            }
            set
            {
                this.value = value;
                if (value == null) return;
                foreach (Control c in Controls)
                    if (c is RadioButton r && r.Tag?.ToString() == value.ToString()) r.Checked = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (HasBorder) base.OnPaint(e);
        }
    }
}
