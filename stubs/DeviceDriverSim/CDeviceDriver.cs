// Stands in for the genuine device driver (DeviceDriver.CDeviceDriver), i.e. the native DD interpreter and the
// device description it runs, which Mono cannot execute. The decorator (ZenbeFen.DeviceDriverDecorator) loads it from "<its own path>_GENUINE.dll".
// It serves the TLOs of DeviceDescription.xml (names, kinds, attributes, observation), keeps host and offline values,
// and reads and writes device values as FMS requests through the communication server the SDK manager hands over.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using DeviceDriverAccess;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.Localization;
using Types;

namespace DeviceDriver
{
	public class CDeviceDriver : IDeviceDriver, ISDKModule, IEnumerable
	{
		private const string _DescriptionFileName = "DeviceDescription.xml";
		private const string _IdentCheckResultName = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";
		private const int _AttributesPerTLO = 256;
		private const short _UnitAttribute = 5;
		private const short _TypeAttribute = 6;
		private const short _EnumLabelAttribute = 16;
		private const int _ReadTries = 3;
		private const byte _IdentCheckSucceeded = 1;
		private const byte _IdentCheckFailed = 2;
		private const int _DynamicRefreshTime = 20;
		private const int _StaticRefreshTime = 300;

		private readonly SimDescription _Description;
		private readonly SimMethods _Methods;
		private readonly SimMethodExecution _MethodExecution;
		private readonly Dictionary<string, List<tObserverCallBack>> _Observers = new Dictionary<string, List<tObserverCallBack>>();
		private readonly object _Lock = new object();
		private readonly Queue<ThreadStart> _Transactions = new Queue<ThreadStart>();
		private readonly Dictionary<SimTLO, DateTime> _Refreshes = new Dictionary<SimTLO, DateTime>();
		private Thread _TransactionThread;
		private string _ModuleId;
		private int _OnlineRequestCounter;
		private ISDKManager _SDKManager;
		private SimCommunication _Communication;
		private bool _Started;
		private bool _Online;
		private bool _TransactionsStopped;
		private bool _UpDownloadCancelled;
		private string _LanguageId;

		public CDeviceDriver()
		{
			string directory = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			_Description = new SimDescription(Path.Combine(directory, _DescriptionFileName));
			_Methods = new SimMethods(Path.Combine(directory, _DescriptionFileName), _Description);
			_MethodExecution = new SimMethodExecution(this);
		}

		#region IDeviceType

		public uint ManufacturerId { get { return _Description.ManufacturerId; } }
		public uint DeviceTypeId { get { return _Description.DeviceTypeId; } }
		public uint DeviceRevisionId { get { return _Description.DeviceRevisionId; } }
		public uint DDRevisionId { get { return _Description.DDRevisionId; } }
		public string DeviceName { get { return _Description.DeviceName; } }
		public string VendorName { get { return _Description.VendorName; } }
		public string DeviceTypeVersion { get { return _Description.DeviceTypeVersion; } }
		public string SubDeviceType { get { return null; } }
		public string Information { get { return _Description.DeviceName; } }
		public int ClassificationId { get { return _Description.ClassificationId; } }
		public string ClassificationName { get { return null; } }
		public DateTime CompileDate { get { return File.GetLastWriteTime(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath); } }

		#endregion

		#region IAttributeIDTable

		public short GetTLOId(string TLOName)
		{
			SimTLO tlo = TLOName == null ? null : (SimTLO)_Description.TLOsByName[TLOName];
			return tlo == null ? (short)0 : tlo.Id;
		}

		public string GetTLOName(short TLO)
		{
			SimTLO tlo = _Description[TLO];
			return tlo == null ? null : tlo.Name;
		}

		public eTLOKind GetTLOKind(short TLO)
		{
			SimTLO tlo = _Description[TLO];
			return tlo == null ? eTLOKind.TLO_NONE : tlo.Kind;
		}

		public int GetTLOAttributeId(short TLO, short Attribute)
		{
			return _Description[TLO] == null || Attribute < 0 || Attribute >= _AttributesPerTLO ? 0 : TLO * _AttributesPerTLO + Attribute;
		}

