namespace ZenbeFen.Communication.Hart
{
	/// <summary>
	///	This class is responsible for hart specific transaction informations.
	/// </summary>
	public class HARTTransactionInfo : BaseTransactionInfo
	{
		#region Private members

		private	long	_Command;
		private	long	_CommandResponse;
		private	byte	_DeviceStatus;
		private byte[]	_DataResponse;
		private byte[]	_DataRequest;

		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public HARTTransactionInfo()
		{
		} // CWHartTransactionInfo


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="invokeId">Invoke id of the communication request</param>
		/// <param name="commRef">Associated Communication reference</param>
		/// <param name="command">HART command number</param>
		public HARTTransactionInfo(string invokeId, 
			string commRef, 
			long command) : this(invokeId, commRef, command, null, null)
		{
		} // CWHartTransactionInfo

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="invokeId">Invoke id of the communication request</param>
		/// <param name="commRef">Associated Communication reference</param>
		/// <param name="command">HART command number</param>
		/// <param name="data">HART command specific data request</param>
		public HARTTransactionInfo(string invokeId, 
			string commRef, 
			long command, 
			byte[] data) : this(invokeId, commRef, command, data, null)
		{
		} // CWHartTransactionInfo

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="invokeId">Invoke id of the communication request</param>
		/// <param name="commRef">Associated Communication reference</param>
		/// <param name="command">HART command number</param>
		/// <param name="data">HART command specific data request</param>
		/// <param name="contextInfo">FDT or DTM context info.</param>
		public HARTTransactionInfo(string invokeId, 
			string commRef, 
			long command, 
			byte[] data, 
			BaseContextInfo contextInfo)
		{
			// set base parameters input output data request data response for 
			// processing generic in the communication server
			InvokeID = invokeId;
			// The shorter constructors pass null context info and, where data is not given, a null
			// request.
			ContextInfo = contextInfo;
			CommRef = commRef;

			_Command = command;
			// The response fields start at zero or null until a response has been converted.
			_CommandResponse = 0;
			_DeviceStatus = 0;
			_DataRequest = data;
			_DataResponse = null;			
		} // CWHartTransactionInfo

		/// <summary>
		/// HART command number.
		/// </summary>
		public long Command
		{
			get	{ return _Command;	}	
			set	{ _Command = value; }
		}

		/// <summary>
		/// HART command response.
		/// </summary>
		public long CommandResponse
		{
			get	{ return _CommandResponse;}
			set	{ _CommandResponse = value; }
		}

		/// <summary>
		/// HART device status.
		/// </summary>
		public byte DeviceStatus
		{
			get	{ return _DeviceStatus;	}
			set	{ _DeviceStatus = value; }
		}


		/// <summary>
		/// HART data response.
		/// </summary>
		public byte[] DataResponse
		{
			get	{ return _DataResponse;	}
			set	{ _DataResponse = value; }
		}

		/// <summary>
		/// HART data request.
		/// </summary>
		public byte[] DataRequest
		{
			get	{ return _DataRequest;	}
			set	{ _DataRequest = value; }
		}

		#endregion
	} // CWCommunicationHart_TransactionInfo

} // namespace ZenbeFen.Communication.Hart
