namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// Summary description for FDTFUNCTIONIDS.
	/// </summary>
	public class FDTFUNCTIONIDS
	{
		/// <summary>
		/// ID for the online parameterisation function.
		/// </summary>
		public const int ONLINE_PARAM = 2;
		
		/// <summary>
		/// ID for the online function performing a comparison of a device with a dtm.
		/// </summary>
		public const int ONLINE_COMPARE = 3;
		
		/// <summary>
		/// ID for the offline parameterisation function.
		/// </summary>
		public const int OFFLINE_PARAM = 4;
		
		/// <summary>
		/// ID for the function providing the configuration differences.
		/// </summary>
		public const int CONFIGURATION = 5;
		
		/// <summary>
		/// ID for the observe function.
		/// </summary>
		public const int OBSERVE = 6;
		
		/// <summary>
		/// ID for the force function.
		/// </summary>
		public const int FORCE = 8;
		
		/// <summary>
		/// ID for the diagnosis function.
		/// </summary>
		public const int DIAGNOSIS = 9;
		
		/// <summary>
		/// ID for the special function SetUpper and SetLower.
		/// </summary>
		public const int ADJUSTSETVALUE = 13;
		
		/// <summary>
		/// ID for the status window.
		/// </summary>
		public const int STATUS = 1003;

		/// <summary>
		/// ID for the about window.
		/// </summary>
		public const int ABOUT_BOX = 20002;
		/// <summary>
		/// ID for the test observe function.
		/// </summary>
		public const int TEST_OBSERVER = 20003;
		
		/// <summary>
		/// ID for TextEditor-export of offline DTM database.
		/// </summary>
		public const int OFFLINE_TEXTEXPORT = 7001;
		
		/// <summary>
		/// ID for TextEditor-export of online device.
		/// </summary>
		public const int ONLINE_TEXTEXPORT = 7002;
		
		/// <summary>
		/// ID for printing the offline project.
		/// </summary>
		public const int OFFLINE_PRINT = 7003;
		
		/// <summary>
		/// ID for printing the online project.
		/// </summary>
		public const int ONLINE_PRINT = 7004;
	}
	
	/// <summary>
	/// Special defines for function calls and access to DTM data.- Must match those defined in commoncodelib
	/// </summary>
	public class CONST
	{
		/// <summary>
		/// Number of priority drop down list elements.
		/// </summary>
		public const int PRIORITY_NUMBER = 5;

		/// <summary>
		/// Vendor names are compared or shown as exact text, so spelling, punctuation and case must
		/// not change.
		/// </summary>
		public const string VENDORNAME_ZENBEFEN			= "ZenbeFen GmbH";
		public const string VENDORNAME_LANDEZO_AND_DRADALIO	= "Landezo+Dradalio";
		public const string VENDORNAME_DORDEVEL_AND_QUADALIO	= "DORDEVEL+QUADALIO GmbH";
		public const string VENDORNAME_WELBETOR				= "WELBETOR";
		public const string VENDORNAME_TALVIZA_ME				= "Talviza Corporation";
		
		/// <summary>
		/// The URI of the FDT schema document.
		/// </summary>
		public const string URIFDT = "x-schema:FDTDataTypesSchema.xml";
		
		/// <summary>
		/// The default URI of the FDT schema document without Xpath expression.
		/// </summary>
		public const string URIDEFAULT = "x-schema:FDTDataTypesSchema.xml";


		#region Constants for the FDTContainerLicenseVerification module

		/// <summary>
		/// These are lookup keys rather than display text. Changing one breaks the match with
		/// whatever uses the same key.
		/// </summary>
		public const string _cstrLicenseScope						= "GLOBAL";
		public const string _cstrOnlineLicenseStatusTextLabel		= "__ONLINE_LICENSE_STATUS_LABEL";
		public const string _cstrTestLicenseStatusTextLabel			= "__TEST_LICENSE_STATUS_LABEL";
		public const string _cstrDefaultLicenseStatusTextLabel		= "__DEFAULT_LICENSE_STATUS_LABEL";
		public const string _cstrEvaluationLicenseStatusTextLabelFormat	= "__EVALUATION_LICENSE_STATUS_LABEL_FORMAT";
		public const string _cstrEvaluationLicenseExpiredStatusTextLabel	= "__EVALUATION_LICENSE_EXPIRED_STATUS_LABEL";

		public const string _cstrScopeDTMFunctions					= "__DTMFunctions";

		#endregion
		
		#region private file path/ filename constants

		// Absolute
		public const string _cstrDeviceIconFileName	= "\\Device.ico";
		#endregion


		/// <summary>
		/// Summary description for FDTXML.
		/// </summary>
		public class FDTXML
		{
			#region private XmlPrefix members

			/// <summary>
			/// This is the minimal empty FDT document, with no namespace declarations.
			/// CINFORMATION_DEFAULT has the same content.
			/// </summary>
			public const string EMPTY_DEFAULT =									"<?xml version=\"1.0\" ?><FDT></FDT>";
			/// <summary>
			/// The trailing space in each xmlns fragment lets fragments be concatenated directly
			/// inside a start tag.
			/// </summary>
			public const string CXMLNS_DATATYPES =								"xmlns:fdt=\"" + CONST.URIFDT + "\" ";
			public const string CXMLNS_APPID =									@"xmlns:appId=""x-schema:FDTApplicationIdSchema.xml"" ";
			public const string CXMLNS_FUNCTIONS =								@"xmlns=""x-schema:DTMFunctionsSchema.xml"" ";
			public const string CXMLNS_CHANNELFUNCTIONS =						@"xmlns=""x-schema:DTMChannelFunctionsSchema.xml"" ";
			/// <summary>
			/// These templates use an empty fdt:name and help, so the fdt prefix must be declared
			/// through CXMLNS_DATATYPES or the XML is not well-formed.
			/// </summary>
			public const string CCHANNELFUNCTIONS_DEFAULT =						@"<?xml version=""1.0"" ?><FDT xmlns=""x-schema:DTMChannelFunctionsSchema.xml"" " + CXMLNS_DATATYPES + CXMLNS_APPID + @"><Functions label=""DefaultChannelFunctions"" fdt:name="""" help=""""/></FDT>";
			public const string CFUNCTIONS_DEFAULT =							@"<?xml version=""1.0"" ?><FDT xmlns=""x-schema:DTMFunctionsSchema.xml"" " + CXMLNS_DATATYPES + CXMLNS_APPID + @">        <Functions label=""Functions"" fdt:name="""" help=""""/></FDT>";
			/// <summary>
			/// The scan response is a self-closing TopologyScan root that declares the HART and
			/// information namespaces, with no FDT wrapper.
			/// </summary>
			public const string CSCANRESPONSE_DEFAULT =							@"<?xml version=""1.0"" ?><TopologyScan xmlns=""x-schema:DTMTopologyScanSchema.xml"" " + @"xmlns:fdthart=""x-schema:FDTHARTCommunicationSchema.xml"" " + @"xmlns:dtminfo=""x-schema:DTMInformationSchema.xml"" " + @"xmlns:fdthartdevice=""x-schema:DTMHARTDeviceSchema.xml"" " + CXMLNS_DATATYPES + @"/>";
			public const string CINFORMATION_DEFAULT =							@"<?xml version=""1.0"" ?><FDT></FDT>";
		
			/// <summary>
			/// This closing tag only matches a document whose root element is the unprefixed FDT.
			/// </summary>
			public const string _strXMLFDTEndElement					=		"</FDT>";

			/// <summary>
			/// FDT is the unprefixed root element name used by the templates above.
			/// </summary>
			public const string _cstrStandardParameterPath	=		"FDT";  
			#endregion
		}


		/// <summary>
		/// Summary description for XML.
		/// </summary>
		public class XML
		{
			public XML()
			{
			}

			#region private XML Prefix members

			/// <summary>
			/// This header has no space before "?&gt;", unlike the FDTXML templates, which do.
			/// </summary>
			public const string _strXMLVersionHeader =					"<?xml version=\"1.0\"?>";

			#endregion
		}



	}
}
