/*
 * Holds the parts of a DTM bridge and fixes the order in which they are built and torn down. A
 * derived bridge implements Initialize(settings) and the Create factory methods, and calls
 * InitializeSequence. That builds the configuration first, then the resource manager, observer
 * manager, DTM info, both command factories and the GUI control factory, and raises Initialized.
 * DTM functions are created on first request by name and cached. Dispose releases the functions,
 * the observer manager and, when the derived bridge asks for it, the user interface, and then
 * raises Disposed. BeginDispose can hand that same Dispose to the user interface to run.
 */
using System;
using System.Collections.Generic;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;

namespace ZenbeFen.GenericUI.DtmBridge
{
    /// <summary>
    /// Base implementation of the <see cref="IDtmBridge"/>: the initialization sequence creates
    /// the configuration, resources, DTM information, observer manager, command factories and the
    /// GUI control factory through the factory methods of the derived bridge.
    /// </summary>
    public abstract class DtmBridgeBase : IDtmBridge
    {
        private readonly IDtmUserInterface _DtmUserInterface;
        /// <summary>
        /// Cache of the functions returned by CreateDtmFunction, keyed by name; DtmFunction fills
        /// it and Dispose(true) empties it.
        /// </summary>
        private readonly Dictionary<string, IDtmFunction> _DtmFunctions;
        private IGuiConfiguration _GuiConfiguration;
        private IResourceManager _ResourceManager;
        private IDtmInfo _DtmInfo;
        private IObserverManager _ObserverManager;
        private IEddCommandFactory _EddCommandFactory;
        private IDtmCommandFactory _DtmCommandFactory;
        private IGuiControlFactory _GuiControlFactory;
        private bool _IsInitialized;
        /// <summary>
        /// Volatile so a read on another thread sees the flag that SetDisposing sets, even before a
        /// queued Dispose has run.
        /// </summary>
        private volatile bool _Disposing;
        private bool _IsDisposed;

        protected DtmBridgeBase(IDtmUserInterface dtmUserInterface)
        {
            DbC.RequireParameterNotNull(this, dtmUserInterface);
            _DtmUserInterface = dtmUserInterface;
            _DtmFunctions = new Dictionary<string, IDtmFunction>();
        }

        public event EventHandler Initialized;

        public event EventHandler Disposed;

        public IDtmUserInterface DtmUserInterface
        {
            get { return _DtmUserInterface; }
        }

        /// <summary>
        /// Null until InitializeSequence has run; the same holds for the other part properties that
        /// follow.
        /// </summary>
        public IGuiConfiguration GuiConfiguration
        {
            get { return _GuiConfiguration; }
        }

        public IResourceManager ResourceManager
        {
            get { return _ResourceManager; }
        }

        public IDtmInfo DtmInfo
        {
            get { return _DtmInfo; }
        }

        public IObserverManager ObserverManager
        {
            get { return _ObserverManager; }
        }

        public IEddCommandFactory EddCommandFactory
        {
            get { return _EddCommandFactory; }
        }

        public IDtmCommandFactory DtmCommandFactory
        {
            get { return _DtmCommandFactory; }
        }

        public IGuiControlFactory GuiControlFactory
        {
            get { return _GuiControlFactory; }
        }

        public string[] DtmFunctionIds
        {
            // Returns a new array of the cached names, so it lists only functions already
            // requested through DtmFunction, and changing the array leaves the cache untouched.
            get { return new List<string>(_DtmFunctions.Keys).ToArray(); }
        }

        /// <summary>
        /// Asks the derived bridge on every read; the value is not cached.
        /// </summary>
        public bool PrivateDialogsAllowed
        {
            get { return GetPrivateDialogsAllowed(); }
        }

        public bool IsInitialized
        {
            get { return _IsInitialized; }
        }

        public bool Disposing
        {
            get { return _Disposing; }
        }

        public bool IsDisposed
        {
            get { return _IsDisposed; }
        }

        /// <summary>
        /// True when disposing the bridge disposes the <see cref="DtmUserInterface"/> too.
        /// </summary>
        public virtual bool ShouldDisposeDtmUserInterface
        {
            get { return false; }
        }

        public abstract void Initialize(IDtmBridgeInitSettings settings);

        public IDtmFunction DtmFunction(string name)
        {
            DbC.RequireParameterNotNull(this, name);

            IDtmFunction dtmFunction;
            if (!_DtmFunctions.TryGetValue(name, out dtmFunction))
            {
                dtmFunction = CreateDtmFunction(name);
                // A name whose function cannot be created gives null and is not cached, so the
                // next call tries CreateDtmFunction again.
                if (dtmFunction != null)
                {
                    _DtmFunctions.Add(name, dtmFunction);
                }
            }

            return dtmFunction;
        }

