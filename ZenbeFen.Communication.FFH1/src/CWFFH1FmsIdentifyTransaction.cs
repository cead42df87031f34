namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// This class encapsulates the FMS transaction for IDENTIFY.
	/// CWFFH1FmsServiceError has the data that would be returned in case the response contains error.
	/// </summary>
	public class CWFFH1FmsIdentifyTransaction : CWFFH1FmsServiceError
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////
		private uint _uiFmsConnectionHandle;
		/// <summary>
		/// Vendor, ModelName and Revision stay null until the response fills them, and on an error
		/// response they may never be set.
		/// </summary>
		private string _strVendor;
		private string _strModelName;
		private string _strRevision;
		

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public uint FmsConnectionHandle
		{
			get { return _uiFmsConnectionHandle; }
		}

		public string Vendor {
			get { return _strVendor; }
			set { _strVendor = value; }
		}
		public string ModelName {
			get { return _strModelName; }
			set { _strModelName = value; }
		}
		public string Revision {
			get { return _strRevision; }
			set { _strRevision = value; }
		}

		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////
		public CWFFH1FmsIdentifyTransaction(uint uiFmsConnectionHandle)
		{
			// Only the connection handle is needed to build the request; everything else is
			// response data.
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}
	}
}
