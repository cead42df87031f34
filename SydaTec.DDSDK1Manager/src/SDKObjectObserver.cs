/*
 * Caches one attribute observer per standard observer ID for a single TLO and creates each one
 * lazily: the TLO kind and the requested ID select an attribute index, the device driver turns
 * that index into an attribute ID, and a non-zero ID yields a new observer that is initialized
 * with this instance and then cached. Callbacks are managed through the parent interface: Attach
 * hands out rising integer handles, Enable and Disable count the enabled callbacks so the shared
 * observer manager is switched on by the first and off by the last, and Detach removes an entry
 * or, while the update flag is set, marks it. Initialize must run before use because it attaches
 * to the manager. Release undoes that attachment, releases the cached observers and asserts that
 * no callbacks remain. A second class wraps any ISDKObjectObserver for modules and caches one
 * proxy per requested ID or ProgID.
 */
using System;

using SDKTYPELIBLib;
using System.Collections;

using CWTracer = ZenbeFen.Tracer.CWTracer;
using System.Diagnostics;
using DeviceDriverAccess;
using SolriLix;
using CWGenericBase;
using ZenbeFen.Tracer;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Implementation of the observer objects of SDK1.
	/// This class is used by <see cref="SDKClientObserver"/> and allocated once per TLO.
	/// It might also be used by XP-Modules.
	/// </summary>
	public class SDKObjectObserver : ISDKObjectObserver, ISDKParentObserver
	{
		/// <summary>
		/// A little inner class to store the callback informations, if an callback is added, but the observer is currently
		/// in xp-update loop.
		/// </summary>
        private class UpdateInfoType
        {
            /// <summary>
            /// attribute observer callback, must be <see langword="null"/> if the callback has been detached yet.
            /// </summary>
            public SDKAttrObserver pAttrObserver;
            /// <summary>
            /// A handle for the callback to pass to the xp-client, but the callback are stored by reference and not by handle.<br/>
            /// It is hard coded to always return <see cref="pAttrObserver"/> by it. Other observers doesn't need to convert the handle to a reference.
            /// </summary>
            public int hObserver;
            /// <summary>
            /// The TLO-Observer can be disabled by the client.
            /// </summary>
            public bool bEnabled;
            /// <summary>
            /// If the callback has been detached, the observer must not remove it during xp-update loop. It must be marked as to be removed.
            /// </summary>
            public bool bToRemove;
        }
        /// <summary>
        /// The owning DTM module.
        /// </summary>
		private CWBaseDTM		_DTMModule		  = null;
		/// <summary>
		/// Resolves the TLO kind and attribute IDs and is handed to every attribute observer
		/// created here. It stays null when Initialize receives none; the first driver call inside
		/// GetStdAttributeObserver then throws a NullReferenceException, the outer catch there
		/// traces it, and null is returned.
		/// </summary>
		private IDeviceDriver	_DDCDeviceDriver  = null;
		/// <summary>
		/// Shared manager that is attached to in Initialize and detached from in Release, both with
		/// this TLO ID and access type. Enable and Disable reach it only when the count of enabled
		/// callbacks moves from 0 to 1 or from 1 to 0.
		/// </summary>
		private SDKObserverManager	_ObserverManager  = null;
		/// <summary>
		/// Copied from the module in Initialize and cleared at the very end of Release. Ordinary
		/// traces go through this copy, while the entry and exit tracing in GetStdAttributeObserver
		/// reads the module's tracer directly.
		/// </summary>
		private CWTracer		_Tracer			  = null;

        /// <summary>
        /// The access-type (Read/Write) of the attribute observers.
        /// </summary>
		private enumSDKAccessType _enAccessType = enumSDKAccessType.SDKAccessTypeUndefined;

        /// <summary>
        /// The observed XP TLO.
        /// </summary>
		private short _idTLO = 0;

        /// <summary>
        /// The last SDK-callback handle. <seealso cref="_AttachedObservers"/>.
        /// </summary>
        private int _lLastSDKHandle = 0;

        /// <summary>
        /// The table of the attribute-observers (callbacks).
        /// </summary>
		private Hashtable _AttributeObservers = null;

        /// <summary>
        /// The table of all attached callbacks.
        /// </summary>
		private Hashtable _AttachedObservers = null;

		/// <summary>
		/// Enabled Counter. If there are callbacks attached to the TLO-Observer and the first callback has been enabled,
		/// the TLO-Observer enables itself.
		/// If there are callbacks attached to the TLO-Observer and the last callback has been disabled,
		/// the TLO-Observer disables itself. If there are no callbacks, the observer doesn't enable himself.
		/// </summary>
        private int _lEnabledCounter = 0;

        /// <summary>
        /// If we are in an xp-update loop a callback cannot be detached, therefore they "to be removed" list.
        /// </summary>
        private bool _bUpdating = false;

        /// <summary>
        /// The kind of the TLO.
        /// </summary>
		private Types.eTLOKind _tloKind = Types.eTLOKind.tkUnknown;

		/// <summary>
		/// SDKObjectObserver constructor. Allocates internal data.
		/// </summary>
        public SDKObjectObserver()
        {
			// The attribute-observer table is keyed by the standard observer ID cast to int and
			// holds at most one instance per ID. The attached table maps the handles returned by
			// Attach to their UpdateInfoType records. Both exist from construction on, but Release
			// sets them to null, so calls made after Release find no tables.
			_AttributeObservers = new Hashtable();
			_AttachedObservers = new Hashtable();
        }

        /// <summary>
        /// Initializes the instance.
        /// </summary>
		internal void Initialize(
                    CWBaseDTM    dtmModule, 
                    SDKObserverManager   pObserverManager, 
				    IDeviceDriver pDeviceDriver,
				    enumSDKAccessType  enAccessType, 
				    short   idTLO, 
				    string strVarName
            )
		{
			// The module supplies the tracer and is also passed on to every attribute observer
			// created in GetStdAttributeObserver.
			_DTMModule = dtmModule;
			_ObserverManager = pObserverManager;
		    // The tracer is taken once here, so a tracer the module gets later is not seen by the
		    // ordinary traces of this instance.
		    _Tracer = dtmModule.Tracer;
			// The access type and TLO ID together identify this instance at the observer manager.
			// The same pair is sent with Attach, Enable, Disable and Detach, so both values must
			// stay fixed after this point to keep the manager's calls balanced.
			_enAccessType = enAccessType;
			_idTLO = idTLO;

			// If a DDC is referenced, remember it
            if (pDeviceDriver != null)
            {
                // A null driver is not stored, which leaves the field null and makes every later
                // lookup in GetStdAttributeObserver fail into its catch.
                _DDCDeviceDriver = pDeviceDriver;
            }

			// register this observer at the observer manager
			_ObserverManager.Attach(_idTLO, _enAccessType);

			// The name is stored only for the VarName property and the trace context in
			// GetStdAttributeObserver; nothing in this class looks observers up by it.
			_strVarName = strVarName;
		}

		
		/// <summary>
		/// Releases the object. The DTM calls this method before destroying the instance.
		/// </summary>
		internal void Release()
		{
			// release attribute observers
			SDKAttrObserver pAttrObs;
			// Each cached attribute observer gets Release before the table is emptied. The loop
			// only reads the table, which a Hashtable enumeration requires, and the Clear after
			// the loop does the removal.
			foreach( DictionaryEntry entry in _AttributeObservers )
			{
				pAttrObs = (SDKAttrObserver)entry.Value;
				pAttrObs.Release();
			}
			_AttributeObservers.Clear();
			// From here on the table is null. A later call to GetStdAttributeObserver throws on
			// its Contains check, the exception is caught and traced there, and null is returned.
			_AttributeObservers = null;

			// check for local callbacks attached. If this is ASSERTED, the client must have leaked some callbacks
			_Tracer.Assert( _AttachedObservers.Count == 0, "Not all attribute observers were detached!");
			_AttachedObservers = null;

			// unlock the Observer Manager. The manager will be deleted now
			_ObserverManager.Detach(_idTLO, _enAccessType);
			_ObserverManager = null;

			// release local objects
			_DDCDeviceDriver = null;
			// The tracer is cleared last because the assert above still needs it.
			_Tracer = null;
		}

		/// <summary>
		/// Returns an attribute observer by ProgID. Not supported, always returns <see langword="null"/>.
		/// </summary>
		// ISDKObjectObserver implementation
		ISDKObserver ISDKObjectObserver.GetAttributeObserver(string strProgID)
		{			
			    // Lookup by ProgID yields null here for every input. As a result, a module proxy
			    // that wraps this class never caches anything under a ProgID.
			    return null;
		}

        /// <summary>
        /// Returns a attribute observer by ID. This should take care about the observer life-cycle
        /// (e.g. determine when they should be created and when they could be destroyed).
        /// </summary>
        /// <remarks>
        /// This method doesn't check if the attribute (<paramref name="idStdAttributeObserver"/>) in general available for the TLO.
        /// It checks if the special attribute or the special combination of the attributes are available.
        /// </remarks>		
        ISDKObserver ISDKObjectObserver.GetStdAttributeObserver(SDKTYPELIBLib.enumSDKStdAttributeObserver idStdAttributeObserver)
        {
            // Entry tracing runs only when DDCMGR tracing at level 1 is active. Otherwise context
            // stays null, and the post-work at the end is skipped by the same test.
            CallContext context = null;
            if (_DTMModule.Tracer != null && _DTMModule.Tracer.CheckTraceLevel(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL1))
            {
                // The context names the variable and the TLO, so the entry and exit log lines can
                // be matched to one observed object.
                string callString = string.Format("Context(VarName={0},TLOId={1})", _strVarName, _idTLO);
                context = SolriLix.LogHelper.InCallPreWork(_DTMModule.Tracer, TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL1, callString, typeof(SDKTYPELIBLib.ISDKObjectObserver), "GetStdAttributeObserver", new object[] {idStdAttributeObserver});
            }
           
            // Stays null on every path that neither finds a cached instance nor builds a new one.
            // That null is what the caller receives for unsupported kinds, unknown kinds and
            // failures.
            SDKAttrObserver pAttrObs = null;
            // The outer try turns any exception raised while resolving into a traced exception and
            // a returned pAttrObs, so no exception leaves this interface method. Examples are a
            // missing driver, or a driver error from GetTLOKind or from the direct
            // GetTLOAttributeId call in the scaled-value case.
            try
            {
                // if it was not instantiated yet
                if (!_AttributeObservers.Contains((int)idStdAttributeObserver))
                {
                    // Reached only on a cache miss. Everything below runs at most once per
                    // observer ID that resolves to an instance.
                    _Tracer.Trace(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL3, "No existing instance found");

                    // Get TLOKind
                    if(_tloKind == Types.eTLOKind.tkUnknown)
                    {
                        // The kind is fetched from the driver only while it is still unknown, so
                        // after the first known answer all later misses reuse it. An unknown
                        // answer is not cached, and the driver is asked again on the next miss.
                        _tloKind = _DDCDeviceDriver.GetTLOKind(_idTLO);
                    }

                    // With an unknown kind no inner case could match, so the whole switch is
                    // skipped and only the trace in the else branch is written.
                    if (_tloKind != Types.eTLOKind.tkUnknown)
                    {
                        // get observed attribute
                        int idObservedAttributeId = 0;
                        
                        // Get attributes and their combination
                        switch (idStdAttributeObserver)
                        {
						    #region All known combinations and observers
                            // The scaled-value observer watches one attribute and also takes a
                            // second attribute ID through its constructor. Both IDs are looked up
                            // only for tkAnalogeEingabe. For every other kind both stay 0 and
                            // nothing is created.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverScaledValue:
                                idObservedAttributeId = 0;
                                int uOutputValueAttributeId = 0;
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        // This second lookup calls the driver directly instead of
                                        // going through GetAttributeId. A driver exception here is
                                        // therefore not turned into 0 locally but reaches the
                                        // outer catch, and the method returns null.
                                        uOutputValueAttributeId = _DDCDeviceDriver.GetTLOAttributeId(_idTLO, 13);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverScaledValue(uOutputValueAttributeId);
                                break;
                                
                            // For tkAnalogeEingabe the valid-value, scaled-value, status and
                            // available observers all use index 7. They watch the same attribute
                            // and differ only in the class created and the cache key.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverValidValue:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId = GetAttributeId(7);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverValidValue();
                                break;
                            // Menu items exist only for tkMenu TLOs, where index 2 is watched;
                            // every other kind gets null.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverMenuItems:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkMenu:
                                        idObservedAttributeId = GetAttributeId(2);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverMenuItemsExt();
                                break;
                            // Validity is mapped for thirteen TLO kinds, each with its own index,
                            // for example 3 for tkAnalogeEingabe, 8 for tkTrend and 10 for
                            // tkModulAnzeige. Kinds not listed, such as tkDbDiagWert, leave the ID
                            // at 0 and end in the "not expected for TLO Kind" trace.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverValidity:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkAnalogeAnzeige:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkMenu:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkDokuAnzeige:
                                        idObservedAttributeId    = GetAttributeId(2);
                                        break;
                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(10);
                                        break;
                                    case Types.eTLOKind.tkAnalogerAktor:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                    case Types.eTLOKind.tkDigitaleAnzeige:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkDigitaleEingabe:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverValidity();
                                break;
                            // Handling is mapped for three kinds, all using index 2, so the same
                            // index can mean a different attribute per kind only if the driver
                            // maps it so.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverHandling:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(2);
                                        break;
                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(2);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(2);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverHandling();
                                break;
                            // Unit and output-value handling share this mapping and create the
                            // same class. They are cached under different keys, so each request
                            // gets its own SDKAttrObserverUnit instance watching the same
                            // attribute.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverUnit:
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverOutputValueHandling:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverUnit();
                                break;
                            // The status observer is limited to tkAnalogeEingabe and watches the
                            // same index 7 as the value-related observers.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverStatus:
                                idObservedAttributeId = 0;
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;
                                }
                                // and add observer
                                if (idObservedAttributeId != 0) 
                                    pAttrObs = new SDKAttrObserverStatus();
                                break;
                            // The extended status uses index 14, the highest index requested
                            // anywhere in this switch, and also applies only to tkAnalogeEingabe.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverStatusExt:
                                idObservedAttributeId = 0;
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId = GetAttributeId(14);
                                        break;
                                }
                                if (idObservedAttributeId != 0) 
                                    pAttrObs = new SDKAttrObserverStatusExt();
                                break;
                            // Ranges are offered only for tkAnalogeEingabe, through index 4.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverRanges:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverRanges();
                                break;
                            // The label reference string uses index 11 for tkAnalogeEingabe and 4
                            // for tkMenu. These are the same indexes the label fallback below uses
                            // for those two kinds.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLabelRefString:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(11);
                                        break;
                                    case Types.eTLOKind.tkMenu:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverLabelRefString();
                                break;
                            // The plain label uses index 0 for all thirteen kinds listed. When
                            // that ID comes back as 0, the fallback below is tried instead of
                            // ending with the "not expected" trace.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLabel:
                                idObservedAttributeId = 0;
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkMenu:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkAnalogeAnzeige:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkDbDiagWert:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkDokuAnzeige:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkDiskrete:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkOperatorModul:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                }
                                // The direct label observer is chosen whenever index 0 resolves to
                                // a non-zero ID, and the fallback is not entered.
                                if ( idObservedAttributeId != 0 ) 
                                {
                                    pAttrObs = new CSDKAttrObserverLabel();
                                }
                                else
                                {
                                    // enumSDKStdAttributeObserverLabel also valid for access to the label through the "module" (mainly HM interface)
                                    if(_DDCDeviceDriver.GetTLOKind(_idTLO) == Types.eTLOKind.tkAnalogeEingabe)
                                    {
                                        pAttrObs = new CSDKAttrObserverLabelOverLabelModule();
                                        idObservedAttributeId = GetAttributeId(11);
                                    }
                                    if (_DDCDeviceDriver.GetTLOKind(_idTLO) == Types.eTLOKind.tkAnalogeAnzeige)
                                    {
                                        pAttrObs = new CSDKAttrObserverLabelOverLabelModule();
                                        idObservedAttributeId    = GetAttributeId(4); 
                                    }
                                    if (_DDCDeviceDriver.GetTLOKind(_idTLO) == Types.eTLOKind.tkMenu)
                                    {                                      
                                        pAttrObs = new CSDKAttrObserverLabelOverLabelModule();                                                                                                                                   
                                        idObservedAttributeId    =  GetAttributeId(4); 
                                    }
                                }
                                break;
                            // Help uses index 1 for each of the ten kinds listed. Kinds such as
                            // tkDbDiagWert or tkDiskrete get null.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverHelp:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkMenu:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkAnalogeAnzeige:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkDokuAnzeige:
                                        idObservedAttributeId    =  GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(1);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverHelp();
                                break;
                            // The format string uses index 10 and the edit format string uses
                            // index 9, both only for tkAnalogeEingabe.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverFormatString:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(10);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverFormatString();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverEditFormatString:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(9);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverEditFormatString();
                                break;
                            // The five enum-related observers, from valid enum items through the
                            // valid enum label list, all watch index 8 of a tkAnalogeEingabe TLO.
                            // They differ only in the class created, and each is cached under its
                            // own ID.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverValidEnumItems:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverValidEnumItems();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverExtValidEnumItems:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverExtValidEnumItems();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverCurrentEnumItemLabel:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverCurrentEnumItemLabel();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverEnumLabelList:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverEnumLabelList();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverValidEnumLabelList:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverValidEnumLabelList();
                                break;
                            // The type attribute lies at a different index per kind: 6 for
                            // tkAnalogeEingabe, 3 for tkTrend and 7 for tkModulAnzeige.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverType:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;

                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverType();
                                break;
                            // This case and the next one both create SDKAttrObserverAvailable but
                            // cover disjoint kinds. Here index 7 is used for tkAnalogeEingabe;
                            // Available2 uses index 1 for tkDbDiagWert and index 0 for tkDiskrete.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverAvailable:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverAvailable();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverAvailable2:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkDbDiagWert:
                                        idObservedAttributeId = GetAttributeId(1);
                                        break;
                                    case Types.eTLOKind.tkDiskrete:
                                        idObservedAttributeId = GetAttributeId(0);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverAvailable();
                                break;
                            // Edit display items exist only for tkDbDiagWert, through index 2.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverEditDisplayItems:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkDbDiagWert:
                                        idObservedAttributeId = GetAttributeId(2);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverEditDisplayItems();
                                break;
                            // Write-as-one items watch index 0 of a tkDiskrete TLO, the same index
                            // that the label and Available2 observers use for that kind.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverWriteAsOneItems:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkDiskrete:
                                        idObservedAttributeId    = GetAttributeId(0);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverWriteAsOneItems();
                                break;
                            // This reuses the edit-format-string class with other indexes, 12 for
                            // tkAnalogeEingabe and 5 for tkMenu. It is cached apart from the first
                            // variant, so both can exist side by side.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverEditFormatString2:
                                switch (_tloKind)
                                {
                                    case  Types.eTLOKind.tkAnalogeEingabe:
                                        idObservedAttributeId = GetAttributeId(12);
                                        break;
                                    case Types.eTLOKind.tkMenu:
                                        idObservedAttributeId = GetAttributeId(5);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverEditFormatString();
                                break;
                            // Link and data are the document-display attributes: link uses index
                            // 4, and data uses index 3 for tkDokuAnzeige or 8 for tkModulAnzeige.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLink:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkDokuAnzeige:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverLink();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverData:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkDokuAnzeige:                    
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:                    
                                        idObservedAttributeId    = GetAttributeId(8);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new CSDKAttrObserverData();
                                break;
                            // The max and min observers and their "2" variants all apply only to
                            // tkGruppenarbeitsplatz. They reuse two classes with indexes 2 and 3
                            // for the first pair and 6 and 7 for the second.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverMaxValue:
                                switch (_tloKind)
                                {
								    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId = GetAttributeId(2);
									    break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverMaxValue();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverMinValue:
                                switch (_tloKind)
                                {
								    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId = GetAttributeId(3);
									    break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverMinValue();
                                break;

							// attribute observers added with XP-SDK
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverMaxValue2:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;                                
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverMaxValue();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverMinValue2:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverMinValue();
                                break;
                            // Scaling applies only to tkGruppenarbeitsplatz, through index 4.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverScaling:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGruppenarbeitsplatz:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverScaling();
                                break;
                            // Members use index 2 for tkTrend, tkTrendBalken and tkGraph. Cycle
                            // time below uses index 4 for tkTrend and tkTrendBalken only.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverMembers:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(2);
                                        break;
                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(2);
                                        break;
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId = GetAttributeId(2);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverMembers();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverCycleTime:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverCycleTime();
                                break;
                            // Width and height use indexes 5 and 6 alike for tkTrend,
                            // tkTrendBalken and tkTrendKreis. Length below is limited to tkTrend
                            // at index 7.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverWidth:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;

                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;

                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverWidth();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverHeight:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;

                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;

                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverHeight();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLength:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrend:
                                        idObservedAttributeId    = GetAttributeId(7);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverLength();
                                break;

                            // X axis is offered only for tkTrendBalken, at index 3. Y axis uses
                            // index 3 for tkGraph and tkModulAnzeige.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverXAxis:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrendBalken:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverXAxis();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverYAxis:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;

                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(3);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverYAxis();
                                break;
                            // Vectors and orientation apply only to tkTrendKreis, at indexes 4 and
                            // 7.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverVectors:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverVectors();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverOrientation:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkTrendKreis:
                                        idObservedAttributeId = GetAttributeId(7);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverOrientation();
                                break;

                            // Emphasis, line color and line type use indexes 4, 5 and 6, the same
                            // for tkGraph and tkModulAnzeige.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverEmphasis:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;

                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(4);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverEmphasis();
                                break;
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLineColor:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(5);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverLineColor();
                                break;

                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLineType:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkGraph:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;

                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(6);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverLineType();
                                break;
                            // Key points exist only for tkModulAnzeige, at index 9.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverKeyPoints:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkModulAnzeige:
                                        idObservedAttributeId    = GetAttributeId(9);
                                        break;
                                }
                                // and add observer
                                if ( idObservedAttributeId != 0 ) 
                                    pAttrObs = new SDKAttrObserverKeyPoints();
                                break;

                            // The relation info observer is the only case for tkAGILDPlus and
                            // watches index 0.
                            case enumSDKStdAttributeObserver.enumSDKStdAttributeObserverRelationInfo:
                                switch (_tloKind)
                                {
                                    case Types.eTLOKind.tkAGILDPlus:
                                        idObservedAttributeId = GetAttributeId(0);
                                        break;
                                }
                                // and add observer
                                if (idObservedAttributeId != 0) 
                                    pAttrObs = new SDKAttrObserverRelationInfo();
                                break;

						    #endregion
                            // Observer IDs without a case end here with pAttrObs still null. They
                            // produce the same "not expected for TLO Kind" trace as unsupported
                            // kinds.
                            default:
                                break;
                        }
                        // A non-null instance means some case matched and, except in the label
                        // fallback, that its attribute ID was non-zero.
                        if (pAttrObs != null)
                        {
                            // add new observer instance to list
                            _AttributeObservers.Add((int)idStdAttributeObserver, pAttrObs);

                            // initialize new observer instance
                            try
                            {
                                // Hands the new observer the module, this instance, the driver,
                                // the access type, the requested observer ID and the resolved
                                // attribute ID. For the label fallback this ID may be 0.
                                pAttrObs.Initialize(
                                                    _DTMModule, 
                                                    this, 
                                                    _DDCDeviceDriver, 
                                                    _enAccessType, 
                                                    idStdAttributeObserver, 
                                                    idObservedAttributeId
                                                    );

                                _Tracer.Trace(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL3, "New attribute observer created and added");

                            } // try
                            catch (Exception ex)
                            {
                                _Tracer.Exception(TRACE_MODULE.DDCMGR, "Failed to initialize a StdAttributeObserver.", ex);
                            } // catch
                        }
                        else
                        {
                            // Reached when the kind is known but the switch left pAttrObs null;
                            // the method returns null.
                            _Tracer.Trace(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL3, String.Format("Failed to get StdAttributeObserver by '{0}' attribute. The Attribute doesn't expected for TLO Kind: {1}.", idStdAttributeObserver, _tloKind));
                        }
                    } // if (_tloKind != Types.eTLOKind.tkUnknown)
                    else
                    {
                        _Tracer.Trace(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL3, String.Format("Failed to get StdAttributeObserver by '{0}' attribute. The TLO Kind is unknown.", idStdAttributeObserver));
                    } // else
                } // if (!_AttributeObservers.Contains(idStdAttributeObserver))
                else
                {
                    // On a cache hit, every later request for this ID returns this same instance
                    // until Release. The kind and attribute ID are not resolved again.
                    pAttrObs = (SDKAttrObserver)_AttributeObservers[(int)idStdAttributeObserver];
                    _Tracer.Trace(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL3, "Returning existing attribute observer instance");
                } // else
            }
            catch (Exception ex)
            {
                // pAttrObs is returned as it stood when the exception was raised, which on the
                // lookup paths is still null.
                _Tracer.Exception(TRACE_MODULE.DDCMGR, string.Format("Failed to get StdAttributeObserver by '{0}' attribute.", idStdAttributeObserver),ex);
            }

            // The same test as at entry, so post-work normally runs only when pre-work built a
            // context. It logs the observer being returned, including null.
            if (_DTMModule.Tracer != null && _DTMModule.Tracer.CheckTraceLevel(TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL1))
            {
                SolriLix.LogHelper.InCallPostWork(_DTMModule.Tracer, TRACE_MODULE.DDCMGR, TRACE_LEVEL.LEVEL1, context, pAttrObs);
            }
            
            return pAttrObs;
        } // [ISDKObjectObserver.GetStdAttributeObserver]

		/// <summary>
		/// Register a callback.
		/// </summary>
        /// <remarks>
        /// The client will allocate and manage the callback instance.
        /// The client should use <see cref="ISDKParentObserver.Detach"/> for destroying it,
        /// however the caller might release it by calling <see cref="System.Runtime.InteropServices.Marshal.ReleaseComObject"/>.
        /// </remarks>
		int ISDKParentObserver.Attach(int hObserver, SDKAttrObserver pSDKObserverCallback )
		{
			// Each Attach gets a fresh record, even for a callback that is already attached, so
			// one callback can hold several handles.
			UpdateInfoType pInfo = new UpdateInfoType();
			pInfo.pAttrObserver = pSDKObserverCallback;
			// the observers are stored by reference (refernce count might result in cyclic reference problems). For the client
			// the handle is still needed, but will not be used in here
			pInfo.hObserver = hObserver;
			// New callbacks start disabled and cost nothing at the manager until Enable is called
			// with the returned handle.
			pInfo.bEnabled = false;
			pInfo.bToRemove = false;

			// Create an unique handle for future reference to this callback
			_lLastSDKHandle++;

			// Handles start at 1 and rise by one per call, so within the int range a handle is
			// never handed out twice, even after Detach. Example: three Attach calls return 1, 2
			// and 3; detaching 2 and attaching again returns 4. Because each handle is new, the
			// indexer always adds an entry here.
			_AttachedObservers[_lLastSDKHandle] = pInfo;

            // The caller's hObserver is stored but never returned. Only this local handle is valid
            // for Enable, Disable and Detach.
            return _lLastSDKHandle;
		}

		/// <summary>
		/// Enable callback.
		/// </summary>
		void ISDKParentObserver.Enable( int hCallback )
		{
			// Unknown handles, including ones already removed by Detach, are ignored without an
			// error.
			if( _AttachedObservers.Contains( hCallback ))
			{
				UpdateInfoType pInfo = (UpdateInfoType)_AttachedObservers[hCallback];
				// Enabling an already enabled callback changes nothing, so the counter counts
				// callbacks, not calls. Example: enabling handles 1 and 2 moves the counter from 0
				// to 1, which calls the manager's Enable, and then from 1 to 2, which makes no
				// call.
				if( pInfo.bEnabled == false )
				{
					pInfo.bEnabled = true;
					// the global observer enables itself, if the first callback has been enabled
                    if ((_lEnabledCounter++) == 0)
                        _ObserverManager.Enable(_idTLO, _enAccessType);
				}
			}
		}

		/// <summary>
		/// Disable the calback.
		/// </summary>
		void ISDKParentObserver.Disable( int hCallback )
		{
			if( _AttachedObservers.Contains( hCallback ))
			{
				UpdateInfoType pInfo = (UpdateInfoType)_AttachedObservers[hCallback];
				// This mirrors Enable. Disabling handles 2 and 1 moves the counter from 2 to 1 and
				// then from 1 to 0, and only the second step calls the manager's Disable.
				if( pInfo.bEnabled == true )
				{
					pInfo.bEnabled = false;
					// the global observer disables itself, if the last callback has been disabled
					if( (--_lEnabledCounter) == 0 )
						_ObserverManager.Disable(_idTLO, _enAccessType);
				}
			}
		}

		/// <summary>
		/// Detaches (removes) a callback.
		/// </summary>
		void ISDKParentObserver.Detach( int  hCallback )
		{
			// Unknown handles are ignored, so a second Detach of an already removed handle does
			// nothing.
			if( _AttachedObservers.Contains( hCallback ))
			{
				// get callback information
				UpdateInfoType pInfo = (UpdateInfoType)_AttachedObservers[hCallback];
				// an enabled callback is disabled first, so the global observer disables itself with the last one
				if( pInfo.bEnabled == true )
				{
					// The same decrement as in Disable, so detaching the last enabled callback
					// also switches the manager off.
					pInfo.bEnabled = false;
					if( (--_lEnabledCounter) == 0 )
						_ObserverManager.Disable(_idTLO, _enAccessType);
				}
				// we are in xp-update loop? It is not allowed to modify the list here!
				if( _bUpdating == false )
				{
					// The record is cleared and removed. After this the handle is unknown, so
					// Enable, Disable or Detach calls with it do nothing.
					pInfo.pAttrObserver = null;		// release observer object
					_AttachedObservers.Remove(hCallback);			// remove from list
				}
				else
				{
					// ..., so mark it to be removed after xp-update
					pInfo.bEnabled = false;
					// The entry stays in the table with bToRemove set; it is also disabled so it
					// gets no further notifications; _lEnabledCounter was already decremented above.
					pInfo.bToRemove = true;
				}
			}
		}

		/// <summary>
		/// Returns the type name of the observed module.
		/// </summary>
		/// <remarks>This is for notidications only (e.g. trace).
		/// It must not be used for assigning notifications!</remarks>
        string ISDKParentObserver.VarName
		{
			// Returns the name given to Initialize, or null before it ran.
			get{	return _strVarName;	}
		}

		/// <summary>
		/// Returns TLO ID of the observed module.
		/// </summary>
		short ISDKParentObserver.TLOId
		{	get{ return _idTLO; } }


		/// <summary>
		/// Returns object identifier.
		/// </summary>
		string _strVarName;
	
		/// <summary>
		/// Uses to get the attribute ID of the observed TLO.
		/// This wrapper simplifies the code and handles exceptions.
		/// </summary> 
		private int GetAttributeId(short idx)
		{
			// A result of 0 covers two cases, a driver that reports 0 and a driver that throws.
			// The switch in GetStdAttributeObserver treats both alike as "attribute not
			// available".
			int iAttributeId = 0;
			try
			{
                // idx is the per-kind attribute index chosen in GetStdAttributeObserver. A missing
                // driver also ends in the catch below.
                iAttributeId = _DDCDeviceDriver.GetTLOAttributeId(_idTLO, idx); 
			}
			catch (Exception ex)
			{
				// The exception is only traced, and the caller sees just the 0.
				_Tracer.Exception(TRACE_MODULE.DDCMGR, ex );
			}
	
			return iAttributeId;
		}

        /// <summary>
        /// Returns the observer Manager.
        /// </summary>
        internal SDKObserverManager ObserverManager
        {
            // Null after Release, like the other references this instance gives up there.
            get { return _ObserverManager; }
        }
	}
}

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Proxy of an object observer for modules. Caches the attribute observer proxies it hands out.
	/// </summary>
	public class SDKObjectObserverProxy4Modules : ISDKObjectObserver
	{
		/// <summary>
		/// The wrapped observer. When it is null, every lookup returns null and nothing is cached.
		/// </summary>
		ISDKObjectObserver _objectObserver = null;

		/// <summary>
		/// One table holds two kinds of keys: boxed enum values from GetStdAttributeObserver and
		/// strings from GetAttributeObserver. Keys of different types do not compare equal, so the
		/// two lookups never hit each other's entries.
		/// </summary>
		Hashtable _attributeObservers = null;

		//constructor

		public SDKObjectObserverProxy4Modules(ISDKObjectObserver objectObserver)
		{
			// Stored as given; a null observer is allowed and makes the lookups below return null.
			_objectObserver = objectObserver;
			
			_attributeObservers = new Hashtable();
		}

		//ISDKObjectObserver implementation

		public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver)
		{

            SDKAttributeObserverProxy4Modules proxyAttrObserver = null;

			// On a hit, the same proxy is returned every time for this ID, so callers share one
			// proxy per standard observer.
			if ( _attributeObservers.Contains( idStdAttributeObserver ) )
			{
				proxyAttrObserver = _attributeObservers[idStdAttributeObserver] as SDKAttributeObserverProxy4Modules;
			}
			else
			{

				ISDKObserver attrObserver = null;

				if (_objectObserver != null)
				{
					// The wrapped observer decides availability. With an SDKObjectObserver, this
					// is where the kind-and-index resolution and its caching happen.
					attrObserver = _objectObserver.GetStdAttributeObserver(idStdAttributeObserver);
				}

				// A null result is not cached, so a later call for the same ID asks the wrapped
				// observer again.
				if (attrObserver != null)
				{
					// The new proxy wraps the observer that was returned and is stored under the
					// unconverted enum value.
					proxyAttrObserver = new SDKAttributeObserverProxy4Modules(attrObserver);
					_attributeObservers[idStdAttributeObserver] = proxyAttrObserver;
				}
                else
                {
                    proxyAttrObserver = null;
                }
			}

			// Null when the wrapped observer is null or returned null for this ID.
			return proxyAttrObserver;

		}

		/// <summary>
		/// Follows the same pattern as GetStdAttributeObserver, keyed by ProgID. When the wrapped
		/// observer is an SDKObjectObserver, the answer is null and nothing is cached.
		/// </summary>
		public ISDKObserver GetAttributeObserver(string strProgID)
		{
            SDKAttributeObserverProxy4Modules proxyAttrObserver = null;

            // A null ProgID makes Hashtable.Contains throw ArgumentNullException, and it is not
            // caught here.
            if (_attributeObservers.Contains(strProgID))
			{
				proxyAttrObserver = _attributeObservers[strProgID] as SDKAttributeObserverProxy4Modules;
			}
			else
			{
				ISDKObserver attrObserver = null;

				if (_objectObserver != null)
				{
					attrObserver = _objectObserver.GetAttributeObserver(strProgID);
				}

				if (attrObserver != null)
				{
					proxyAttrObserver = new SDKAttributeObserverProxy4Modules(attrObserver);
					_attributeObservers[strProgID] = proxyAttrObserver;
				}
                else
                {
                    proxyAttrObserver = null;
                }
			}

			return proxyAttrObserver;
		}

		/// <summary>
		/// Forwards ReleaseAll to each cached proxy. The table keeps its entries, so a later lookup
		/// returns the same proxy objects.
		/// </summary>
		internal void ReleaseAll()
		{
			// Each value is a SDKAttributeObserverProxy4Modules, because the lookups store nothing
			// else; the foreach casts each value to that type.
			foreach ( SDKAttributeObserverProxy4Modules attrObserver in _attributeObservers.Values )
			{
				attrObserver.ReleaseAll();
			}
		}

	}
}
