using System;
using System.Runtime.InteropServices;
using System.Xml;

using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;

namespace ZenbeFen.Communication.Hart
{
	/// <summary>
	/// This class implements communication between the CWFdt32 library 
	/// and communication servers using FDT general XML formatting as described 
	/// in XML_Definition(FDT).pdf.
	/// </summary>
	public class CWHartCommXmlConverter : BaseCommXMLConverter
	{
		#region ... imports...

		/// <summary>
		/// HART field device specific response code for unsupported commands
		/// </summary>
		private const int _ciHARTFieldDeviceSpecificeResponseCode = 129;

		#endregion ... imports...

		#region constants

		//comm XML element and attribute names
		private const string _strXMLHARTCommunicationSchema				= @"<FDT xmlns=""x-schema:FDTHARTCommunicationSchema.xml"" xmlns:fdt=""x-schema:FDTDataTypesSchema.xml"">";
		/// <summary>
		/// The empty tag still produces an fdt:tag="" attribute, because only null suppresses an
		/// attribute.
		/// </summary>
		private const string _strHARTDefaultTag							= "";		// By default there is no TAG necessary.
		/// <summary>
		/// A null value leaves the attribute out of the request, so the server applies its own
		/// default.
		/// </summary>
		private const string _strHARTDefaultPreambleCount				= null;
		private const string _strHARTDefaultPrimaryMaster				= null;
		private const string _strHARTDefaultLongFrameRequired			= null;

		/// <summary>
		/// Values of 128 or more are sent as CommunicationStatus, and values below 128 as
		/// CommandResponse.
		/// </summary>
		private const byte _cbyCommunicationStatusMask					= 0x80; // mask that separates CommandResponses and CommmunicationStatuses

		#endregion constants

		// Schemas

		private const string CSCHEMA_COMMUNICATION = "FDTHARTCommunicationSchema.xml";

		/// <summary>
		/// The last connect response stores the reference here, and ConvertSDKTransactionRequest
		/// stamps it onto new transactions, so one instance follows a single connection.
		/// </summary>
		private string _strCommRef = string.Empty;

		/// <summary>
		/// Gets the protocol Id defined for the named bus system '.
		/// </summary>
		public override string ProtocolId	
		{ 
			get 
			{ 
				return BaseFunctions.GetCategoryGUID( BUSCATEGORIES.HART); 
			} 
		} 

		/// <summary>
		/// Gets the protocol string used in SDK interfaces '.
		/// </summary>
		public override string SDKProtocolName
		{ 
			get 
			{ 
				return "HART"; 
			} 
		} 

		/// <summary>
		/// Constructor to initialize the communication minimal checky tracer
		/// and the XML translator.
		/// </summary>
		public CWHartCommXmlConverter()
		{
		} // CWHartCommXmlConverter

		#region Generic Protocol Support

		/// <summary>
		/// Additions that must be done for every dtm during master initialisation in addition to support generic protocol.
		/// Call for every relative FdtParameters.
		/// </summary>
		public override void AddProtocolSchemas()
		{
			// add schemas bound to defined protocol
			base.AddSchema("x-schema:FDTHARTCommunicationSchema.xml", CSCHEMA_COMMUNICATION);
		}

		#endregion

		/// <summary>
		/// Converts the FDT connect request info structure to a FDT-XML
		/// connect request.<br />
		/// Herefore the converter checks whether the observed protocol option 
		/// is valid and it builds the minimal connect request sequence for
		/// the selected addressing option. In case of not valid request
		/// an empty string is returned.
		/// </summary>
		/// <param name="objAddress">Address of the bus communication device.</param>
		/// <returns>Returns the FDT-XML connect request string. 
		/// Empty string is returned in case of an invalid request.</returns>
		public override string ConvertConnectRequest(object objAddress)
		{
			string strConnectRequest	= null; // Handle failed validation.

			// minimal connect request 
			strConnectRequest			= this.BuildHARTConnectRequestFrame(
				_strHARTDefaultTag, 
				_strHARTDefaultPreambleCount, 
				_strHARTDefaultPrimaryMaster, 
				_strHARTDefaultLongFrameRequired,
				null,
				Convert.ToString(objAddress));

			// A request that fails validation is reported through an assert and returned as "",
			// never as null.
			if (this.Validate(strConnectRequest) == false)
			{
				// TRACE
				this.Tracer.Assert(false,"Internal error: Generated ConnectRequest is not valid! " + _LastValidationErrorMessage );
				strConnectRequest = "";
			}

			return strConnectRequest;
		} // ConverConnectRequest