        public IDtmPluginConnector CreatePluginConnector(string pluginName, object plugin, string initString)
        {
            DbC.RequireNotDisposed(this, _IsDisposed);
            return CreatePluginConnectorInternal(pluginName, plugin, initString);
        }

        public void Dispose()
        {
            if (!_IsDisposed)
            {
                // Disposing turns true before any part is released, while IsDisposed turns true
                // only after Dispose(true) returns, so during teardown the first is true and the
                // second false.
                SetDisposing();
                Dispose(true);
                _IsDisposed = true;
                GC.SuppressFinalize(this);

                // Raised once, after the bridge is marked disposed; any later Dispose call skips
                // the whole block.
                EventHandler eventHandler = Disposed;
                if (eventHandler != null)
                {
                    eventHandler(this, EventArgs.Empty);
                }
            }
        }

        public void BeginDispose()
        {
            SetDisposing();
            // When SafeBeginInvoke returns false, the bridge is disposed at once on the calling
            // thread instead. In either case SetDisposing has already marked it.
            if (!GuiHelper.SafeBeginInvoke(_DtmUserInterface as System.ComponentModel.ISynchronizeInvoke, new GuiMethodInvoker(Dispose), null))
            {
                Dispose();
            }
        }

        /// <summary>
        /// Creates the bridge parts in the order they depend on each other and raises <see cref="Initialized"/>.
        /// </summary>
        protected void InitializeSequence()
        {
            // A second call, or a call after disposal, fails these checks before any part is
            // created.
            DbC.Assert(this, !_IsInitialized, "The DtmBridge is already initialized.");
            DbC.RequireNotDisposed(this, _IsDisposed);

            // If a factory throws, IsInitialized stays false and Initialized is not raised.
            Initialize();

            _IsInitialized = true;
            Log.Info(this, "DtmBridge initialized.");
            OnInitialized();
        }

        /// <summary>
        /// Creates the bridge parts; called once by <see cref="InitializeSequence"/>.
        /// </summary>
        protected virtual void Initialize()
        {
            // The configuration comes first and must not be null, because CreateGuiControlFactory
            // reads its presentation settings. The other factory results are not checked and may
            // be null.
            _GuiConfiguration = CreateGuiConfiguration();
            DbC.Ensure(this, _GuiConfiguration != null, "Failed to create the GuiConfiguration instance.");

            _ResourceManager = CreateResourceManager();
            _ObserverManager = CreateObserverManager();
            _DtmInfo = CreateDtmInfo();
            _EddCommandFactory = CreateEddCommandFactory();
            _DtmCommandFactory = CreateDtmCommandFactory();
            _GuiControlFactory = CreateGuiControlFactory();
        }

        protected virtual void OnInitialized()
        {
            EventHandler eventHandler = Initialized;
            if (eventHandler != null)
            {
                eventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Marks the bridge as being disposed; <see cref="Disposing"/> then returns true.
        /// </summary>
        protected void SetDisposing()
        {
            _Disposing = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only cached functions are disposed. After Clear, a later DtmFunction call would
                // create new ones.
                foreach (IDtmFunction dtmFunction in _DtmFunctions.Values)
                {
                    if (dtmFunction is IDisposable)
                    {
                        ((IDisposable)dtmFunction).Dispose();
                    }
                }
                _DtmFunctions.Clear();

                if (_ObserverManager != null)
                {
                    _ObserverManager.Dispose();
                }

                // The user interface is released only when a derived bridge overrides
                // ShouldDisposeDtmUserInterface to return true and the interface is not already
                // disposed. If it implements IAsyncDisposable, its BeginDispose is called instead
                // of Dispose.
                if (ShouldDisposeDtmUserInterface && !_DtmUserInterface.IsDisposed)
                {
                    if (_DtmUserInterface is IAsyncDisposable)
                    {
                        ((IAsyncDisposable)_DtmUserInterface).BeginDispose();
                    }
                    else
                    {
                        _DtmUserInterface.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the GUI control factory named by the presentation settings.
        /// </summary>
        protected virtual IGuiControlFactory CreateGuiControlFactory()
        {
            // The as cast gives null when the created object is not an IGuiControlFactory; the
            // result is stored unchecked.
            return _GuiConfiguration.PresentationSettings.GuiControlFactoryReference.CreateInstance() as IGuiControlFactory;
        }

        protected abstract IGuiConfiguration CreateGuiConfiguration();

        protected abstract IResourceManager CreateResourceManager();

        protected abstract IDtmInfo CreateDtmInfo();

        protected abstract IObserverManager CreateObserverManager();

        protected abstract IEddCommandFactory CreateEddCommandFactory();

        protected abstract IDtmCommandFactory CreateDtmCommandFactory();

        protected abstract IDtmPluginConnector CreatePluginConnectorInternal(string pluginName, object plugin, string initString);

        protected abstract IDtmFunction CreateDtmFunction(string name);

        protected abstract bool GetPrivateDialogsAllowed();
    }
}
