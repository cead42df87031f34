// Stands in for the methods of the device description and their execution by the native DD interpreter
// (DeviceDriver's CMethodUIProvider with the interpreter's built-ins): reads the methods of DeviceDescription.xml and runs
// their steps one method after the other, showing each step through the method dialog variables (MethodGUI.*)
// that the method user interface (SdkEddMethodModule of ZenbeFen.GenericUI.DtmBridge.GaldaVo) observes and answers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using DeviceDriverAccess;
using Types;

namespace DeviceDriver
{
	/// <summary>
	/// The methods of the description, each a TLO with its steps, and the variables of the dynamic class.
	/// </summary>
	internal class SimMethods
	{
		private readonly Hashtable _Steps = new Hashtable();
		private readonly Hashtable _DynamicVariables = new Hashtable();

		public SimMethods(string fileName, SimDescription description)
		{
			XmlDocument document = new XmlDocument();
			document.Load(fileName);
			foreach (XmlElement element in document.SelectNodes("//Method"))
			{
				SimTLO tlo = new SimTLO();
				tlo.Id = (short)(description.TLOs.Count + 1);
				tlo.Name = element.GetAttribute("name");
				tlo.Kind = eTLOKind.TLO_METHOD;
				tlo.Label = element.GetAttribute("label");
				tlo.Help = element.GetAttribute("help");
				tlo.Handling = eHandling.HT_READ;
				description.TLOs.Add(tlo);
				description.TLOsByName[tlo.Name] = tlo;
				_Steps[tlo] = element.SelectNodes("*");
			}
			foreach (XmlElement element in document.SelectNodes("//Variable[@class='dynamic']"))
			{
				_DynamicVariables[element.GetAttribute("name")] = element;
			}
		}

		public XmlNodeList GetSteps(SimTLO method)
		{
			return (XmlNodeList)_Steps[method];
		}

		public bool IsDynamic(SimTLO variable)
		{
			return _DynamicVariables.ContainsKey(variable.Name);
		}
	}

	/// <summary>
	/// Runs methods one after the other. A Message step shows its text until it is acknowledged; an Ask step shows
	/// its text with the input variable to edit, then writes the value entered to the variable named. The dialog
	/// button variables are observed: OK goes on, Abort cancels the method.
	/// </summary>
	internal class SimMethodExecution
	{
		private const int _AttributesPerTLO = 256;
		private const byte _StatusBegin = 1;
		private const byte _StatusEnd = 2;
		private const byte _StatusRunning = 3;
		private const byte _StatusWaitingForInput = 4;
		private const byte _StatusAborting = 7;
		private const byte _StatusFinished = 8;
		private const byte _IconInformation = 2;
		private const uint _ElementsMessageBox = 22;
		private const uint _ElementsEditVariable = 30;

		private readonly IDeviceDriver _DeviceDriver;
		private readonly Queue<ThreadStart> _PendingMethods = new Queue<ThreadStart>();
		private readonly AutoResetEvent _DialogEvent = new AutoResetEvent(false);
		private readonly tObserverCallBack _AbortCallBack;
		private readonly tObserverCallBack _OkCallBack;
		private Thread _MethodExecutionThread;
		private volatile bool _MethodAborted;

		public SimMethodExecution(IDeviceDriver deviceDriver)
		{
			_DeviceDriver = deviceDriver;
			_AbortCallBack = delegate { OnButton(true); };
			_OkCallBack = delegate { OnButton(false); };
			tAttributeFlags attrFlags;
			tParamFlags paramFlags;
			_DeviceDriver.StartObserve(GetValueId("MethodGUI.ButtonbarAbort"), eOnOfflineIdx.enOnOfflineOffline, _AbortCallBack, out attrFlags, out paramFlags);
			_DeviceDriver.StartObserve(GetValueId("MethodGUI.DialogButton1"), eOnOfflineIdx.enOnOfflineOffline, _OkCallBack, out attrFlags, out paramFlags);
		}

		public void EnqueueAndExecuteMethod(SimTLO method, XmlNodeList steps, eOnOfflineIdx onOffline, tMethodExecCallBack callback)
		{
			lock (_PendingMethods)
			{
				_PendingMethods.Enqueue(delegate { ExecuteMethod(method, steps, onOffline, callback); });
				if (_MethodExecutionThread == null || !_MethodExecutionThread.IsAlive)
				{
					_MethodExecutionThread = new Thread(MethodExecutionThreadBody);
					_MethodExecutionThread.Name = "MethodExecution";
					_MethodExecutionThread.IsBackground = true;
					_MethodExecutionThread.Start();
				}
			}
		}