		public IEnumerator GetTLOEnumerator()
		{
			ArrayList names = new ArrayList();
			foreach (SimTLO tlo in _Description.TLOs)
			{
				names.Add(tlo.Name);
			}
			return names.GetEnumerator();
		}

		public IEnumerator GetEnumerator()
		{
			return GetTLOEnumerator();
		}

		#endregion

		#region ISimpleObserve

		public IAttributeValueBase StartObserve(int attr, eOnOfflineIdx enOnOffline, tObserverCallBack observer,
			out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
		{
			if (observer != null)
			{
				lock (_Lock)
				{
					List<tObserverCallBack> observers;
					if (!_Observers.TryGetValue(ObserverKey(attr, enOnOffline), out observers))
					{
						observers = new List<tObserverCallBack>();
						_Observers.Add(ObserverKey(attr, enOnOffline), observers);
					}
					observers.Add(observer);
					SimTLO refreshed = GetRefreshedTLO(attr, enOnOffline);
					if (refreshed != null && !_Refreshes.ContainsKey(refreshed))
					{
						_Refreshes.Add(refreshed, DateTime.Now);
					}
				}
			}
			if (enOnOffline == eOnOfflineIdx.enOnOfflineOnline)
			{
				RequestOnlineConnection(true);
			}
			if (observer != null && attr % _AttributesPerTLO >= _EnumLabelAttribute)
			{
				// an enumeration label is looked up in the string table after the observation started
				ThreadPool.QueueUserWorkItem(delegate
				{
					tAttributeFlags attrFlags;
					tParamFlags paramFlags;
					IAttributeValueBase label = TriggerObserve(attr, enOnOffline, out attrFlags, out paramFlags);
					observer(label, attrFlags | tAttributeFlags.eAttrFlags_InitialUpdate, paramFlags, attr, enOnOffline);
				});
			}
			return TriggerObserve(attr, enOnOffline, out enAttrflags, out enParamflags);
		}

		/// <summary>
		/// Gives the value held now; an online device value is read again, and observers hear of the
		/// new one.
		/// </summary>
		public IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
		{
			SimTLO tlo = _Description[(short)(attr / _AttributesPerTLO)];
			if (tlo == null)
			{
				enAttrflags = tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
				enParamflags = tParamFlags.eParamFlags_None;
				return null;
			}
			short attributeIndex = (short)(attr % _AttributesPerTLO);
			if (attributeIndex == (short)eTLOAttribute.VALUE && tlo.InDevice && onOffline == eOnOfflineIdx.enOnOfflineOnline)
			{
				RequestRead(tlo);
			}
			return GetAttribute(tlo, attributeIndex, onOffline, out enAttrflags, out enParamflags);
		}

		public IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer,
			out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
		{
			return TriggerObserve(attr, onOffline, out enAttrflags, out enParamflags);
		}

		public void StopObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer)
		{
			lock (_Lock)
			{
				List<tObserverCallBack> observers;
				if (_Observers.TryGetValue(ObserverKey(attr, onOffline), out observers))
				{
					observers.Remove(observer);
					if (observers.Count == 0 && GetRefreshedTLO(attr, onOffline) != null)
					{
						_Refreshes.Remove(GetRefreshedTLO(attr, onOffline));
					}
				}
			}
			if (onOffline == eOnOfflineIdx.enOnOfflineOnline)
			{
				RequestOnlineConnection(false);
			}
		}

		#endregion

		#region IControlManagement

		/// <summary>
		/// Queues a method of the description for execution; anything else is answered with an error.
		/// </summary>
		public void MethodMenuItemExecute(int item, eOnOfflineIdx idx, tMethodExecCallBack callback)
		{
			SimTLO tlo = _Description[(short)(item / _AttributesPerTLO)];
			if (tlo != null && tlo.Kind == eTLOKind.TLO_METHOD)
			{
				_MethodExecution.EnqueueAndExecuteMethod(tlo, _Methods.GetSteps(tlo), idx, callback);
			}
			else if (callback != null)
			{
				callback(eMethodExecStatus.eMES_ERROR);
			}
		}

