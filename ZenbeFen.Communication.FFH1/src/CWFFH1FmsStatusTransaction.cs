using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// This class encapsulates the FMS transaction for STATUS.
	/// CWFFH1FmsServiceError has the data that would be returned in case the response contains error.
	/// </summary>
	public class CWFFH1FmsStatusTransaction : CWFFH1FmsServiceError
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebers
		////////////////////////////////////////////////////////////////////////////////
		private uint _uiFmsConnectionHandle;
		
		/// <summary>
		/// Status fields keep their default values until the response sets them.
		/// </summary>
		private enumFmsLogicalStatus _enLogicalStatus;
		private enumFmsPhysicalStatus _enPhysicalStatus;
		/// <summary>
		/// LocalDetail is an untyped object, so callers must know the type the response stored in
		/// it before casting.
		/// </summary>
		private object _objLocalDetail;
		

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public uint FmsConnectionHandle
		{
			get { return _uiFmsConnectionHandle; }
		}

		public enumFmsLogicalStatus LogicalStatus {
			get { return _enLogicalStatus; }
			set { _enLogicalStatus = value; }
		}
		public enumFmsPhysicalStatus PhysicalStatus {
			get { return _enPhysicalStatus; }
			set { _enPhysicalStatus = value; }
		}
		public object LocalDetail {
			get { return _objLocalDetail; }
			set { _objLocalDetail = value; }
		}

		////////////////////////////////////////////////////////////////////////////////
		// Construction / Destruction
		////////////////////////////////////////////////////////////////////////////////

		public CWFFH1FmsStatusTransaction(uint uiFmsConnectionHandle)
		{
			this._uiFmsConnectionHandle = uiFmsConnectionHandle;
		}
	}
}
