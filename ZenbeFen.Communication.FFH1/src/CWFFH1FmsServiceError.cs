using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// This transaction handles the service error in case when the response comes as an error reponse.
	/// The derived classes should handle the addition information required and service error should
	/// be added as variables in this class.
	/// </summary>
	public abstract class CWFFH1FmsServiceError : BaseTransactionInfo, ICWFFH1ErrorInfo
	{
		////////////////////////////////////////////////////////////////////////////////
		// Data Memebrs
		////////////////////////////////////////////////////////////////////////////////
		FF_ERROR_TYPE _enErrorType = FF_ERROR_TYPE.NO_ERROR;
		/// <summary>
		/// Error fields start at NO_ERROR and zero, so a response that never sets them reads as
		/// success rather than failure.
		/// </summary>
		byte _byErrorClass = 0;
		byte _byErrorCode = 0;
		ushort _uiAdditionalCode = 0;
		/// <summary>
		/// AdditionalDescription stays null until set; readers must handle null, not just an empty
		/// string.
		/// </summary>
		string _strAdditionalDescription = null;
		/// <summary>
		/// OdIndex has no initializer and defaults to zero, which cannot be told apart from an
		/// explicitly set index zero.
		/// </summary>
		uint _uiOdIndex;

		////////////////////////////////////////////////////////////////////////////////
		// Property Methods
		////////////////////////////////////////////////////////////////////////////////
		public FF_ERROR_TYPE ErrorType
		{
			get { return _enErrorType; }
			set { _enErrorType = value; }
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
		public uint OdIndex {
			get { return _uiOdIndex; }
			set { _uiOdIndex = value; }
		}
	}
}
