/*
 * Binds one control to a named section of the strings held by LocalizationManager. Both
 * constructors subscribe to the manager's static Localize event, and Dispose unsubscribes. The
 * control's HandleCreated is also hooked, so localization runs when the handle is created and
 * again after every load. Each pass applies the section's values, optionally flips the layout
 * horizontally when the right-to-left flag differs from the current mirrored state, and then
 * raises this component's own Localize event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime;
using System.Xml.XPath;

namespace SelvaRa.Localize
{
	[ToolboxItem (true)]
	public class ControlLocalizer : Component
	{
		private System.ComponentModel.Container components;
		private Control control;
		private bool needMirror;
		/// <summary>
		/// Whether the control's layout is currently flipped; reset to false whenever a different
		/// control is assigned.
		/// </summary>
		private bool mirrored;
		private String section;

		public event EventHandler Localize;

		public ControlLocalizer( IContainer container )
		{
			components = null;
			section = String.Empty;
			needMirror = false;

			// The static event keeps this component reachable until Dispose removes the handler.
			LocalizationManager.Localize += new EventHandler( LocalizationChanged );

			container.Add( this );

            InitializeComponent();
		}

		public ControlLocalizer()
		{
			components = null;
			section = String.Empty;
			needMirror = false;

			LocalizationManager.Localize += new EventHandler( LocalizationChanged );

			InitializeComponent();
		}

		public Control Control
		{
			get
            {
                return control;
            }

			// Moves the HandleCreated hook from the old control to the new one. Right-to-left is
			// applied to Forms only, and only outside the designer.
			set
			{
                if ( value == control ) return;

                if( control != null )
                {
                    control.HandleCreated -= new EventHandler( ControlLoad );
                }

                control = value;
                mirrored = false;

                if( control != null )
                {
                    control.HandleCreated += new EventHandler( ControlLoad );
                }

                if( DesignMode ) return;

                Form f = control as Form;

                if( f != null )
                {
                    f.RightToLeft = LocalizationManager.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
                }
			}
		}

		[ DefaultValue( false ) ]
		public bool NeedMirror
		{
			get { return needMirror; }
			set { needMirror = value; }
		}

		public String Section
		{
			get { return section; }
			set { section = value; }
		}

		private void ControlLoad(object sender, EventArgs e)
		{
			PerformLocalization();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// A new delegate with the same target and method compares equal, so this removes
				// the handler added in the constructor.
				LocalizationManager.Localize -= new EventHandler( LocalizationChanged );
			}
			base.Dispose( disposing );
		}

		private void FormLoad(object sender, System.EventArgs e)
		{
			( control as Form ).RightToLeft = RightToLeft.Yes;
		}

        public void SetText(Control c, bool fontFormatted)
        {
            c.Text = GetString(c.Name, c.Text, fontFormatted);
        }

        public void SetText(Control c)
        {
            c.Text = GetString(c.Name, c.Text, false);
        }

        public void SetText(System.Windows.Forms.MenuItem c, bool fontFormatted)
        {
            // MenuItem has no Name, so its Tag string is the lookup id; a null Tag throws
            // NullReferenceException.
            c.Text = GetString(c.Tag.ToString(), c.Text, fontFormatted);
        }

        public void SetText(System.Windows.Forms.MenuItem c)
        {
            c.Text = GetString(c.Tag.ToString(), c.Text, false);
        }

        public string GetString(string id, string defaultValue)
        {
            return GetString(id, defaultValue, false);
        }

        public string GetString(string id, string defaultValue, bool fontSetting)
        {
            return LocalizationManager.GetString(section, id, defaultValue, fontSetting);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		private void LocalizationChanged(object sender, EventArgs e)
		{
			PerformLocalization();
		}

		/// <summary>
		/// Tab pages are recursed into without being moved themselves; other children are flipped
		/// first, then their own children.
		/// </summary>
		private void Mirror( Control control )
		{
			if ( control is TabControl )
			{
				foreach ( TabPage page in ( control as TabControl ).TabPages )
				{
					Mirror( page );
				}
			}
			else
			{
				foreach ( Control child in control.Controls )
				{
					MirrorChild( child );
					Mirror( child );
				}
			}
		}

		/// <summary>
		/// Docked controls keep their place. The new Left is the parent's client width minus the
		/// right edge, e.g. width 400, Left 10, Width 100 gives Left 290. Left and Right anchors
		/// swap, while Top and Bottom are kept.
		/// </summary>
		private void MirrorChild( Control child )
		{
			if ( child.Dock != DockStyle.None )
			{
				return;
			}
            
			Control parent = child.Parent;
            
			AnchorStyles OldAnchor = child.Anchor;
			child.Anchor = AnchorStyles.None;
			child.Left = parent.ClientRectangle.Width
				- child.Left - child.Width;

			AnchorStyles NewAnchor = OldAnchor;
			NewAnchor &= AnchorStyles.Top | AnchorStyles.Bottom;
            
			if ( ( OldAnchor & AnchorStyles.Left ) == AnchorStyles.Left )
				NewAnchor |= AnchorStyles.Right;
            
			if ( ( OldAnchor & AnchorStyles.Right ) == AnchorStyles.Right )
				NewAnchor |= AnchorStyles.Left;
            
			child.Anchor = NewAnchor;
		}

		protected virtual void OnLocalize()
		{
			if ( Localize != null )
			{
				Localize( this, EventArgs.Empty );
			}
		}

		public void PerformLocalization()
		{
			// Mirroring runs after text is applied, and follows whether the strings file says
			// RightToLeft is Yes.
			if ( control != null && !DesignMode )
			{
				LocalizationManager.LocalizeControl( control, section );

				// Mirroring is its own inverse, so a pass runs only when the flag and mirrored
				// differ. Example: the flag turns true while mirrored is false, so the layout
				// flips and mirrored becomes true; a later load with "No" flips it back.
				if ( NeedMirror && LocalizationManager.RightToLeft != mirrored )
				{
					Mirror( control );
					mirrored = !mirrored;
				}
			}
			// Raised even when there is no control or in design mode.
			OnLocalize();
		}
	}
}
