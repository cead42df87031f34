using System;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using DeviceDriverAccess;
using System.Runtime.InteropServices;

namespace DDFDTFrameWork
{
    [ComVisible(false)]
    public class CustomDefinitions: CustomDefinitionsBase
    {
        //
        // DTM Properties
        //
        public const string ASSEMBLY_KEY_FILE   = @"..\..\iDTMFF_DDFDTFramework_JALTELIN_ME_001.snk";

        //DTM Guid/ProgId
        public const string DTM_CLASSID         = "13795D63-2A8D-40F0-BB82-6499DE3A8217";
        /// <summary>
        /// The class id and prog id identify this DTM to the frame application; changing either
        /// makes it a different DTM to projects that already reference it.
        /// </summary>
        public const string DTM_PROGID          = "DDFDTFrameWork.DTMFF_JALTELIN_ME_001"; // The value is used to access this dtm over the Plugiin-Interface of the FDT Frame Application

        // DTM Display Names
        public const string DTM_NAME                = "DTM";
        public const string DTM_VENDOR_NAME         = "Talvetix";
        public const string DTM_DEVICENAME_PREFIX   = "";
        public const string DTM_DEVICENAME_SUFFIX   = " Rev ";
        public const string DTM_DEVICENAME_ADDITION = "";
        public const string DTM_VENDORNAME_SUFFIX   = "";
        public const string DTM_UNLICENSED_NAME     = "DTM-FF not licensed";
        public const string DTM_UNLICENSED_VENDOR_NAME = "Talvetix";

        //DTM Licensed Manufacturer-Key 
        public const string DTM_LICENSE_DEVELOPERKEY = "DTM-FF_JALTELIN_ME_001";

        //GUI Container Guid/ProgId
        public const string DTM_GUICONTAINER_PROGID = "CWGUICONTAINER.iDTMGUIContainer";
        public const string DTM_GUICONTAINER_CLASSID = "2C64BCAE-AC10-4f0f-B5BA-719A7AC93ABF";

        //EDD UI Guid   
        public const string DTM_GUI_PROGID = "DTM.FF.SDKMODULE.EDDUI.JALTELIN_ME_001";   

        //ABOUT BOX Guid
        public const string DTM_ABOUTBOX_PROGID = "ZenbeFen.AboutBox.CDTMFF_JALTELIN_ME_001_AboutBox";
        //
        // DTM Device Type Information
        //
        public const string DTM_DEVICETYPEINFORMATION_SUFFIX = "";

        //
        // Configuration for Enabling AuditTrail Log (default false)
        //
        public const bool   ENABLE_AUDIT_TRAIL_LOG      = false;

        //
        // Configuration for using DevClass->DD->CLASS->DEVICE_TIME for date or the current time (default true)
        //
        public const bool   USE_CURRENT_CENTURY_FOR_DEVICE = true; // Attribute 32-Bit Date has no date information for the century so that the current century is used
    }
}