		/// <summary>
		/// Converts the FDT connect request info structure to a FDT-XML
		/// connect request.<br>
		/// Herefore the converter checks whether the observed protocol option 
		/// is valid and it builds the minimal connect request sequence for
		/// the selected addressing option. In case of not valid request
		/// an empty string is returned.
		/// </summary>
		/// <param name="objAddress">Address of the bus communication device.</param>
		/// <param name="connectInfo">Communication specific connect information.</param>
		/// <returns>Returns the FDT-XML connect request string. 
		/// Empty string is returned in case of an invalid request.</returns>
		public override string ConvertConnectRequest(object objAddress, BaseCommConnectInfo connectInfo)
		{
			string				strConnectRequest	= null; // Handle failed validation.
			// The cast throws InvalidCastException when it is given connect info that is not for
			// HART.
			CWHartCommConnectInfo	hartConnectInfo	= (CWHartCommConnectInfo) connectInfo;

			// minimal connect request 
			strConnectRequest	= this.BuildHARTConnectRequestFrame(
				_strHARTDefaultTag, 
				_strHARTDefaultPreambleCount, 
				_strHARTDefaultPrimaryMaster, 
				_strHARTDefaultLongFrameRequired,
				hartConnectInfo.LongAddress,
				Convert.ToString(objAddress));

			if (this.Validate(strConnectRequest) == false)
			{
				// TRACE
				this.Tracer.Assert(false,"Internal error: Generated ConnectRequest is not valid! " + _LastValidationErrorMessage );
				strConnectRequest = "";
			}

			return strConnectRequest;
		}

		/// <summary>
		/// Converts the FDT connect info structure to a FDT-XML
		/// connect request.<br> 
		/// </summary>
		/// <param name="strConnectResponse">XML document containing
		/// a FDT connect response.</param>
		/// <param name="connectInfo">Object containing the connect 
		/// parameters of the connect request the connect response comes for.</param>
		/// <returns>Returns true if successfully converted; otherwise false.</returns>
		public override bool ConvertConnectResponse(string strConnectResponse, ref BaseCommConnectInfo connectInfo)
		{
			// this variable is used to save the reference id the communication server has assigned to
			// the connection
			// in case of an successful conversion the information is copied into the communication 
			// specific object
			_strCommRef = string.Empty;

			// call the base convertor method (validates the response and calls methods to check the 
			// input and invoke id)
			// returns true if the checking succeeds
			bool bReturnValue = base.ConvertConnectResponse(strConnectResponse, ref connectInfo);

			// if the base checks succeed and the response has no validation error, do the communication
			// specific handling ...
			if (bReturnValue == true)
			{
				// call the converter method to get the commref
				_strCommRef = GetCommRefInConnectResponse(strConnectResponse);

				// if the converter method was able to find the commref, copy it to the communication specific
				// object and return true
				if (_strCommRef != null)
				{
					connectInfo.CommRef = _strCommRef;
					bReturnValue = true;
				}
				// if the converter method was not able to find the commref, clear all necessary attributes and
				// return false
				else
				{
					_strCommRef        = string.Empty;
					connectInfo.CommRef = null;
					bReturnValue       = false;
				}
			}

			// return the success of the conversion
			return bReturnValue;
		}
		#region Transaction Request

		/// <summary>
		/// Converts the FDT transaction request info structure to a FDT-XML 
		/// transcation request.
		/// </summary>
		/// <param name="strCommunicationReference">Communication context of the
		/// transaction</param>
		/// <param name="transactionInfo">Reference to the object containing the 
		/// parameters of the connect request</param>
		/// <returns>Returns true if successfully converted; otherwise false.</returns>
		public override bool ConvertTransactionRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo )
		{
			bool   bReturnValue		= false;

			try
			{
				// A bad cast or a frame-building error is caught below and reported as false.
				HARTTransactionInfo tInfo = (HARTTransactionInfo) transactionInfo;

				// Build the fieldbus frame.
				tInfo.FieldbusFrameRequest = BuildHARTTransactionFrame(tInfo.Command, tInfo.DataRequest, strCommunicationReference);
				bReturnValue = true;
			}
			catch
			{
				bReturnValue = false;
			}

			return bReturnValue;
		}  // ConvertTransactionRequest

