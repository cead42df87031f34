using System.Drawing;
using System.Windows.Forms;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// The GUI panel.
    /// </summary>
    public class GuiPanel : PanelControl, IGuiPanel
    {

        #region Public Constructors
        /// <summary>Initializes a new instance of the <see cref="GuiPanel"/> class.</summary>
        public GuiPanel()
        {
            // With no border, no caption and auto-size that grows and shrinks, the panel is
            // exactly as big as its children.
            InitializeComponent();
        }
        #endregion Public Constructors

        #region Protected Properties
        /// <summary>Gets the DefaultSize.</summary>
        protected override Size DefaultSize { get { return Size.Empty; } }
        #endregion Protected Properties

        #region Protected Methods
        /// <summary>Forces a recaption of this panel.</summary>
        protected override Size UpdateByCaption(Size sz)
        {
            // Do not show a caption.
            return Size.Empty;
        }
        #endregion Protected Methods

        #region Public Methods
        /// <summary>Adds a child control to this container control.</summary>
        public void AddControl(IGuiControl control)
        {
            // IGuiControl can be implemented by things that are not WinForms controls; only a
            // Control can be added to Controls, so anything else is rejected before the cast.
            DbC.Require(this, control is Control, string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
            Controls.Add((Control)control);
        }
        #endregion Public Methods

        #region Private Methods
        private void InitializeComponent()
        {
            SuspendLayout();

            Name = "GuiPanel";
            BorderStyle = BorderStyles.NoBorder;
            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();

        }
        #endregion Private Methods


        #region Explicit Interface Members

        #region IGuiControl Members

        /// <summary>Gets or sets a value indicating whether name.</summary>
        /// <returns>true if name, false if not.</returns>
        string IGuiControl.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        /// <summary>Gets or sets a value indicating whether enabled.</summary>
        /// <returns>true if enabled, false if not.</returns>
        bool IGuiControl.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>Gets or sets a value indicating whether visible.</summary>
        /// <returns>true if visible, false if not.</returns>
        bool IGuiControl.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }


        /// <summary>Occurs when the control is clicked.</summary>
        event System.EventHandler IGuiControl.Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }

        /// <summary>Occurs when the enabled state is changed.</summary>
        event System.EventHandler IGuiControl.EnabledChanged
        {
            add { base.EnabledChanged += value; }
            remove { base.EnabledChanged -= value; }
        }

        /// <summary>Occurs when the visible state is changed.</summary>
        event System.EventHandler IGuiControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }
        #endregion IGuiControl Members

        #region IDisposedProperty Members

        /// <summary>Gets a value indicating whether is disposed.</summary>
        /// <returns>true if is disposed, false if not.</returns>
        bool IDisposedProperty.IsDisposed { get { return base.IsDisposed; } }
        #endregion IDisposedProperty Members

        #endregion Explicit Interface Members
    }
}
