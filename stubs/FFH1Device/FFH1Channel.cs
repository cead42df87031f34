// Stands in for the FF H1 communication channel an FDT frame hands to the DTM (its IFdtCommunication), with the
// simulated positioner (FFH1Positioner) on the bus behind it. It answers the FDT FF H1 communication XML: connect,
// SM identify, FMS initiate, read and write by index and sub-index, identify, status, abort and disconnect.
// Like a frame it answers on a thread of its own, one request after the other; an exception the DTM throws
// on an answer ends at the channel, as it would at the COM boundary.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using Jigfdt.Fdt100;

namespace FFH1Device
{
	public class FFH1Channel : IFdtCommunication
	{
		private const string CommunicationSchema = "x-schema:FdtFFH1CommunicationSchema.xml";
		private const string FmsSchema = "x-schema:FdtFFFmsSchema.xml";
		private const string DataTypesSchema = "x-schema:FdtFFDataTypesSchema.xml";
		private const string FdtSchema = "x-schema:FDTDataTypesSchema.xml";

		private const byte ErrorClassApplicationReference = 2;
		private const byte ErrorClassService = 5;

		private readonly FFH1Positioner _Device;
		private readonly List<string> _Services = new List<string>();
		private readonly BlockingCollection<Action> _Answers = new BlockingCollection<Action>();
		private readonly HashSet<string> _FmsConnections = new HashSet<string>();
		private IFdtCommunicationEvents _Events;
		private string _CommRef;
		private int _FmsConnectionCount;

		public FFH1Channel(FFH1Positioner device)
		{
			_Device = device;
			Thread answering = new Thread(delegate ()
			{
				foreach (Action answer in _Answers.GetConsumingEnumerable())
				{
					try
					{
						answer();
					}
					catch (Exception e)
					{
						Log("DTM failed on the answer: " + e.Message);
					}
				}
			});
			answering.IsBackground = true;
			answering.Start();
		}

		public FFH1Positioner Device { get { return _Device; } }

		/// <summary>
		/// The services the device answered, in order, e.g. "FmsRead 2005.2" or "FmsWrite 9999 refused".
		/// </summary>
		public string[] Services
		{
			get { lock (_Services) return _Services.ToArray(); }
		}

		private void Log(string service)
		{
			lock (_Services) _Services.Add(service);
		}

		public bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
		{
			lock (_FmsConnections)
			{
				if (_CommRef != null)
				{
					return false;
				}
				_Events = callBack;
				_CommRef = Guid.NewGuid().ToString();
			}
			string response = Frame("<ConnectResponse fftypes:communicationReference=\"" + _CommRef + "\"/>");
			Log("Connect");
			_Answers.Add(delegate { callBack.OnConnectResponse(invokeId, response); });
			return true;
		}

		public bool TransactionRequest(string invokeId, string fieldbusFrame)
		{
			IFdtCommunicationEvents events = _Events;
			if (_CommRef == null)
			{
				return false;
			}
			string response = Answer(fieldbusFrame);
			_Answers.Add(delegate { events.OnTransactionResponse(invokeId, response); });
			return true;
		}

		public bool DisconnectRequest(string invokeId, string fieldbusFrame)
		{
			IFdtCommunicationEvents events = _Events;
			string commRef = _CommRef;
			if (commRef == null)
			{
				return false;
			}
			Close();
			Log("Disconnect");
			string response = Frame("<DisconnectResponse fftypes:communicationReference=\"" + commRef + "\"/>");
			_Answers.Add(delegate { events.OnDisconnectResponse(invokeId, response); });
			return true;
		}

		public bool Abort(string communicationReference)
		{
			if (communicationReference != _CommRef)
			{
				return false;
			}
			Close();
			Log("Abort");
			return true;
		}

		private void Close()
		{
			lock (_FmsConnections)
			{
				_CommRef = null;
				_FmsConnections.Clear();
			}
		}

		private static string Frame(string body)
		{
			return "<?xml version=\"1.0\"?><FDT xmlns=\"" + CommunicationSchema + "\" xmlns:fdt=\"" + FdtSchema + "\" xmlns:fms=\"" + FmsSchema
				+ "\" xmlns:fftypes=\"" + DataTypesSchema + "\">" + body + "</FDT>";
		}

		private static string Error(string element, string commRef, byte errorClass, byte errorCode)
		{
			return Frame("<fms:" + element + " fftypes:communicationReference=\"" + commRef + "\"><fms:CommonErrorType><fms:ErrorInfo errorClass=\""
				+ errorClass + "\" errorCode=\"" + errorCode + "\"/></fms:CommonErrorType></fms:" + element + ">");
		}

