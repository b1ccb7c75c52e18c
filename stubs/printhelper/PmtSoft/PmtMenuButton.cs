// Replaces PmtSoft.Windows.Forms.PmtMenuButton (PmtSoft.dll): a button with the designer properties the forms set.
using System.Drawing;
using System.Windows.Forms;

namespace PmtSoft.Windows.Forms
{
    public class PmtMenuButton : Button
    {
        // The designers use several spellings of each value, so every one of them is kept.
        public enum e_arrow { None, none, NoArrow, Right, e_down }
        public enum e_groupPos { None, none, Normal, LeftEnd, MainButton, e_left }
        public enum e_imagelocation { None, Left, ImageRight, ic_alone, e_Left }
        public enum e_showbase { Yes, No, All, Normal, WhenPress, OnMouseOverOnly, show_allways, e_Stay }
        public enum e_splitbutton { No, NoSplit, None, none, Left, e_False }

        e_imagelocation imageLocation;

        public e_arrow Arrow { get; set; }
        public e_groupPos GroupPos { get; set; }
        public e_showbase ShowBase { get; set; }
        public e_splitbutton SplitButton { get; set; }
        public Color ColorBase { get; set; }
        public Color ColorBaseStroke { get; set; }
        public Color ColorOn { get; set; }
        public Color ColorOnStroke { get; set; }
        public Color ColorPress { get; set; }
        public Color ColorPressStroke { get; set; }
        public int FadingSpeed { get; set; }
        public int ImageOffset { get; set; }
        public int Radius { get; set; }
        public int SplitDistance { get; set; }
        public bool IsPressed { get; set; }
        public bool KeepPress { get; set; }
        public Point MaxImageSize { get; set; }
        public Point MenuPos { get; set; }
        public string Title { get; set; } = "";

        // Where the image sits beside the text.
        public e_imagelocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                TextImageRelation = value == e_imagelocation.Left || value == e_imagelocation.e_Left ? TextImageRelation.ImageBeforeText
                    : value == e_imagelocation.ImageRight ? TextImageRelation.TextBeforeImage : TextImageRelation.Overlay;
            }
        }
    }
}
