using System;
using System.Collections;
using Types;

namespace DeviceDriverAccess
{
	/// <summary>
	/// Identification of the device type a driver serves.
	/// </summary>
	public interface IDeviceType
	{
		uint ManufacturerId { get; }
		uint DeviceTypeId { get; }
		uint DeviceRevisionId { get; }
		uint DDRevisionId { get; }
		string DeviceName { get; }
		string VendorName { get; }
		string DeviceTypeVersion { get; }
		string SubDeviceType { get; }
		string Information { get; }
		int ClassificationId { get; }
		string ClassificationName { get; }
		DateTime CompileDate { get; }
	}

	/// <summary>
	/// Maps TLO names, ids, kinds and attribute indexes onto each other.
	/// </summary>
	public interface IAttributeIDTable
	{
		short GetTLOId(string TLOName);
		string GetTLOName(short TLO);
		eTLOKind GetTLOKind(short TLO);
		int GetTLOAttributeId(short TLO, short Attribute);
		IEnumerator GetTLOEnumerator();
	}

	/// <summary>
	/// Observation of TLO attributes, online or offline.
	/// </summary>
	public interface ISimpleObserve
	{
		IAttributeValueBase StartObserve(int attr, eOnOfflineIdx enOnOffline, tObserverCallBack observer,
			out tAttributeFlags enAttrflags, out tParamFlags enParamflags);
		IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, out tAttributeFlags enAttrflags, out tParamFlags enParamflags);
		IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer,
			out tAttributeFlags enAttrflags, out tParamFlags enParamflags);
		void StopObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer);
	}

	/// <summary>
	/// Menu scopes, method execution and value writes.
	/// </summary>
	public interface IControlManagement
	{
		void MethodMenuItemExecute(int item, eOnOfflineIdx idx, tMethodExecCallBack callback);
		void AnyMenuItemEnterScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback);
		void AnyMenuItemExitScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback);
		void ValueMenuItemSetValue(int item, eOnOfflineIdx idx, object _value, tSetValueCallBack callback);
	}

	/// <summary>
	/// Start, stop, persistence and upload/download of the driver.
	/// </summary>
	public interface IDriverManagement
	{
		void StartDeviceDriver();
		void StopDeviceDriver();
		void StopTransactionCreation();
		bool ReadPersistency(object Data);
		object CreatePersistency();
		bool PerformUploadFromDevice();
		bool PerformDownloadToDevice();
		void CancelUpDownload();
	}

	public interface ICommunicationCallback
	{
		void TransactionEnd(object s);
	}

	public interface IDebugger
	{
		void SingleStep();
		void BreakPoint();
		void Modify();
		void Query();
		void Continue();
	}

	/// <summary>
	/// The whole device driver as the DTM and the SDK manager see it.
	/// </summary>
	public interface IDeviceDriver : ISimpleObserve, IControlManagement, IDriverManagement, ICommunicationCallback,
		IDebugger, IDeviceType, IAttributeIDTable
	{
		bool PerformUploadFromDevice(bool CopyToOffline);
	}

	/// <summary>
	/// What the upload/download manager needs from the driver that hosts it.
	/// </summary>
	public interface IUploadDownloadHost
	{
		IDeviceDriver DeviceDriver { get; }
		IAttributeIDTable AttributeTable { get; }
		ISimpleObserve SimpleObserve { get; }
		IControlManagement ControlManagement { get; }
		string UploadMenuName { get; }
		string DownloadMenuName { get; }
		string PrintMenuName { get; }
		bool IsConnectionBroken { get; }

		void NotifyUploadBegin();
		void NotifyUploadEnd();
		void NotifyDownloadBegin();
		void NotifyDownloadEnd();
		void NotifyVariableDownloaded(int tloId);
		void DisableAutomaticRefreshs();
		void EnableAutomaticRefreshs();
		void OnlineRequest(bool onlineRequired);
		void SendProgressMessage(string message, int percent);
		void SendErrorMessage(string message);
		void AuditTrailFunctionEvent(string tloName, string action);
		void AuditTrailVariableEvent(string tloName, string fromvalue, string tovalue);
		void AuditTrailVariableEvent(string tloName, string value);
		void SetDatasetModified(tMethodExecCallBack callback);
		string GetTLOInfo(int tloId);
		string DictionaryLookupAndLocalize(string key);
	}
}
