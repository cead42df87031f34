// Stands in for a FOUNDATION Fieldbus H1 valve positioner on the bus behind the frame's communication channel:
// its node address, PD tag, device id and VFD, and its object dictionary (ObjectDictionary.xml), which FMS reads
// and writes reach by index and sub-index. A write of a read-only object, of an unknown object or with the wrong
// length is refused with the FMS access error a device gives. The valve it drives (Valve) runs on at each access.
using System;
using System.Collections.Generic;
using System.Xml;

namespace FFH1Device
{
	public class FFH1Positioner
	{
		public const byte ErrorClassAccess = 6;
		public const byte ErrorObjectAccessDenied = 3;
		public const byte ErrorObjectAttributesInconsistent = 5;
		public const byte ErrorObjectNonExisting = 7;

		public const uint ModeBlockIndex = 2005;
		public const uint DiagnosticTierIndex = 2313;

		private class DictionaryObject
		{
			public byte[] Value;
			public bool Writable;
		}

		private readonly object _Sync = new object();
		private readonly SortedDictionary<ulong, DictionaryObject> _Objects = new SortedDictionary<ulong, DictionaryObject>();
		private readonly Valve _Valve;

		public ushort NodeAddress;
		public string PDTag;
		public string DevId;
		public string VfdTag;
		public string Vendor;
		public string ModelName;
		public string Revision;

		public FFH1Positioner()
		{
			XmlDocument document = new XmlDocument();
			using (System.IO.Stream stream = typeof(FFH1Positioner).Assembly.GetManifestResourceStream("FFH1Device.ObjectDictionary.xml"))
			{
				document.Load(stream);
			}
			XmlElement root = document.DocumentElement;
			NodeAddress = ushort.Parse(root.GetAttribute("nodeAddress"));
			PDTag = root.GetAttribute("pdTag");
			DevId = root.GetAttribute("devId");
			VfdTag = root.GetAttribute("vfdTag");
			Vendor = root.GetAttribute("vendor");
			ModelName = root.GetAttribute("modelName");
			Revision = root.GetAttribute("revision");
			foreach (XmlElement element in root.SelectNodes("Object"))
			{
				string subIndex = element.GetAttribute("subIndex");
				_Objects[Key(uint.Parse(element.GetAttribute("index")), subIndex.Length == 0 ? 0 : uint.Parse(subIndex))] = new DictionaryObject
				{
					Value = FromHex(element.GetAttribute("value")),
					Writable = element.GetAttribute("access") == "rw"
				};
			}
			_Valve = new Valve(this);
		}

		private static ulong Key(uint index, uint subIndex)
		{
			return (ulong)index << 32 | subIndex;
		}

		/// <summary>
		/// The sub-indexes of a record, or the simple variable itself (sub-index 0).
		/// </summary>
		private List<DictionaryObject> Parts(uint index)
		{
			List<DictionaryObject> parts = new List<DictionaryObject>();
			foreach (KeyValuePair<ulong, DictionaryObject> entry in _Objects)
			{
				if ((uint)(entry.Key >> 32) == index)
				{
					parts.Add(entry.Value);
				}
			}
			return parts;
		}

		/// <summary>
		/// The value of an object; a record read without sub-index gives its elements one after the other.
		/// Returns the FMS error code, 0 when read.
		/// </summary>
		public byte Read(uint index, uint subIndex, out byte[] value)
		{
			lock (_Sync)
			{
				_Valve.Run();
				value = null;
				DictionaryObject part;
				if (subIndex != 0 || _Objects.TryGetValue(Key(index, 0), out part))
				{
					if (!_Objects.TryGetValue(Key(index, subIndex), out part))
					{
						return ErrorObjectNonExisting;
					}
					value = (byte[])part.Value.Clone();
					return 0;
				}
				List<DictionaryObject> parts = Parts(index);
				if (parts.Count == 0)
				{
					return ErrorObjectNonExisting;
				}
				List<byte> record = new List<byte>();
				foreach (DictionaryObject element in parts)
				{
					record.AddRange(element.Value);
				}
				value = record.ToArray();
				return 0;
			}
		}

		/// <summary>
		/// Takes the value when the object exists, is writable and the length fits; a record written without sub-index
		/// takes its writable elements. Writing the target mode makes it the actual mode. Returns the FMS error code, 0 when written.
		/// </summary>
		public byte Write(uint index, uint subIndex, byte[] value)
		{
			lock (_Sync)
			{
				_Valve.Run();
				DictionaryObject part;
				List<DictionaryObject> parts = subIndex != 0 || _Objects.ContainsKey(Key(index, 0))
					? (_Objects.TryGetValue(Key(index, subIndex), out part) ? new List<DictionaryObject> { part } : new List<DictionaryObject>())
					: Parts(index);
				if (parts.Count == 0)
				{
					return ErrorObjectNonExisting;
				}
				int length = 0;
				bool writable = false;
				foreach (DictionaryObject element in parts)
				{
					length += element.Value.Length;
					writable |= element.Writable;
				}
				if (!writable)
				{
					return ErrorObjectAccessDenied;
				}
				if (value == null || value.Length != length)
				{
					return ErrorObjectAttributesInconsistent;
				}
				int offset = 0;
				foreach (DictionaryObject element in parts)
				{
					if (element.Writable)
					{
						Array.Copy(value, offset, element.Value, 0, element.Value.Length);
					}
					offset += element.Value.Length;
				}
				if (index == ModeBlockIndex && (subIndex == 0 || subIndex == 1))
				{
					_Objects[Key(ModeBlockIndex, 2)].Value = (byte[])_Objects[Key(ModeBlockIndex, 1)].Value.Clone();
				}
				if (subIndex == 0)
				{
					_Valve.Written(index, value);
				}
				return 0;
			}
		}

		/// <summary>
		/// Sets what the device itself holds, read-only objects too (measured values, the diagnostic tier).
		/// </summary>
		public void SetValue(uint index, uint subIndex, byte[] value)
		{
			lock (_Sync)
			{
				_Objects[Key(index, subIndex)].Value = (byte[])value.Clone();
			}
		}

		internal byte[] Value(uint index)
		{
			lock (_Sync)
			{
				return (byte[])_Objects[Key(index, 0)].Value.Clone();
			}
		}

		internal static byte[] FromHex(string hex)
		{
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
			}
			return bytes;
		}

		internal static string ToHex(byte[] bytes)
		{
			return BitConverter.ToString(bytes).Replace("-", string.Empty).ToLowerInvariant();
		}
	}
}
