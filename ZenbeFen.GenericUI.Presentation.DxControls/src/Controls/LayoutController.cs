/*
 * Coalesces layout requests from a tree of controllers and runs them as one batched pass on the UI
 * thread. A request on any controller sets a pending flag and is forwarded up through the parents.
 * The root, which has no parent, starts a 75 ms Windows Forms timer, but only when it is not
 * embedded. On each tick the root raises its events, holding a consumer lock if one is in use, and
 * subscribed children repeat the pass downward while suspending their containers. When the root
 * finishes with nothing new pending, ResumeLayoutInternal cascades down the tree and every
 * suspended container is resumed.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal class LayoutController :
        Presentation.Controls.IGuiLayoutController
    {
        #region Fields
        /// <summary>
        /// Delay in milliseconds between the latest request and the pass. Each new request restarts
        /// the countdown, so a burst of requests yields one pass.
        /// </summary>
        private static readonly int _LayoutInterval = 75;

        /// <summary>
        /// Created lazily by StartTimer and run only on a root that is not embedded. It is disposed
        /// when the controller gets a parent, becomes embedded or loses a container.
        /// </summary>
        private System.Windows.Forms.Timer _Timer;
        /// <summary>
        /// Controller that this one forwards requests to and whose events drive its layout. Null
        /// makes this controller the root, which owns the timer.
        /// </summary>
        private LayoutController _Parent;
        /// <summary>
        /// The main container followed by the non-null parent containers. Disposal of any of them
        /// shuts the controller down.
        /// </summary>
        private readonly Control[] _Containers;
        /// <summary>
        /// Containers suspended during the current pass, which OnResumeLayout pops and resumes in
        /// reverse order. SuspendContainer keeps entries unique, so each SuspendLayout gets exactly
        /// one ResumeLayout.
        /// </summary>
        private readonly Stack _SuspendedContainers = new Stack();
        /// <summary>
        /// Pending flags. This one is served by raising PerformLayout, and the next, set by
        /// requests from container children, by raising PerformLayoutInternal. Both are cleared at
        /// the start of a pass.
        /// </summary>
        private bool _RequestLayoutUpdate = false;
        private bool _RequestLayoutUpdateInternal = false;
        private bool _Disposed = false;
        /// <summary>
        /// Nesting depth of OnPerformLayout. While it is above zero, StartTimer leaves the timer
        /// stopped, and the root decides after the pass whether to restart it.
        /// </summary>
        private int _PerformLayoutLockCount = 0;
        /// <summary>
        /// When set and in use, each tick runs the layout only if GetConsumerLock succeeds.
        /// </summary>
        private ProducerConsumerSyncObject _ConsumerSynchronizingObject = null;
        private bool _UseConsumerSynchronizingObject = true;
        /// <summary>
        /// True by default, which keeps StartTimer from running a timer. A root must set it to
        /// false before its requests are serviced.
        /// </summary>
        private bool _IsEmbedded = true;
        /// <summary>
        /// Selects the parent event this controller listens to and the flag it sets on the parent.
        /// Containers use the internal event and suspend their containers during a pass; others use
        /// the public PerformLayout.
        /// </summary>
        private bool _IsContainer = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The container must be non-null, while null parent containers are logged and skipped.
        /// Every kept control's Disposed event is hooked, so the first disposal shuts the
        /// controller down.
        /// </summary>
        public LayoutController(Control container, params Control[] parentContainers)
        {
            DbC.RequireParameterNotNull(this, container);
            ArrayList validContainers = new ArrayList();
            validContainers.Add(container);

            container.Disposed += OnContainerDisposed;

            foreach (Control control in parentContainers)
            {
                if (control != null)
                {
                    validContainers.Add(control);
                    control.Disposed += OnContainerDisposed;
                }
                else
                {
                    Log.Error(this, "A parentContainer is null.");
                }
            }

            _Containers = (Control[]) validContainers.ToArray(typeof(Control));

            DbC.Ensure(this, _Containers.Length > 0, "No valid container control is provided.");
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Marks a request to be served by PerformLayout, then forwards it to the parent or
        /// schedules it on the timer.
        /// </summary>
        public void RequestLayoutUpdate()
        {
            RequestLayoutUpdateInternal(false);
        }

        public event EventHandler PerformLayout;
        #endregion

        #region Internal methods

        /// <summary>
        /// Raised before PerformLayout in a pass. Only container children subscribe to it, so they
        /// lay out before the handlers of PerformLayout run.
        /// </summary>
        private event EventHandler PerformLayoutInternal;

        /// <summary>
        /// Attaches the new controller as a sibling under this controller's parent, not as its
        /// child. IsEmbedded, IsContainer and the sync settings are not copied, so it starts with
        /// the constructor's defaults.
        /// </summary>
        public LayoutController Clone(Control container, params Control[] parentContainers)
        {
            LayoutController result = new LayoutController(container, parentContainers);
            result.SetParent(_Parent);

            return result;
        }

        /// <summary>
        /// The timer is stopped first because a controller with a parent never drives its own pass.
        /// Subscriptions move from the old parent to the new one, on the event matching IsContainer
        /// plus ResumeLayoutInternal, so the root's resume reaches this controller's stack. Pending
        /// requests are forwarded to the new parent; when detaching to null, the controller's own
        /// timer restarts instead.
        /// </summary>
        public void SetParent(LayoutController parent)
        {
            if (!_Disposed)
            {
                if (_Parent != parent)
                {
                    StopTimer();

                    if (_Parent != null)
                    {
                        if (_IsContainer)
                        {
                            _Parent.PerformLayoutInternal -= OnPerformLayout;
                        }
                        else
                        {
                            _Parent.PerformLayout -= OnPerformLayout;
                        }
                        _Parent.ResumeLayoutInternal -= OnResumeLayout;
                    }

                    _Parent = parent;

                    if (_Parent != null)
                    {
                        // Discards the timer entirely, since the root's timer drives the layout
                        // from now on.
                        ReleaseTimer();

                        if (_IsContainer)
                        {
                            _Parent.PerformLayoutInternal += OnPerformLayout;
                        }
                        else
                        {
                            _Parent.PerformLayout += OnPerformLayout;
                        }
                        _Parent.ResumeLayoutInternal += OnResumeLayout;

                        if (_RequestLayoutUpdate || _RequestLayoutUpdateInternal)
                        {
                            _Parent.RequestLayoutUpdateInternal(_IsContainer);
                        }
                    }
                    else if (_RequestLayoutUpdate || _RequestLayoutUpdateInternal)
                    {
                        StartTimer();
                    }
                }
            }
        }

        /// <summary>
        /// Starts the timer when a lock object arrives on a root that uses one and has a request
        /// pending, because ticks do nothing while the object is missing.
        /// </summary>
        public void SetConsumerSynchronizingObject(ProducerConsumerSyncObject value)
        {
            if (_ConsumerSynchronizingObject != value)
            {
                _ConsumerSynchronizingObject = value;

                if (value != null && _UseConsumerSynchronizingObject && _Parent == null)
                {
                    if (_RequestLayoutUpdate || _RequestLayoutUpdateInternal)
                    {
                        StartTimer();
                    }
                }
            }
        }

        public bool UseConsumerSynchronizingObject
        {
            get { return _UseConsumerSynchronizingObject; }
            set { _UseConsumerSynchronizingObject = value; }
        }

        public bool IsEmbedded
        {
            get { return _IsEmbedded; }
            // Setting true disposes the timer. Setting false on a root with a pending request
            // starts it.
            set
            {
                _IsEmbedded = value;
                if (_IsEmbedded)
                {
                    ReleaseTimer();
                }
                else
                {
                    if (_Parent == null)
                    {
                        if (_RequestLayoutUpdate || _RequestLayoutUpdateInternal)
                        {
                            StartTimer();
                        }
                    }
                }
            }
        }

        public bool IsContainer
        {
            get { return _IsContainer; }
            set
            {
                // Moves the subscription between the parent's two events and forwards any pending
                // request again, so the parent also sets the flag that matches the new kind.
                if (_IsContainer != value)
                {
                    _IsContainer = value;

                    if (_Parent != null)
                    {
                        if (_IsContainer)
                        {
                            _Parent.PerformLayout -= OnPerformLayout;
                            _Parent.PerformLayoutInternal += OnPerformLayout;
                        }
                        else
                        {
                            _Parent.PerformLayoutInternal -= OnPerformLayout;
                            _Parent.PerformLayout += OnPerformLayout;
                        }

                        if (_RequestLayoutUpdate || _RequestLayoutUpdateInternal)
                        {
                            _Parent.RequestLayoutUpdateInternal(_IsContainer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Null, disposed and already stacked controls are skipped, so each container is suspended
        /// at most once per pass and resumes stay balanced.
        /// </summary>
        internal void SuspendContainer(Control container)
        {
            if (container != null && !container.IsDisposed && !_SuspendedContainers.Contains(container))
            {
                container.SuspendLayout();
                _SuspendedContainers.Push(container);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Stopping the timer first makes StartTimer restart the countdown. For example, when a
        /// non-container child forwards with false, the parent sets _RequestLayoutUpdate and later
        /// raises PerformLayout, which reaches that child because non-container children subscribe
        /// to it. On a root that is embedded, StartTimer does nothing.
        /// </summary>
        private void RequestLayoutUpdateInternal(bool internalRequest)
        {
            if (!_Disposed)
            {
                StopTimer();

                if (internalRequest)
                {
                    _RequestLayoutUpdateInternal = true;
                }
                else
                {
                    _RequestLayoutUpdate = true;
                }

                if (_Parent != null)
                {
                    _Parent.RequestLayoutUpdateInternal(_IsContainer);
                }
                else
                {
                    StartTimer();
                }
            }
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        private void OnPerformLayout(object sender, EventArgs e)
        {
            if (!_Disposed)
            {
                EventHandler performLayoutHandler = PerformLayout;
                EventHandler performLayoutInternalHandler = PerformLayoutInternal;
                bool doPerformLayout = _RequestLayoutUpdate && performLayoutHandler != null;
                bool doPerformLayoutInternal = _RequestLayoutUpdateInternal && performLayoutInternalHandler != null;

                // Read once, so a handler that changes IsContainer does not alter whether this
                // pass suspends and how it ends.
                bool lIsContainer = _IsContainer;

                // Cleared before the handlers run, so requests they raise set the flags again and
                // are noticed once the pass ends.
                _RequestLayoutUpdate = false;
                _RequestLayoutUpdateInternal = false;

                if (doPerformLayout || doPerformLayoutInternal)
                {
                    // While this count is above zero, StartTimer stops but does not start the
                    // timer, so requests made during the pass are only recorded.
                    _PerformLayoutLockCount++;

                    if (lIsContainer)
                    {
                        foreach (Control container in _Containers)
                        {
                            SuspendContainer(container);
                        }
                    }

                    if (doPerformLayoutInternal && performLayoutInternalHandler != null)
                    {
                        performLayoutInternalHandler(this, EventArgs.Empty);
                    }

                    if (doPerformLayout && performLayoutHandler != null)
                    {
                        performLayoutHandler(this, EventArgs.Empty);
                    }

                    _PerformLayoutLockCount--;

                    // Only the outermost pass on the root finishes up. If handlers asked for more
                    // layout, the timer restarts and the containers stay suspended until that
                    // pass; otherwise the resume cascades. Children skip this step and are resumed
                    // through the root's ResumeLayoutInternal.
                    if (_PerformLayoutLockCount == 0)
                    {
                        if (_Parent == null)
                        {
                            if (_RequestLayoutUpdate || _RequestLayoutUpdateInternal)
                            {
                                StartTimer();
                            }
                            else
                            {
                                OnResumeLayout(this, EventArgs.Empty);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each child subscribes to this when attached, so one resume call on the root reaches
        /// every controller's stack.
        /// </summary>
        private event EventHandler ResumeLayoutInternal;

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        private void OnResumeLayout(object sender, EventArgs e)
        {
            if (ResumeLayoutInternal != null)
            {
                ResumeLayoutInternal(this, EventArgs.Empty);
            }

            while (_SuspendedContainers.Count > 0)
            {
                Control container = (Control) _SuspendedContainers.Pop();
                if (!container.IsDisposed)
                {
                    container.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Acts only on the first disposal of any tracked container. It stops the timer, resumes
        /// whatever is still suspended, drops all subscribers, and detaches from the parent and
        /// from every container's Disposed event.
        /// </summary>
        private void OnContainerDisposed(object sender, EventArgs e)
        {
            if (!_Disposed)
            {
                _Disposed = true;

                ReleaseTimer();

                OnResumeLayout(this, EventArgs.Empty);

                PerformLayout = null;
                PerformLayoutInternal = null;
                ResumeLayoutInternal = null;

                if (_Parent != null)
                {
                    if (_IsContainer)
                    {
                        _Parent.PerformLayoutInternal -= OnPerformLayout;
                    }
                    else
                    {
                        _Parent.PerformLayout -= OnPerformLayout;
                    }
                    _Parent.ResumeLayoutInternal -= OnResumeLayout;

                    _Parent = null;
                }

                foreach (Control container in _Containers)
                {
                    container.Disposed -= OnContainerDisposed;
                }
            }
        }

        /// <summary>
        /// Only a non-embedded controller runs a timer. A running timer is stopped and started
        /// again, which restarts the countdown, but during a pass it is left stopped.
        /// </summary>
        private void StartTimer()
        {
            if (!_IsEmbedded)
            {
                if (_Timer == null)
                {
                    _Timer = new System.Windows.Forms.Timer();

                    _Timer.Interval = _LayoutInterval;
                    _Timer.Tick += OnTimerElapsed;
                }
                else
                {
                    _Timer.Stop();
                }

                if (_PerformLayoutLockCount == 0)
                {
                    _Timer.Start();
                }
            }
        }

        private void StopTimer()
        {
            if (_Timer != null)
            {
                _Timer.Stop();
            }
        }

        private void ReleaseTimer()
        {
            if (_Timer != null)
            {
                _Timer.Stop();
                _Timer.Tick -= OnTimerElapsed;
                _Timer.Dispose();
                _Timer = null;
            }
        }

        /// <summary>
        /// The timer is stopped first, so each tick causes at most one pass. With the sync object
        /// in use, the pass runs under the consumer lock, which is released in finally. If the lock
        /// is refused, a root retries after another interval; if no object is set, the tick does
        /// nothing and the request stays pending. Any exception is passed to
        /// ErrorHelper.UnrecoverableError.
        /// </summary>
        private void OnTimerElapsed(object sender, EventArgs e)
        {
            try
            {
                if (!_Disposed)
                {
                    StopTimer();
                    
                    if (_UseConsumerSynchronizingObject)
                    {
                        ProducerConsumerSyncObject synchronizingObject = _ConsumerSynchronizingObject;
                        if (synchronizingObject != null)
                        {
                            if (synchronizingObject.GetConsumerLock())
                            {
                                try
                                {                                
                                    OnPerformLayout(this, EventArgs.Empty);
                                }
                                finally
                                {
                                    synchronizingObject.ReleaseConsumerLock();
                                }
                            }
                            else if (_Parent == null)
                            {
                                StartTimer();
                            }
                        }
                    }
                    else
                    {
                        OnPerformLayout(this, EventArgs.Empty);
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorHelper.UnrecoverableError(this, ex);
            }
        }
        #endregion
    }
}
