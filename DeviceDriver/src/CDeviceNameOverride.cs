using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.XPath;

namespace DeviceDriver
{
	#region internal used structure for device name override entry

	[StructLayout(LayoutKind.Sequential)]
	struct SDeviceNameOverrideEntry
	{
		public string	DeviceName;
		public string	ClassificationName;
		public string   ManufacturerName;
		public int		ClassificationId;
	}
	#endregion
	
	#region public class CDeviceNameOverride : handling the device name override information

	public partial class CDeviceNameOverride
	{
		private Hashtable	_htNewDeviceNames;		// new DeviceNames hash table
		private string		_DeviceNameXmlPath;		// path to the device name override XML file
		private string		_DeviceNameSchemaPath;	// path to the device name schema file
		private bool		_IsDeviceNameOverrideXmlFileLoaded; // flag indicating whether or not the device name override XML File was loaded
		private Hashtable	_htNewManufacturerNames;// hash table containing new manufacturer names
		
		private static string _DeviceNameOverrideXmlFile    = "DeviceNameOverride.xml";
		private static string _DeviceNameOverrideSchemaFile = "DeviceNameOverride.xsd";

		// element and attribute IDs of the device name override xml file
		private static string _DeviceOverrideRootElement		= "DeviceNameOverride";
		private static string _DeviceOverrideDeviceElement		= "Device";
		private static string _ManufacturerIdAttribute			= "ManufacturerId";
		private static string _DeviceTypeIdAttribute			= "DeviceTypeId";
		private static string _NewDeviceNameAttribute			= "NewDeviceName";
		private static string _ClassificationNameAttribute 	= "ClassificationName";
		private static string _ManufacturerOverrideElement		= "Manufacturer";
		private static string _NewManufacturerNameAttribute    = "NewManufacturerName";

		#region public functions

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataPath">Path to the device type data directory.</param>
		public CDeviceNameOverride(string dataPath)
		{
			this._htNewDeviceNames = new Hashtable();
			this._htNewManufacturerNames = new Hashtable();
			this._DeviceNameXmlPath = Path.Combine(dataPath, _DeviceNameOverrideXmlFile);
			this._DeviceNameSchemaPath = Path.Combine(dataPath, _DeviceNameOverrideSchemaFile);
			this._IsDeviceNameOverrideXmlFileLoaded = false;
		}

		#endregion // public functions

		#region private functions

		/// <summary>
		/// Retrieves the classification Id which is defined/derived from DTM from by the classification name
		/// </summary>
		/// <param name="classificationName">The classification (device type) name</param>
		/// <returns>returns the classification Id to the device type</returns>		
		int GetClassificationIdByName(string classificationName)
		{
			int classificationId;
			string device = classificationName.ToUpper();

			// An empty name and any unknown name both map to 0, so 0 cannot tell "not given" apart
			// from "not recognised". The comparison ignores case because the name is upper-cased
			// first.
			if (device.Equals(String.Empty))                     classificationId = 0;
			else if (device.Equals("FLOW"))					 classificationId = 1;
		    else if (device.Equals("LEVEL"))					 classificationId = 2;
		    else if (device.Equals("PRESSURE"))				 classificationId = 3;
		    else if (device.Equals("TEMPERATURE"))	 			 classificationId = 4;
			else if (device.Equals("VALVE" ))					 classificationId = 5;
			else if (device.Equals("POSITIONER" ))				 classificationId = 6;
			else if (device.Equals("ACTUATOR"	 ))				 classificationId = 7;
			else if (device.Equals("NCRC" ))					 classificationId = 8;
			else if (device.Equals("ENCODER"))					 classificationId = 9;
			else if (device.Equals("SPEEDDRIVE"))				 classificationId = 10;
			else if (device.Equals("HMI" ))					 classificationId = 11;
			else if (device.Equals("ANALOGINPUT"	 ))			 classificationId = 12;
			else if (device.Equals("ANALOGOUTPUT"	 ))			 classificationId = 13;
			else if (device.Equals("DIGITALINPUT"	 ))			 classificationId = 14;
			else if (device.Equals("DIGITALOUTPUT"	 ))			 classificationId = 15;
			else if (device.Equals("ANALYZER"))				 classificationId = 16;
			else                                                 classificationId = 0;
    
			return classificationId;
		}

		/// <summary>
		/// The key uses only the manufacturer and device type ids, so two device types with the
		/// same pair share one override entry.
		/// </summary>
		string BuildDeviceTypeHashKey(DeviceDriverAccess.IDeviceType deviceType)
		{
			return BuildDeviceTypeHashKey(deviceType.ManufacturerId, deviceType.DeviceTypeId);
		}

		#endregion		// private functions
	}
	

	#endregion // public class CDeviceNameOverride : handling the device name override information
}
