/*
 * Holds an FMS initiate request, addressed by the link, node and selector it passes to
 * CWFFH1DataLink, together with the connect option, PD tag and VFD tag. It derives from
 * CWFFH1DataLink rather than CWFFH1FmsServiceError. It therefore declares its own error class,
 * code, additional code and description, alongside the object-dictionary version, the calling
 * profile number and the access-protection flag. The connection id and handle start unset and have
 * setters, as do all the error and calling fields.
 */
using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// This class encapsulates the FMS transaction for INITIATE.
	/// </summary>
	public class CWFFH1FmsInitiateTransaction : CWFFH1DataLink, ICWFFH1ErrorInfo
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////

		// Fms specific Arguments
		private FF_CONNECT_OPTION _enConnectOption;
		private string _strPDTag;
		private string _strVfdTag;

		// Response Parameters
		private string _strFmsConnectionId;
		/// <summary>
		/// Stays 0 until set. The read, write, get-OD, abort, identify and status transactions each
		/// take a uint connection handle in their constructors.
		/// </summary>
		private uint _uiFmsConnectionHandle;

		// Service Error Parmameters
		private short _iVersionOd = 0;
		private ushort _uiProfileNumberCalling = 0;
		private bool _bAccessProtectionSupportedCalling = false;
		private byte _byErrorClass = 0;
		private byte _byErrorCode = 0;
		private ushort  _uiAdditionalCode = 0;
		private string _strAdditionalDescription = null;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public FF_CONNECT_OPTION ConnectOption
		{
			get { return _enConnectOption; }
		}
		public string PDTAG
		{
			get { return _strPDTag; }
		}
		public string VfdTag
		{
			get { return _strVfdTag; }
		}
		public short VersionOd 
		{
			get { return _iVersionOd; }
			set { _iVersionOd = value; }
		}		
		public ushort ProfileNumberCalling
		{
			get { return _uiProfileNumberCalling; }
			set { _uiProfileNumberCalling = value; }
		}
		public bool AccessProtectionSupportedCalling
		{
			get { return _bAccessProtectionSupportedCalling; }
			set { _bAccessProtectionSupportedCalling = value; }
		}
		public byte ErrorClass
		{
			get { return _byErrorClass; }
			set { _byErrorClass = value; }
		}
		public byte ErrorCode
		{
			get { return _byErrorCode; }
			set { _byErrorCode = value; }
		}
		public ushort  AdditionalCode
		{
			get { return _uiAdditionalCode; }
			set { _uiAdditionalCode = value; }
		}
		public string AdditionalDescription
		{
			get { return _strAdditionalDescription; }
			set { _strAdditionalDescription = value; }
		}
		public  string FmsConnectionId
		{
			get { return _strFmsConnectionId; }
			set { _strFmsConnectionId = value; }
		}
		public  uint FmsConnectionHandle
		{
			get { return _uiFmsConnectionHandle; }
			set { _uiFmsConnectionHandle = value; }
		}

		public CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION enConnectOption, string strPDTag, ushort uiLinkId, ushort uiNodeId, ushort uiSelector, string strVfdTag) : base(uiLinkId, uiNodeId, uiSelector)
		{
			this._enConnectOption = enConnectOption;
			this._strPDTag = strPDTag;
			this._strVfdTag = strVfdTag;
		}
	}
}
