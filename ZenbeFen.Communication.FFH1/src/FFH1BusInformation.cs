using System;
using System.Xml;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;
using SDKFFPROTOCOLLib;

namespace ZenbeFen.Communication.FFH1
{
	/// <summary>
	/// Bus information for FF H1 devices: moves the PD tag, device id, node id and link id between
	/// device variables and the FDT network management document.
	/// </summary>
	public class FFH1BusInformation : BaseBusInformation
	{
		//Bus related mapping
		private const string cstrMapPDTAG = "PDTag";
		private const string cstrDefaultPDTAGMapping = "__DDC_ADDONS.0.PD_TAG";

		private const string cstrMapDeviceId = "DeviceId";
		private const string cstrDefaultDeviceIdMapping = "__DDC_ADDONS.0.DEV_ID";

		private const string cstrMapNodeId = "NodeId";
		private const string cstrDefaultNodeIdMapping = "__DDC_ADDONS.0.NODE_ADDRESS";

		private const string cstrMapLinkId = "LinkId";
		private const string cstrDefaultLinkIdMapping = "__DDC_ADDONS.0.LINK_ID"; 


		public FFH1BusInformation()
		{
		}

		/// <summary>
		/// Declares the FF data type and H1 management schema prefixes on the FDT root element so
		/// the fragments written by AddBusInformationToParameters resolve to the right namespaces.
		/// </summary>
		public override void AddProtocolNamespaces(XmlElement xmlFDTRootElement)
		{
 			xmlFDTRootElement.SetAttribute("xmlns:fftypes", "x-schema:FdtFFDataTypesSchema.xml");
			xmlFDTRootElement.SetAttribute("xmlns:ffmanage", "x-schema:FdtFFH1ManagementSchema.xml");
      }