		public void AnyMenuItemEnterScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback)
		{
			if (callback != null)
			{
				callback(_Description[(short)item] == null ? eChangeScopeStatus.SCOPE_ERROR : eChangeScopeStatus.SCOPE_COMPLETED);
			}
		}

		public void AnyMenuItemExitScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback)
		{
			AnyMenuItemEnterScope(item, idx, callback);
		}

		/// <summary>
		/// Sets a variable's value: host and offline values at once, online device values by an FMS
		/// write, after which the callback and the observers get the value the variable then holds.
		/// </summary>
		public void ValueMenuItemSetValue(int item, eOnOfflineIdx idx, object _value, tSetValueCallBack callback)
		{
			SimTLO tlo = _Description[(short)(item / _AttributesPerTLO)];
			if (tlo == null || tlo.Kind != eTLOKind.TLO_VARIABLE || item % _AttributesPerTLO != (int)eTLOAttribute.VALUE)
			{
				throw new ArgumentException("Attribute " + item + " is no variable value.");
			}
			object value = SimValueCodec.Convert(tlo, _value);
			if (!tlo.InDevice || idx != eOnOfflineIdx.enOnOfflineOnline)
			{
				lock (_Lock)
				{
					tlo.OfflineValue = value;
					if (!tlo.InDevice)
					{
						tlo.OnlineValue = value;
					}
				}
				FinishSetValue(tlo, item, idx, callback, tParamFlags.eParamFlags_Valid | tParamFlags.eParamFlags_NewValue);
				return;
			}
			Post(delegate
			{
				tParamFlags result = tParamFlags.eParamFlags_WriteNAck | tParamFlags.eParamFlags_CommunicationError;
				if ((tlo.Handling & eHandling.HT_WRITE) == 0)
				{
					result = tParamFlags.eParamFlags_WriteProtected;
				}
				else if (CanCommunicate() && _Communication.WriteIndex(tlo.Index, tlo.SubIndex, SimValueCodec.Encode(tlo, value)))
				{
					lock (_Lock)
					{
						tlo.OnlineValue = value;
						tlo.OnlineValid = true;
					}
					result = tParamFlags.eParamFlags_Valid | tParamFlags.eParamFlags_NewValue;
				}
				FinishSetValue(tlo, item, idx, callback, result);
			});
		}

		#endregion

		#region IDriverManagement

		public void StartDeviceDriver()
		{
			_Started = true;
			_TransactionsStopped = false;
		}

		public void StopDeviceDriver()
		{
			_Started = false;
		}

		public void StopTransactionCreation()
		{
			_TransactionsStopped = true;
		}

		public bool ReadPersistency(object Data)
		{
			SetPersistentData(Data);
			return true;
		}

		public object CreatePersistency()
		{
			return GetPersistentData();
		}

		public bool PerformUploadFromDevice()
		{
			return PerformUploadFromDevice(true);
		}

		/// <summary>
		/// Reads every device variable; with copyToOffline the values read become the offline values.
		/// </summary>
		public bool PerformUploadFromDevice(bool CopyToOffline)
		{
			_UpDownloadCancelled = false;
			bool success = true;
			foreach (SimTLO tlo in _Description.TLOs)
			{
				if (!tlo.InDevice)
				{
					continue;
				}
				if (_UpDownloadCancelled)
				{
					return false;
				}
				success &= ReadVariable(tlo, true);
				if (CopyToOffline && tlo.OnlineValid)
				{
					tlo.OfflineValue = tlo.OnlineValue;
					Notify(tlo, eOnOfflineIdx.enOnOfflineOffline, tAttributeFlags.eAttribute_IsAttributeValueOk, tParamFlags.eParamFlags_Valid);
				}
			}
			return success;
		}

		/// <summary>
		/// Writes the offline value of every writable device variable to the device.
		/// </summary>
		public bool PerformDownloadToDevice()
		{
			_UpDownloadCancelled = false;
			bool success = true;
			foreach (SimTLO tlo in _Description.TLOs)
			{
				if (!tlo.InDevice || (tlo.Handling & eHandling.HT_WRITE) == 0)
				{
					continue;
				}
				if (_UpDownloadCancelled || !CanCommunicate())
				{
					return false;
				}
				if (_Communication.WriteIndex(tlo.Index, tlo.SubIndex, SimValueCodec.Encode(tlo, tlo.OfflineValue)))
				{
					tlo.OnlineValue = tlo.OfflineValue;
					tlo.OnlineValid = true;
					Notify(tlo, eOnOfflineIdx.enOnOfflineOnline, tAttributeFlags.eAttribute_IsAttributeValueOk, tParamFlags.eParamFlags_Valid);
				}
				else
				{
					success = false;
				}
			}
			return success;
		}

		public void CancelUpDownload()
		{
			_UpDownloadCancelled = true;
		}

		#endregion

		#region ICommunicationCallback, IDebugger

		public void TransactionEnd(object s)
		{
		}

		public void SingleStep() { throw new NotSupportedException("The device description holds no methods to debug."); }
		public void BreakPoint() { throw new NotSupportedException("The device description holds no methods to debug."); }
		public void Modify() { throw new NotSupportedException("The device description holds no methods to debug."); }
		public void Query() { throw new NotSupportedException("The device description holds no methods to debug."); }
		public void Continue() { throw new NotSupportedException("The device description holds no methods to debug."); }

		#endregion

		#region ISDKModule

		public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			_ModuleId = moduleID;
			_SDKManager = pSDKManager;
			_Communication = new SimCommunication(pSDKManager.CreateCommunicationObject());
		}

		/// <summary>
		/// Going online drops the online values read before and checks the device's identity; going
		/// offline clears the check.
		/// </summary>
		public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
		{
			bool online = iStatus == enumSDKConnectionState.SDKCS_CONNECTED;
			lock (_Lock)
			{
				_Online = online;
				foreach (SimTLO tlo in _Description.TLOs)
				{
					if (tlo.InDevice)
					{
						tlo.OnlineValid = false;
					}
				}
			}
			if (online)
			{
				Post(CheckIdentity);
			}
			else
			{
				SetIdentCheckResult(0);
			}
		}

		public void OnLanguageIDChange(string bstrNewLanguageID)
		{
			_LanguageId = bstrNewLanguageID;
		}

		public enumSDKQueryDisconnectResult QueryDisconnect()
		{
			return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
		}

		public void Disconnect()
		{
			_Communication = null;
			_SDKManager = null;
		}

		public void LockGUI()
		{
		}

		public void UnlockGUI()
		{
		}

		public object GetModuleKey()
		{
			return "DeviceDriver";
		}

		public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
		{
			return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
		}

		/// <summary>
		/// The offline data set as "name=value" lines.
		/// </summary>
		public object GetPersistentData()
		{
			StringBuilder text = new StringBuilder();
			lock (_Lock)
			{
				foreach (SimTLO tlo in _Description.TLOs)
				{
					if (tlo.Kind == eTLOKind.TLO_VARIABLE)
					{
						text.Append(tlo.Name).Append('=').Append(Convert.ToString(tlo.OfflineValue, CultureInfo.InvariantCulture)).Append('\n');
					}
				}
			}
			return Encoding.UTF8.GetBytes(text.ToString());
		}

		public void SetPersistentData(object varData)
		{
			byte[] data = varData as byte[];
			if (data == null)
			{
				return;
			}
			foreach (string line in Encoding.UTF8.GetString(data).Split('\n'))
			{
				int separator = line.IndexOf('=');
				SimTLO tlo = separator < 0 ? null : (SimTLO)_Description.TLOsByName[line.Substring(0, separator)];
				if (tlo != null && tlo.Kind == eTLOKind.TLO_VARIABLE)
				{
					tlo.OfflineValue = SimValueCodec.Convert(tlo, line.Substring(separator + 1));
					if (!tlo.InDevice)
					{
						tlo.OnlineValue = tlo.OfflineValue;
					}
				}
			}
		}

		public bool OnIdle(int lCount)
		{
			return false;
		}

		public bool OnPrint(ref object PrintData, int lType)
		{
			return false;
		}

		public bool OnFdtPrint(ref string xmlDocument)
		{
			return false;
		}

		#endregion

		#region Helpers

		private static string ObserverKey(int attr, eOnOfflineIdx onOffline)
		{
			return attr + "/" + (onOffline == eOnOfflineIdx.enOnOfflineOffline ? "OFF" : "ON");
		}

		private bool CanCommunicate()
		{
			return _Started && _Online && !_TransactionsStopped && _Communication != null;
		}

		private IAttributeValueBase GetAttribute(SimTLO tlo, short attributeIndex, eOnOfflineIdx onOffline,
			out tAttributeFlags attrFlags, out tParamFlags paramFlags)
		{
			attrFlags = tAttributeFlags.eAttribute_IsAttributeValueOk | tAttributeFlags.ATT_VALUE_CHANGED;
			paramFlags = tParamFlags.eParam_Valid | tParamFlags.eParam_ObserverValuesValid;
			if (tlo.Kind == eTLOKind.TLO_MENU)
			{
				switch (attributeIndex)
				{
					case (short)enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_LABEL: return new SimStringId(DDLocalizer.Localize(tlo.Label, _LanguageId));
					case (short)enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_HELP: return new SimStringId(DDLocalizer.Localize(tlo.Help, _LanguageId));
					case (short)enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS: return new SimMenuItems(_Description, tlo.Items);
					case (short)TLOItemAttributeIndex.IDAT_FUNCTION: return new SimStringId(tlo.Style);
					case (short)eTLOAttribute.VALIDITY: return new SimBoolean(true);
				}
			}
			else
			{
				switch (attributeIndex)
				{
					case (short)eTLOAttribute.LABEL: return new SimStringId(DDLocalizer.Localize(tlo.Label, _LanguageId));
					case (short)eTLOAttribute.HELP: return new SimStringId(DDLocalizer.Localize(tlo.Help, _LanguageId));
					case (short)eTLOAttribute.ACCESS: return new SimHandling(tlo.Handling);
					case (short)eTLOAttribute.VALIDITY: return new SimBoolean(true);
					case _UnitAttribute: return new SimStringId(tlo.Unit);
					case _TypeAttribute: return new SimVariableType(tlo.Type);
					case (short)eTLOAttribute.ITEM_ARRAY:
						if (tlo.EnumValues != null)
						{
							return new SimEnumList(tlo.Id * _AttributesPerTLO + _EnumLabelAttribute, tlo.EnumValues);
						}
						break;
					case (short)eTLOAttribute.VALUE:
						lock (_Lock)
						{
							bool online = onOffline == eOnOfflineIdx.enOnOfflineOnline;
							if (online && tlo.InDevice && !tlo.OnlineValid)
							{
								attrFlags = tAttributeFlags.eAttribute_IsReadable;
								paramFlags = tParamFlags.eParamFlags_UpdatePending;
							}
							return SimValueCodec.CreateValue(tlo, online ? tlo.OnlineValue : tlo.OfflineValue);
						}
					default:
						if (tlo.EnumLabels != null && attributeIndex >= _EnumLabelAttribute && attributeIndex - _EnumLabelAttribute < tlo.EnumLabels.Length)
						{
							return new SimStringId(DDLocalizer.Localize(tlo.EnumLabels[attributeIndex - _EnumLabelAttribute], _LanguageId));
						}
						break;
				}
			}
			attrFlags = tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
			paramFlags = tParamFlags.eParamFlags_None;
			return null;
		}

		private void RequestRead(SimTLO tlo)
		{
			lock (_Lock)
			{
				if (tlo.ReadPending || !CanCommunicate())
				{
					return;
				}
				tlo.ReadPending = true;
			}
			Post(delegate { ReadVariable(tlo, true); });
		}

		/// <summary>
		/// Reads a device variable; observers hear of the value read, or of a failed read, unless only a changed
		/// value is to be told.
		/// </summary>
		private bool ReadVariable(SimTLO tlo, bool notifyUnchanged)
		{
			byte[] data = CanCommunicate() ? _Communication.ReadIndex(tlo.Index, tlo.SubIndex, _ReadTries) : null;
			object value = null;
			try
			{
				value = data == null ? null : SimValueCodec.Decode(tlo, data);
			}
			catch (FormatException)
			{
			}
			bool changed;
			lock (_Lock)
			{
				tlo.ReadPending = false;
				changed = value != null && !(tlo.OnlineValid && Equals(tlo.OnlineValue, value));
				if (value != null)
				{
					tlo.OnlineValue = value;
					tlo.OnlineValid = true;
				}
				if (_Refreshes.ContainsKey(tlo))
				{
					_Refreshes[tlo] = DateTime.Now;
				}
			}
			if (value != null && (changed || notifyUnchanged))
			{
				Notify(tlo, eOnOfflineIdx.enOnOfflineOnline, tAttributeFlags.eAttribute_IsAttributeValueOk, tParamFlags.eParam_Valid | tParamFlags.eParam_ObserverValuesValid);
			}
			else if (value == null && notifyUnchanged)
			{
				Notify(tlo, eOnOfflineIdx.enOnOfflineOnline, tAttributeFlags.eAttribute_IsReadable, tParamFlags.eParamFlags_CommunicationError);
			}
			return value != null;
		}

		/// <summary>
		/// The device variable whose online value the attribute is, which is read again while it is observed.
		/// </summary>
		private SimTLO GetRefreshedTLO(int attr, eOnOfflineIdx onOffline)
		{
			SimTLO tlo = _Description[(short)(attr / _AttributesPerTLO)];
			return tlo != null && tlo.InDevice && attr % _AttributesPerTLO == (int)eTLOAttribute.VALUE
				&& onOffline == eOnOfflineIdx.enOnOfflineOnline ? tlo : null;
		}

		/// <summary>
		/// Online observers ask for the connection: the SDK manager is asked for it when the first one starts and
		/// released when the last one stops.
		/// </summary>
		private void RequestOnlineConnection(bool onlineRequired)
		{
			bool requestChanged;
			lock (_Lock)
			{
				requestChanged = onlineRequired ? _OnlineRequestCounter++ == 0 : _OnlineRequestCounter > 0 && --_OnlineRequestCounter == 0;
			}
			ISDKOnlineRequest onlineRequest = _SDKManager as ISDKOnlineRequest;
			if (requestChanged && onlineRequest != null)
			{
				onlineRequest.RequestOnlineConnection(_ModuleId, onlineRequired, null);
			}
		}

		/// <summary>
		/// Queues a device transaction; the transactions run one after the other in the order they were asked for.
		/// </summary>
		private void Post(ThreadStart transaction)
		{
			lock (_Lock)
			{
				_Transactions.Enqueue(transaction);
				Monitor.Pulse(_Lock);
				if (_TransactionThread == null)
				{
					_TransactionThread = new Thread(TransactionThreadBody);
					_TransactionThread.Name = "DeviceTransactions";
					_TransactionThread.IsBackground = true;
					_TransactionThread.Start();
				}
			}
		}

		/// <summary>
		/// Runs the queued transactions; while none waits, the observed online device variables are read again when
		/// due: dynamic ones every 20 ms, the others every 300 ms (the update times the genuine driver uses).
		/// </summary>
		private void TransactionThreadBody()
		{
			while (true)
			{
				ThreadStart transaction = null;
				SimTLO refresh = null;
				lock (_Lock)
				{
					while (_Transactions.Count == 0 && refresh == null)
					{
						int wait = GetNextRefresh(out refresh);
						if (wait > 0)
						{
							refresh = null;
							Monitor.Wait(_Lock, wait);
						}
					}
					if (_Transactions.Count > 0)
					{
						transaction = _Transactions.Dequeue();
					}
				}
				try
				{
					if (transaction != null)
					{
						transaction();
					}
					else
					{
						ReadVariable(refresh, false);
					}
				}
				catch (Exception e)
				{
					// An observer failing in its callback ends that notification, not the driver's transactions.
					Console.Error.WriteLine(e);
				}
			}
		}

		/// <summary>
		/// The observed variable due first and the milliseconds until it is due.
		/// </summary>
		private int GetNextRefresh(out SimTLO next)
		{
			next = null;
			DateTime nextDue = DateTime.MaxValue;
			if (CanCommunicate())
			{
				foreach (KeyValuePair<SimTLO, DateTime> refresh in _Refreshes)
				{
					DateTime due = refresh.Value.AddMilliseconds(_Methods.IsDynamic(refresh.Key) ? _DynamicRefreshTime : _StaticRefreshTime);
					if (due < nextDue)
					{
						nextDue = due;
						next = refresh.Key;
					}
				}
			}
			return next == null ? _StaticRefreshTime : Math.Max(0, (int)Math.Ceiling((nextDue - DateTime.Now).TotalMilliseconds));
		}

		private void FinishSetValue(SimTLO tlo, int attr, eOnOfflineIdx idx, tSetValueCallBack callback, tParamFlags result)
		{
			bool online = idx == eOnOfflineIdx.enOnOfflineOnline;
			IAttributeValueBase value = SimValueCodec.CreateValue(tlo, online ? tlo.OnlineValue : tlo.OfflineValue);
			if (callback != null)
			{
				callback(value, result, attr, idx);
			}
			if ((result & tParamFlags.eParamFlags_Valid) != 0)
			{
				Notify(tlo, idx, tAttributeFlags.eAttribute_IsAttributeValueOk, result);
				if (!tlo.InDevice)
				{
					Notify(tlo, online ? eOnOfflineIdx.enOnOfflineOffline : eOnOfflineIdx.enOnOfflineOnline, tAttributeFlags.eAttribute_IsAttributeValueOk, result);
				}
			}
		}

		private void Notify(SimTLO tlo, eOnOfflineIdx onOffline, tAttributeFlags attrFlags, tParamFlags paramFlags)
		{
			int attr = tlo.Id * _AttributesPerTLO + (int)eTLOAttribute.VALUE;
			tObserverCallBack[] observers;
			IAttributeValueBase value;
			lock (_Lock)
			{
				List<tObserverCallBack> list;
				if (!_Observers.TryGetValue(ObserverKey(attr, onOffline), out list) || list.Count == 0)
				{
					return;
				}
				observers = list.ToArray();
				value = SimValueCodec.CreateValue(tlo, onOffline == eOnOfflineIdx.enOnOfflineOnline ? tlo.OnlineValue : tlo.OfflineValue);
			}
			foreach (tObserverCallBack observer in observers)
			{
				observer(value, attrFlags | tAttributeFlags.ATT_VALUE_CHANGED, paramFlags, attr, onOffline);
			}
		}

		/// <summary>
		/// Compares the manufacturer and device type the device reports with the description's.
		/// </summary>
		private void CheckIdentity()
		{
			byte[] manufacturer = CanCommunicate() ? _Communication.ReadIndex(_Description.ManufacturerIndex, 0, _ReadTries) : null;
			byte[] deviceType = CanCommunicate() ? _Communication.ReadIndex(_Description.DeviceTypeIndex, 0, _ReadTries) : null;
			bool identical = manufacturer != null && manufacturer.Length >= 4 && deviceType != null && deviceType.Length >= 2
				&& ((uint)manufacturer[0] << 24 | (uint)manufacturer[1] << 16 | (uint)manufacturer[2] << 8 | manufacturer[3]) == _Description.ManufacturerId
				&& ((uint)deviceType[0] << 8 | deviceType[1]) == _Description.DeviceTypeId;
			SetIdentCheckResult(identical ? _IdentCheckSucceeded : _IdentCheckFailed);
		}

		private void SetIdentCheckResult(byte result)
		{
			SimTLO tlo = (SimTLO)_Description.TLOsByName[_IdentCheckResultName];
			lock (_Lock)
			{
				tlo.OnlineValue = result;
				tlo.OfflineValue = result;
			}
			Notify(tlo, eOnOfflineIdx.enOnOfflineOnline, tAttributeFlags.eAttribute_IsAttributeValueOk, tParamFlags.eParamFlags_Valid);
		}

		#endregion
	}
}
