/*
 * A label control that sizes its height to its text, exposes a minimum-width setting, and maps the
 * members of the GUI control interfaces onto the inherited control. Each interface member is an
 * explicit implementation that reads or writes the control's own property or event, so code that
 * holds the control through an interface and code that holds the concrete class act on the same
 * state.
 */
using System.Windows.Forms;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	public class EddStaticText : GuiLabel, IEddStaticText
	{
		#region Construction and destruction

		/// <summary>
		/// Calls the base constructor first, then applies the sizing setup in InitializeComponent.
		/// </summary>
		public EddStaticText()
            : base()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The value lives in MinimumSize.Width, not in a field. The setter keeps the current
		/// minimum height, so a MinimumSize of (0, 13) set to 80 becomes (80, 13). An equal value
		/// leaves MinimumSize untouched and triggers no layout.
		/// </summary>
		public int PreferredMinWidth
		{
			get
			{
				return MinimumSize.Width;
			}
			set
			{
				if (MinimumSize.Width != value)
				{
					MinimumSize = new System.Drawing.Size(value, MinimumSize.Height);
				}
			}
		}

		#endregion

        #region Initialization

        /// <summary>
        /// With vertical auto-size mode the label grows in height to fit its text, while its width
        /// is left to layout and the minimum width.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            AutoSize = true;

            ResumeLayout();
        }

        #endregion

        #region IGuiLabel

        /// <summary>
        /// Forwards to the control's own TextChanged, so subscribing through the interface or
        /// through the class adds to the same handler list.
        /// </summary>
        event System.EventHandler IGuiLabel.TextChanged
        {
            add
            {
                TextChanged += value;
            }
            remove
            {
                TextChanged -= value;
            }
        }
        
        #endregion

        #region IGuiControl

        string IGuiControl.Name
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }

        bool IGuiControl.Enabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                Enabled = value;
            }
        }

        bool IGuiControl.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }

        event System.EventHandler IGuiControl.Click
        {
            add
            {
                Click += value;
            }
            remove
            {
                Click -= value;
            }
        }

        event System.EventHandler IGuiControl.EnabledChanged
        {
            add
            {
                EnabledChanged += value;
            }
            remove
            {
                EnabledChanged -= value;
            }
        }

        event System.EventHandler IGuiControl.VisibleChanged
        {
            add
            {
                VisibleChanged += value;
            }
            remove
            {
                VisibleChanged -= value;
            }
        }

        #endregion

        #region IDisposedProperty

        /// <summary>
        /// Reports the inherited IsDisposed flag of the control.
        /// </summary>
        bool Core.IDisposedProperty.IsDisposed
        {
            get
            {
				return IsDisposed;
            }
        }
        
        #endregion
	}
}