		#endregion

		#region Transaction Response

		/// <summary>
		/// Converts the FDT transaction request info structure to a FDT-XML 
		/// transcation request.
		/// </summary>
		/// <param name="transactionInfo">Reference to the object containing the 
		/// parameters of the connect request</param>
		/// <param name="commError">Communication error not contained in the response.</param>
		/// <returns>Returns true if successfully converted; otherwise false.</returns>
		public override bool ConvertTransactionResponse(ref BaseTransactionInfo transactionInfo, COMMUNICATION_ERROR commError)
		{
			return true;
		}

		/// <summary>
		/// Converts the FDT transaction request info structure to a FDT-XML 
		/// transcation request.
		/// </summary>
		/// <param name="strTransactionResponse">XML document containing
		/// a FDT transaction response.</param>
		/// <param name="transactionInfo">Object reference containing the 
		/// parameters of the request the connect/disconnect response comes for.</param>
		/// <returns>Returns true if successfully converted; otherwise false.</returns>
		public override bool ConvertTransactionResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
		{
			HARTTransactionInfo hartTransactionInfo	= (HARTTransactionInfo) transactionInfo;
			bool				bReturnValue		= false;

			try
			{
				// Data response has to be filled out from xml too 
				// string or byte[] has to be converted 
				string strResult		= "";

				hartTransactionInfo.FieldbusFrameResponse = strTransactionResponse;

				XmlSeeker xmlParser = new XmlSeeker(strTransactionResponse);
				XmlNode xmlNode;

				// Get response data.
				xmlNode				= xmlParser.SelectSingleNode("//x:FDT/x:DataExchangeResponse/fdt:CommunicationData/@byteArray");
				if (xmlNode != null)
				{
					strResult		= xmlNode.Value;
				}

				// A missing byteArray attribute is converted from "" and gives whatever
				// ConvertStringToByteArray returns for an empty string.
				hartTransactionInfo.DataResponse = BaseFunctions.ConvertStringToByteArray( strResult );

				// Get HART command response code.
				xmlNode = xmlParser.SelectSingleNode("//x:FDT/x:DataExchangeResponse/x:Status/x:CommandResponse/@value");
				if (xmlNode == null)
				{
					xmlNode = xmlParser.SelectSingleNode("//x:FDT/x:DataExchangeResponse/x:Status/x:CommunicationStatus/@value");
				}
				if (xmlNode != null)
				{
					hartTransactionInfo.CommandResponse = Convert.ToInt32(xmlNode.Value);
				}

				// Get HART device status.
				xmlNode = xmlParser.SelectSingleNode("//x:FDT/x:DataExchangeResponse/x:Status/@deviceStatus");
				if (xmlNode != null)
				{
					hartTransactionInfo.DeviceStatus = Convert.ToByte(xmlNode.Value);
				}


				// -1 is the marker for no FDT communication error; ConvertSDKTransactionResponse
				// tests for exactly this value.
				hartTransactionInfo.CommError = (COMMUNICATION_ERROR) (-1);

				xmlNode = xmlParser.SelectSingleNode("//x:FDT/fdt:CommunicationError/@communicationError");
				if (xmlNode != null)
				{
					switch(xmlNode.InnerText)				
					{ 
						case "abort":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.ABORT;
							break;
						case "busy":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.BUSY;
							break;
						case "invalidCommunicationReference":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.INVALID_COMMUNICATION_REFERENCE;
							break;
						case "noConnection":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.NO_CONNECTION;
							break;
						case "noParallelServices":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.NO_PARALLEL_SERVICES;
							break;
						case "noPendingRequest":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.NO_PENDING_REQUEST;
							break;
						case "timeout":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.TIMEOUT;
							break;
						case "dtmSpecific":
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.DTM_SPECIFIC;
							break;
						default:
							// Any unrecognized error text maps to the generic ERROR value rather
							// than being ignored.
							hartTransactionInfo.CommError = (COMMUNICATION_ERROR) COMMUNICATION_ERROR.ERROR;
							break;
					} // switch
				}
				// Reached only if every parse succeeded; a number that cannot be parsed is traced,
				// and false is returned with the info partly filled.
				bReturnValue = true;
			}
			catch( Exception exc )
			{
				// TRACE
				Tracer.Exception( TRACE_MODULE.INTERN, exc );
			}
			return bReturnValue;
		}
		#endregion Transaction Response
		/// <summary>
		/// Converts a FDT disconnect request info structure to a FDT-XML 
		/// disconnect request.
		/// </summary>
		/// <param name="strCommunicationReference">Connection context of the
		/// disconnect request</param>
		/// <returns>Returns the FDT-XML disconnect request.</returns>
		public override string ConvertDisconnectRequest(string strCommunicationReference)
		{
			return this.BuildHARTDisconnectRequestFrame(strCommunicationReference);
		}

