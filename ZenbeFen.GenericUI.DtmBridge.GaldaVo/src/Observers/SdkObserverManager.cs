/*
 * Builds observers for EDD entities and DTM state. For each requested observer interface it finds,
 * through reflection, a private factory method named "Create" followed by that interface's simple
 * name. For entity contexts the factory receives an SdkObjectObserver, looked up from the injected
 * ISDKManager by entity name and online or offline access. The factory asks it for one or two
 * standard attribute observers, wraps them in Sdk* observers that carry a default value and the
 * shared ISynchronizeInvoke, and usually wraps that result in the matching Edd* adapter. Other
 * contexts go to factories that take the raw context and argument array. If no factory matches or
 * a lookup yields null, the request falls through to the base manager. Dispose clears the SDK
 * manager and synchronizer, and later SDK lookups then log and return null.
 */
using System;
using System.Linq;

using System.ComponentModel;
using System.Drawing;
using System.Reflection;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using ZenbeFen.EddDataTypes;

using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.DtmDataTypes;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.DtmBridge.Observers;

using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;

using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	/// <summary>
    /// Represents an observer manager that includes creation methods for the supported <see cref="IObserver"/> interfaces.
    /// </summary>
	public class SdkObserverManager : ObserverManagerBase
    {
        /// <summary>
        /// Source of SDK object IDs and object observers. Dispose sets it to null, so
        /// GetNativeSdkObjectObserver copies it into a local and treats null as the SDK being
        /// unavailable.
        /// </summary>
        private ISDKManager _SdkManager;
        /// <summary>
        /// Supplies the GUI configuration used for value and type formatting and for the data
        /// source default, and is handed to the grid and waveform observers. The constructor
        /// requires it to be non-null, and Dispose leaves it set.
        /// </summary>
        private IDtmBridge _DtmBridge;
        /// <summary>
        /// Optional marshalling target passed to each Sdk* observer constructor that accepts one.
        /// It may be null, which is what the two-argument constructor passes.
        /// </summary>
        private ISynchronizeInvoke _SynchronizeInvokeProvider;

        /// <summary>
        /// Constructs the instance of the <see cref="SdkObserverManager"/> with specified bridge instance.
        /// </summary>
        public SdkObserverManager(IDtmBridge dtmBridge, ISDKManager sdkManager)
            : this(dtmBridge, sdkManager, null)
        {
        }

        /// <summary>
        /// Constructs the instance of the <see cref="SdkObserverManager"/> with specified bridge instance.
        /// </summary>
        public SdkObserverManager(IDtmBridge dtmBridge, ISDKManager sdkManager, 
            ISynchronizeInvoke synchronizeInvokeProvider)
        {
            // Only the bridge and the SDK manager are checked. The synchronizer is deliberately
            // left unchecked, so null is a valid value for it.
            DbC.RequireParameterNotNull(this, dtmBridge);
            DbC.RequireParameterNotNull(this, sdkManager);

            _DtmBridge = dtmBridge;
            _SdkManager = sdkManager;
            _SynchronizeInvokeProvider = synchronizeInvokeProvider;

            // Keeps the base class's SynchronizingObject equal to the provider handed to every
            // observer created below, so both start from the same target.
            this.SynchronizingObject = synchronizeInvokeProvider;
        }

        /// <summary>
        /// Internal read access to the synchronizer. It reads null after Dispose has cleared the
        /// field.
        /// </summary>
        internal ISynchronizeInvoke SynchronizeInvokeProvider
        {
            get { return _SynchronizeInvokeProvider; }
        }

        protected override void Dispose(bool disposing)
        {
            // Once the SDK manager is cleared, GetNativeSdkObjectObserver takes its "SDKManager is
            // unavailable" branch. Entity factories reached through OnCreateCustomObserver then
            // return null, and requests fall back to the base manager.
            _SynchronizeInvokeProvider = null;
            _SdkManager = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// The SDK-backed factory on this class always runs first, and the base implementation runs
        /// only if that leaves e.Observer null. Example: a request for IEddLabelObserver on an
        /// entity looks up CreateIEddLabelObserver and fetches the entity's SDK object observer for
        /// the requested access type. It returns an EddLabelObserver, or lets the base method run
        /// if the entity has no label attribute.
        /// </summary>
        protected override void OnCreateCustomObserver(GenericUI.Observers.CreateCustomObserverEventArgs e)
        {
            MethodInfo createObserverMethod = GetCreateObserverMethod(e.ObserverType);

            // Try to create observer using native SDK Object observer information.
            if (createObserverMethod != null)
            {
                // Entity contexts take the SdkObjectObserver path, so their factory must accept
                // exactly one SdkObjectObserver. Other contexts need factories shaped (object,
                // object[]); otherwise MethodInfo.Invoke throws because the parameter count or
                // types do not match.
                if (e.Context is IEddEntity)
                {
                    // Precondition: e.Arguments is an object[] whose first element is a boxed
                    // EddAccessType. Any other shape throws here as an invalid cast or an index
                    // out of range.
                    e.Observer = CreateObserver(createObserverMethod, (IEddEntity)e.Context, (EddAccessType)((object[])e.Arguments)[0]);
                }
                else
                {
                    // Context and arguments are passed through unchanged. Among the factories
                    // below, only the connection state factory reads the context, and none of them
                    // read the arguments.
                    e.Observer = CreateObserver(createObserverMethod, e.Context, e.Arguments);
                }
            }

            // Call base method to allow Observer manager's client(s) to create custom observers.
            if (e.Observer == null)
            {
                // Reached when no factory exists and also when a factory returned null because an
                // SDK object or attribute observer could not be obtained.
                base.OnCreateCustomObserver(e);
            }
        }

        /// <summary>
        /// Returns an instance of the <see cref="MethodInfo"/> to create an instance of the <see cref="ISDKObserver"/> for specified entity name.
        /// </summary>
        /// <param name="observerType">The observer type to get method from.</param>
        /// <returns>
        /// An instance of the <see cref="MethodInfo"/> or null, if the create observer method has not been implemented in this instance.
        /// </returns>
        private MethodInfo GetCreateObserverMethod(Type observerType)
        {
            // The simple type name is the lookup key, so typeof(IEddUnitObserver) yields
            // "CreateIEddUnitObserver". The namespace is ignored, so two interfaces with the same
            // Name in different namespaces resolve to the same factory.
            string methodName = string.Format("Create{0}", observerType.Name);
            // Only non-public instance methods are searched, so a public or static factory would
            // not be found. The search uses typeof(SdkObserverManager) rather than GetType(), so
            // subclass factories are not found either. Because the lookup is by name alone,
            // overloading a Create name makes GetMethod throw AmbiguousMatchException.
            MethodInfo methodInfo = typeof(SdkObserverManager).GetMethod(methodName,
                BindingFlags.NonPublic | BindingFlags.Instance);

            if (methodInfo == null)
            {
                // A missing factory only produces a debug message; the caller then hands the
                // request to the base manager.
                Log.Debug(this, string.Format("Unable find 'Create{0}' method to create {0}.", observerType.Name));
            }

            return methodInfo;
        }

        /// <summary>
        /// Returns an instance of the <see cref="SdkObjectObserver"/> for specified entity name.
        /// </summary>
        /// <param name="context">The EDD entity.</param>
        /// <param name="accessType">The dictionary access type.</param>
        /// <returns>
        /// An instance of the <see cref="SdkObjectObserver"/> or null, if an object observer cannot be created.
        /// </returns>
        private SdkObjectObserver GetSdkObjectObserver(IEddEntity context, EddAccessType accessType)
        {
            // Both the entity and its name go into the wrapper. Factories can then branch on
            // sdkObjectObserver.Context, for example on the entity type, on IEddChart or on
            // IEddVariable.
            ISDKObjectObserver nativeObserver = GetNativeSdkObjectObserver(context.EntityName, accessType);
            return (nativeObserver == null) ? null : new SdkObjectObserver(nativeObserver, context, accessType);
        }

        /// <summary>
        /// Returns an instance of the <see cref="SdkObjectObserver"/> for specified entity name.
        /// </summary>
        /// <param name="entityName">The entity name (standard SDK attribute name).</param>
        /// <param name="accessType">The dictionary access type.</param>
        /// <returns>
        /// An instance of the <see cref="SdkObjectObserver"/> or null, if an object observer cannot be created.
        /// </returns>
        /// <remarks>
        /// The method is used by specific observer implementations to get an access to a SDK object observer.
        /// </remarks>
        internal SdkObjectObserver GetSdkObjectObserver(string entityName, EddAccessType accessType)
        {
            // Overload used by the DTM factories, which observe SDK variables with fixed names
            // rather than an entity; the wrapper here is built from the name alone.
            ISDKObjectObserver nativeObserver = GetNativeSdkObjectObserver(entityName, accessType);
            return (nativeObserver == null) ? null : new SdkObjectObserver(nativeObserver, entityName, accessType);
        }

        /// <summary>
        /// Returns an instance of the <see cref="ISDKObjectObserver"/> for specified entity name.
        /// </summary>
        /// <param name="entityName">The entity name.</param>
        /// <param name="accessType">The dictionary access type.</param>
        /// <returns>
        /// An instance of the <see cref="ISDKObjectObserver"/> or null, if an object observer cannot be created.
        /// </returns>
        private ISDKObjectObserver GetNativeSdkObjectObserver(string entityName, EddAccessType accessType)
        {
            ISDKObjectObserver ret = null;
            // Only OnlineDictionary maps to SDK_ONLINE; every other EddAccessType value becomes
            // SDK_OFFLINE.
            enumSDKAccessType type = (accessType == EddAccessType.OnlineDictionary) ? enumSDKAccessType.SDK_ONLINE : enumSDKAccessType.SDK_OFFLINE; 
            // Read once into a local so that the null check and both SDK calls use the same
            // reference, even if Dispose clears the field between them.
            ISDKManager SdkManager = _SdkManager;
            if (SdkManager != null)
            {
                // get ISDKDDObjectID interface
                ISDKDDObjectID objID = SdkManager.GetObjectID(type, entityName);

                // Two-step lookup: the entity name first resolves to an object ID, and only a
                // non-null ID is turned into an object observer. Either failure is logged at debug
                // level and leaves ret null.
                if (objID == null)
                {
                    Log.Debug(this, string.Format("Unable get ISDKDDObjectID instance by entity name: {0} ({1}).",
                        entityName, accessType));
                }
                else
                {
                    // get ISDKObjectObserver interface
                    ret = SdkManager.GetObjectObserver(objID);
                    if (ret == null)
                    {
                        Log.Debug(this, string.Format("Unable get ISDKObjectObserver instance by entity name: {0} ({1}).",
                            entityName, accessType));
                    }
                }
            }
            else
            {
                Log.Debug(this, string.Format("Unable get ISDKDDObjectID for  {0} ({1}) as SDKManager is unavailable.",
                    entityName, accessType));
            }
            return ret;
        }

        /// <summary>
        /// Returns an instance of the <see cref="ISDKObserver"/> for specified entity name and attribute.
        /// </summary>
        /// <param name="objectObserver">The <see cref="SdkObjectObserver"/> instance.</param>
        /// <param name="attribute">The <see cref="enumSDKStdAttributeObserver"/> type of the attribute observer.</param>
        /// <returns>
        /// An instance of the <see cref="ISDKObserver"/> or null, if an attribute observer cannot be created.
        /// </returns>
        /// <remarks>
        /// The method is used by specific observer implementations to get an access to a SDK attribute observer.
        /// </remarks>
        internal ISDKObserver GetSdkAttributeObserver(SdkObjectObserver objectObserver, enumSDKStdAttributeObserver attribute)
        {
            // objectObserver is dereferenced without a check, so callers must pass a non-null
            // wrapper, which CreateObserver and the DTM factories ensure. A null result is logged
            // with the entity name and access type, so a missing attribute can be traced to its
            // entity.
            ISDKObserver attributeObserver = objectObserver.GetStdAttributeObserver(attribute);

            if (attributeObserver == null)
            {
                Log.Debug(this, string.Format("Unable get ISDKObserver instance for attribute {0} by entity name: {1} ({2}).",
                    attribute, objectObserver.EntityName, objectObserver.AccessType));
            }

            return attributeObserver;
        }

        /// <summary>
        /// Returns an instance of the <see cref="ISDKObserver"/> for specified entity name and attribute using specified <see cref="MethodInfo"/>.
        /// </summary>
        /// <param name="createObserverMethod">The <see cref="MethodInfo"/> instance that allow to create the observer instance.</param>
        /// <param name="context">The <see cref="IEddEntity"/> instance.</param>
        /// <param name="accessType">The dictionary access type.</param>
        /// <returns>
        /// An instance of the <see cref="IObserver"/> or null, if an attribute observer cannot be created.
        /// </returns>
        private IObserver CreateObserver(MethodInfo createObserverMethod, IEddEntity context, EddAccessType accessType)
        {
            IObserver observer = null;

            // No factory runs when the entity has no SDK object observer, so each entity factory
            // can rely on receiving a non-null argument.
            SdkObjectObserver sdkObjectObserver = GetSdkObjectObserver(context, accessType);

            // Create specific observer
            if (sdkObjectObserver != null)
            {
                // Exceptions thrown inside a factory surface from MethodInfo.Invoke wrapped in
                // TargetInvocationException. A result that is not an IObserver becomes null
                // through the as-cast, which also sends the request to the base manager.
                observer = createObserverMethod.Invoke(this, new object[] { sdkObjectObserver }) as IObserver; ;
            }

            return observer;
        }

        /// <summary>
        /// Returns an instance of the <see cref="IObserver"/> for specified entity name and attribute using specified <see cref="MethodInfo"/>.
        /// </summary>
        /// <param name="createObserverMethod">The <see cref="MethodInfo"/> instance that allow to create the observer instance.</param>
        /// <param name="context">The context.</param>
        /// <param name="args">The arguments of the observer.</param>
        /// <returns>
        /// An instance of the <see cref="IObserver"/> or null, if observer cannot be created.
        /// </returns>
        private IObserver CreateObserver(MethodInfo createObserverMethod, object context, object[] args)
        {
            // The argument array is handed over as one object[] in the factory's second parameter,
            // not spread across separate parameters.
            return createObserverMethod.Invoke(this, new object[] { context, args }) as IObserver; ;
        }

        #region Create observer members

        /// <summary>
        /// A range observer needs both the minimum and the maximum reference attributes. Both
        /// lookups always run, and each logs if it fails, before the pair is checked; if either is
        /// missing, no observer is built.
        /// </summary>
        private IObserver CreateIEddAxisRangeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;

            ISDKObserver sdkObserverMin = GetSdkAttributeObserver(sdkObjectObserver, enumSDKStdAttributeObserver.SDK_STD_OBSV_RANGE_MIN_ID_REF);
            ISDKObserver sdkObserverMax = GetSdkAttributeObserver(sdkObjectObserver, enumSDKStdAttributeObserver.SDK_STD_OBSV_RANGE_MAX_ID_REF);

            if (sdkObserverMin != null && sdkObserverMax != null)
            {
                // Both ends use numeric value observers with a null default. Unlike the generic
                // SdkObserver, they also carry the entity's access type.
                SdkNumericValueObserver observerMin = new SdkNumericValueObserver(this, sdkObjectObserver.AccessType,
                    enumSDKStdAttributeObserver.SDK_STD_OBSV_RANGE_MIN_ID_REF, sdkObserverMin, null, _SynchronizeInvokeProvider);
                SdkNumericValueObserver observerMax = new SdkNumericValueObserver(this, sdkObjectObserver.AccessType,
                    enumSDKStdAttributeObserver.SDK_STD_OBSV_RANGE_MAX_ID_REF, sdkObserverMax, null, _SynchronizeInvokeProvider);
                // The minimum and maximum observers are first combined into one observer, which
                // the EddAxisRangeObserver adapter then wraps.
                observer = new SdkAxisMinMaxObserver(this, observerMin, observerMax);

                observer = new EddAxisRangeObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddAxisRefObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserverType = enumSDKStdAttributeObserver.SDK_STD_OBSV_X_AXIS_ID_REF;
            // Source and waveform entities take their axis from the Y-axis reference. All other
            // entity types use the X-axis reference.
            if (sdkObjectObserver.Context.EntityType == EddEntityType.Source
                || sdkObjectObserver.Context.EntityType == EddEntityType.Waveform)
            {
                attributeObserverType = enumSDKStdAttributeObserver.SDK_STD_OBSV_Y_AXIS_ID_REF;
            }
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserverType);

            if (sdkObserver != null)
            {
                EddEntityRef defaultValue = null;
                // The attribute kind chosen above is passed along with the SDK observer, so the
                // wrapper reports whichever of the X or Y reference was selected; its default is a
                // null entity reference.
                observer = new SdkObserver(this, attributeObserverType, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddAxisRefObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddAxisScalingObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_SCALE_AXIS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // Linear is the fallback handed to SdkObserver for the scaling attribute.
                EddAxisScalingType defaultValue = EddAxisScalingType.Linear;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddAxisScalingObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddChartTypeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            // SDK_STD_OBSV_TYPE is shared by the chart type, variable type and waveform type
            // factories. The requested observer interface, not the attribute, decides which
            // dedicated Sdk* observer interprets it.
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_TYPE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                EddChartType defaultValue = EddChartType.Scatter;
                // Chart type uses its own SdkChartTypeObserver, which takes no attribute kind,
                // with Scatter as the fallback.
                observer = new SdkChartTypeObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddChartTypeObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddCycleTimeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_CYCLE_TIME;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // The default depends on the entity kind: an IEddChart context gets 1000, and any
                // other context gets 0.
                int defaultValue = (sdkObjectObserver.Context is IEddChart) ? 1000 : 0;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddCycleTimeObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddDisplayFormatObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_DISPLAY_FORMAT;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                string defaultValue = string.Empty;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddDisplayFormatObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddEditDisplayItemsObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_EDIT_DISPLAY_ITEMS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // Collection attributes such as these edit display items default to an empty array
                // rather than null; the enum item, member, menu item, range, grid vector and
                // waveform point factories follow the same rule.
                IEddEditDisplayItem[] defaultValue = new IEddEditDisplayItem[] { };
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddEditDisplayItemsObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddEditFormatObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_EDIT_FORMAT;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                string defaultValue = string.Empty;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddEditFormatObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddEmphasisObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_EMPHASIS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                bool defaultValue = false;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddEmphasisObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddEnumItemsObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_ENUMERATIONS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddEnumItem[] defaultValue = new IEddEnumItem[] { };
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddEnumItemsObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddGridOrientationObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            // The grid's orientation is read from the horizontal-orientation attribute, with
            // Horizontal as the fallback.
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_HORIZONTAL_ORIENTATION;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                EddGridOrientation defaultValue = EddGridOrientation.Horizontal;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddGridOrientationObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddGridVectorsObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_GRID_MEMBERS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddVector[] defaultValue = new IEddVector[] { };
                // Unlike the generic SdkObserver, the grid vectors observer also receives the
                // entity context and the DTM bridge.
                observer = new SdkGridVectorsObserver(sdkObjectObserver.Context, this,
                    sdkObserver, defaultValue, _SynchronizeInvokeProvider, _DtmBridge);

                observer = new EddGridVectorsObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddHandlingObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_HANDLING;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // The fallback handling allows both reading and writing, combined as the flags
                // Read | Write.
                EddHandlingFlags defaultValue = EddHandlingFlags.Read | EddHandlingFlags.Write;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddHandlingObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddHelpObserver(SdkObjectObserver sdkObjectObserver)
		{
			IObserver observer = null;
			enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_HELP;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

			if (sdkObserver != null)
			{
				string defaultValue = string.Empty;
				observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);
				
				observer = new EddHelpObserver(observer);
			}

			return observer;
		}

        private IObserver CreateIEddImageLinkObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_IMAGE_LINK_DICT_REF;
            // The image link is taken from a dictionary reference attribute; its fallback is a
            // null entity reference.
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                EddEntityRef defaultValue = null;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddImageLinkObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddImagePathObserver(SdkObjectObserver sdkObjectObserver)
		{
			IObserver observer = null;
            // The image path and the waveform data factories both read SDK_STD_OBSV_IMAGE_DATA;
            // this one passes it to SdkImageDataObserver with a null string default.
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_IMAGE_DATA;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                string defaultValue = null;
                observer = new SdkImageDataObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddImagePathObserver(observer);
            }

			return observer;
		}

        private IObserver CreateIEddLabelObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_LABEL;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                string defaultValue = string.Empty;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddLabelObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddLengthObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_ARRAY_LENGTH;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // Unlike the cycle time default, this fallback does not depend on the entity kind.
                int defaultValue = 600000; // 10 minutes
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddLengthObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddLineColorObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_COLOR;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // Color.Empty, whose IsEmpty is true, is the fallback, and it stays
                // distinguishable from any real color, including transparent black.
                Color defaultValue = Color.Empty;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddLineColorObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddLineTypeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_LINE_TYPE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                EddLineType defaultValue = EddLineType.Default;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddLineTypeObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddMembersObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_MEMBERS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddMember[] defaultValue = new IEddMember[] { };
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddMembersObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddMenuItemsObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_MENU_ITEMS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddMenuItem[] defaultValue = new IEddMenuItem[] { };
                // Menu items use a dedicated observer that, unlike the generic SdkObserver, also
                // receives the entity's access type.
                observer = new SdkMenuItemsObserver(this, sdkObjectObserver.AccessType, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddMenuItemsObserver(observer);
            }

            return observer;
        }

		private IObserver CreateIEddRangesObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_RANGES;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddRangeInterval[] defaultValue = new IEddRangeInterval[] { };
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddRangesObserver(observer);
            }

            return observer;
        }

        /// <summary>
        /// Size needs both the height and the width attributes. Both lookups run before the pair is
        /// checked, and if either is missing the factory returns null.
        /// </summary>
        private IObserver CreateIEddSizeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            ISDKObserver sdkObserverHeight = GetSdkAttributeObserver(sdkObjectObserver, enumSDKStdAttributeObserver.SDK_STD_OBSV_HEIGHT);
            ISDKObserver sdkObserverWidth = GetSdkAttributeObserver(sdkObjectObserver, enumSDKStdAttributeObserver.SDK_STD_OBSV_WIDTH);

            if (sdkObserverHeight != null && sdkObserverWidth != null)
            {
                // One EddSizeType fallback, All, serves both the height and the width observer.
                EddSizeType defaultValue = EddSizeType.All;
                SdkObserver observerHeight = new SdkObserver(this, enumSDKStdAttributeObserver.SDK_STD_OBSV_HEIGHT, 
                    sdkObserverHeight, defaultValue, _SynchronizeInvokeProvider);
                SdkObserver observerWidth = new SdkObserver(this, enumSDKStdAttributeObserver.SDK_STD_OBSV_WIDTH, 
                    sdkObserverWidth, defaultValue, _SynchronizeInvokeProvider);
                // SdkSizeObserver takes the width before the height, which is the reverse of the
                // lookup order above.
                observer = new SdkSizeObserver(this, observerWidth, observerHeight);

                observer = new EddSizeObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddStatusObserver(SdkObjectObserver sdkObjectObserver)
		{
			IObserver observer = null;

            // Status is only built for IEddVariable contexts. Any other entity logs a warning and
            // returns null, so the request then reaches the base manager.
            if (sdkObjectObserver.Context is IEddVariable)
            {
                enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_STATUS;
                ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

                if (sdkObserver != null)
                {
                    // Unlike the other factories, the default is a three-slot object[] holding
                    // EddEntityStatus.Normal, 0 and null.
                    object[] defaultValue = new object[] { EddEntityStatus.Normal, 0, null };
                    observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                    observer = new EddStatusObserver(observer);
                }
            }
            else
            {
                Log.Warn(this, "The Status observer is only supported for IEddVariable entities.");
            }

			return observer;
		}

        private IObserver CreateIEddStyleObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_STYLE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                string defaultValue = string.Empty;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddStyleObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddUnitObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_UNITS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                string defaultValue = string.Empty;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddUnitObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddValidityObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_ENABLE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                bool defaultValue = true;
                observer = new SdkObserver(this, attributeObserver, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddValidityObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddVariableTypeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_TYPE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // The type observer depends on a ranges observer, requested through GetObserver
                // with the same entity and access type. The as-cast leaves it null if none is
                // returned, and it is passed on either way.
                IEddRangesObserver rangesObserver = GetObserver(typeof(IEddRangesObserver), sdkObjectObserver.Context,
                    sdkObjectObserver.AccessType) as IEddRangesObserver;
                EddVariableType defaultValue = EddVariableType.Unknown;
                // Each of three presentation flags picks one of two settings: UseUtcTimeForDevice
                // picks UTC or device time, UseCurrentCenturyForDevice picks the current or the
                // first century, and UseIEC64BitTimeValue picks IEC61158 or IEC61131. Example:
                // with only the first flag true, the result is SpecifiesUTCTime, FirstCentury and
                // IEC61131. The flags are read once, when the observer is created.
                observer = new SdkVariableTypeObserver(this, sdkObserver, defaultValue, rangesObserver,
                    _SynchronizeInvokeProvider, new EddVariableValueFormatSettings(
                    (_DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseUtcTimeForDevice)
                        ? EddVariableValueFormatSettings.EddDateTimeKind.SpecifiesUTCTime
                        : EddVariableValueFormatSettings.EddDateTimeKind.SpecifiesDeviceTime,
                    (_DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseCurrentCenturyForDevice)
                        ? EddVariableValueFormatSettings.EddCenturyFormat.CurrentCentury
                        : EddVariableValueFormatSettings.EddCenturyFormat.FirstCentury,
                    (_DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseIEC64BitTimeValue)
                        ? EddVariableValueFormatSettings.EddTimeValueDateFormat.IEC61158
                        : EddVariableValueFormatSettings.EddTimeValueDateFormat.IEC61131));

                observer = new EddVariableTypeObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddVariableValueObserver(SdkObjectObserver sdkObjectObserver)
        {
            // Context must be set because it is type-tested below and passed to GetObserver; a
            // null Context fails this contract check before any SDK lookup.
            DbC.Require(this, sdkObjectObserver.Context != null,
                "The 'sdkObjectObserver' argument has uninitialized Context.");
            
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // Variable type observer may not be implmeneted for Method Parameters,
                // due to limitation of the SDK COM interface, thus set it to null.
                IEddVariableTypeObserver variableTypeObserver = null;
                if (!(sdkObjectObserver.Context is SdkEddMethodModule.EddMethodParameter))
                {
                    // For every entity other than a method parameter, the type observer is
                    // requested through GetObserver with the same context and access type. The
                    // as-cast can still leave it null.
                    variableTypeObserver = GetObserver(
                        typeof(IEddVariableTypeObserver), sdkObjectObserver.Context, sdkObjectObserver.AccessType)
                            as IEddVariableTypeObserver;
                }

                // EddVariableValue.Empty is the fallback value. The padded data type list and the
                // format settings come from the same presentation settings that the type factory
                // reads, mapped by the same three flags.
                IEddVariableValue defaultValue = EddVariableValue.Empty;
                observer = new SdkVariableValueObserver(this, sdkObserver, defaultValue, variableTypeObserver,
                    _DtmBridge.GuiConfiguration.ParameterPresentationSettings.PaddedEddDataTypes,
                    _SynchronizeInvokeProvider, new EddVariableValueFormatSettings(
                    (_DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseUtcTimeForDevice)
                        ? EddVariableValueFormatSettings.EddDateTimeKind.SpecifiesUTCTime
                        : EddVariableValueFormatSettings.EddDateTimeKind.SpecifiesDeviceTime,
                    (_DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseCurrentCenturyForDevice)
                        ? EddVariableValueFormatSettings.EddCenturyFormat.CurrentCentury
                        : EddVariableValueFormatSettings.EddCenturyFormat.FirstCentury,
                    (_DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseIEC64BitTimeValue)
                        ? EddVariableValueFormatSettings.EddTimeValueDateFormat.IEC61158
                        : EddVariableValueFormatSettings.EddTimeValueDateFormat.IEC61131));

                observer = new EddVariableValueObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddWaveFormDataObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            // Waveform data reads the same SDK_STD_OBSV_IMAGE_DATA attribute as the image path,
            // but converts it into waveform points; the DTM bridge is passed in as well.
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_IMAGE_DATA;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddWaveFormPoint[] defaultValue = new IEddWaveFormPoint[] { };
                observer = new SdkWaveFormDataObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider, _DtmBridge);

                observer = new EddWaveFormDataObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddWaveFormKeyPointsObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            // Key points come from their own attribute, and like the data observer this observer
            // receives the DTM bridge.
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_KEY_POINTS;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                IEddWaveFormPoint[] defaultValue = new IEddWaveFormPoint[] { };
                observer = new SdkWaveFormKeyPointsObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider, _DtmBridge);

                observer = new EddWaveFormKeyPointsObserver(observer);
            }

            return observer;
        }

        private IObserver CreateIEddWaveFormTypeObserver(SdkObjectObserver sdkObjectObserver)
        {
            IObserver observer = null;
            enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_TYPE;
            ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

            if (sdkObserver != null)
            {
                // ThinLine is the fallback waveform type, interpreted by the dedicated
                // SdkWaveFormTypeObserver rather than the generic SdkObserver.
                EddWaveFormType defaultValue = EddWaveFormType.ThinLine;
                observer = new SdkWaveFormTypeObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                observer = new EddWaveFormTypeObserver(observer);
            }

            return observer;
        }

        /// <summary>
        /// Derives an access type from a context and its arguments: an explicit EddAccessType in
        /// args[0] wins. Otherwise a bridge context supplies its RootMenuAccess, but only when args
        /// is not empty.
        /// </summary>
        private EddAccessType GetObserverAccessType(object context, object[] args)
        {
            // Offline is the result when args is empty, or when args[0] is not an EddAccessType
            // and the context is not an IDtmBridge. Examples: {OnlineDictionary} gives Online;
            // {"x"} with a bridge context gives RootMenuAccess; {} gives Offline even with a
            // bridge context.
            EddAccessType accessType = EddAccessType.OfflineDictionary;

            if (args.Length > 0)
            {
                if (args[0] is EddAccessType)
                {
                    accessType = ((EddAccessType)args[0]);
                }
                else if (context is IDtmBridge)
                {
                    accessType = ((IDtmBridge)context).GuiConfiguration.DtmSettings.RootMenuAccess;
                }
            }

            return accessType;
        }

        private IObserver CreateIDtmUserInfoObserver(object context, object[] args)
        {
            IObserver observer = null;
            // User info always reads the online dictionary, whatever context or arguments were
            // passed; the variable name is fixed by SdkDtmUserInfoObserver.
            EddAccessType accessType = EddAccessType.OnlineDictionary;

            SdkObjectObserver sdkObjectObserver = GetSdkObjectObserver(
                SdkDtmUserInfoObserver.UserRoleVariableName, accessType);

            if (sdkObjectObserver != null)
            {
                enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE;
                ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

                if (sdkObserver != null)
                {
                    // DtmUserInfo.Empty is the fallback user info; a missing SDK variable or value
                    // attribute yields null instead.
                    IDtmUserInfo defaultValue = DtmUserInfo.Empty;
                    observer = new SdkDtmUserInfoObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                    observer = new DtmUserInfoObserver(observer);
                }
            }

            return observer;
        }

        private IObserver CreateIDtmTouchModeObserver(object context, object[] args)
        {
            IObserver observer = null;
            // Touch mode follows the same fixed online lookup, using a variable name defined by
            // SdkDtmTouchModeObserver, with false as the fallback.
            EddAccessType accessType = EddAccessType.OnlineDictionary;

            SdkObjectObserver sdkObjectObserver = GetSdkObjectObserver(
                SdkDtmTouchModeObserver.TouchModeVariableName, accessType);

            if (sdkObjectObserver != null)
            {
                enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE;
                ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

                if (sdkObserver != null)
                {
                    bool defaultValue = false;
                    observer = new SdkDtmTouchModeObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                    observer = new DtmTouchModeObserver(observer);
                }
            }

            return observer;
        }

        private IObserver CreateIDtmDataSourceInfoObserver(object context, object[] args)
        {
            IObserver observer = null;
            // The data source info is observed through a dataset lock state variable in the online
            // dictionary, again regardless of the context.
            EddAccessType accessType = EddAccessType.OnlineDictionary;

            SdkObjectObserver sdkObjectObserver = GetSdkObjectObserver(
                SdkDtmDataSourceInfoObserver.DatasetLockStateVariableName, accessType);

            if (sdkObjectObserver != null)
            {
                enumSDKStdAttributeObserver attributeObserver = enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE;
                ISDKObserver sdkObserver = GetSdkAttributeObserver(sdkObjectObserver, attributeObserver);

                if (sdkObserver != null)
                {
                    // The fallback source type follows the bridge's root menu access:
                    // OnlineDictionary gives Device, and any other value gives User; the state
                    // starts as Default.
                    DtmDataSourceType type = (_DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess == EddAccessType.OnlineDictionary)
                        ? DtmDataSourceType.Device : DtmDataSourceType.User;
                    IDtmDataSourceInfo defaultValue = new DtmDataSourceInfo(type, DtmDataSourceState.Default);
                    observer = new SdkDtmDataSourceInfoObserver(this, sdkObserver, defaultValue, _SynchronizeInvokeProvider);

                    observer = new DtmDataSourceInfoObserver(observer);
                }
            }

            return observer;
        }

        private IObserver CreateIDtmConnectionStateObserver(object context, object[] args)
        {
            // The connection state is taken from the bridge itself, so the context must be an
            // SdkDtmBridgeBase instance; any other context fails this contract check.
            DbC.Require(this, context is SdkDtmBridgeBase, "The 'context' argument must be initialized with the SdkDtmBridgeBase instance.");

            // No SDK object or attribute lookup takes place here, so once the contract check
            // passes this factory returns a non-null observer.
            IObserver observer = new SdkDtmConnectionStateObserver(this, (SdkDtmBridgeBase)context);
            return new DtmConnectionStateObserver(observer);
        }
        #endregion
    }
}
