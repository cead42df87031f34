/*
 * Describes the DTM and its device types and writes them as the XML the frame reads.
 * InformationInfo collects the DTM's own data and a list of DeviceTypeInfo entries; its ToXml
 * builds an FDT root with one DtmInfo element and a DtmDeviceTypes element, to which each entry
 * appends its own DtmDeviceType element. DeviceTypeInfo also implements IDeviceType, so an entry
 * can stand wherever a driver's device type is expected. Its copying constructor joins one device
 * type's ids with a template's access, version, date, icon, languages and bus categories.
 * ParameterInfo holds the values for the device type in use.
 */
using System;
using System.Collections;
using System.Xml;
using DeviceDriverAccess;
using ZenbeFen.Communication;

namespace CWGenericBase
{
	using ZenbeFen.BaseDefinitions;

	/// <summary>
	/// Function ids of the DTM's own user functions.
	/// </summary>
	public enum USERFUNCTIONS
	{
		FN_C_STATUS_FUNCTION = FDTFUNCTIONIDS.STATUS,
		FN_C_ABOUTBOX = FDTFUNCTIONIDS.ABOUT_BOX,
	}

	/// <summary>
	/// One object of a function's data set.
	/// </summary>
	public class BOEntry
	{
		public string Name;
		public DATASET DataSet;
	}

	/// <summary>
	/// The DTM's information document: the DTM itself and the device types it offers in the catalogue.
	/// </summary>
	public class InformationInfo
	{
		private string _Name;
		private string _Vendor;
		private DTMACCESS _Access;
		private string _Version;
		private DateTime _Date;
		/// <summary>
		/// Holds DeviceTypeInfo objects only: ToXml casts every element to DeviceTypeInfo, so any
		/// other type makes it throw. DeviceTypes hands out this same list, so a caller that keeps
		/// it sees later Add and Clear calls.
		/// </summary>
		private readonly ArrayList _DeviceTypes = new ArrayList();

		public void Initialize(string strName, string strVendor, DTMACCESS access, string strVersion, DateTime date)
		{
			_Name = strName;
			_Vendor = strVendor;
			_Access = access;
			_Version = strVersion;
			_Date = date;
			// Initialize empties the catalogue, so it has to run before AddDeviceType; entries
			// added earlier are lost.
			_DeviceTypes.Clear();
		}

		public ArrayList DeviceTypes { get { return _DeviceTypes; } }

		internal void AddDeviceType(DeviceTypeInfo deviceType)
		{
			_DeviceTypes.Add(deviceType);
		}

		/// <summary>
		/// The information document as the frame reads it.
		/// </summary>
		public string ToXml()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("FDT");
			doc.AppendChild(root);
			XmlElement dtm = doc.CreateElement("DtmInfo");
			dtm.SetAttribute("name", _Name);
			dtm.SetAttribute("vendor", _Vendor);
			dtm.SetAttribute("version", _Version);
			// Only the calendar date is written; the time of day is dropped.
			dtm.SetAttribute("date", _Date.ToString("yyyy-MM-dd"));
			// The access value is written as its enum member name.
			dtm.SetAttribute("access", _Access.ToString());
			root.AppendChild(dtm);
			XmlElement types = doc.CreateElement("DtmDeviceTypes");
			root.AppendChild(types);
			foreach (DeviceTypeInfo deviceType in _DeviceTypes)
			{
				types.AppendChild(deviceType.ToXml(doc));
			}
			return doc.OuterXml;
		}
	}

	/// <summary>
	/// The DTM's parameters as they stand for the device type in use.
	/// </summary>
	public class ParameterInfo
	{
		private string _DeviceName;
		private string _Vendor;
		private string _Version;
		private DateTime _Date;
		private uint _ManufacturerId;
		private uint _DeviceTypeId;
		private int _ClassificationId;
		private readonly ArrayList _Languages = new ArrayList();
		private readonly Hashtable _BusCategories = new Hashtable();
		private BaseBusInformation _BusInformation;

		public void Initialize(string strDeviceName, string strVendor, DTMACCESS access, string strVersion, DateTime date,
			uint manufacturerId, uint deviceTypeId, int classificationId)
		{
			_DeviceName = strDeviceName;
			_Vendor = strVendor;
			_Version = strVersion;
			_Date = date;
			_ManufacturerId = manufacturerId;
			_DeviceTypeId = deviceTypeId;
			_ClassificationId = classificationId;
		}

		/// <summary>
		/// Each call appends another English entry, so calling it twice lists English twice.
		/// </summary>
		public void AddLanguages()
		{
			_Languages.Add(LANGUAGE_ID.fLANG_EN);
		}

		public void AddBusCategory(BUSCATEGORIES category, COMMTYPE commType)
		{
			// Assigning through the indexer replaces an earlier comm type for the same category,
			// so each category appears at most once.
			_BusCategories[category] = commType;
		}

		public string Vendor { get { return _Vendor; } }
		public BaseBusInformation BusInformation { get { return _BusInformation; } set { _BusInformation = value; } }
	}
}

namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// One device type of the DTM: its catalogue entry and, for the device type in use, its ids.
	/// </summary>
	public class DeviceTypeInfo : IDeviceType
	{
		private string _Name;
		private string _Vendor;
		private string _DeviceName;
		private string _Information;
		private string _SubDeviceType;
		private DTMACCESS _Access;
		private string _Version;
		private DateTime _Date;
		private string _IconPath;
		private uint _ManufacturerId;
		private uint _DeviceTypeId;
		private uint _DeviceTypeRev;
		private uint _DDRev;
		private int _ClassificationId;
		private readonly ArrayList _Languages = new ArrayList();
		private readonly Hashtable _BusCategories = new Hashtable();

		public DeviceTypeInfo(string strName, string strVendor, string strDeviceName, string strInformation, string strSubDeviceType,
			DTMACCESS access, string strVersion, DateTime date)
		{
			_Name = strName;
			_Vendor = strVendor;
			_DeviceName = strDeviceName;
			_Information = strInformation;
			_SubDeviceType = strSubDeviceType;
			_Access = access;
			_Version = strVersion;
			_Date = date;
		}

		/// <summary>
		/// The catalogue entry of a device type the device driver describes, named by the DTM.
		/// </summary>
		internal DeviceTypeInfo(DeviceTypeInfo template, IDeviceType deviceType, string strName, string strVendor, string strInformation)
			: this(strName, strVendor, deviceType.DeviceName, strInformation, deviceType.SubDeviceType, template._Access, template._Version, template._Date)
		{
			// Access, version and date came from the template in the chained call; icon, languages
			// and bus categories are copied here into this object's own collections, so later
			// AddLanguage or AddBusCategory calls on either object leave the other unchanged. The
			// ids and the classification come from deviceType instead.
			_IconPath = template._IconPath;
			_Languages.AddRange(template._Languages);
			foreach (DictionaryEntry entry in template._BusCategories)
			{
				_BusCategories[entry.Key] = entry.Value;
			}
			_ManufacturerId = deviceType.ManufacturerId;
			_DeviceTypeId = deviceType.DeviceTypeId;
			_DeviceTypeRev = deviceType.DeviceRevisionId;
			_DDRev = deviceType.DDRevisionId;
			_ClassificationId = deviceType.ClassificationId;
		}

		public void AddLanguage(LANGUAGE_ID language)
		{
			_Languages.Add(language);
		}

		public void AddBusCategory(BUSCATEGORIES category, COMMTYPE commType)
		{
			_BusCategories[category] = commType;
		}

		public void SetIcon(string strIconPath)
		{
			_IconPath = strIconPath;
		}

		/// <summary>
		/// Id of the catalogue entry; the frame passes it back to InitNew.
		/// </summary>
		public string Id
		{
			// Uppercase hex, zero-padded to 6, 4, 2 and 2 digits; wider values just print more
			// digits. Example: manufacturer 0x1A, device type 0x203, revision 1 and DD revision 2
			// give "00001A-0203-01-02", while a revision of 0x1FF gives "1FF" in its place.
			get { return string.Format("{0:X6}-{1:X4}-{2:X2}-{3:X2}", _ManufacturerId, _DeviceTypeId, _DeviceTypeRev, _DDRev); }
		}

		/// <summary>
		/// The catalogue name given at construction; DeviceName, from IDeviceType, holds the
		/// device's own name, and the two can differ.
		/// </summary>
		public string DeviceTypeName { get { return _Name; } }
		public string DeviceTypeVendor { get { return _Vendor; } }
		public string Version { get { return _Version; } }
		public DateTime Date { get { return _Date; } }
		public uint DeviceTypeRev { get { return _DeviceTypeRev; } }
		public uint DDRev { get { return _DDRev; } }

		/// <summary>
		/// The file of this device type when its folder (named by its id) holds one, else the file in the DTM's data path.
		/// </summary>
		public string SpecificFilePath(string strDataPath, string strFileName)
		{
			// With data path "Data" and the id above, "Data/00001A-0203-01-02/x.xml" is returned
			// when that file exists. Otherwise "Data/x.xml" is returned, and its existence is not
			// checked.
			string specific = System.IO.Path.Combine(System.IO.Path.Combine(strDataPath, Id), strFileName);
			return System.IO.File.Exists(specific) ? specific : System.IO.Path.Combine(strDataPath, strFileName);
		}

		internal XmlElement ToXml(XmlDocument doc)
		{
			XmlElement type = doc.CreateElement("DtmDeviceType");
			type.SetAttribute("id", Id);
			type.SetAttribute("name", _Name);
			type.SetAttribute("vendor", _Vendor);
			type.SetAttribute("information", _Information);
			type.SetAttribute("version", _Version);
			type.SetAttribute("manufacturerId", _ManufacturerId.ToString());
			type.SetAttribute("deviceTypeId", _DeviceTypeId.ToString());
			type.SetAttribute("deviceRevision", _DeviceTypeRev.ToString());
			type.SetAttribute("ddRevision", _DDRev.ToString());
			// The icon attribute is left out when SetIcon was never called.
			if (_IconPath != null)
			{
				type.SetAttribute("icon", _IconPath);
			}
			foreach (LANGUAGE_ID language in _Languages)
			{
				XmlElement lang = doc.CreateElement("LanguageId");
				// Languages are written as their numeric enum values, not their names.
				lang.SetAttribute("languageId", ((int)language).ToString());
				type.AppendChild(lang);
			}
			foreach (DictionaryEntry entry in _BusCategories)
			{
				XmlElement bus = doc.CreateElement("BusCategory");
				// Each bus category is written as the GUID string BaseFunctions gives for it, and
				// its comm type as the enum name. Hashtable order is not defined, so the order of
				// the BusCategory elements is not fixed.
				bus.SetAttribute("busCategory", BaseFunctions.GetCategoryGUID((BUSCATEGORIES)entry.Key));
				bus.SetAttribute("commType", entry.Value.ToString());
				type.AppendChild(bus);
			}
			return type;
		}

		#region IDeviceType
		public uint ManufacturerId { get { return _ManufacturerId; } }
		public uint DeviceTypeId { get { return _DeviceTypeId; } }
		public uint DeviceRevisionId { get { return _DeviceTypeRev; } }
		public uint DDRevisionId { get { return _DDRev; } }
		public string DeviceName { get { return _DeviceName; } }
		public string VendorName { get { return _Vendor; } }
		public string DeviceTypeVersion { get { return _Version; } }
		public string SubDeviceType { get { return _SubDeviceType; } }
		public string Information { get { return _Information; } }
		public int ClassificationId { get { return _ClassificationId; } }
		/// <summary>
		/// Always null; no classification name is kept.
		/// </summary>
		public string ClassificationName { get { return null; } }
		public DateTime CompileDate { get { return _Date; } }
		#endregion
	}
}
