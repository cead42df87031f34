using System;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    /// <summary>
    /// Used to monitor the real (actual) gui lock level in the dialog manager.
    /// </summary>
    public sealed class RealDtmGuiLockLevelObserver : ObserverBase
    {
        #region Private and protected members
        /// <summary>
        /// The user interface to be observed.
        /// </summary>
        private ZenbeFen.GenericUI.Presentation.IDtmUserInterface _DtmUserInterface;
        #endregion

        #region Construction and finalization
        /// <summary>
        /// Creates a RealDtmGuiLockLevelObserver instance.
        /// </summary>
        /// <param name="manager"></param>
        internal RealDtmGuiLockLevelObserver(ObserverManagerBase manager, ZenbeFen.GenericUI.Presentation.IDtmUserInterface dtmUserInterface)
            : base(manager, 0)
        {
            // dtmUserInterface must not be null: it is dereferenced below and again in the event
            // handler.
            this._DtmUserInterface = dtmUserInterface;
            // If the interface does not implement ISynchronizeInvoke, the provider is null.
            this.AssignSynchronizeInvokeProvider(this._DtmUserInterface as System.ComponentModel.ISynchronizeInvoke);
            this._DtmUserInterface.GuiLockLevelChanged += this.OnDtmUserInterfaceGuiLockLevelChanged;
            // Subscribing before reading the level means a change in between still queues an
            // update. The initial 0 stands until a queued value is applied.
            this.SetValue(this._DtmUserInterface.GuiLockLevel);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribed only on explicit Dispose. The finalizer does not touch the other
                // object.
                this._DtmUserInterface.GuiLockLevelChanged -= this.OnDtmUserInterfaceGuiLockLevelChanged;
            }
            this._DtmUserInterface = null;
            base.Dispose(disposing);
        }
        #endregion

        #region ObserverBase Members
        /// <summary>
        /// A string message containing status information of this observer. May be useful for debugging sessions.
        /// </summary>
        protected override String Summary
        {
            get
            {
                return "_DtmUserInterface " + (this._DtmUserInterface == null ? "== null" : " != null");
            }
        }
        #endregion

        #region Event handling methods
        /// <summary>
        /// Handles the GuiLockLevelChanged event of the dialog manager.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDtmUserInterfaceGuiLockLevelChanged(Object sender, EventArgs e)
        {
            this.SetValue(this._DtmUserInterface.GuiLockLevel);
        }
        #endregion
    }
}
