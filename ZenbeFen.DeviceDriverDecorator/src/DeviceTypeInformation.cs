/*
 * Builds device-type facts from a "NAME=value|NAME=value" initialization string and exposes them
 * through IDeviceType. Only seven values come from the string; the others stay null, or
 * DateTime.MinValue for CompileDate.
 */
using CoDIA.Infrastructure.DesignByContract;
using DeviceDriverAccess;
using System;

namespace ZenbeFen.DeviceDriverDecorator
{
	public class DeviceTypeInformation : IDeviceType
	{
		private uint _ManufacturerId;
		private uint _DeviceTypeId;
		private uint _DeviceRevisionId;
		private uint _DDRevisionId;
		private string _DeviceName;
		private string _VendorName;
		private string _ClassificationName;
		private string _SubDeviceType;
		private string _DeviceTypeVersion;
		private string _Information;
		private int _ClassificationId;
		private DateTime _CompileDate;

		/// <summary>
		/// Missing keys look up as null. Convert then gives 0 for the numbers and an empty string
		/// for the names, while text that is not a number throws FormatException.
		/// </summary>
		public DeviceTypeInformation(string initString)
		{
			DbC.Assert(this, initString != null, "Initialization string is missing.");

			System.Collections.Hashtable parsedInitString = ParseInitString(initString);

			_ManufacturerId = Convert.ToUInt32(parsedInitString["MANUFACTURERID"]);
			_DeviceTypeId = Convert.ToUInt32(parsedInitString["DEVICETYPEID"]);
			// The revision id comes from the DEVICETYPEVERSION key and the DD revision id from
			// DDVERSION.
			_DeviceRevisionId = Convert.ToUInt32(parsedInitString["DEVICETYPEVERSION"]);
			_DDRevisionId = Convert.ToUInt32(parsedInitString["DDVERSION"]);
			_DeviceName = Convert.ToString(parsedInitString["DEVICETYPENAME"]);
			_VendorName = Convert.ToString(parsedInitString["DEVICETYPEVENDOR"]);
			_ClassificationId = Convert.ToInt32(parsedInitString["CLASSIFICATIONID"]);

			_ClassificationName = null;
			_SubDeviceType = null;
			_DeviceTypeVersion = null;
			_Information = null;

			_CompileDate = DateTime.MinValue;
		}

		/// <summary>
		/// For example "ManufacturerId=26|DeviceName=a=b" gives MANUFACTURERID mapped to "26" and
		/// DEVICENAME mapped to "a=b". Only the first '=' splits a part, so values may contain '='.
		/// </summary>
		private static System.Collections.Hashtable ParseInitString(string initString)
		{
			System.Collections.Hashtable parsedInitString = new System.Collections.Hashtable();

			string[] initParts = initString.Split('|');

			foreach (string initPart in initParts)
			{
				string[] nameValue = (initPart).Split(new char[] { '=' }, 2);

				// Parts without '=', including empty ones from doubled bars, are skipped. Values
				// are not trimmed.
				if (nameValue.Length >= 2)
				{
					// Keys are upper-cased so lookups ignore case. A repeated key makes
					// Hashtable.Add throw ArgumentException.
					parsedInitString.Add(nameValue[0].ToUpper(), nameValue[1]);
				}
			}

			return parsedInitString;
		}

		#region IDeviceType Members

		public uint ManufacturerId
		{
			get
			{
				return _ManufacturerId;
			}
		}

		public string ClassificationName
		{
			get
			{
				return _ClassificationName;
			}
		}

		public string SubDeviceType
		{
			get
			{
				return _SubDeviceType;
			}
		}

		public string DeviceTypeVersion
		{
			get
			{
				return _DeviceTypeVersion;
			}
		}

		public string VendorName
		{
			get
			{
				return _VendorName;
			}
		}

		public string Information
		{
			get
			{
				return _Information;
			}
		}

		public string DeviceName
		{
			get
			{
				return _DeviceName;
			}
		}

		public int ClassificationId
		{
			get
			{
				return _ClassificationId;
			}
		}

		public uint DeviceTypeId
		{
			get
			{
				return _DeviceTypeId;
			}
		}

		public uint DDRevisionId
		{
			get
			{
				return _DDRevisionId;
			}
		}

		public DateTime CompileDate
		{
			get
			{
				return _CompileDate;
			}
		}

		public uint DeviceRevisionId
		{
			get
			{
				return _DeviceRevisionId;
			}
		}

		#endregion
	}
}
