/*
 * Holds the data of one Modbus transaction: the identifiers and communication error kept by
 * BaseTransactionInfo, plus the function code, sub-function, MEI type, register range and the
 * request, reply and error byte arrays. An instance can be built empty, from a function code with
 * request bytes, or by copying the fields of an ISDKMODBUSProtocol object.
 */
namespace ZenbeFen.Communication.Modbus
{
	using System;
	using SDKTYPELIBLib;

	public class ModbusTransactionInfo : BaseTransactionInfo
	{
		private enumSDKModBusFunctionCode _functionCode;
		private byte[] _replyData;		
		private byte[] _requestData;
		private byte[] _errorCode;
		private UInt16 _registerStart;
		private UInt16 _registerQuantity;
		private SByte _meiType;
		private Byte _subFunction;

		public ModbusTransactionInfo()
		{
		}

		/// <summary>
		/// Stores only the request bytes and function code, so the register range, MEI type,
		/// sub-function, reply and error code keep their defaults of zero or null.
		/// </summary>
		public ModbusTransactionInfo(string invokeId, string commRef, enumSDKModBusFunctionCode functionCode, byte[] requestData)
		{
			this.InvokeID = invokeId;
			this.CommRef = commRef;
			// CommError starts at -1 converted unchecked to the error enum, a value apart from the
			// enum's zero default.
			this.CommError = unchecked((ZenbeFen.BaseDefinitions.COMMUNICATION_ERROR)(-1));
			this.FunctionCode = functionCode;
			this.RequestData = requestData;
		}

		/// <summary>
		/// Copies every protocol field but an error code, narrowing sub-function and register
		/// values to the property types, so ErrorCode stays null.
		/// </summary>
		public ModbusTransactionInfo(string invokeId, string commRef, ISDKMODBUSProtocol modbusProtocol)
		{
			this.InvokeID = invokeId;
			this.CommRef = commRef;
			this.CommError = unchecked((ZenbeFen.BaseDefinitions.COMMUNICATION_ERROR)(-1));
			this.FunctionCode = modbusProtocol.FunctionCode;
			this.SubFunction = (Byte)modbusProtocol.SubFunction;
			this.MEIType = modbusProtocol.MEIType;
			this.RegisterQuantity = (UInt16)modbusProtocol.RegisterQuantity;
			this.RegisterStart = (UInt16)modbusProtocol.RegisterStart;
			this.RequestData = (byte[])modbusProtocol.RequestData;
			this.ReplyData = (byte[])modbusProtocol.ReplyData;
		}


		public enumSDKModBusFunctionCode FunctionCode
		{
			set { this._functionCode = value; }
			get { return _functionCode; }
		}

		public byte[] ReplyData
		{
			set { this._replyData = value; }
			get { return _replyData; }
		}

		public byte[] RequestData
		{
			set { this._requestData = value; }
			get { return _requestData; }
		}

		public byte[] ErrorCode
		{
			set { this._errorCode = value; }
			get { return _errorCode; }
		}

		public UInt16 RegisterStart
		{
			set { this._registerStart = value; }
			get { return _registerStart; }
		}

		public UInt16 RegisterQuantity
		{
			set { this._registerQuantity = value; }
			get { return _registerQuantity; }
		}

		public sbyte MEIType
		{
			set { this._meiType = value; }
			get { return _meiType; }
		}

		public Byte SubFunction
		{
			set { this._subFunction = value; }
			get { return _subFunction; }
		}

	}
}
