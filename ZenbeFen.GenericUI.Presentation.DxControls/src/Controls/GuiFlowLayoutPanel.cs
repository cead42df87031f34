/*
 * Implements a FlowLayoutPanel that grows and shrinks to fit its children, with an empty default
 * size and the shared caramel back color. It accepts children through IGuiContainer and forwards
 * the IGuiControl members to the panel's own properties and events.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using System;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiFlowLayoutPanel : FlowLayoutPanel, IGuiContainer
    {
        public GuiFlowLayoutPanel()
        {
            // Sets the name, back color and grow-and-shrink auto-sizing.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Name = "GuiFlowLayoutPanel";
            this.BackColor = ClientUtils.CaramelBackColor;

            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoSize = true;

            this.ResumeLayout();
        }
        /// <summary>
        /// Setting a specific size cause problems when the control is auto sized
        /// making it empty will cause it use the CalcBestSize() method
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                // An empty default size leaves the panel's size to auto-sizing alone.
                return Size.Empty;
            }
        }


        #region IGuiContainer Members

        public void AddControl(IGuiControl control)
        {
            // The argument must derive from WinForms Control before the cast below; a null
            // argument fails this check as well.
            DbC.Require(this, control is Control,
                string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
            // Added to the end of Controls, so it flows after the existing children.
            Controls.Add((Control)control);
        }

        #endregion

        #region IGuiControl Members

        /// <summary>
        /// Forwards to the panel's own Name, Enabled and Visible.
        /// </summary>
        string IGuiControl.Name { get { return base.Name; } set { base.Name = value; } }
        bool IGuiControl.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        bool IGuiControl.Visible { get { return base.Visible; } set { base.Visible = value; } }
        event EventHandler IGuiControl.Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }
        event EventHandler IGuiControl.EnabledChanged
        {
            add { base.EnabledChanged += value; }
            remove { base.EnabledChanged -= value; }
        }
        event EventHandler IGuiControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }

        #endregion

        #region IDisposedProperty Members

        /// <summary>
        /// Reports the panel's own disposed state.
        /// </summary>
        bool IDisposedProperty.IsDisposed { get { return this.IsDisposed; } }

        #endregion
    }
}
