/*
 * Implements the full device-driver and SDK-module surface by passing each call to one wrapped
 * object. A subclass must call SetDeviceDriverRedirection before any member is used. Until then
 * the three target fields are null and every call throws. A subclass can replace behaviour by
 * declaring its own public members and listing the interfaces again, and base calls still reach
 * the wrapped driver. Each interface gets the same object through a separate typed field.
 */
using CoDIA.Infrastructure.DesignByContract;
using DeviceDriverAccess;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Types;
using SDKTYPELIBLib;

namespace ZenbeFen.DeviceDriverDecorator
{
	public class DeviceDriverRedirector
		: IDeviceDriver, ISimpleObserve, IControlManagement,
			IDriverManagement, ICommunicationCallback, IDebugger,
			IDeviceType, IAttributeIDTable, SDKTYPELIBLib.ISDKModule, System.Collections.IEnumerable
	{
		/// <summary>
		/// The same driver object, held as the three types whose members are forwarded.
		/// </summary>
		IDeviceDriver _IDeviceDriver;
		SDKTYPELIBLib.ISDKModule _ISDKModule;
		System.Collections.IEnumerable _IEnumerable;

        public DeviceDriverRedirector()
		{}

		/// <summary>
		/// The driver must also implement ISDKModule and IEnumerable, or these casts throw
		/// InvalidCastException. Calling it again retargets all forwarding at once.
		/// </summary>
		protected void SetDeviceDriverRedirection(IDeviceDriver deviceDriver)
		{
			_IDeviceDriver = deviceDriver;
			_ISDKModule = (SDKTYPELIBLib.ISDKModule)deviceDriver;
			_IEnumerable = (System.Collections.IEnumerable)deviceDriver;
		}

		#region IDeviceDriver Members

		public IAttributeValueBase StartObserve(int attr, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack observer,
			out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			return _IDeviceDriver.StartObserve(attr, enOnOffline, observer, out enAttrflags, out enParamflags);
		}

		public IAttributeValueBase TriggerObserve(int attr, Types.eOnOfflineIdx onOffline, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			return _IDeviceDriver.TriggerObserve(attr, onOffline, out enAttrflags, out enParamflags);
		}

		/// <summary>
		/// Explicit implementation of the overload that also takes an observer, kept apart from the
		/// public TriggerObserve that has none.
		/// </summary>
		IAttributeValueBase DeviceDriverAccess.ISimpleObserve.TriggerObserve(int attr, Types.eOnOfflineIdx onOffline, Types.tObserverCallBack observer, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			return _IDeviceDriver.TriggerObserve(attr, onOffline, observer, out enAttrflags, out enParamflags);
		}

		/// <summary>
		/// Removes the observer given for that attribute and on- or offline side.
		/// </summary>
		public void StopObserve(int attr, Types.eOnOfflineIdx onOffline, Types.tObserverCallBack observer)
		{
			_IDeviceDriver.StopObserve(attr, onOffline, observer);
		}

		/// <summary>
		/// Each menu call passes the item id, the on- or offline index and the callback on
		/// unchanged, so any reply comes straight from the wrapped driver to the caller's callback.
		/// </summary>
		public void MethodMenuItemExecute(int item, Types.eOnOfflineIdx idx, Types.tMethodExecCallBack callback)
		{
			_IDeviceDriver.MethodMenuItemExecute(item, idx, callback);
		}

		public void AnyMenuItemEnterScope(int item, Types.eOnOfflineIdx idx, Types.tChangeScopeCallback callback)
		{
			_IDeviceDriver.AnyMenuItemEnterScope(item, idx, callback);
		}

		public void AnyMenuItemExitScope(int item, Types.eOnOfflineIdx idx, Types.tChangeScopeCallback callback)
		{
			_IDeviceDriver.AnyMenuItemExitScope(item, idx, callback);
		}

		public void ValueMenuItemSetValue(int item, Types.eOnOfflineIdx idx, object _value, Types.tSetValueCallBack callback)
		{
			_IDeviceDriver.ValueMenuItemSetValue(item, idx, _value, callback);
		}

		public void StartDeviceDriver()
		{
			_IDeviceDriver.StartDeviceDriver();
		}

		public void CancelUpDownload()
		{
			_IDeviceDriver.CancelUpDownload();
		}

		/// <summary>
		/// Results of the persistency and transfer calls come back unchanged.
		/// </summary>
		public bool ReadPersistency(object Data)
		{
			return _IDeviceDriver.ReadPersistency(Data);
		}

		public bool PerformUploadFromDevice(bool CopyToOffline)
		{
			return _IDeviceDriver.PerformUploadFromDevice(CopyToOffline);
		}

		/// <summary>
		/// Explicit implementation of the parameterless upload, separate from the public overload
		/// that takes CopyToOffline.
		/// </summary>
		bool DeviceDriverAccess.IDriverManagement.PerformUploadFromDevice()
		{
			return _IDeviceDriver.PerformUploadFromDevice();
		}

		public void StopDeviceDriver()
		{
			_IDeviceDriver.StopDeviceDriver();
		}

		public bool PerformDownloadToDevice()
		{
			return _IDeviceDriver.PerformDownloadToDevice();
		}

		public void StopTransactionCreation()
		{
			_IDeviceDriver.StopTransactionCreation();
		}

		public object CreatePersistency()
		{
			return _IDeviceDriver.CreatePersistency();
		}

		public void TransactionEnd(object s)
		{
			_IDeviceDriver.TransactionEnd(s);
		}

		/// <summary>
		/// The debugger commands take no arguments and return nothing.
		/// </summary>
		public void SingleStep()
		{
			_IDeviceDriver.SingleStep();
		}

		public void BreakPoint()
		{
			_IDeviceDriver.BreakPoint();
		}

		public void Modify()
		{
			_IDeviceDriver.Modify();
		}

		public void Query()
		{
			_IDeviceDriver.Query();
		}

		public void Continue()
		{
			_IDeviceDriver.Continue();
		}

		/// <summary>
		/// The device-type properties are read anew from the wrapped driver on each access, with
		/// nothing cached here.
		/// </summary>
		public uint ManufacturerId
		{
			get { return _IDeviceDriver.ManufacturerId; }
		}

		public string ClassificationName
		{
			get { return _IDeviceDriver.ClassificationName; }
		}

		public string SubDeviceType
		{
			get { return _IDeviceDriver.SubDeviceType; }
		}

		public string DeviceTypeVersion
		{
			get { return _IDeviceDriver.DeviceTypeVersion; }
		}

		public string VendorName
		{
			get { return _IDeviceDriver.VendorName; }
		}

		public string Information
		{
			get { return _IDeviceDriver.Information; }
		}

		public string DeviceName
		{
			get { return _IDeviceDriver.DeviceName; }
		}

		public int ClassificationId
		{
			get { return _IDeviceDriver.ClassificationId; }
		}

		public uint DeviceTypeId
		{
			get { return _IDeviceDriver.DeviceTypeId; }
		}

		public uint DDRevisionId
		{
			get { return _IDeviceDriver.DDRevisionId; }
		}

		public DateTime CompileDate
		{
			get { return _IDeviceDriver.CompileDate; }
		}

		public uint DeviceRevisionId
		{
			get { return _IDeviceDriver.DeviceRevisionId; }
		}

		/// <summary>
		/// The top-level-object lookups return the wrapped driver's ids, kinds and names as they
		/// are.
		/// </summary>
		public Types.eTLOKind GetTLOKind(short TLO)
		{
			return _IDeviceDriver.GetTLOKind(TLO);
		}

		public short GetTLOId(string TLOName)
		{
			return _IDeviceDriver.GetTLOId(TLOName);
		}

		public string GetTLOName(short TLO)
		{
			return _IDeviceDriver.GetTLOName(TLO);
		}

		public IEnumerator GetTLOEnumerator()
		{
			return _IDeviceDriver.GetTLOEnumerator();
		}

		public int GetTLOAttributeId(short TLO, short Attribute)
		{
			return _IDeviceDriver.GetTLOAttributeId(TLO, Attribute);
		}

		#endregion

		#region ISDKModule Members

		public void OnConnectionStatusChange(string BusID, SDKTYPELIBLib.enumSDKConnectionState iStatus)
		{
			_ISDKModule.OnConnectionStatusChange(BusID, iStatus);
		}

		public void UnlockGUI()
		{
			_ISDKModule.UnlockGUI();
		}

		public SDKTYPELIBLib.enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
		{
			return _ISDKModule.QueryDestroyModule(moduleID);
		}

		public void Disconnect()
		{
			_ISDKModule.Disconnect();
		}

		public void SetPersistentData(object varData)
		{
			_ISDKModule.SetPersistentData(varData);
		}

		public SDKTYPELIBLib.enumSDKQueryDisconnectResult QueryDisconnect()
		{
			return _ISDKModule.QueryDisconnect();
		}

		public bool OnIdle(int lCount)
		{
			return _ISDKModule.OnIdle(lCount);
		}

		/// <summary>
		/// The ref argument is passed through, so changes the wrapped module makes to PrintData
		/// reach the caller.
		/// </summary>
		public bool OnPrint(ref object PrintData, int lType)
		{
			return _ISDKModule.OnPrint(ref PrintData, lType);
		}

		public object GetModuleKey()
		{
			return _ISDKModule.GetModuleKey();
		}

		/// <summary>
		/// CDeviceDriver declares its own Initialize, which calls the wrapped module directly.
		/// </summary>
		public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
		{
			_ISDKModule.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
		}

		public object GetPersistentData()
		{
			return _ISDKModule.GetPersistentData();
		}

		/// <summary>
		/// This is what base.OnLanguageIDChange in CDeviceDriver reaches.
		/// </summary>
		public void OnLanguageIDChange(string bstrNewLanguageID)
		{
			_ISDKModule.OnLanguageIDChange(bstrNewLanguageID);
		}

		/// <summary>
		/// Like OnPrint, the wrapped module can replace the XML document in place.
		/// </summary>
		public bool OnFdtPrint(ref string xmlDocument)
		{
			return _ISDKModule.OnFdtPrint(ref xmlDocument);
		}

		public void LockGUI()
		{
			_ISDKModule.LockGUI();
		}

		#endregion

		#region IEnumerable Members

		/// <summary>
		/// Enumerating the decorator yields exactly what the wrapped driver yields.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return _IEnumerable.GetEnumerator();
		}

		#endregion
	}
}
