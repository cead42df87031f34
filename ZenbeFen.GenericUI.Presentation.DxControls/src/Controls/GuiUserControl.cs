/*
 * Base user control for the DevExpress presentation layer: it auto-sizes to its children, growing
 * and shrinking with them, and starts from an empty default size. It meets the IGuiControl and
 * IDisposedProperty contracts by forwarding to inherited Control members. AddControl accepts only
 * IGuiControl instances that are also Windows Forms controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    [ToolboxItem(false)]
    public class GuiUserControl : DevExpress.XtraEditors.XtraUserControl, IGuiUserControl
    {
        public GuiUserControl()
        {
            InitializeComponent();

        }

        #region IGuiUserControl Members

        protected override Size DefaultSize
        {
            // Starting at 0×0 leaves the size entirely to AutoSize and the child controls.
            get { return Size.Empty; }
        }

        #endregion

        public void AddControl(IGuiControl control)
        {
            // The contract check runs before the cast, so an argument that is not a Control fails
            // the requirement instead of reaching an invalid cast.
            DbC.Require(this, control is Control, string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
            Controls.Add((Control)control);
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            Text = "GuiUserControl";
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AutoSize = true;

            ResumeLayout();
        }

        #region IGuiControl Members

        string IGuiControl.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        bool IGuiControl.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        bool IGuiControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        event System.EventHandler IGuiControl.Click
        {
            add { Click += value; }
            remove { Click -= value; }
        }

        event System.EventHandler IGuiControl.EnabledChanged
        {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }

        event System.EventHandler IGuiControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        #endregion

        #region IDisposedProperty Members

        bool IDisposedProperty.IsDisposed
        {
            get { return this.IsDisposed; }
        }

        #endregion
    }
}
