/*
 * Picture box used for the identification area's two logos; it adds a VisibleDynamic flag and
 * exposes the inherited Name, Enabled, Visible, Click, EnabledChanged, VisibleChanged and
 * IsDisposed through explicit interface members.
 */
using System;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    public class DtmIdentificationAreaPictureBox : GuiPictureBox, IDtmIdentificationAreaPictureBox
    {
        /// <summary>
        /// Defaults to true. DtmIdentificationArea hides a dynamic logo that does not fit, while a
        /// non-dynamic left logo stays visible and its width is cut down instead.
        /// </summary>
        private bool _VisibleDynamic;

        public DtmIdentificationAreaPictureBox()
            : base()
        {
            _VisibleDynamic = true;
        }

        public bool VisibleDynamic
        {
            get { return this._VisibleDynamic; }
            set { this._VisibleDynamic = value; }
        }

        #region IGuiControl Members - mapped from base class GuiPictureBox
        /// <summary>
        /// Each explicit member below maps straight onto the inherited control member of the same
        /// name.
        /// </summary>
        string IGuiControl.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        bool IGuiControl.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IGuiControl.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        event EventHandler IGuiControl.Click
        {
            add { Click += value; }
            remove { Click -= value; }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        #endregion
        #region IDisposedProperty Members - mapped from base class GuiPictureBox

        bool IDisposedProperty.IsDisposed
        {
            get { return base.IsDisposed; }
        }

        #endregion
    }
}
