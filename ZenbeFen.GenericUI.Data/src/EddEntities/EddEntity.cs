/*
 * Base for each EDD entity in the GUI. It holds the entity reference and an optional parent, and
 * runs a lifecycle of Initialize, Deinitialize and Dispose. Initialize stores the DTM bridge and
 * calls the subclass's OnInitialize, which uses InitializeObservableProperty to fetch observers
 * from the bridge's observer manager; Deinitialize calls OnDeinitialize, which releases them.
 * Dispose deinitializes first, then lets Dispose(bool) overrides clear their own state, and the
 * base drops the parent and bridge. The parent links also serve upward searches for a typed
 * ancestor or an access type.
 */
using System;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
    public abstract class EddEntity : IEddEntity, IDisposable, IDisposedProperty
    {
        #region Fields
        // Impl. of Entity-Ref interface to achieve unique entity handling and referencing inside the GenericUI!
        private readonly IEddEntityRef _EntityRef;
        private IEddEntity _ParentEntity;
        /// <summary>
        /// The bridge is set only by a successful Initialize and cleared by Dispose(bool); it is
        /// null before then.
        /// </summary>
        private IDtmBridge _DtmBridge;
        /// <summary>
        /// Volatile, so a read on another thread sees the latest written value. It becomes true
        /// after OnInitialize completes and false after OnDeinitialize.
        /// </summary>
        public volatile bool _IsInitialized;
        private bool _IsDisposed;
        #endregion

        #region Constructor(s)/Destructor
        protected EddEntity(IEddEntityRef entityRef, IEddEntity parentEntity)
        {
            DbC.RequireParameterNotNull(this, entityRef);
            _EntityRef = entityRef;
            _ParentEntity = parentEntity;
            _DtmBridge = null;
            _IsDisposed = false;
            _IsInitialized = false;
        }

        protected EddEntity(string entityName, EddEntityType entityType)
            : this(new EddEntityRef(entityName, entityType), null)
        {
        }

        protected EddEntity(string entityName, EddEntityType entityType, IEddEntity parentEntity)
            : this(new EddEntityRef(entityName, entityType), parentEntity)
        {
        }

        protected EddEntity(IEddEntityRef entityRef)
            : this(entityRef,  null)
        {
        }
        #endregion

        #region IEddEntity Members

        #region IDisposable Members

        /// <summary>
        /// The finalizer runs only when Dispose() was never called, because Dispose() suppresses
        /// finalization. This path skips Deinitialize, so observers held by properties are not
        /// released through the bridge.
        /// </summary>
        ~EddEntity()
        {
            // Avoid finalization burden by letting our possible users know this only as a warning.
            GuiHelper.LogUnexpectedFinalizerWarning(this);
            Dispose(false);
        }

        public void Dispose()
        {
            // Repeated calls do nothing. Deinitialize must run before Dispose(true), because it
            // needs the bridge that Dispose(bool) sets to null.
            if (!_IsDisposed)
            {
                Deinitialize();
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            _IsDisposed = true;
            _ParentEntity = null;
            _DtmBridge = null;
            _IsInitialized = false;
        }
        #endregion

        public bool IsDisposed
        {
            get { return _IsDisposed; }
        }

        public string EntityName
        {
            get { return EntityRef.EntityName; }
        }

        public EddEntityType EntityType
        {
            get { return EntityRef.EntityType; }
        }

        public IEddEntityRef EntityRef
        {
            get { return _EntityRef; }
        }

        public IEddEntity ParentEntity
        {
            get { return _ParentEntity; }
        }

        /// <summary>
        /// The search starts at the parent, not at this entity. It returns the nearest ancestor
        /// that is an instance of parentType (subclasses and implementing types count), or null
        /// when the chain ends first.
        /// </summary>
        public IEddEntity FilterParent(Type parentType)
        {
            DbC.RequireParameterNotNull(this, parentType);
            IEddEntity parent = ParentEntity;

            while ((parent != null) && (!parentType.IsInstanceOfType(parent)))
            {
                parent = parent.ParentEntity;
            }

            return parent;
        }

        public IEddEntity FilterParent(Type[] parentTypes)
        {
            DbC.RequireParameterNotNull(this, parentTypes);
            IEddEntity filteredParent = ParentEntity;

            while ((filteredParent != null) && (!GuiHelper.IsInstanceOfType(parentTypes, filteredParent)))
            {
                filteredParent = filteredParent.ParentEntity;
            }

            return filteredParent;
        }

        /// <summary>
        /// Unlike FilterParent, this search includes the entity itself. The first entity in the
        /// chain that implements IEddAccessProperty decides the result. If there is none, the
        /// bridge's root menu access is used when the whole configuration chain is present;
        /// otherwise the result is 0.
        /// </summary>
        public virtual EddAccessType GetAccessType()
        {
            // Retrieve the menu-access-type...
            // ... it's either given by its selfs access or set by default to the root menu ...
            IEddEntity parentEntity = this;
            while ((parentEntity != null) && (!(parentEntity is IEddAccessProperty)))
            {
                parentEntity = parentEntity.ParentEntity;
            }
 
            EddAccessType menuAccessType = 0;

            // ... a) we might have found a parent menu ...
            if (parentEntity is IEddAccessProperty)
            {
                menuAccessType = (parentEntity as IEddAccessProperty).Access;
            }
            // ... b) use the DTM root menu access type by default ...
            else if (DtmBridge != null && DtmBridge.GuiConfiguration != null && DtmBridge.GuiConfiguration.DtmSettings != null)
            {
                menuAccessType = DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess;
            }

            return menuAccessType;
        }

        public void Initialize(IDtmBridge dtmBridge)
        {
            // The call is ignored when the entity is disposed or already initialized. A bridge
            // that is null, disposed or disposing leaves the entity uninitialized with a log
            // entry, so Initialize can be called again later.
            if (!_IsDisposed && !_IsInitialized)
            {
                // The DtmBridge has to be initialized, otherwise we have no guarantee to get all emerging updates...
                if (dtmBridge != null && !dtmBridge.IsDisposed && !dtmBridge.Disposing)
                {
                    // The bridge is stored before OnInitialize, because
                    // InitializeObservableProperty reads it to reach the observer manager.
                    _DtmBridge = dtmBridge;

                    // Trace information (we can identify the each GUI-Entity, so the complete GUI)
                    Log.Info(this, String.Format("Initialize [{0}] entity...", _EntityRef));

                    // Perform initialization...
                    OnInitialize();
                    // The flag is set only after OnInitialize returns; if OnInitialize throws, the
                    // entity stays uninitialized but keeps the bridge reference.
                    _IsInitialized = true;
                }
                else
                {
                    Log.Info(this, String.Format("Cannot initilize [{0}] entity. DtmBridge isn't initialized.", _EntityRef));
                }
            }
        }

        public bool IsInitialized
        {
            get { return _IsInitialized; }
        }

        public void Deinitialize()
        {
            // Runs only on an initialized, undisposed entity. The flag is cleared after
            // OnDeinitialize so that a later Initialize works again.
            if (!_IsDisposed && _IsInitialized)
            {
                OnDeinitialize();
                _IsInitialized = false;

                // Trace information (we can identify the each GUI-Entity, so the complete GUI)
                Log.Info(this, String.Format("Deinitialization [{0}] performed.", _EntityRef));
            }
        }

        #endregion

        protected IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        protected void InitializeObservableProperty(IObservableProperty property)
        {
            DbC.RequireParameterNotNull(this, property);
            // A property that already has an observer is left untouched and is not re-enabled.
            if (property.Observer == null)
            {
                if (_DtmBridge != null && !_DtmBridge.IsDisposed)
                {
                    IObserverManager observerManager = DtmBridge.ObserverManager;
                    if (observerManager != null)
                    {
                        // We ask the DTM bridge to inject an observer for each EDD structure
                        property.Observer = observerManager.GetObserverReference(property.GetExpectedObserverType(), this);
                    }
                }

                // A fetched observer is enabled. If none was obtained, only a warning is logged
                // and the property stays without an observer.
                if (property.Observer != null)
                {
                    if (!property.Observer.Enabled)
                    {
                        property.Observer.Enabled = true;
                    }
                }
                else
                {
                    Log.Warn(this, String.Format("Failed to initialize the {0} on the Entity: {1}.",
                        property.GetExpectedObserverType().Name, _EntityRef));
                }
            }
        }

        protected void InitializeObservableProperty(object property)
        {
            InitializeObservableProperty((IObservableProperty)property);
        }

        protected void DeinitializeObservableProperty(IObservableProperty property)
        {
            DbC.RequireParameterNotNull(this, property);
            // The contract requires the bridge to still be set, which holds when this is called
            // through Deinitialize before Dispose(bool) clears it.
            DbC.RequireMemberNotNull(this, _DtmBridge);
            if (property.Observer != null)
            {
                // With a live bridge, the observer goes back to the manager that issued it.
                // Otherwise it is disposed directly if it implements IDisposable.
                if (_DtmBridge != null && !_DtmBridge.IsDisposed)
                {
                    DtmBridge.ObserverManager.ReleaseObserver(property.Observer, this);
                }
                else if (property.Observer is IDisposable)
                {
                    (property.Observer as IDisposable).Dispose();
                }

                // The observer is cleared in both cases, so the next InitializeObservableProperty
                // asks for a new one.
                property.Observer = null;
            }
        }

        protected void DeinitializeObservableProperty(object property)
        {
            DeinitializeObservableProperty((IObservableProperty)property);
        }

        protected abstract void OnInitialize();
        protected abstract void OnDeinitialize();
    }
}