		/// <summary>
		/// Converts a FDT disconnect request info structure to a FDT-XML 
		/// disconnect request.
		/// </summary>
		/// <param name="disconnectInfo">Object containing the 
		/// parameters of the disconnect request</param>
		/// <returns>Returns the FDT-XML disconnect request.</returns>
		public override string ConvertDisconnectRequest(BaseDisconnectInfo disconnectInfo)
		{
			return null;
		} // ConvertDisconnectRequest


		/// <summary>
		/// Converts the FDT disconnect response to a FDT-XML 
		/// disconnect response.
		/// </summary>
		/// <param name="strDisconnectResponse">XML document containing
		/// a FDT disconnect response.</param>
		/// <param name="disconnectInfo">Object containing the 
		/// parameters of the disonnect request the connect/disconnect response comes for.</param>
		/// <returns>Returns true if successfully converted; otherwise false.</returns>
		public override bool ConvertDisconnectResponse(string strDisconnectResponse, ref BaseDisconnectInfo disconnectInfo)
		{
			// Success is assumed unless a CommunicationError element is present; a parse
			// exception is traced but still returns true.
			bool bReturnValue = true; // Handle failed or succeeded transaction.
			try
			{
				XmlSeeker xmlSeeker = new XmlSeeker(strDisconnectResponse);

				XmlNode xmlNode= xmlSeeker.SelectSingleNode("//x:FDT/fdt:CommunicationError");
				if (xmlNode != null)
				{
					// Disconenct failed.
					bReturnValue = false;
				}
			}
			catch (Exception exc)
			{
				// TRACE
				Tracer.Exception( TRACE_MODULE.INTERN, exc );
			}

			return bReturnValue;
		} // ConvertDisconnectResponse

		/// <summary>
		/// Converts the SDK transaction request data structure to a 
		/// FDT transaction request.
		/// </summary>
		/// <param name="oData">Handles to the HART data structures used 
		/// in SDK.</param>
		/// <param name="TInfo">Reference to the object containing the 
		/// parameters of the connect request</param>
		public override bool ConvertSDKTransactionRequest(object oData, out BaseTransactionInfo TInfo )
		{
			bool bRet = true;

			TInfo = null;

			if (oData is ISDKHProtocol)
			{
				ISDKHProtocol oHart = (ISDKHProtocol)oData;

				// Each SDK request gets a fresh lower-case GUID as its invoke id.
				string strInvokeId = Guid.NewGuid().ToString().ToLower();

				TInfo = new HARTTransactionInfo ( strInvokeId                  , 
					this._strCommRef                  , 
					(long) oHart.Command              , 
					(byte[]) oHart.RequestData   );
			}

			// True is returned even when oData is not a HART protocol object, and TInfo is then
			// null.
			return bRet;
		}


