using System;
using System.Xml.Schema;
using Jigfdt.Fdt100;
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication.Hart
{
	/// <summary>
	/// Only connect requests are parsed. Every other conversion and serialization here returns
	/// null.
	/// </summary>
	public class CWHartChannelXmlConverter : BaseChannelXMLConverter
	{
		#region Properties
		/// <summary>
		/// Gets the protocol id of the communication protocol implemented
		/// by this communication server.
		/// </summary>	
		public override string ProtocolId	
		{ 
			get 
			{ 
				return BaseFunctions.GetCategoryGUID( BUSCATEGORIES.HART); 
			} 
		} 

		#endregion Properties

		#region Public Methods
		public CWHartChannelXmlConverter () : base()
		{
		}
		#region Converter methods
		/// <summary>
		/// Converts FDT-XML connect to a channel connect info structure. 
		/// </summary>
		/// <param name="callback">Interface callback to start the
		/// connection input synchronization.</param>
		/// <param name="invokeId">Invoke id (input parameter)</param>
		/// <param name="protocolId">Communication protocol id.</param>
		/// <param name="strConnectRequest">FDT-XML connect request (input parameter)</param>
		/// <returns>
		/// The CommunicationInfo structure or null in case of error.
		/// </returns>
		public override BaseChannelConnectInfo ConvertConnectRequest(IFdtCommunicationEvents callback, string invokeId, string protocolId, string strConnectRequest)
		{
			// A protocol id that does not match or a request that fails schema validation both
			// give null rather than an exception.
			if( (protocolId == this.ProtocolId) && (base.Validate(strConnectRequest) == true) )
			{
				CWHartChannelConnectInfo connectInfo = new CWHartChannelConnectInfo(
					callback,
					invokeId,
					strConnectRequest);
				return connectInfo;
			}
			return null;
		}

		/// <summary>
		/// Converts FDT-XML transaction request to a transaction info structure.
		/// </summary>
		/// <param name="strTransactionRequest">FDT-XML transaction request.</param>
		/// <returns>Returns the FDT transaction info structure in case of success.</returns>
		public override BaseTransactionInfo ConvertTransactionRequest(string strTransactionRequest)	
		{
			return null;
		} 

		/// <summary>
		/// Converts FDT-XML disconnect request to a FDT disconnect info structure.
		/// </summary>
		/// <param name="strTransactionRequest">FDT-XML disconnect request.</param>
		/// <returns>Returns the FDT disconnect info structure in case of success.</returns>
		public override BaseDisconnectInfo ConvertDisconnectRequest(string strTransactionRequest)
		{
			return null;
		} // ConvertDisconnectRequest

		/// <summary>
		/// Gets the Communication reference from FDT-XML disconnect request.
		/// </summary>
		/// <param name="strTransaction">FDT-XML disconnect request string.</param>
		/// <returns>Returns the communication reference.</returns>
		public override string GetCommRefInDisconnectRequest(string strTransaction)
		{
			return null;
		} // GetCommRefInDisconnectRequest

		/// <summary>
		/// Gets the Communication reference from FDT-XML transaction request.
		/// </summary>
		/// <param name="strDisconnect">FDT-XML transaction request string.</param>
		/// <returns>Returns the communication reference.</returns>
		public override string GetCommRefInTransactionRequest(string strDisconnect)
		{
			return null;
		} // GetCommRefInTransactionRequest

		public override string GetCommRefInAbort(string strAbort)
		{
			return null;
		} // GetCommRefInAbort
		#endregion Converter methods
		#region Serialize methods
		/// <summary>
		/// Serializes FDT-XML confirm for the connect request.
		/// </summary>
		/// <param name="connectInfo">Connection context information.</param>
		/// <param name="bSuccess">Indicates if connect succeeded or failed.</param>
		/// <returns>Returns FDT-XML connect response.</returns>
		public override string ConvertConnectResponse(BaseChannelConnectInfo connectInfo, bool bSuccess)
		{
			return null;
		} // ConvertConnectResponse

		/// <summary>
		/// Converts a transaction context information to FDT-XML 
		/// transaction response.
		/// </summary>
		/// <param name="transactionInfo">Request context information.</param>
		/// <returns>Returns FDT-XML transaction response.</returns>
		public override string ConvertTransactionResponse(BaseTransactionInfo transactionInfo)
		{
			return null;
		} // ConvertTransactionResponse

		/// <summary>
		/// Converts a FDT disconnect info structure to a FDT-XML disconnect response.
		/// </summary>
		/// <param name="disconnectInfo">FDT disconnect info structure.</param>
		/// <param name="bSuccess">Indicates if disconnect succeeded or failed.</param>
		/// <returns>Returns FDT-XML disconnect response.</returns>
		public override string ConvertDisconnectResponse(BaseDisconnectInfo disconnectInfo , bool bSuccess)
		{
			return null;
		} // ConvertDisconnectResponse

		/// <summary>
		/// Adds the schemas used for this communication instance
		/// to the given Schema collection.
		/// </summary>
		/// <param name="schemaCollection">Schema collection to be completed
		/// with the CWCommunication specific schemas</param>
		public override string AddSchemata(ref XmlSchemaCollection schemaCollection)
		{
			// The schema file is expected under DataPath; no separator is added beyond the
			// backslash, so DataPath must not end with one.
			schemaCollection.Add("FDTHARTCommunicationSchema", DataPath + @"\FDTHARTCommunicationSchema.xml"); 
			// Null is returned even when the add succeeds.
			return null;
		} // AddSchemata
		#endregion Serialize methods
		#endregion Public Methods
		} // CWHartChannelXmlConverter
	} // namespace ZenbeFen.Communication.Hart
