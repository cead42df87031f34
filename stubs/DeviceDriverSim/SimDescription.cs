// Stands in for the device description (DD) that the native DD interpreter reads: loads the plain XML description
// shipped beside this assembly (DeviceDescription.xml) into the TLOs the driver stand-in serves.
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using Types;

namespace DeviceDriver
{
	/// <summary>
	/// One top-level object of the description: a variable (in the device when it has an FF index,
	/// else in the host) or a menu.
	/// </summary>
	internal class SimTLO
	{
		public short Id;
		public string Name;
		public eTLOKind Kind;
		public string Label;
		public string Help;
		public string Unit;
		public string Style;
		public eHandling Handling;
		public string Type;
		public int Length;
		public uint Index;
		public uint SubIndex;
		public string[] Items;
		public ulong[] EnumValues;
		public string[] EnumLabels;
		public object OfflineValue;
		public object OnlineValue;
		public bool OnlineValid;
		public bool ReadPending;

		public bool InDevice
		{
			get { return Index != 0; }
		}
	}

	internal class SimDescription
	{
		public uint ManufacturerId;
		public uint DeviceTypeId;
		public uint DeviceRevisionId;
		public uint DDRevisionId;
		public string DeviceName;
		public string VendorName;
		public string DeviceTypeVersion;
		public int ClassificationId;
		public uint ManufacturerIndex;
		public uint DeviceTypeIndex;
		public ArrayList TLOs = new ArrayList();
		public Hashtable TLOsByName = new Hashtable();

		public SimDescription(string fileName)
		{
			XmlDocument document = new XmlDocument();
			document.Load(fileName);
			XmlElement root = document.DocumentElement;
			ManufacturerId = ParseUInt(root.GetAttribute("manufacturerId"));
			DeviceTypeId = ParseUInt(root.GetAttribute("deviceTypeId"));
			DeviceRevisionId = ParseUInt(root.GetAttribute("deviceRevision"));
			DDRevisionId = ParseUInt(root.GetAttribute("ddRevision"));
			DeviceName = root.GetAttribute("deviceName");
			VendorName = root.GetAttribute("vendorName");
			DeviceTypeVersion = root.GetAttribute("deviceTypeVersion");
			ClassificationId = (int)ParseUInt(root.GetAttribute("classificationId"));
			XmlElement identification = root["Identification"];
			if (identification != null)
			{
				ManufacturerIndex = ParseUInt(identification.GetAttribute("manufacturerIndex"));
				DeviceTypeIndex = ParseUInt(identification.GetAttribute("deviceTypeIndex"));
			}
			foreach (XmlElement element in root.SelectNodes("//Variable|//Menu"))
			{
				SimTLO tlo = new SimTLO();
				tlo.Id = (short)(TLOs.Count + 1);
				tlo.Name = element.GetAttribute("name");
				tlo.Label = element.GetAttribute("label");
				tlo.Help = element.GetAttribute("help");
				tlo.Unit = element.GetAttribute("unit");
				if (element.Name == "Menu")
				{
					tlo.Kind = eTLOKind.TLO_MENU;
					tlo.Handling = eHandling.HT_READ;
					XmlNodeList items = element.SelectNodes("Item");
					tlo.Items = new string[items.Count];
					for (int i = 0; i < items.Count; i++)
					{
						tlo.Items[i] = ((XmlElement)items[i]).GetAttribute("ref");
					}
					tlo.Style = element["Style"] == null ? string.Empty : element["Style"].OuterXml;
				}
				else
				{
					tlo.Kind = eTLOKind.TLO_VARIABLE;
					tlo.Type = element.GetAttribute("type");
					tlo.Length = (int)ParseUInt(element.GetAttribute("length"));
					tlo.Index = ParseUInt(element.GetAttribute("index"));
					tlo.SubIndex = ParseUInt(element.GetAttribute("subIndex"));
					tlo.Handling = element.GetAttribute("handling") == "r" ? eHandling.HT_READ : eHandling.HT_READ | eHandling.HT_WRITE;
					XmlNodeList enums = element.SelectNodes("Enum");
					if (enums.Count > 0)
					{
						tlo.EnumValues = new ulong[enums.Count];
						tlo.EnumLabels = new string[enums.Count];
						for (int i = 0; i < enums.Count; i++)
						{
							tlo.EnumValues[i] = ParseUInt(((XmlElement)enums[i]).GetAttribute("value"));
							tlo.EnumLabels[i] = ((XmlElement)enums[i]).GetAttribute("label");
						}
					}
					tlo.OfflineValue = SimValueCodec.Convert(tlo, element.GetAttribute("default"));
					tlo.OnlineValue = tlo.OfflineValue;
				}
				TLOs.Add(tlo);
				TLOsByName[tlo.Name] = tlo;
				if (element.HasAttribute("alias"))
				{
					TLOsByName[element.GetAttribute("alias")] = tlo;
				}
			}
		}

		public SimTLO this[short tloId]
		{
			get { return tloId > 0 && tloId <= TLOs.Count ? (SimTLO)TLOs[tloId - 1] : null; }
		}

		private static uint ParseUInt(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0;
			}
			return text.StartsWith("0x") ? uint.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
				: uint.Parse(text, CultureInfo.InvariantCulture);
		}
	}
}
