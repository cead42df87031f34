/*
 * Tracks whether a control or any of its descendants holds focus, and raises ControlFocusedChanged
 * only when that combined state flips. Enter, Leave, GotFocus and LostFocus are hooked across the
 * whole subtree, and ControlAdded and ControlRemoved keep those hooks in step as children come and
 * go. Every one of these events goes through UpdateControlFocused. By default that restarts a
 * Windows Forms timer, so a burst of focus moves inside the subtree collapses into one check after
 * the delay; with buffering off, the check runs at once. The check reads Focused or ContainsFocus
 * on the root and compares the result with the cached flag.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    using System;
    using System.Windows.Forms;
    using ZenbeFen.GenericUI.Core;
    using CoDIA.Infrastructure.DesignByContract;

    /// <summary>
    /// Represents a facility that monitors focus changes of a member control and its child controls.
    /// </summary>
    public sealed class ControlFocusHelper : IDisposable
    {
        /// <summary>
        /// Milliseconds without further focus events before a buffered check runs. The field is
        /// static, so every instance shares it. It is read each time the timer restarts, so a
        /// change applies from the next focus event. The Windows Forms Timer rejects intervals
        /// below 1.
        /// </summary>
        public static int FocusChangesBufferingDelay = 150;
        private readonly Control _Control;
        private bool _ControlFocused;

        #region Event Handlers

        public event EventHandler ControlFocusedChanged;

        #endregion Event Handlers

        private bool _FocusChangesBuffered;
        private Timer _FocusChangesBufferingTimer;
        private bool _Disposing;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlFocusHelper"/> class.
        /// </summary>
        /// <param name="control">The control to monitor focus changes for.</param>
        public ControlFocusHelper(Control control)
        {
            DbC.RequireParameterNotNull(this, control);

            this._Control = control;
            // Buffering is on by default.
            this._FocusChangesBuffered = true;
            this._Disposing = false;
            // A Windows Forms Timer ticks on the UI thread, the same thread that raises the
            // control's focus events.
            this._FocusChangesBufferingTimer = new Timer();
            this._FocusChangesBufferingTimer.Tick += this.OnFocusChangesBufferingTimerElapsed;

            this.SubscribeControlEvents(control);
            // The starting state is read directly and does not raise ControlFocusedChanged.
            this._ControlFocused = control.Focused || control.ContainsFocus;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ControlFocusHelper"/> class.
        /// </summary>
        ~ControlFocusHelper()
        {
            // From the finalizer, only the disposing flag is set. The timer and the subscribers
            // are left untouched.
            this.Dispose(false);
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // This flag is set first, so any focus event still arriving through the control hooks
            // is ignored by UpdateControlFocused and CanAccessControl.
            this._Disposing = true;

            if (disposing)
            {
                // All subscribers are dropped, so none of them is called after disposal.
                this.ControlFocusedChanged = null;

                if (this._FocusChangesBufferingTimer != null)
                {
                    // The timer is stopped before it is disposed, so no pending tick fires.
                    this._FocusChangesBufferingTimer.Enabled = false;
                    this._FocusChangesBufferingTimer.Dispose();
                    this._FocusChangesBufferingTimer = null;
                }
            }
        }

        #endregion

        #region Public Properties

        public Control Control
        {
            get { return this._Control; }
        }

        public bool ControlFocused
        {
            get { return this._ControlFocused; }
        }

        public bool FocusChangesBuffered
        {
            get { return this._FocusChangesBuffered; }
            set { this._FocusChangesBuffered = value; }
        }

        #endregion

        #region Private Methods

        private bool CanAccessControl(Control control)
        {
            // Returns false once this helper is disposing, or when the control is null, disposing
            // or disposed. Both subscription walks and the timer check rely on it.
            return !this._Disposing && control != null && !control.Disposing && !control.IsDisposed;
        }

        private void SubscribeControlEvents(Control control)
        {
            if (this.CanAccessControl(control))
            {
                control.Enter += this.OnControlFocusChanged;
                control.Leave += this.OnControlFocusChanged;
                control.GotFocus += this.OnControlFocusChanged;
                control.LostFocus += this.OnControlFocusChanged;

                control.ControlAdded += this.OnControlAdded;
                control.ControlRemoved += this.OnControlRemoved;

                // The walk runs over a snapshot of the child list rather than the live Controls
                // collection.
                if (control.Controls.Count > 0)
                {
                    Control[] children = new Control[control.Controls.Count];
                    control.Controls.CopyTo(children, 0);

                    foreach (Control child in children)
                    {
                        this.SubscribeControlEvents(child);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors SubscribeControlEvents over the same subtree. Nothing is unhooked if the control
        /// is no longer accessible.
        /// </summary>
        private void UnsubscribeControlEvents(Control control)
        {
            if (this.CanAccessControl(control))
            {
                control.Enter -= this.OnControlFocusChanged;
                control.Leave -= this.OnControlFocusChanged;
                control.GotFocus -= this.OnControlFocusChanged;
                control.LostFocus -= this.OnControlFocusChanged;

                control.ControlAdded -= this.OnControlAdded;
                control.ControlRemoved -= this.OnControlRemoved;

                if (control.Controls.Count > 0)
                {
                    Control[] children = new Control[control.Controls.Count];
                    control.Controls.CopyTo(children, 0);

                    foreach (Control child in children)
                    {
                        this.UnsubscribeControlEvents(child);
                    }
                }
            }
        }

        private void OnControlAdded(object sender, ControlEventArgs e)
        {
            this.SubscribeControlEvents(e.Control);
            // A newly added child may already hold focus, so the state is checked again.
            this.UpdateControlFocused();
        }

        private void OnControlRemoved(object sender, ControlEventArgs e)
        {
            this.UnsubscribeControlEvents(e.Control);
            // The removed child may have held focus, so the state is checked again.
            this.UpdateControlFocused();
        }

        private void OnControlFocusChanged(object sender, EventArgs e)
        {
            this.UpdateControlFocused();
        }

        private void UpdateControlFocused()
        {
            if (!_Disposing)
            {
                if (this.FocusChangesBuffered)
                {
                    if (this._FocusChangesBufferingTimer != null)
                    {
                        this._FocusChangesBufferingTimer.Enabled = false;
                        // Turning the timer off and on again restarts its countdown, so the check
                        // runs only after FocusChangesBufferingDelay ms with no further focus
                        // event. For example, a Leave on one child and an Enter on its sibling 20
                        // ms later produce a single check 150 ms after the Enter. At that point
                        // the subtree still has focus, so no event is raised.
                        this._FocusChangesBufferingTimer.Interval = FocusChangesBufferingDelay;
                        this._FocusChangesBufferingTimer.Enabled = true;
                    }
                }
                else
                {
                    // With buffering off, the tick handler is called directly.
                    this.OnFocusChangesBufferingTimerElapsed(this._FocusChangesBufferingTimer, EventArgs.Empty);
                }
            }
        }

        private void OnFocusChangesBufferingTimerElapsed(object sender, EventArgs e)
        {
            try
            {
                if (this._FocusChangesBufferingTimer != null)
                {
                    // The timer works as a one-shot: it is stopped here and only started again by
                    // the next focus event.
                    this._FocusChangesBufferingTimer.Enabled = false;
                }

                if (this.CanAccessControl(this.Control))
                {
                    this.SetControlFocused(this.Control.Focused || this.Control.ContainsFocus);
                }
            }
            catch (Exception exception)
            {
                // Any exception, including one thrown by a ControlFocusedChanged subscriber, is
                // routed to ErrorHelper.UnrecoverableError.
                ErrorHelper.UnrecoverableError(this, exception);
            }
        }

        private void SetControlFocused(bool value)
        {
            // The event is raised only on a real change, so repeated checks with the same result
            // stay silent.
            if (this._ControlFocused != value)
            {
                this._ControlFocused = value;
                this.OnControlFocusedChanged();
            }
        }

        private void OnControlFocusedChanged()
        {
            // The delegate is copied to a local first, so an unsubscribe between the null test and
            // the call cannot leave a null delegate to invoke.
            var handler = this.ControlFocusedChanged;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
