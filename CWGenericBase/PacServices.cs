using System.Collections;
using System.IO;
using System.Xml;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.Localization;

namespace CWGenericBase
{
	/// <summary>
	/// The DTM's dictionary: texts of the bracketed keys the DTM and its modules use, read from
	/// DtmDictionary.xml beside the assembly. Modules reach it through the messaging client registered as "DtmDictionary".
	/// </summary>
	public class PacDictionary
	{
		private readonly MessagingReceiver _MessagingClient;
		private XmlDocument _Texts;

		internal PacDictionary()
		{
			_MessagingClient = new MessagingReceiver(this);
		}

		public ISDKInteractionMessageReceiver MessagingClient { get { return _MessagingClient; } }

		/// <summary>
		/// The text of a key such as "[Dtm-not-licensed]" in the dictionary; a key it lacks gives the words between the
		/// brackets. Other text is returned as it is.
		/// </summary>
		public string Dict(string strKey)
		{
			if (strKey == null || strKey.Length < 2 || !strKey.StartsWith("[") || !strKey.EndsWith("]"))
			{
				return strKey;
			}
			if (_Texts == null)
			{
				XmlDocument texts = new XmlDocument();
				texts.Load(Path.Combine(Path.GetDirectoryName(typeof(PacDictionary).Assembly.Location), "DtmDictionary.xml"));
				_Texts = texts;
			}
			XmlNode text = _Texts.SelectSingleNode("/strings/string[@id='" + strKey + "']/text[@lang='en']");
			return text != null ? text.InnerText : strKey.Substring(1, strKey.Length - 2).Replace('-', ' ');
		}

		private class MessagingReceiver : ISDKInteractionMessageReceiver
		{
			private readonly PacDictionary _Dictionary;

			internal MessagingReceiver(PacDictionary dictionary)
			{
				_Dictionary = dictionary;
			}

			public bool ReceiveMessage(ISDKInteractionMessage message)
			{
				DictionaryLookupRequest request = message.Data as DictionaryLookupRequest;
				if (request == null)
				{
					return false;
				}
				request.Text = _Dictionary.Dict(request.Key);
				return true;
			}
		}
	}

	/// <summary>
	/// One audit trail event: what was done, and for a variable its value before and after.
	/// </summary>
	public class PacAuditTrailData
	{
		protected string _strDisplay;
		protected string _strFromValue;
		protected string _strToValue;
		private bool _bComplete;
		private readonly bool _bVariableEvent;

		public PacAuditTrailData(string strDisplay)
		{
			_strDisplay = strDisplay;
		}

		public PacAuditTrailData(string strDisplay, string strFromValue, string strToValue)
		{
			_bVariableEvent = true;
			_strDisplay = strDisplay;
			_strFromValue = strFromValue;
			_strToValue = strToValue;
		}

		public string Display { get { return _strDisplay; } }
		public string FromValue { get { return _strFromValue; } }
		public string ToValue { get { return _strToValue; } }
		public bool IsComplete { get { return _bComplete; } }
		public bool IsVariableEvent { get { return _bVariableEvent; } }
		public bool IsFunctionEvent { get { return !_bVariableEvent; } }

		protected void SetComplete()
		{
			_bComplete = true;
		}
	}

	/// <summary>
	/// The audit trail of the DTM: events are collected within a transaction and kept when it ends.
	/// </summary>
	public class PacAuditTrail
	{
		private readonly CWBaseDTM _DTMModule;
		private readonly ArrayList _Entries = new ArrayList();
		private ArrayList _Transaction;

		internal PacAuditTrail(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		/// <summary>Events the SDK's audit trail helper still waits to complete.</summary>
		public int AuditTrailHelperPendingCount;

		public ArrayList Entries { get { lock (_Entries) return (ArrayList)_Entries.Clone(); } }

		public void AuditTrailStartTransaction()
		{
			_Transaction = new ArrayList();
		}

		public void AuditTrailVariableEvent(PacAuditTrailData data)
		{
			Add(string.Format("{0}: {1} -> {2}", data.Display, data.FromValue, data.ToValue));
		}

		public void AuditTrailFunctionEvent(PacAuditTrailData data)
		{
			Add(data.Display);
		}

		public void AuditTrailEndTransaction()
		{
			if (_Transaction != null)
			{
				lock (_Entries) _Entries.AddRange(_Transaction);
				_Transaction = null;
			}
		}

		private void Add(string strEntry)
		{
			if (!_DTMModule.Configuration.AuditTrailEnabled)
			{
				return;
			}
			if (_Transaction != null)
			{
				_Transaction.Add(strEntry);
			}
			else
			{
				lock (_Entries) _Entries.Add(strEntry);
			}
		}
	}
}