		private void MethodExecutionThreadBody()
		{
			while (true)
			{
				ThreadStart method;
				lock (_PendingMethods)
				{
					if (_PendingMethods.Count == 0)
					{
						_MethodExecutionThread = null;
						return;
					}
					method = _PendingMethods.Dequeue();
				}
				method();
			}
		}

		private void ExecuteMethod(SimTLO method, XmlNodeList steps, eOnOfflineIdx onOffline, tMethodExecCallBack callback)
		{
			_MethodAborted = false;
			SetValue("MethodGUI.MethodStatus", _StatusBegin);
			SetValue("MethodGUI.MethodStatus", _StatusRunning);
			SetValue("MethodGUI.MethodName", method.Label);
			bool success = true;
			foreach (XmlElement step in steps)
			{
				SetValue("MethodGUI.PromptMessage", step.GetAttribute("text"));
				SetValue("MethodGUI.Icon", _IconInformation);
				if (step.Name == "Ask")
				{
					success = Ask(step.GetAttribute("input"), step.GetAttribute("variable"), onOffline);
				}
				else
				{
					SetValue("MethodGUI.VisibleDialogElements", _ElementsMessageBox);
					WaitForGui();
				}
				SetValue("MethodGUI.VisibleDialogElements", 0u);
				if (!success || _MethodAborted)
				{
					break;
				}
			}
			SetValue("MethodGUI.MethodStatus", _StatusEnd);
			SetValue("MethodGUI.MethodStatus", _StatusFinished);
			if (callback != null)
			{
				callback(_MethodAborted ? eMethodExecStatus.MTHRET_CANCELED : success ? eMethodExecStatus.MTHRET_COMPLETED : eMethodExecStatus.MTHRET_ERROR);
			}
		}

		/// <summary>
		/// Offers the variable's value in the input variable for editing and writes the value entered back to the
		/// variable once it is confirmed; false when the write fails.
		/// </summary>
		private bool Ask(string input, string variable, eOnOfflineIdx onOffline)
		{
			SetValue(input, GetValue(variable, onOffline));
			SetValue("MethodGUI.EditFieldVarName", input);
			SetValue("MethodGUI.VisibleDialogElements", _ElementsEditVariable);
			WaitForGui();
			if (_MethodAborted)
			{
				return true;
			}
			tParamFlags result = tParamFlags.eParamFlags_None;
			ManualResetEvent written = new ManualResetEvent(false);
			_DeviceDriver.ValueMenuItemSetValue(GetValueId(variable), onOffline, GetValue(input, eOnOfflineIdx.enOnOfflineOffline),
				delegate(IAttributeValueBase value, tParamFlags flags, int attr, eOnOfflineIdx idx) { result = flags; written.Set(); });
			written.WaitOne();
			return (result & tParamFlags.eParamFlags_Valid) != 0;
		}

		private void WaitForGui()
		{
			SetValue("MethodGUI.MethodStatus", _StatusWaitingForInput);
			_DialogEvent.Reset();
			_DialogEvent.WaitOne();
			SetValue("MethodGUI.MethodStatus", _MethodAborted ? _StatusAborting : _StatusRunning);
		}

		private void OnButton(bool abort)
		{
			_MethodAborted = abort;
			_DialogEvent.Set();
		}

		private int GetValueId(string tloName)
		{
			return _DeviceDriver.GetTLOAttributeId(_DeviceDriver.GetTLOId(tloName), (short)eTLOAttribute.VALUE);
		}

		private object GetValue(string tloName, eOnOfflineIdx onOffline)
		{
			tAttributeFlags attrFlags;
			tParamFlags paramFlags;
			IAttributeValueBase value = _DeviceDriver.TriggerObserve(GetValueId(tloName), onOffline, out attrFlags, out paramFlags);
			return value is IAttrValueSingleValueBase ? ((IAttrValueSingleValueBase)value).GetValueString() : null;
		}

		private void SetValue(string tloName, object value)
		{
			_DeviceDriver.ValueMenuItemSetValue(GetValueId(tloName), eOnOfflineIdx.enOnOfflineOffline, value, null);
		}
	}
}
