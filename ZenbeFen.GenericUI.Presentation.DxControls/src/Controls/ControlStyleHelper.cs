/*
 * Spreads a root control's BackColor and ForeColor down its control tree. IGuiContainer
 * descendants take the back colour, and GuiLabel, GuiTextBox, GuiComboBox and GuiCheckBox
 * descendants take the fore colour. The constructor styles the existing tree, ControlAdded on
 * containers styles new subtrees, and a colour change on the root restyles the whole tree. The
 * root itself is never restyled. When a hooked container is disposed, its hooks are removed; if
 * that container is the root, the colour handlers are detached and the root reference is cleared.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using DevExpress.LookAndFeel;

    internal sealed class ControlStyleHelper
    {
        private Control _Control;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlStyleHelper(Control control)
        {
            _Control = control;
            // Only the root's own colour changes are observed. Descendants changing their own
            // colours do not trigger a restyle.
            control.BackColorChanged += OnControlBackColorChanged;
            control.ForeColorChanged += OnControlForeColorChanged;
            GuiHelper.DoControlActionRecursively(control,
                delegate(Control c)
                {
                    SubscribeContainerControlEvents(c);
                    UpdateControlStyle(c);
                });
        }

        private void SubscribeContainerControlEvents(Control control)
        {
            if (GuiHelper.CanAccessControl(control))
            {
                // Chuck out if NOT container.
                if (control is IGuiContainer == false)
                {
                    // Controls that are not containers get no hooks, so children added to them
                    // later are not styled by this helper.
                    return;
                }
                control.ControlAdded += OnControlAdded;
                control.ControlRemoved += OnControlRemoved;
                control.Disposed += OnControlDisposed;
            }
        }

        private void UnsubscribeContainerControlEvents(Control control)
        {
            if (control != null)
            {
                // Removing a handler that was never attached has no effect, so this can run over
                // every control in a subtree, containers or not.
                control.ControlAdded -= OnControlAdded;
                control.ControlRemoved -= OnControlRemoved;
                control.Disposed -= OnControlDisposed;
            }
        }

        private void OnControlAdded(object sender, ControlEventArgs e)
        {
            GuiHelper.DoControlActionRecursively(e.Control, delegate(Control c)
            {
                SubscribeContainerControlEvents(c);
                UpdateControlStyle(c);
            });
        }

        private void OnControlRemoved(object sender, ControlEventArgs e)
        {
            GuiHelper.DoControlActionRecursively(e.Control, UnsubscribeContainerControlEvents);
        }

        private void OnControlDisposed(object sender, EventArgs e)
        {
            Control sendingControl = sender as Control;
            
            if (sendingControl != null)
            {
                GuiHelper.DoControlActionRecursively(sendingControl, UnsubscribeContainerControlEvents);

                // Once the root is gone, the helper stops listening to it and clears _Control.
                // UpdateControlStyle checks _Control before it copies any colour.
                if (sendingControl == _Control)
                {
                    sendingControl.BackColorChanged -= OnControlBackColorChanged;
                    sendingControl.ForeColorChanged -= OnControlForeColorChanged;
                    _Control = null;
                }
            }
        }

        private void OnControlBackColorChanged(object sender, EventArgs e)
        {
            // Any colour change on the root restyles the whole tree, applying both colours at
            // once.
            GuiHelper.DoControlActionRecursively(_Control, this.UpdateControlStyle);
        }

        private void OnControlForeColorChanged(object sender, EventArgs e)
        {
            GuiHelper.DoControlActionRecursively(_Control, this.UpdateControlStyle);
        }

        private bool NeedsBackColorStyle(Control control)
        {
            return control is IGuiContainer;
        }

        private bool NeedsForeColorStyle(Control control)
        {
            return control is GuiLabel ||
                control is GuiTextBox ||
                control is GuiComboBox ||
                control is GuiCheckBox;
        }

        private void UpdateControlStyle(Control control)
        {
            // Skips the root, which is the colour source, and any control that is no longer
            // accessible.
            if (GuiHelper.CanAccessControl(control) &&
                GuiHelper.CanAccessControl(_Control) &&
                control != _Control)
            {
                if (this.NeedsBackColorStyle(control))
                {
                    this.ApplyBackColor(control);
                }

                if (this.NeedsForeColorStyle(control))
                {
                    this.ApplyForeColor(control);
                }
            }
        }

        public static void DisableSkinStyle(Control control)
        {
            if (GuiHelper.CanAccessControl(control))
            {
                ISupportLookAndFeel supportLookAndFeel = control as ISupportLookAndFeel;

                // Only controls whose active DevExpress look-and-feel is Skin are switched to the
                // Windows XP style; any other style is left as it is.
                if (supportLookAndFeel != null && supportLookAndFeel.LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                {
                    supportLookAndFeel.LookAndFeel.SetWindowsXPStyle();
                }
            }
        }

        private void ApplyBackColor(Control control)
        {
            // A transparent back colour is kept as it is, so such containers go on showing their
            // parent. The skin is turned off only for controls that actually receive a colour.
            if (control.BackColor != Color.Transparent)
            {
                DisableSkinStyle(control);
                control.BackColor = _Control.BackColor;
            }
        }

        private void ApplyForeColor(Control control)
        {
            if (control.ForeColor != Color.Transparent)
            {
                DisableSkinStyle(control);
                // The fore colour is copied from the root at the moment of the call.
                control.ForeColor = _Control.ForeColor;
            }
        }
    }
}