		/// <summary>
		/// Converts the FDT transaction response to 
		/// SDK HART response data structure.
		/// </summary>
		/// <param name="TBaseInfo">Reference to the object containing the 
		/// parameters of the previous request</param>
		/// <param name="oProtocolData">Handles to the HART data structures used 
		/// in SDK.</param>
		public override bool ConvertSDKTransactionResponse(BaseTransactionInfo TBaseInfo, object oProtocolData)
		{
			bool bRet = true;

			// find response
			if (TBaseInfo is HARTTransactionInfo)
			{
				HARTTransactionInfo hartTransactionInfo = (HARTTransactionInfo)TBaseInfo;

				if (oProtocolData is ISDKHProtocol)
				{
					ISDKHProtocol oHart = (ISDKHProtocol)oProtocolData;

					// The -1 marker means the device answered, so its own response code, status
					// and data go back to the SDK.
					if (hartTransactionInfo.CommError == (COMMUNICATION_ERROR)(-1))
					{
						// Communicationstatus available
						// (Commandexecution success or typespecific error number in errorcode)
						// The  enum value -1 is used to mark the original hart communication error not set in FDT-communication
						oHart.ErrorCode		= hartTransactionInfo.CommandResponse;
						oHart.DeviceStatus	= hartTransactionInfo.DeviceStatus;
						oHart.ReplyData		= hartTransactionInfo.DataResponse;
					}
					else
					{
						// FDT comm error 
						oHart.ErrorCode		= 
							(hartTransactionInfo.CommError == (COMMUNICATION_ERROR)(-1) ? 
								0 : 
								_ciHARTFieldDeviceSpecificeResponseCode);
					}
				} // Else problem with response.
			}    // else false item type

			return bRet;
		}

		#region FDT-XML frames details

		/// <summary>
		/// Builds a HART connection request with all optional parameters.
		/// </summary>
		/// <param name="strTag">Tag of FDT-Manager</param>
		/// <param name="strPreambleCount">Preamble count</param>
		/// <param name="strPrimaryMaster">Primary Master</param>
		/// <param name="strLongFrameRequired">Long Frame Required</param>
		/// <param name="byLongAddress">Long Address</param>
		/// <param name="strShortAddress">Short Address (need only if longAddress == null). Null pointer ignored.</param>
		/// <returns>Returns the HART connect request frame.</returns>
		private string BuildHARTConnectRequestFrame(string strTag,
			string strPreambleCount,
			string strPrimaryMaster,
			string strLongFrameRequired,
			byte[] byLongAddress,
			string strShortAddress)
		{
			// The attribute builders are appended before ">" so that they land inside the
			// ConnectRequest start tag, and LongAddress comes before ShortAddress.
			string strReturnFrame = @"<?xml version=""1.0""?>" + // Must be first element. It has no meaning for the XmlParser itself.
				_strXMLHARTCommunicationSchema +
				@"<ConnectRequest" +
				BuildHARTTagAttributeFrame(strTag) +
				BuildHARTPreambleCountAttributeFrame(strPreambleCount) +
				BuildHARTPrimaryMasterAttributeFrame(strPrimaryMaster) +
				BuildHARTLongFrameRequiredAttributeFrame(strLongFrameRequired) +
				">" +
				BuildHARTLongAddressElementFrame(byLongAddress) +
				BuildHARTShortAddressElementFrame(strShortAddress) +
				@"</ConnectRequest></FDT>";
			return strReturnFrame;
		} // BuildHARTConnectRequestFrame

		/// <summary>
		/// Builds a HART disconnection request without optional parameters.
		/// </summary>
		/// <param name="strCommunicationReference">Communication Reference numer from FDT Communication-Server</param>
		/// <returns>Returns the HART disconnect request frame.</returns>
		private string BuildHARTDisconnectRequestFrame(string strCommunicationReference)
		{
			string strReturnFrame = @"<?xml version=""1.0""?>" + // Must be first element. It has no meaning for the XmlParser itself.
				_strXMLHARTCommunicationSchema +
				@"<DisconnectRequest" +
				BuildHARTCommunicationReferenceAttributeFrame(strCommunicationReference) +
				"></DisconnectRequest></FDT>";
			return strReturnFrame;
		} // BuildHARTDisconnectRequestFrame

