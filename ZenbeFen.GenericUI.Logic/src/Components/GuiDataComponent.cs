/*
 * Keeps the DTM bridge a component is given and raises Initialized once it is set. Initialization
 * requires a non-null bridge and a component not yet disposed, and disposing drops the event's
 * subscribers.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// A component that works on the data of the DTM bridge it is initialized with.
    /// </summary>
    public abstract class GuiDataComponent : GuiComponent, IGuiDataComponent
    {
        private IDtmBridge _DtmBridge;
        private bool _IsInitialized;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops the component's references to its subscribers once it is disposed.
                Initialized = null;
            }
            base.Dispose(disposing);
        }

        protected virtual void OnInitialized()
        {
            EventHandler handler = Initialized;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler Initialized;

        public IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        public bool IsInitialized
        {
            get { return _IsInitialized; }
        }

        /// <summary>
        /// A second call replaces the bridge and raises Initialized again. IsInitialized is already
        /// true when handlers run.
        /// </summary>
        public void Initialize(IDtmBridge dtmBridge)
        {
            DbC.RequireParameterNotNull(this, dtmBridge);
            DbC.RequireNotDisposed(this, IsDisposed);

            _DtmBridge = dtmBridge;
            _IsInitialized = true;
            OnInitialized();
        }
    }
}
