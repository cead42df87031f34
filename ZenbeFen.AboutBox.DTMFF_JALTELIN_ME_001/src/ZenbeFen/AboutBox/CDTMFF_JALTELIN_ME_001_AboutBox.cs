/*
 * Implements an about box, registered as a COM control, that shows localized device, protocol and
 * version details. OnInitialized first creates the localization controller that Dict needs, then
 * adds two read-only observers for the library-version variables. Each observer reports through
 * OnUpdate, which stores the value and rebuilds Meta1Text from both version fields. The label
 * getters localize a key and append a colon, while GetMetaInfo formats whatever the version fields
 * hold at that moment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Reflection;
using CWGenericSDKModule;
using SDKTYPELIBLib;

namespace ZenbeFen.AboutBox
{
	public class CDTMFF_JALTELIN_ME_001_AboutBox : iDTM_AboutBox, IXPObserverCallback
	{
		SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _sdkInteractionController = null; 

		string LibraryVersion = "Initializing...";
		/// <summary>
		/// Both fields show "Initializing..." until the matching observer reports a value through
		/// OnUpdate.
		/// </summary>
		string StdDDVersion = "Initializing...";

		internal const string _cstrVarNameDDLibVersion = "__DDC__DD_LIB_VERSION";
		internal const string _cstrVarNameCustomerLibVersion = "__DDC__CUSTOMER_LIB_VERSION";

		internal enum enVariables
		{
			DD_LIB_VERSION,
			CUSTOMER_LIB_VERSION
		}

		public CDTMFF_JALTELIN_ME_001_AboutBox()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//
		// com registration methods
		// each of these crucial to interop situations
		//

		[ComRegisterFunction()]
		static private void ComRegister(Type t)
		{
			// The "B" format gives the GUID in braces, so this is the class key under
			// HKEY_CLASSES_ROOT for the registered type.
			string clsidPath = @"CLSID\" + t.GUID.ToString("B");

			// The key is opened for writing, not created, so it must already exist when this runs;
			// if it is missing, OpenSubKey returns null and the next line throws.
			using(RegistryKey rkClass = Registry.ClassesRoot.OpenSubKey(clsidPath,true))
			{
				// A "Control" subkey is the COM convention that marks the class as an ActiveX
				// control.
				rkClass.CreateSubKey("Control").Close();

				using(RegistryKey rk2 = rkClass.CreateSubKey("MiscStatus"))
				{
					rk2.SetValue("","131457");
				}

				using(RegistryKey rk2 = rkClass.CreateSubKey("TypeLib"))
				{
					Guid g = Marshal.GetTypeLibGuidForAssembly(t.Assembly);
					rk2.SetValue("",g.ToString("B"));
				}
			
				using(RegistryKey rk2 = rkClass.CreateSubKey("Version"))
				{
					Version v = t.Assembly.GetName().Version;
					string strVersion = String.Format("{0}.{1}",v.Major,v.Minor);
					if(strVersion == "0.0") strVersion = "1.0";
					rk2.SetValue("",strVersion);
				}
			}
		} 
		
		[ComUnregisterFunction()]
		static private void ComUnregister(Type t)
		{
			string clsidPath = @"CLSID\" + t.GUID.ToString("B");

			// Deletes the whole class key, including the Control, MiscStatus, TypeLib and Version
			// subkeys written at registration.
			Registry.ClassesRoot.DeleteSubKeyTree(clsidPath);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.BackColor = System.Drawing.SystemColors.Control;
		    // 
            // CDTMFF_JALTELIN_ME_001_AboutBox
            // 
            this.Name = "CDTMFF_JALTELIN_ME_001_AboutBox";
        }
		#endregion

		#region IXPObserverCallback Members

		void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
		{
			// iVariable is the enVariables value passed to CWSingleObserver in OnInitialized, cast
			// back here to find which variable changed.
			switch((enVariables)iVariable)
			{
				case enVariables.DD_LIB_VERSION:
					switch(enObserver)
					{
						case enumSDKStdAttributeObserver.SDKStdAttributeObserver_PROCESS_VALUE:
							StdDDVersion = newValue.ToString();
							// Both version fields are formatted each time, so the text always
							// shows the latest value of each.
							Meta1Text = string.Format(Dict("[DTMLibraryVersion]"), LibraryVersion , StdDDVersion );
							break;
						default:
							CWLog.LogDebugInfo("Unhandled case in OnUpdate");
							break;
					}
					break;
				case enVariables.CUSTOMER_LIB_VERSION:
					switch(enObserver)
					{
						case enumSDKStdAttributeObserver.SDKStdAttributeObserver_PROCESS_VALUE:
							LibraryVersion = newValue.ToString();
							// The value "unknown" is shown as "none".
							if (LibraryVersion == "unknown")
							{
								LibraryVersion = "none";
							}
							
							Meta1Text = string.Format(Dict("[DTMLibraryVersion]"), LibraryVersion,StdDDVersion);
							break;
						default:
							CWLog.LogDebugInfo("Unhandled case in OnUpdate");
							break;
					}
					break;
				default:
					CWLog.LogDebugInfo("Unhandled variable in Aboutbox: IXPObserverCallback.OnUpdate");
					break;
			}
		}

		#endregion

		protected override void OnInitialized()
		{
			// The controller is created before base initialization and before the observers are
			// added, so it exists before any call to Dict.
			_sdkInteractionController = new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(this.ModuleID, (SDKTYPELIBLib.ISDKInteractionMessageMediator)this.SDKManager);
			
			base.OnInitialized();
			// Each observer reads only and is notified only for process-value changes; the
			// registered enum value comes back as iVariable.
			ComponentManager.AddComponent(_cstrVarNameDDLibVersion, new CWSingleObserver(enumSDKAccessType.SDKDDAccesType_READ, _cstrVarNameDDLibVersion, this, (int)enVariables.DD_LIB_VERSION, new enumSDKStdAttributeObserver[] { enumSDKStdAttributeObserver.SDKStdAttributeObserver_PROCESS_VALUE }));
			ComponentManager.AddComponent(_cstrVarNameCustomerLibVersion, new CWSingleObserver(enumSDKAccessType.SDKDDAccesType_READ, _cstrVarNameCustomerLibVersion, this, (int)enVariables.CUSTOMER_LIB_VERSION, new enumSDKStdAttributeObserver[] { enumSDKStdAttributeObserver.SDKStdAttributeObserver_PROCESS_VALUE }));
		}

		string Dict(string key)
		{
			return SDKTYPELIBLib.Extension.Localization.DDLocalizer.Localize(key, CurrentLanguageID,_sdkInteractionController);
		}

		protected override bool GetMetaInfo(out string strMeta1, out string strMeta2, out string strMeta3)
		{
			string strClassification;
			base.GetDTMVersion(out strClassification);

			// If this runs before the observers report, both placeholders appear as
			// "Initializing...".
			strMeta1 = string.Format(Dict("[DTMLibraryVersion]"), LibraryVersion, StdDDVersion);
			Meta1FontStyleBold = true;

			strMeta2 = string.Format(Dict("[BasedPlatform]"), "FF", strClassification);
			Meta2FontStyleBold = true;

			strMeta3 = Dict("[Copyright]");

			return true;
		}

		protected override string GetManufacturerLabel()
		{
			return Dict("[Device-Type-Name]") + ":";
		}

		protected override bool GetManufacturerName(out string strManufacturer)
		{
			return base.GetDeviceName(out strManufacturer);
		}

		protected override string GetDeviceLabel()
		{
			return Dict("[Communication-Protocol]") + ":";
		}

		protected override bool GetDeviceName(out string strDevice)
		{
			strDevice = "FF";
			return true;
		}

		protected override string GetClassificationLabel()
		{
			return Dict("[Device-Manufacturer]") + ":";
		}

		protected override bool GetClassificationName(out string strClassification)
		{
			return base.GetManufacturerName(out strClassification);
		}

		protected override string GetDTMVersionLabel()
		{
			return Dict("[Classification]") + ":";
		}

		protected override bool GetDTMVersion(out string strDTMVersion)
		{
			return base.GetClassificationName(out strDTMVersion);
		}

		protected override string GetDeviceTypeVersionLabel()
		{
			return Dict("[Device-Type-Id]") + ":";
		}

		protected override bool GetDeviceTypeVersion(out string strDeviceTypeVersion)
		{
			bool bRetValue = false;
			try
			{
				// DeviceID is written in hex with at least four digits, for example 0x1A2 gives
				// "0x01A2"; any exception gives null and false.
				strDeviceTypeVersion = string.Format("0x{0:X04}",SDKManager.DDInformation.DeviceID);
				bRetValue = true;
			}
			catch
			{
				strDeviceTypeVersion = null;
			}

			return bRetValue;
		}

		protected override string GetCompilationTimeLabel()
		{
			return Dict("[DD-Revision]") + ":";
		}

		protected override bool GetCompilationTime(out string strCompilationTime)
		{
			bool bRetValue = false;
			try
			{
				// Each number is written as at least two hex digits, for example 3 and "10" give
				// "0x03/0x0A"; a DDLVersion that is not a number makes int.Parse throw, which
				// gives null and false.
				strCompilationTime = string.Format("0x{0:X02}/0x{1:X02}",
					SDKManager.DDInformation.DeviceVersion,
					int.Parse(SDKManager.DDInformation.DDLVersion));
				bRetValue = true;
			}
			catch
			{
				strCompilationTime = null;
			}

			return bRetValue;
		}
 
		protected override string GetGroupboxText()
		{
			return Dict("[Device-Type-Information]");
		}

	}

}