		/// <summary>
		/// Builds the HART specific part of the FDT connection request. Because HART allows two
		/// methods to address a deveice in addition to the shortaddress the converter is able to
		/// use the LongAddress.enum
		/// </summary>
		/// <param name="byLongAddress">HART LongAddress</param>
		private static string BuildHARTLongAddressElementFrame(byte[] byLongAddress)
		{
			string strReturnFrame = "";
			if (byLongAddress != null)
			{
				// Needs at least five bytes; a shorter array throws IndexOutOfRangeException.
				// Bytes are written as decimal numbers.
				strReturnFrame = @"<LongAddress manufacturerId=""" + byLongAddress[0] +
					@""" deviceTypeId=""" + byLongAddress[1] +
					@""" address1=""" + byLongAddress[2] +
					@""" address2=""" + byLongAddress[3] +
					@""" address3=""" + byLongAddress[4] +
					@"""/>";
			}
			return strReturnFrame;
		} // BuildHARTLongAddressElementFrame

		/// <summary>
		/// Builds the HART specific part of the FDT connection request. Because HART allows two
		/// methods to address a deveice in addition to the shortaddress the converter is able to
		/// use the LongAddress.enum
		/// </summary>
		/// <param name="strShortAddress">HART ShortAddress</param>
		private static string BuildHARTShortAddressElementFrame(string strShortAddress)
		{
			string strReturnFrame = "";

			if (strShortAddress != null)
				strReturnFrame = @"<ShortAddress shortAddress=""" + strShortAddress + @"""/>";

			return strReturnFrame;
		} // BuildHARTShortAddressElementFrame

		/// <summary>
		/// Builds the HART specific part of the FDT connection request which 
		/// denotes the Tag the connection uses
		/// </summary>
		/// <param name="strTag">Tag of the fdt client</param>
		private static string BuildHARTTagAttributeFrame(string strTag)
		{
			string strReturnFrame = "";
			if (strTag != null)
				strReturnFrame = @" fdt:tag=""" + strTag + @"""";
			return strReturnFrame;
		} // BuildHARTTagAttributeFrame

		/// <summary>
		/// Builds the HART specific preambelcount part of the FDT connection request.
		/// Possible values between 4 .. 20.
		/// </summary>
		/// <param name="strPreambleCount">HART preambleCount</param>
		private static string BuildHARTPreambleCountAttributeFrame(string strPreambleCount)
		{
			string strReturnFrame = "";
			if (strPreambleCount != null)
				strReturnFrame = @" preambleCount=""" + strPreambleCount + @"""";
			return strReturnFrame;
		} // BuildHARTPreambleCountAttributeFrame

		/// <summary>
		/// Builds the HART specific primaryMaster part of the FDT connection request.
		/// </summary>
		/// <param name="strPrimaryMaster">HART primaryMaster</param>
		private static string BuildHARTPrimaryMasterAttributeFrame(string strPrimaryMaster)
		{
			string strReturnFrame = "";

			if (strPrimaryMaster != null)
				strReturnFrame = @" primaryMaster=""" + strPrimaryMaster + @"""";

			return strReturnFrame;
		} // BuildHARTPrimaryMasterAttributeFrame

		/// <summary>
		/// Builds the HART specific longField part of the FDT connection request.
		/// </summary>
		/// <param name="strLongFrameRequired">HART longFrameRequired</param>
		private static string BuildHARTLongFrameRequiredAttributeFrame(string strLongFrameRequired)
		{
			string strReturnFrame = "";

			if (strLongFrameRequired != null)
				strReturnFrame = @" longFrameRequired=""" + strLongFrameRequired + @"""";

			return strReturnFrame;
		} // BuildHARTLongFrameRequiredAttributeFrame

		/// <summary>
		/// Builds the HART specific frame of the FDT disconnection request.
		/// </summary>
		/// <param name="strCommunicationReference">Communication Reference numer from FDT Communication-Server</param>
		private static string BuildHARTCommunicationReferenceAttributeFrame(string strCommunicationReference)
		{
			string strReturnFrame = "";
			if (strCommunicationReference != null)
				strReturnFrame = @" communicationReference=""" + strCommunicationReference + @"""";
			return strReturnFrame;
		} // BuildHARTCommunicationReferenceAttributeFrame

		/// <summary>
		/// Builds the HART specific frame of the FDT transaction. HART
		/// commands are numbered and determine the service to use.
		/// </summary>
		/// <param name="strCommandNumber">Command number</param>
		private static string BuildHARTCommandNumberAttributeFrame(string strCommandNumber)
		{
			string strReturnFrame = "";
			if (strCommandNumber != null)
				strReturnFrame = @" commandNumber=""" + strCommandNumber + @"""";
			return strReturnFrame;
		} // BuildHARTCommandNumberAttributeFrame

		/// <summary>
		/// Builds the HART specific transaction part of the FDT transactionIndication.
		/// HART communicationstatus contains information about the result of the
		/// HART command, as commandreply and field device status.
		/// </summary>
		/// <param name="strDeviceStatus">Field device status. Optional brief indication of the state of a field device based on devicespecific criteria.</param>
		/// <param name="strValue">Communication status => HART commandResult</param>
		private static string BuildStatusElementFrame(string strDeviceStatus, string strValue)
		{
			string strReturnFrame = "<Status" + BuildDeviceStatusAttributeFrame(strDeviceStatus) + ">";

			// Depending on the CommandResponse it's necessary to include the tag CommunicationStatus or CommandResponse
			// Decision can be made on the HART spezifications.
			if (Convert.ToByte(strValue, 10) >= _cbyCommunicationStatusMask)
				strReturnFrame += BuildCommunicationStatusElementFrame(strValue);
			else
				strReturnFrame += BuildCommandResponseElementFrame(strValue);

			strReturnFrame += "</Status>";

			return strReturnFrame;
		}

		/// <summary>
		/// Builds the HART specific DeviceStatus part of the FDT transactionIndication.
		/// HART communicationstatus contains information about the field device
		/// status depending on the fieldbus.
		/// </summary>
		/// <param name="strDeviceStatus">Field device status.</param>
		private static string BuildDeviceStatusAttributeFrame(string strDeviceStatus)
		{
			string strReturnFrame = "";
			if (strDeviceStatus != null)
				strReturnFrame = @" deviceStatus=""" + strDeviceStatus + @"""";
			return strReturnFrame;
		} // BuildDeviceStatusAttributeFrame

		/// <summary>
		/// Builds the HART specific CommunicationStatus part of the FDT transactionIndication.
		/// HART communicationstatus contains information about the result of the
		/// communication.
		/// </summary>
		/// <param name="strValue">Communication status => HART commandResult</param>
		private static string BuildCommunicationStatusElementFrame(string strValue)
		{
			string strReturnFrame = "";
			if (strValue != null)
				strReturnFrame = @"<CommunicationStatus value=""" + strValue + @"""/>";
			return strReturnFrame;
		} // BuildCommunicationStatusElementFrame

		/// <summary>
		/// Builds the HART specific CommandResponse part of the FDT transactionIndication.
		/// HART commandresponse contains information about the result of the
		/// command.
		/// </summary>
		/// <param name="strValue">CommandResponse result</param>
		private static string BuildCommandResponseElementFrame(string strValue)
		{
			string strReturnFrame = "";
			if (strValue != null)
				strReturnFrame = @"<CommandResponse value=""" + strValue + @"""/>";
			return strReturnFrame;
			} // BuildCommandResponseElementFrame

		/// <summary>
		/// Builds the HART specific transaction frame of the FDT transaction.
		/// </summary>
		/// <param name="command">HART command</param>
		/// <param name="data">HART command data</param>
		public string BuildHARTTransactionFrame(long command, byte[] data, string communicationReference)
		{
			string strReturnFrame = @"<?xml version=""1.0""?>";  // Must be first element. It has no meaning for the Xml Parser itself.
			strReturnFrame += _strXMLHARTCommunicationSchema;
			// The command is written in decimal; a null reference gives an empty
			// communicationReference attribute, not a missing one.
			strReturnFrame += @"<DataExchangeRequest commandNumber=""" + 
				Convert.ToString(command) + 
				@""" communicationReference=""" +
				communicationReference + 
				@""">";
			if (data != null)
			{
				strReturnFrame += @"<fdt:CommunicationData byteArray=""" + BaseFunctions.ConvertByteArrayToString(data) + @"""/>";
			}
			else
			{
				// The CommunicationData element is always emitted, with an empty byteArray when
				// there is no request data.
				strReturnFrame += @"<fdt:CommunicationData byteArray=""""/>";
			}
			strReturnFrame += @"</DataExchangeRequest>";
			strReturnFrame += @"</FDT>";

			return strReturnFrame;
		} // BuildHARTTransactionFrame

		#endregion FDT-XML frames details
	} // CWHartCommXmlConverter
} // namespace ZenbeFen.Communication.Hart
