using System;
using System.Collections;
using System.Diagnostics;

using DeviceDriverAccess;


using CWGenericBase;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{

	/// <summary>
	/// <see cref="SDKObserverManager"/> represents the instance which takes care of all attached observer
	/// objects and will trigger them, when the device driver reports modifications provided to the
	/// appropriate observer. SDKObserverManager instance should ever be created by using
	/// <see cref="SDKManager"/> method DSKCreateObserverManager.
	/// </summary>
	public class SDKObserverManager
	{

		// Private inner class to maintain the observer/object mappings per attached object
		private class ObjectObserverInfo
		{
			/// <summary>
			/// The observer is shared by every caller that asks for the same object ID and access
			/// mode, so it is created once and reused.
			/// </summary>
			public SDKObjectObserver ObjectObserver;
			public bool bEnabled;	// Observers are initially disabled
			public bool bToRemove;
			/// <summary>
			/// Counts Attach calls; Detach disables the observer only when this falls back to zero.
			/// </summary>
			public long lAttachedCounter;
		}

		#region private members

		private CWGenericBase.CWBaseDTM _DTMModule;
		private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
		private ZenbeFen.Tracer.CWTracer _Tracer;

		// Hastbales contains ObjectObserverInfo objects indexed by 
		// object observer callback handler
		private System.Collections.Hashtable[] _ObjectObserver;

		// Saved SDK manager instance itself
		private DDSDKManager _SDKManager;
		#endregion

		#region public navigation methods
		internal DDSDKManager SDKManager
		{
			get { return _SDKManager; }
		}
		#endregion

		#region Constructor and Initialize methods
		/// <summary>
		/// Construction of SDKObserverManager is supported only by SDKManager.
		/// </summary>
		internal SDKObserverManager()
		{
            // One table per access mode, indexed by (int)enAccessMode, so the access mode values
            // must be 0 or 1 or the index goes out of range.
            _ObjectObserver = new System.Collections.Hashtable[2] { new System.Collections.Hashtable(), new System.Collections.Hashtable() };
		}

		/// <summary>
		/// Initializes SDKObserverManager object. This method is called internally by <see cref="SDKManager.DDSDKCreateObserverManager"/> method.
		/// </summary>
		/// <param name="dtmModule"> DTM module instance</param>
		/// <param name="pDeviceDriver">DeviceDriver instance; nothing is initialized when it is null</param>
		/// <param name="sdkManager"> SDK manager</param>
		internal void Initialize(CWBaseDTM dtmModule, DeviceDriverAccess.IDeviceDriver pDeviceDriver, DDSDKManager sdkManager)
		{
			// Save input parameters
			if(pDeviceDriver != null)
			{
				// With a null device driver none of these fields are set, so later calls that use
				// _Tracer or _DTMModule would find them null.
				_DDCDeviceDriver = pDeviceDriver;
				_Tracer = dtmModule.Tracer;
				_DTMModule = dtmModule;
				_SDKManager = sdkManager;
			}
		}

		/// <summary>
		/// Releases SDKObserverManager object. This method is called internally by <see cref="SDKManager.DDSDKRelease"/> method.
		/// </summary>
		internal void Release()
		{
			// Detach all observer objects
			_DDCDeviceDriver = null;

			ObjectObserverInfo ObjectInfo;

			// Go through the observer mappings
			for (int i=0; i<2; i++)
			{
				// Each observer is disabled before it is released so that no further notifications
				// reach it while it shuts down.
				foreach(DictionaryEntry de in 	_ObjectObserver[i])
				{
					ObjectInfo = (ObjectObserverInfo)de.Value;
					ObjectInfo.bEnabled = false;
					_Tracer.Trace(ZenbeFen.Tracer.TRACE_MODULE.DeviceDriver, ZenbeFen.Tracer.TRACE_LEVEL.APPLICATION, "  ObserverManager: release Observer '"+ObjectInfo.ObjectObserver.ToString()+"'");	

					ObjectInfo.ObjectObserver.Release();
				}
				
				// Clear hastbales
				_ObjectObserver[i].Clear();
				// After Release the tables are null, so any later Attach, Enable, Disable, Detach
				// or GetObjectObserver throws.
				_ObjectObserver[i] = null;
			}

			_Tracer = null;
			_DTMModule = null;			
		}
		#endregion
		#region Observer attach methods and queries
		/// <summary>
		/// Called internally by DDSDKModuleManager.
		/// </summary>
		internal void Attach(int hCallback, enumSDKAccessType enAccessMode)
		{
            // Attach on an unknown callback handle is ignored; an entry only exists after
            // GetObjectObserver created it.
            if (_ObjectObserver[(int)enAccessMode].ContainsKey(hCallback))
			{
				ObjectObserverInfo ObjectInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][hCallback];
				ObjectInfo.lAttachedCounter ++;
			} 

		}

		internal void Enable(int hCallback,enumSDKAccessType enAccessMode)
		{
            if (_ObjectObserver[(int)enAccessMode].ContainsKey(hCallback))
			{
				ObjectObserverInfo ObjectInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][hCallback];

			
				ObjectInfo.bEnabled = true;
			}
		}
		internal void Disable(int hCallback,enumSDKAccessType enAccessMode)
		{
            if (_ObjectObserver[(int)enAccessMode].ContainsKey(hCallback))
			{
				ObjectObserverInfo ObjectInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][hCallback];

			
				ObjectInfo.bEnabled = false;
			}
		}

		/// <summary>
		/// Called internally by DDSDKModuleManager.
		/// </summary>
		internal void Detach(int hCallback,enumSDKAccessType enAccessMode)
		{
			if (_ObjectObserver[(int)enAccessMode].ContainsKey(hCallback))
			{
				ObjectObserverInfo ObjectInfo = (ObjectObserverInfo)_ObjectObserver[(int)enAccessMode][hCallback];

				// The counter is decremented before the compare, so three Attach calls need three
				// Detach calls before the observer is disabled; extra Detach calls drive it below
				// zero without disabling again.
				if ( (--ObjectInfo.lAttachedCounter) == 0) 
					ObjectInfo.bEnabled = false;
			} 
		}
		#endregion
		#region observer objects handling methods
		/// <summary>
		/// Sets the ISDKDDObjectID source for which modifications SDKObjectObserver is maintaining.
		/// Returns the object observer instance.
		/// </summary>
		/// <param name="pDDObject">Device description object</param>
		/// <returns>DDSDK observer object</returns>
		internal ISDKObjectObserver GetObjectObserver(SDKTYPELIBLib.ISDKDDObjectID pDDObject)
		{
			if (pDDObject == null) throw new ArgumentNullException("pDDObject");

			SDKObjectObserver ObsObject = null;

			// Lookup uses the same access mode and ID the entry was added with, so a second
			// request for the object returns the first observer.
			if( _ObjectObserver[(int)pDDObject.AccessMode].ContainsKey(pDDObject.ID) ) 
			{
				ObjectObserverInfo ObjectInfo = (ObjectObserverInfo)_ObjectObserver[(int)pDDObject.AccessMode][pDDObject.ID];
				ObsObject = ObjectInfo.ObjectObserver;
			}
			else
			{
				ObsObject = new SDKObjectObserver();
				// The ID is narrowed to short here but the table key stays the full ID; the cast
				// to SDKDDObjectID throws if another ISDKDDObjectID implementation is passed.
				ObsObject.Initialize(_DTMModule, this, _DDCDeviceDriver, pDDObject.AccessMode, (short)pDDObject.ID, ((SDKDDObjectID)pDDObject).Name);

				ObjectObserverInfo ObjectInfo = new ObjectObserverInfo();
				// New observers start disabled and unattached until Attach and Enable are called.
				ObjectInfo.bEnabled = false;
				ObjectInfo.lAttachedCounter = 0;
				ObjectInfo.bToRemove = false;
				ObjectInfo.ObjectObserver = ObsObject;
				
				_ObjectObserver[(int)pDDObject.AccessMode].Add(pDDObject.ID, ObjectInfo);
			}

			return ObsObject;
		}
		#endregion
	}

}
