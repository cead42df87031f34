/*
 * Ties a DevExpress splitter to one related control, which it follows and sizes. Setting
 * RelatedControl moves the EnabledChanged, VisibleChanged and DockChanged subscriptions from the
 * old control to the new one and copies the new control's current Enabled, Visible and Dock at
 * once. The three handlers then keep those values in step. SetPosition uses the mirrored Dock to
 * decide whether to set the related control's height or width as a percentage of the parent's
 * client space left beside the splitter.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    using System;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using CoDIA.Infrastructure.DesignByContract;

    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Controls;

    public class GuiSplitter : SplitterControl,
    IGuiSplitter {
        /// <summary>
        /// Held as the interface; the setter ensures it is either null or a WinForms Control, which
        /// is the type the event wiring and SetPosition cast it to.
        /// </summary>
        private IGuiControl _RelatedControl;

        public GuiSplitter() {
            Text = "GuiSplitter";
        }

        public IGuiControl RelatedControl {
            get {
                return _RelatedControl;
            }
            set {
                #region Contract
                // Null is accepted to detach the splitter; any non-null value must be a Control so
                // that its events can be hooked.
                DbC.Require(this,
                            value == null || value is System.Windows.Forms.Control,
                            string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat,
                                          "'value'"));
                #endregion Contract
                // Unhooking before the new value is stored means that reassigning the same control
                // leaves one subscription per event instead of doubling them.
                var oldRelatedControl = _RelatedControl as Control;
                if (oldRelatedControl != null) {
                    oldRelatedControl.EnabledChanged -= OnRelatedControl_EnabledChanged;
                    oldRelatedControl.VisibleChanged -= OnRelatedControl_VisibleChanged;
                    oldRelatedControl.DockChanged -= OnRelatedControl_DockChanged;
                }

                _RelatedControl = value;

                var newRelatedControl = _RelatedControl as Control;
                if (newRelatedControl != null) {
                    newRelatedControl.EnabledChanged += OnRelatedControl_EnabledChanged;
                    newRelatedControl.VisibleChanged += OnRelatedControl_VisibleChanged;
                    newRelatedControl.DockChanged += OnRelatedControl_DockChanged;

                    // Copied once here because the handlers fire only on later changes; with a
                    // null value these properties keep whatever they last held.
                    Enabled = newRelatedControl.Enabled;
                    Visible = newRelatedControl.Visible;
                    Dock = newRelatedControl.Dock;
                }
            }
        }
        #region IGuiSplitter
        public void SetPosition(GuiSplitterPosition position) {
            // None leaves the sizes alone. Otherwise the related control must be alive and
            // parented and must share this splitter's parent, because the size is taken from that
            // parent's client area.
            if (position != GuiSplitterPosition.None) {
                if (RelatedControl is Control) {
                    var related = RelatedControl as Control;
                    if (!related.Disposing
                    && !related.IsDisposed
                    && related.Parent != null
                    && !related.Parent.Disposing
                    && !related.Parent.IsDisposed
                    && related.Parent == Parent) {
                        // The splitter's Dock, mirrored from the related control, picks the axis,
                        // and Fill and None change nothing. For example, a parent client height of
                        // 410, a splitter height of 10 and a position whose integer value is 25
                        // give (410 - 10) * 25 / 100 = 100. Multiplying before the integer
                        // division truncates only once.
                        switch (Dock) {
                        case DockStyle.Top:
                        case DockStyle.Bottom:
                            related.Height = (Parent.ClientSize.Height - Height) * (int) position / 100;
                            break;
                        case DockStyle.Left:
                        case DockStyle.Right:
                            related.Width = (Parent.ClientSize.Width - Width) * (int) position / 100;
                            break;
                        default:
                            // do nothing
                            break;
                        }
                    }
                }
            }
        }
        #endregion IGuiSplitter
        #region Related Controls Events
        /// <summary>
        /// The sender is the related control, the only control these handlers are attached to, and
        /// its new value is copied straight onto the splitter.
        /// </summary>
        private void OnRelatedControl_EnabledChanged(object sender, EventArgs e) {
            #region Contract
            DbC.Require(this,
                        sender is Control,
                        string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat,
                                      "'sender' argument"));
            #endregion Contract
            Enabled = (sender as Control).Enabled;

        }
        private void OnRelatedControl_VisibleChanged(object sender, EventArgs e) {
            #region Contract
            DbC.Require(this,
                        sender is Control,
                        string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat,
                                      "'sender' argument"));
            #endregion Contract
            Visible = (sender as Control).Visible;
        }
        /// <summary>
        /// Following the dock keeps SetPosition choosing the axis that matches the related
        /// control's side.
        /// </summary>
        private void OnRelatedControl_DockChanged(object sender, EventArgs e) {
            #region Contract
            DbC.Require(this,
                        sender is Control,
                        string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat,
                                      "'sender' argument"));
            #endregion Contract
            Dock = (sender as Control).Dock;
        }
        #endregion Related Controls Events
        #region IGuiControl
        /// <summary>
        ///  Visual and non-visual properties
        /// </summary>
        string IGuiControl.Name {
            get { return Name; }
            set { Name = value; }
        }
        bool IGuiControl.Enabled {
            get { return Enabled; }
            set { Enabled = value; }
        }
        bool IGuiControl.Visible {
            get { return Visible; }
            set { Visible = value; }
        }
        /// <summary>
        /// Visual and non-visual events
        /// </summary>
        event EventHandler IGuiControl.Click {
            add { Click += value; }
            remove { Click -= value; }
        }
        event EventHandler IGuiControl.EnabledChanged {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }
        event EventHandler IGuiControl.VisibleChanged {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }
        #endregion
        #region IDisposedProperty
        bool IDisposedProperty.IsDisposed {
            get { return IsDisposed; }
        }
        #endregion
    }
}