		/// <summary>
		/// What the device answers to one request frame.
		/// </summary>
		private string Answer(string fieldbusFrame)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(fieldbusFrame);
			XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
			ns.AddNamespace("x", CommunicationSchema);
			ns.AddNamespace("fms", FmsSchema);
			ns.AddNamespace("fftypes", DataTypesSchema);
			ns.AddNamespace("fdt", FdtSchema);
			XmlElement request = (XmlElement)document.DocumentElement.SelectSingleNode("*");
			string commRef = request.GetAttribute("communicationReference", DataTypesSchema);
			XmlElement address = (XmlElement)request.SelectSingleNode("fftypes:DataLinkAddress", ns);
			ushort nodeId = address != null ? ushort.Parse(address.GetAttribute("nodeId")) : (ushort)0;
			switch (request.LocalName)
			{
				case "SmIdentifyRequest":
					Log("SmIdentify " + nodeId);
					return nodeId == _Device.NodeAddress
						? Frame("<SmIdentifyResponse fftypes:communicationReference=\"" + commRef + "\"><SmIdentifyResponseEntry fftypes:devID=\""
							+ _Device.DevId + "\" fdt:tag=\"" + _Device.PDTag + "\"/></SmIdentifyResponse>")
						: Frame("<SmStandardResponse fftypes:communicationReference=\"" + commRef
							+ "\" fftypes:smServiceID=\"SmIdentify\" reasonCode=\"DeviceFailedRespondIdentify\"/>");
				case "FmsInitiateRequest":
					string pdTag = request.GetAttribute("tag", FdtSchema);
					XmlElement vfd = (XmlElement)request.SelectSingleNode("fftypes:VfdTag", ns);
					string vfdTag = vfd != null ? vfd.GetAttribute("vfdTag") : string.Empty;
					if (nodeId != _Device.NodeAddress || pdTag != _Device.PDTag || (vfdTag.Length > 0 && vfdTag != _Device.VfdTag))
					{
						Log("FmsInitiate " + pdTag + " refused");
						return Error("FmsInitiateError", commRef, ErrorClassApplicationReference, 0);
					}
					string fmsRef = "vfd-" + Interlocked.Increment(ref _FmsConnectionCount);
					lock (_FmsConnections) _FmsConnections.Add(fmsRef);
					Log("FmsInitiate " + pdTag);
					return Frame("<fms:FmsInitiateResponse fftypes:communicationReference=\"" + fmsRef
						+ "\" fftypes:versionOd=\"1\" fms:profileNumberCalled=\"0\"/>");
			}
			bool connected;
			lock (_FmsConnections) connected = _FmsConnections.Contains(commRef);
			if (!connected)
			{
				Log(request.LocalName + " refused");
				return Error("FmsServiceError", commRef, ErrorClassApplicationReference, 0);
			}
			XmlElement index = (XmlElement)request.SelectSingleNode("fms:AccessSpecificationVar/fftypes:Index", ns);
			XmlElement subIndexElement = (XmlElement)request.SelectSingleNode("fftypes:SubIndex", ns);
			uint objectIndex = index != null ? uint.Parse(index.GetAttribute("index", FdtSchema)) : 0;
			uint subIndex = subIndexElement != null ? uint.Parse(subIndexElement.GetAttribute("subIndex")) : 0;
			string name = objectIndex + (subIndexElement != null ? "." + subIndex : string.Empty);
			byte error;
			switch (request.LocalName)
			{
				case "FmsReadRequest":
					byte[] value;
					error = _Device.Read(objectIndex, subIndex, out value);
					Log("FmsRead " + name + (error != 0 ? " refused" : string.Empty));
					return error != 0 ? Error("FmsServiceError", commRef, FFH1Positioner.ErrorClassAccess, error)
						: Frame("<fms:FmsReadResponse fftypes:communicationReference=\"" + commRef + "\"><fdt:CommunicationData byteArray=\""
							+ FFH1Positioner.ToHex(value) + "\"/></fms:FmsReadResponse>");
				case "FmsWriteRequest":
					XmlElement data = (XmlElement)request.SelectSingleNode("fdt:CommunicationData", ns);
					error = _Device.Write(objectIndex, subIndex, FFH1Positioner.FromHex(data != null ? data.GetAttribute("byteArray") : string.Empty));
					Log("FmsWrite " + name + (error != 0 ? " refused" : string.Empty));
					return error != 0 ? Error("FmsServiceError", commRef, FFH1Positioner.ErrorClassAccess, error)
						: Frame("<fms:FmsStandardResponse fftypes:communicationReference=\"" + commRef + "\" responseType=\"FmsWrite\"/>");
				case "FmsIdentifyRequest":
					Log("FmsIdentify");
					return Frame("<fms:FmsIdentifyResponse fftypes:communicationReference=\"" + commRef + "\" fdt:vendor=\"" + _Device.Vendor
						+ "\" modelName=\"" + _Device.ModelName + "\" revision=\"" + _Device.Revision + "\"/>");
				case "FmsStatusRequest":
					Log("FmsStatus");
					return Frame("<fms:FmsStatusResponse fftypes:communicationReference=\"" + commRef
						+ "\" fdt:logicalStatus=\"stateChangesAllowed\" physicalStatus=\"operational\"/>");
				case "FmsAbortRequest":
					lock (_FmsConnections) _FmsConnections.Remove(commRef);
					Log("FmsAbort");
					return Frame("<fms:FmsStandardResponse fftypes:communicationReference=\"" + commRef + "\" responseType=\"FmsAbort\"/>");
				default:
					Log(request.LocalName + " refused");
					return Error("FmsServiceError", commRef, ErrorClassService, 0);
			}
		}
	}
}
