using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using ResponseCodeConfiguration;

using SDKFFPROTOCOLLib;

namespace DeviceDriver
{
	/// <summary>
	/// Summary description for CResponseCodeBuilder.
	/// </summary>
	public unsafe partial class CResponseCodeBuilder
	{
		#region constants

		/// <summary>
		/// The name of the configuration file to load
		/// </summary>
		private static string _ResponseCodeConfigurationFile = "ResponseCodeConfiguration.xml";

		#endregion

		#region members
		/// <summary>
		/// The configuration
		/// </summary>
		ResponseCodeConfigurationLoader _ResponseCodeConfigurationLoader;
		/// <summary>
		/// The last string that was constructed as response code string (in the form "NNNNXX")
		/// </summary>
		CStringWrapper _LastResponseCodeString;
		/// <summary>
		/// Flag indicating whether the configuration file could be loaded or not
		/// </summary>
		bool _IsResponseCodeConfigurationFileLoaded;

		CDeviceDriver _DeviceDriver;
		#endregion

		#region public methods
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="deviceDriver">The device driver instance</param>
		/// <param name="deviceTypeDataPath">Path to the device type data directory</param>
		public CResponseCodeBuilder(CDeviceDriver deviceDriver, string deviceTypeDataPath)
		{
			DbC.RequireParameterNotNull(this, deviceTypeDataPath);
			DbC.RequireParameterNotNull(this, deviceDriver);

			_DeviceDriver = deviceDriver;
			_ResponseCodeConfigurationLoader = new ResponseCodeConfigurationLoader();
			_IsResponseCodeConfigurationFileLoaded = false;

			string responseCodeConfigurationFile = Path.Combine(deviceTypeDataPath, _ResponseCodeConfigurationFile);

			// A missing or broken configuration file is only logged. The builder still works, but
			// service error reason lookups then have no configuration to match against.
			if (File.Exists(responseCodeConfigurationFile))
			{
				try
				{
					_ResponseCodeConfigurationLoader.Load(responseCodeConfigurationFile);
					_IsResponseCodeConfigurationFileLoaded = true;
				}
				catch( Exception ex )
				{
					Log.Warn(this, String.Concat("Failed to load response code configuration file: ", responseCodeConfigurationFile), ex);
				}
			}
			else
			{
				Log.Warn(this, String.Concat("The response code configuration file doesn't exist: ", responseCodeConfigurationFile));
			}
		}

		/// <summary>
		/// Creates the response code based on the FMS Error
		/// </summary>
		/// <param name="ex">The communication exception holding the occurred FMS Error</param>
		public uint GetResponseCode( CFFCommunicationException ex ) 
		{
			DbC.RequireParameterNotNull(this, ex);

			ISDKFFFmsServiceError fmsError = ex.GetFmsError();
			if ( fmsError != null )
			{
				//Ref. 1505 Command Response Codes
				int errorClass = fmsError.ErrorClass;
	
				int errorCode = fmsError.ErrorCode;

				int additionalCode = fmsError.ErrorAdditionalCode;
				string additionalDescription = fmsError.ErrorAdditionalDesc;

				//the DD access is implemented using SDKFF 4.1 FW 2.10 code which results in SDKFF to set the additional code to the
                //constant value 1003. A newer SDKFF version sets the additional code equal to the already existing service error reason
                //code value. In order to retain compability with existing DDs the handling of the service error reason code shall not 
                //be changed. DD is however being adjusted to configuration file using the description string provided.
                if (errorClass == 0x08 && errorCode == 0x00 && additionalCode == 0x00 && additionalDescription != null)
                {
                    additionalCode = (int)_ResponseCodeConfigurationLoader.GetServiceErrorReasonCode(additionalDescription);
                    if (additionalCode == 0)
                    {
                        Log.Warn(this, String.Format("Failed to match the FMS Error Additional Description '{0}' to any Service Error Reason Code in the configuration file", additionalDescription));
                    }
                }

				// Layout: bits 31..24 hold the class, bits 23..16 the code and bits 15..0 the
				// additional code. For example, class 8, code 0, additional 3 gives 0x08000003.
				// The class is not masked, so a class above 0xFF runs into the upper bits.
				uint responseCode = (uint)(((( errorCode & 0xFF ) | ( errorClass << 8 )) << 16 ) | (additionalCode & 0XFFFF));

				return responseCode;
			}

			// 0 means there was no FMS error to encode.
			return 0;
		}

		/// <summary>
		/// Indicates whether the configuration file was loaded successfully.
		/// </summary>
		public bool IsResponseCodeConfigurationFileLoaded()
		{
			return _IsResponseCodeConfigurationFileLoaded;
		}
	#endregion
	}
}