		/// <summary>
		/// Reads the mapped PD tag, device id, node id and link id from the stored parameters,
		/// builds the H1 network management block from them under a new UserDefinedBus child of the
		/// bus information node, and writes the document back. Missing node or link ids default to
		/// "0"; a missing PD tag or device id is passed to XMLEncode as null.
		/// </summary>
		public override void AddBusInformationToParameters(ref XmlDocument xmlParameters, XmlNode xmlBusInformationNode, CWTracer tracer,
			string strSchemaPath, string strDataPath, string strProtocolId)
		{
			// The parameter object is built from a text copy of the document, so it is only used
			// for reading here; changes made to xmlParameters below are not seen by it.
			XmlFFParameters xmlFFParameters = new XmlFFParameters(xmlParameters.InnerXml, tracer, strSchemaPath, 
                strDataPath, strProtocolId);

			//Set Bus information

			string str = xmlFFParameters.GetParameter(GetVariableMapping(cstrMapPDTAG));
			// The device id has no default, unlike the node and link ids.
			string strDeviceId = xmlFFParameters.GetParameter(GetVariableMapping(cstrMapDeviceId));
			string strNodeId = xmlFFParameters.GetParameter(GetVariableMapping(cstrMapNodeId)); 
			// A missing node id becomes "0" so the nodeId and thisNode attributes are always
			// written.
			if (strNodeId == null)
				strNodeId = "0";
			string strLinkId = xmlFFParameters.GetParameter(GetVariableMapping(cstrMapLinkId)); 
			// A missing link id becomes "0" so the thisLink attribute is always written.
			if (strLinkId == null)
				strLinkId = "0";

			// The element has to be created by the same document it is appended to, otherwise
			// AppendChild throws.
			XmlElement xmlLocalParameters = xmlParameters.CreateElement("UserDefinedBus");
            xmlLocalParameters.SetAttribute("xmlns:fdt", "x-schema:FDTDataTypesSchema.xml");
			xmlBusInformationNode.AppendChild(xmlLocalParameters);
            
                // The node id is written twice (H1NmaVfd nodeId and DlmeBasicInfo thisNode) and
                // the link id once (ThisLink), unescaped, so they must already be plain attribute
                // text; the device id and PD tag go through XMLEncode because they may hold
                // characters such as quotes or ampersands. The fragment uses the fdt and fftypes
                // prefixes, so it only parses because both namespaces are declared on this element
                // or an ancestor before InnerXml is assigned.
                xmlLocalParameters.InnerXml = @"<ListOfH1NmaVfds xmlns=""x-schema:FdtFFH1ManagementSchema.xml"" fftypes:listCount=""1"">" +
@"<H1NmaVfd fftypes:nodeId=""" + strNodeId + @"""><SMIB>" +
@"<SmAgent>" +
@"<fftypes:SmSupport smSupport=""F7BC0000""/>" +
@"<T1 t1=""20000"" fdt:writeAccess=""1""/>" +
@"<T2 t2=""30000"" fdt:writeAccess=""1""/>" +
@"<T3 t3=""40000"" fdt:writeAccess=""1""/></SmAgent>" +
@"<SyncAndScheduling>" +
@"<fftypes:CurrentTime timeValue=""00""/>" +
@"<LocalTimeDiff localTimeDiff=""0""/>" +
@"<ApplicationClockSyncInterval applicationClockSyncInterval=""0"" fdt:writeAccess=""0""/>" +
@"<TimeLastReceived timeLastReceived=""00""/>" +
@"<PrimaryApplicationTimePublisher primaryApplicationTimePublisher=""0"" fdt:writeAccess=""0""/>" +
@"<TimePublisherAddress timePublisherAddress=""0""/>" +
@"<fftypes:MacrocycleDuration macroCycleDuration=""0"" fdt:writeAccess=""0""/>" +
@"</SyncAndScheduling>" +
@"<AddressAssignment>" +
@"<fftypes:DeviceId devID=""" + BaseFunctions.XMLEncode(strDeviceId) + @"""/>" +
@"<fftypes:PdTag fdt:tag=""" + BaseFunctions.XMLEncode(str) + @"""/>" +
@"<fftypes:OperationalPowerup operationalPowerup=""1"" fdt:writeAccess=""0""/>" +
@"</AddressAssignment>" +
@"<VfdList fftypes:listCount=""1"">" +
@"<VfdRefEntry><fftypes:VfdRef vfdRef=""0""/><fftypes:VfdTag vfdTag="""" fdt:writeAccess=""0""/></VfdRefEntry>" +
@"</VfdList>" +
@"<FbSchedule>" +
@"<Version fftypes:versionNumber=""00"" fdt:writeAccess=""0""/>" +
@"<ListOfFbStartEntries fftypes:listCount=""1"">" +
@"<FbStartEntry><StartTimeOffset startTimeOffset=""0"" fdt:writeAccess=""1""/><FbObjectIndex fdt:index=""0"" fdt:writeAccess=""0""/><fftypes:VfdRef vfdRef=""0""/></FbStartEntry>" +
@"</ListOfFbStartEntries>" +
@"</FbSchedule>" +
@"</SMIB>" +
@"<NMIB>" +
@"<StackMgmt>" +
@"<StackCapabilities>" +
@"<FasArTypesAndRolesSupported fasArTypesAndRolesSupported=""0""/>" +
@"<MaxDlsapAddressesSupported maxDlsapAddressesSupported=""0""/>" +
@"<MaxDlcepAddressesSupported maxDlcepAddressesSupported=""0""/>" +
@"<DlcepDeliveryFeaturesSupported dlcepDeliveryFeaturesSupported=""0""/>" +
@"<VersionOfNmSpecSupported fftypes:versionNumber=""00""/>" +
@"<AgentFunctionsSupported agentFunctionsSupported=""0"" />" +
@"<FmsFeaturesSupported fftypes:fmsFeaturesSupported=""00" + @"""/>" +
@"</StackCapabilities>" +
@"</StackMgmt>" +
@"<VcrList><ListControl listControl=""0""/>" +
@"<ListCharacteristics>" +
@"<Version fftypes:versionNumber=""00""/>" +
@"<MaxEntries maxEntries=""0""/>" +
@"<NumPermanentEntries numPermanentEntries=""0""/>" +
@"<NumCurrentlyConfigured numCurrentlyConfigured=""0""/>" +
@"<FirstUnconfiguredEntry firstUnconfiguredEntry=""0""/>" +
@"<DynamicsSupportedFlag dynamicsSupportedFlag=""0""/>" +
@"<StatisticsSupported statisticsSupported=""0""/>" +
@"<NumOfStatisticsEntries numOfStatisticsEntries=""0""/>" +
@"</ListCharacteristics>" +
@"<ListOfVcrStaticEntries fftypes:listCount=""1""><VcrStaticEntry>" +
@"<FasArTypeAndRole fasArTypeAndRole=""0""/>" +
@"<FasDllLocalAddr fasDllLocalAddr=""0""/>" +
@"<FasDllConfiguredRemoteAddr fasDllConfiguredRemoteAddr=""0""/>" +
@"<FasDllSDAP fasDllSDAP=""0""/>" +
@"<FasDllMaxConfirmDelayOnConnect fasDllMaxConfirmDelayOnConnect=""0""/>" +
@"<FasDllMaxConfirmDelayOnData fasDllMaxConfirmDelayOnData=""0""/>" +
@"<FasDllMaxDlsduSize fasDllMaxDlsduSize=""0""/>" +
@"<FasDllResidualActivitySupported fasDllResidualActivitySupported=""0""/>" +
@"<FasDllTimelinessClass fasDllTimelinessClass=""0""/>" +
@"<FasDllPublisherTimeWindowSize fasDllPublisherTimeWindowSize=""0""/>" +
@"<FasDllPublisherSynchronizingDlcep fasDllPublisherSynchronizingDlcep=""0""/>" +
@"<FasDllSubscriberTimeWindowSize fasDllSubscriberTimeWindowSize=""0""/>" +
@"<FasDllSubscriberSynchronizingDlcep fasDllSubscriberSynchronizingDlcep=""0""/>" +
@"<FmsVfdId fmsVfdId=""0""/>" + 
@"<FmsMaxOutstandingServicesCalling fmsMaxOutstandingServicesCalling=""0""/>" +
@"<FmsMaxOutstandingServicesCalled fmsMaxOutstandingServicesCalled=""0""/>" + 
@"<FmsFeaturesSupported fftypes:fmsFeaturesSupported=""00""/>" +
@"</VcrStaticEntry></ListOfVcrStaticEntries></VcrList>" +
@"<DlmeBasic><DlmeBasicCharacteristics>" +
@"<Version fftypes:versionNumber=""00""/>" +
@"<BasicStatisticsSupportedFlag basicStatisticsSupportedFlag=""0""/>" +
@"<DlOperatFunctionalClass dlOperatFunctionalClass=""0""/>" +
@"<DlDeviceConformance dlDeviceConformance=""0""/></DlmeBasicCharacteristics>" +
@"<DlmeBasicInfo><SlotTime slotTime=""0""/>" +
@"<PerDlpduPhlOverhead perDlpduPhlOverhead=""0""/>" +
@"<MaxResponseDelay maxResponseDelay=""0""/>" +
@"<ThisNode thisNode=""" + strNodeId + @"""/>" +
@"<ThisLink thisLink=""" + strLinkId + @"""/>" +
@"<MinInterPduDelay minInterPduDelay=""0""/>" +
@"<TimeSyncClass timeSyncClass=""0""/>" +
@"<PreambleExtension preambleExtension=""0""/>" +
@"<PostTransGapExtension postTransGapExtension=""0""/>" +
@"<MaxInterChanSignalSkew maxInterChanSignalSkew=""0""/>" +
@"</DlmeBasicInfo></DlmeBasic>" +
@"<DlmeLinkMaster>" +
@"<DlmeLinkMasterCapabilities dlmeLinkMasterCapabilities=""0""/>" +
@"<PrimaryLinkMasterFlag primaryLinkMasterFlag=""0""/>" +
@"<LiveListStatusArray liveListStatusArray=""""/>" +
@"<MaxTokenHoldTime maxTokenHoldTime=""""/>" +
@"<BootOperatFunctionalClass bootOperatFunctionalClass=""0""/>" +
@"<DlmeLinkMasterInfo><MaxSchedulingOverhead maxSchedulingOverhead=""0""/>" +
@"<DefMinTokenDelegTime defMinTokenDelegTime=""0""/>" +
@"<DefTokenHoldTime defTokenHoldTime=""0""/>" +
@"<TargetTokenRotTime targetTokenRotTime=""0""/>" +
@"<LinkMaintTokHoldTime linkMaintTokHoldTime=""0""/>" +
@"<TimeDistributionPeriod timeDistributionPeriod=""0""/>" +
@"<MaximumInactivityToClaimLasDelay maximumInactivityToClaimLasDelay=""0""/>" +
@"<LasDatabaseStatusSpduDistributionPeriod lasDatabaseStatusSpduDistributionPeriod=""0""/>" +
@"</DlmeLinkMasterInfo>" +
@"<DlmeCurrentLinkSettings>" +
@"<DlmeLinkSettings><SlotTime slotTime=""0""/>" +
@"<PerDlpduPhlOverhead perDlpduPhlOverhead=""0""/>" +
@"<MaxResponseDelay maxResponseDelay=""0""/>" +
@"<FirstUnpolledNodeId firstUnpolledNodeId=""0""/>" +
@"<ThisLink thisLink=""0""/>" +
@"<MinInterPduDelay minInterPduDelay=""0""/>" +
@"<NumConsecUnpolledNodeId numConsecUnpolledNodeId=""0""/>" +
@"<PreambleExtension preambleExtension=""0""/>" +
@"<PostTransGapExtension postTransGapExtension=""0""/>" +
@"<MaxInterChanSignalSkew maxInterChanSignalSkew=""0""/>" +
@"<TimeSyncClass timeSyncClass=""0""/>" +
@"</DlmeLinkSettings>" +
@"</DlmeCurrentLinkSettings>" +
@"<DlmeConfiguredLinkSettings>" +
@"<DlmeLinkSettings>" +
@"<SlotTime slotTime=""0""/>" +
@"<PerDlpduPhlOverhead perDlpduPhlOverhead=""0""/>" +
@"<MaxResponseDelay maxResponseDelay=""0""/>" +
@"<FirstUnpolledNodeId firstUnpolledNodeId=""0""/>" +
@"<ThisLink thisLink=""0""/>" +
@"<MinInterPduDelay minInterPduDelay=""0""/>" +
@"<NumConsecUnpolledNodeId numConsecUnpolledNodeId=""0""/>" +
@"<PreambleExtension preambleExtension=""0""/>" +
@"<PostTransGapExtension postTransGapExtension=""0""/>" +
@"<MaxInterChanSignalSkew maxInterChanSignalSkew=""0""/>" +
@"<TimeSyncClass timeSyncClass=""0""/>" +
@"</DlmeLinkSettings></DlmeConfiguredLinkSettings></DlmeLinkMaster>" +
@"<LinkScheduleList>" +
@"<LinkScheduleActivation fftypes:scheduleActivation=""0""/>" +
@"<LinkScheduleListCharacteristics>" +
@"<NumOfSchedules numOfSchedules=""0""/>" +
@"<NumOfSubSchedulesPerSchedule numOfSubSchedulesPerSchedule=""0""/>" +
@"<ActiveScheduleVersion fftypes:versionNumber=""00""/>" +
@"<ActiveScheduleOdIndex fdt:index=""0""/>" +
@"<ActiveScheduleStartingTime activeScheduleStartingTime=""00""/>" +
@"</LinkScheduleListCharacteristics>" +
@"<ListOfScheduleDescriptors fftypes:listCount=""0"">" +
@"<ScheduleDescriptor>" +
@"<Version fftypes:versionNumber=""00""/>" +
@"<fftypes:MacrocycleDuration macroCycleDuration=""0""/>" +
@"<TimeResolution timeResolution=""0""/>" +
@"</ScheduleDescriptor>" +
@"<ScheduleDescriptor>" +
@"<Version fftypes:versionNumber=""00""/>" +
@"<fftypes:MacrocycleDuration macroCycleDuration=""0""/>" +
@"<TimeResolution timeResolution=""0""/></ScheduleDescriptor>" +
@"</ListOfScheduleDescriptors>" +
@"<ListOfScheduleDomains fftypes:listCount=""0"">" +
@"<ScheduleDomain fftypes:domain=""00"" />" +
@"<ScheduleDomain fftypes:domain=""00"" />" +
@"</ListOfScheduleDomains>" +
@"</LinkScheduleList>" +
@"<DlmeBridge/>" +
@"<PlmeBasic>" +
@"<ChannelStates channelStates=""00""/>" +
@"<PlmeBasicCharacteristics>" +
@"<ChannelStatisticsSupported channelStatisticsSupported=""0""/>" +
@"<MediumAndDataRatesSupported mediumAndDataRatesSupported=""00""/>" +
@"<IecVersion fftypes:versionNumber=""00""/>" +
@"<NumOfChannels numOfChannels=""0""/>" +
@"<PowerMode powerMode=""0""/></PlmeBasicCharacteristics>" +
@"<PlmeBasicInfo><InterfaceMode interfaceMode=""0""/>" +
@"<LoopBackMode loopBackMode=""0""/>" +
@"<XmitEnabled xmitEnabled=""0""/>" +
@"<RcvEnabled rcvEnabled=""0""/>" +
@"<PreferredReceiveChannel preferredReceiveChannel=""0""/>" +
@"<MediaTypeSelected mediaTypeSelected=""0""/>" +
@"<ReceiveSelect receiveSelect=""0""/></PlmeBasicInfo></PlmeBasic>" +
@"</NMIB></H1NmaVfd></ListOfH1NmaVfds>";
                // Remove the guest namespaces we added 
                xmlLocalParameters.RemoveAttribute("xmlns:fdt");
                // Assigning InnerXml has already parsed the fragment into nodes that carry their
                // namespace URIs, so the temporary declarations can be dropped from this element;
                // the root element carries the schema declarations added by AddProtocolNamespaces.
                xmlLocalParameters.RemoveAttribute("xmlns:fftypes");

			// check for PD-Tag mapping, and set Tag value if needed 
			xmlFFParameters = new XmlFFParameters(xmlParameters.InnerXml, tracer, strSchemaPath, strDataPath, strProtocolId);
			// The parameters are reloaded from the updated document so the new bus block is
			// visible, and the tag is only overwritten when a PD tag was mapped and is non-empty;
			// a missing or empty mapped value keeps the existing FDT tag.
			if ((xmlFFParameters.FDTTag != null) && (str != null) && (str != String.Empty))
			{
				// use mapped PD-Tag value instead of default value 
				xmlFFParameters.FDTTag = str;
			}

			// The caller's document is replaced through the ref parameter by the document held in
			// the reloaded parameter object, so any earlier reference to the old document no
			// longer sees these changes.
			xmlParameters = xmlFFParameters.XmlDocument;
		}

		/// <summary>
		/// The reverse of AddBusInformationToParameters: copies the tag, device, link and node ids
		/// from the parameter object into their mapped variables. Any other XmlParameters type is
		/// ignored, and each value is only written when it is not null, so a missing value never
		/// clears a stored one.
		/// </summary>
		public override void RetrieveBusInformationFromParameters(XmlParameters xmlParameters)
		{
			XmlFFParameters xmlFFParameters = xmlParameters as XmlFFParameters;

			if (xmlFFParameters != null)
			{
				// save PD_TAG, DEV_ID and Node Address values in FDT mapping 
				if (xmlFFParameters.FDTTag != null) 
					xmlFFParameters.SetParameter(GetVariableMapping(cstrMapPDTAG) , xmlFFParameters.FDTTag);
				if (xmlFFParameters.DeviceID != null)
					xmlFFParameters.SetParameter(GetVariableMapping(cstrMapDeviceId), xmlFFParameters.DeviceID);
				if (xmlFFParameters.LinkID != null)
					xmlFFParameters.SetParameter(GetVariableMapping(cstrMapLinkId), xmlFFParameters.LinkID);
				if (xmlFFParameters.NodeID != null)
					xmlFFParameters.SetParameter(GetVariableMapping(cstrMapNodeId), xmlFFParameters.NodeID);
			}
		}

		/// <summary>
		/// Maps a protocol attribute name to the device variable that stores it; any name other
		/// than the four known ones returns null.
		/// </summary>
		public override string GetVariableMapping(string strProtocolAttribute)
		{
			string strMappedVariable = null;
			switch(strProtocolAttribute)
			{
				case cstrMapPDTAG:
					strMappedVariable = cstrDefaultPDTAGMapping;
					break;
				case cstrMapNodeId:
					strMappedVariable = cstrDefaultNodeIdMapping;
					break;
				case cstrMapDeviceId:
					strMappedVariable = cstrDefaultDeviceIdMapping;
					break;
				case cstrMapLinkId:
					strMappedVariable = cstrDefaultLinkIdMapping;
					break;
			}

			return strMappedVariable;
		}
	}


	/// <summary>
	/// The Command Names from the FF-580 Table.
	/// 
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_CONNECT_OPTION
	{
		/// <summary>
		/// Used to connect a VCR.
		/// </summary>
		VCR_SELECTOR = 0,
		/// <summary>
		/// Used for NMA access.
		/// </summary>
		NMA_ACCESS = 1,
		/// <summary>
		/// Used to connect FBAP.
		/// </summary>
		/// <remarks>This cmd cannot succeed before any of the NMA Access commands is executed.</remarks>
		FBAP_CONNECT = 2,
		FMS_CORRECT_OPTION_LOCATE_BY_PD_TAG = FBAP_CONNECT,
	}

	/// <summary>
	/// Fieldbus Message Specification (FMS) Errors
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_ERROR_TYPE
	{
		/// <summary>
		/// The numeric values follow declaration order, so inserting a member shifts every later
		/// value.
		/// </summary>
		NO_ERROR = 0, // 0
		COMMON_ERROR,// 1 
		OD_ERROR,
	}

	/// <summary>
	/// Object Description (OD) Error codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_OD_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0,
		/// <summary>
		/// The name length is overflow.
		/// </summary>
		NAME_LENGTH_OVERFLOW,
		/// <summary>
		/// Object Dictionary overflow.
		/// </summary>
		OD_OVERFLOW,
		/// <summary>
		/// Object Dictionary write protected
		/// </summary>
		OD_WRITE_PROTECTED,
		/// <summary>
		/// Extension Length is overflow.
		/// </summary>
		EXTENSION_LENGTH_OVERFLOW,
		/// <summary>
		/// Object description is overflow.
		/// </summary>
		OD_DESCRIPTION_LENGTH_OVERFLOW,
		/// <summary>
		/// Operational problems.
		/// </summary>
		OPERATIONAL_PROBLEMS,
	}

	/// <summary>
	/// FMS Common Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_ERROR_CLASS
	{
		/// <summary>
		/// Undefined error.
		/// </summary>
		UNDEFINED = 0,
		/// <summary>
		/// Virtual field device state errors.
		/// </summary>
		VFD_STATE,
		/// <summary>
		/// Application referece errors.
		/// </summary>
		APPLICATION_REFERENCE,
		/// <summary>
		/// Definition errors.
		/// </summary>
		DEFINITION,
		/// <summary>
		/// Resource errors.
		/// </summary>
		RESOURCE,
		/// <summary>
		/// Service errors
		/// </summary>
		SERVICE,
		/// <summary>
		/// Access errors.
		/// </summary>
		ACCESS,
		/// <summary>
		/// Object Description errors.
		/// </summary>
		OD,
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER,
	}

	/// <summary>
	/// Virtual Field Device (VFD) State Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_VFD_STATE_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0, // 0 - Other
	}

	/// <summary>
	/// Application Reference (AR) Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_APPLICATION_REFERENCE_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0, // 0 - Other
		/// <summary>
		/// Application unreachable
		/// </summary>
		APPLICATION_UNREACHABLE, // 1 - Application unreachable
	}

	/// <summary>
	/// Definition Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_DEFINITION_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0,
		/// <summary>
		/// Object undefined.
		/// </summary>
		OBJECT_UNDEFINDE,
		/// <summary>
		/// Object attributes inconsistent.
		/// </summary>
		OBJECT_ATTRIBUTES_INCONSISTENT,
		/// <summary>
		/// Name already exists.
		/// </summary>
		NAME_ALREADY_EXISTS,
	}


	/// <summary>
	/// Resource Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_RESOURCE_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0,
		/// <summary>
		/// Memory unavailable.
		/// </summary>
		MEMORY_UNAVAILABLE,	//1	Specifies memory unavailability
	}

	/// <summary>
	/// Service Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_SERVICE_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0,
		/// <summary>
		/// Object state conflict.
		/// </summary>
		OBJECT_STATE_CONFLICT,
		/// <summary>
		/// Pdu size.
		/// </summary>
		PDU_SIZE,
		/// <summary>
		/// Object constraint conflict
		/// </summary>
		OBJECT_CONSTRAINT_CONFLICT,
		/// <summary>
		/// Parameters inconsistent
		/// </summary>
		PARAMETER_INCONSISTENT,
		/// <summary>
		/// Illegal parameter.
		/// </summary>
		ILLEGAL_PARAMETER,
	}

	/// <summary>
	/// Access Error Codes.
	/// </summary>
	/// <remarks>see FdtFFFeildbusInformation.xml</remarks>
	public enum FF_ACCESS_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER=0,
		/// <summary>
		/// Object invalidated.
		/// </summary>
		OBJECT_INVALIDATED,
		/// <summary>
		/// Hardware falut.
		/// </summary>
		HARDWARE_FAULT,				//2
		/// <summary>
		/// Object access denied.
		/// </summary>
		OBJECT_ACCESS_DENIED,
		/// <summary>
		/// Specifies network addressing problem (e.g., unknown node id, 
		/// unknown SAP id, unknown network address, version mismatch between services).
		/// </summary>
		INVALID_ADDRESS,
		/// <summary>
		/// Object attributes inconsistent.
		/// </summary>
		OBJECT_ATTRIBUTES_INCONSISTENT,
		/// <summary>
		/// Object access unsupported
		/// </summary>
		OBJECT_ACCESS_UNSUPPORTED,
		/// <summary>
		/// Object non-existing.
		/// </summary>
		OBJECT_NON_EXISTING,
		/// <summary>
		/// It indicates a data type mismatch 
		/// between what is requested (type and size) and what is actually described in the OD.
		/// </summary>
		TYPE_CONFLICT,
		/// <summary>
		/// Specifies that the indicated object cannot be accessed by name.
		/// </summary>
		NAMED_ACCESS_UNSUPPORTED,
		/// <summary>
		/// Specifies that the indicated object cannot be accessed
		/// by an element specification.
		/// </summary>
		ACCESS_TO_ELEMENT_UNSUPPORTED,
	}

	/// <summary>
	/// Other Error Codes.
	/// </summary>
	public enum FF_OTHER_ERROR_CODE
	{
		/// <summary>
		/// Other error.
		/// </summary>
		OTHER = 0,
	}

	/// <summary>
	/// Specifies the termination reason.
	/// </summary>
	public enum FF_ABORT_IDENTIFIER
	{
		/// <summary>
		/// Values follow declaration order from 0, so the members must not be reordered.
		/// </summary>
		FMSUSER = 0,
		FMS,
		FAS,
		DLL
	}

	/// <summary>
	/// ICWFFH1ErrorInfo is FF H1 specific
	/// </summary>
	public interface ICWFFH1ErrorInfo
	{
		/// <summary>
		/// The ErrorClass Property.
		/// </summary>
		byte ErrorClass { get; set; }
		/// <summary>
		/// The ErrorCode Property.
		/// </summary>
		byte ErrorCode { get; set; }
		/// <summary>
		/// The AdditionalCode Property.
		/// </summary>
		ushort AdditionalCode { get; set; }
		/// <summary>
		/// The AdditionalDescription Property.
		/// </summary>
		string AdditionalDescription { get; set; }
	}

	/// <summary>
	/// No explicit values are given, so SUCCESS is 0 and each later code is its position in the
	/// list; inserting or reordering members changes the numbers callers see.
	/// </summary>
	public enum FF_REASON_CODE
	{
		SUCCESS,
		SERVICENOTSUPPORTED,
		INVALIDPARAMETER,
		ERRORDLLINSUFFICIENTRESOURCES,
		ERRORDLLSENDINGQUEUEFULL,
		ERRORDLLERRORTIMEOUTBEFORETRANSMISSION,
		ERRORDLLREASONUNSPECIFIED,
		DEVICEFAILEDRESPONDSETPDTAG,
		DEVICEFAILEDRESPONDWHOHASPDTAG,
		DEVICEFAILEDRESPONDSETADDRESS,
		DEVICEFAILEDRESPONDIDENTIFY,
		DEVICEFAILEDRESPONDENABLESMOP,
		DEVICEFAILEDRESPONDCLEARADDRESS,
		MUTIPLERESPONSEFROMWHOHASPDTAG,
		NONMATCHINGPDTAGFROMWHOHASPDTAG,
		NONMATCHINGPDTAGFROMIDENTIFY,
		NONMATCHINGDEVIDFROMIDENTIFY,
		REMOTEERRORINVALIDSTATE,
		REMOTEERRORPDTAGMATCH,
		REMOTEERRORDEVIDMATCH,
		REMOTEERRORSMIBWRITEFAILED,
		REMOTEERRORSTARTINGSMOPERATIONAL,
		SM_IDENTIFY_NO_ERROR = SUCCESS,
	}

	/// <summary>
	/// Defines the status of the fieldbus device.
	/// The list is prioritized in the sense that it defines the state of the Field bus device that is most severe.
	/// </summary>
	/// <remarks>Defined in FdtFFDataTypesSchema.xml</remarks>
	public enum enumFmsPhysicalStatus
	{
		/// <summary>
		/// The values rise with severity, so the most severe of several states is the one with the
		/// largest number.
		/// </summary>
		operational = 0,
		partiallyOperational = 1,
		inoperable = 2,
		needsCommissioning = 3
	}

	/// <summary>
	/// Specifies the ways in which an object can be identified for OD access requests.
	/// </summary>
	/// <remarks>Defined in FdtFFFeildbusInformation.xml</remarks>
	public enum enumFmsOdAccessSpecification
	{
		/// <summary>
		/// Values follow declaration order from 0 (index is 0, startIndex is 6).
		/// </summary>
		index,
		variableName,
		variableListName,
		domainName,
		eventName,
		piName,
		startIndex
	}

	/// <summary>
	/// Defines the Logical status of the Fieldbus device.
	/// </summary>
	/// <remarks>Defined in FdtFFDataTypesSchema.xml</remarks>
	public enum enumFmsLogicalStatus
	{
		/// <summary>
		/// Values follow declaration order from 0, so the members must not be reordered.
		/// </summary>
		stateChangesAllowed,
		limitedServicesPermitted,
		odLoadingNonInteracting,
		odLoadingInteracting
	}
}
