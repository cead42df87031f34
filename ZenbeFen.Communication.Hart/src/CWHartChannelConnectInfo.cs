using System;
using Jigfdt.Fdt100;
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication.Hart
{
	/// <summary>
	/// Connect parameters read from an incoming FDT-XML connect request. Any attribute that is
	/// absent keeps its default: false, zero or an empty tag.
	/// </summary>
	public class CWHartChannelConnectInfo : BaseChannelConnectInfo
	{
		#region Properties
		private bool		_bLongAddressUsed	= false;	

		private byte		_byShortAddress;
		private byte		_byManufacturerId;
		private byte		_byDeviceTypeId;
		private byte		_byLongAddress1;
		private byte		_byLongAddress2;
		private byte		_byLongAddress3;
		private byte		_byPreambleCount;
		private bool		_bPrimaryMaster;
		private bool		_bLongFrameRequired;
		private string		_strTag						= "";
		
		/// <summary>
		/// Gets the short address for the connection to a HART device.
		/// </summary>
        public byte ShortAddress
		{
			get
			{
				return _byShortAddress;
			}
		} // ShortAddress

		/// <summary>
		/// Gets the manufacturerId for the connection to a HART device.
		/// </summary>
		public byte ManufacturerId
		{
			get
			{
				return _byManufacturerId;
			}
		} // ManufacturerId

		/// <summary>
		/// Gets the DeviceTypeId for the connection to a HART device.
		/// </summary>
		public byte DeviceTypeId
		{
			get
			{
				return _byDeviceTypeId;
			}
		} // DeviceTypeId

		/// <summary>
		/// Gets the LongAddress-Information for the connection to a HART device.
		/// </summary>
		public byte LongAddress1
		{
			get
			{
				return _byLongAddress1;
			}
		} // LongAddress

		/// <summary>
		/// Gets the LongAddress-Information for the connection to a HART device.
		/// </summary>
		public byte LongAddress2
		{
			get
			{
				return _byLongAddress2;
			}
		} // LongAddress

		/// <summary>
		/// Gets the LongAddress-Information for the connection to a HART device.
		/// </summary>
		public byte LongAddress3
		{
			get
			{
				return _byLongAddress3;
			}
		} // LongAddress


		/// <summary>
		/// Gets the LongAddress-Information for the connection to a HART device.
		/// </summary>
		public byte[] LongAddress
		{
			get
			{
				byte[] byLongAddress = null;
				// Null means the request carried no LongAddress element, so callers must tell
				// short from long addressing by testing for null.
				if (_bLongAddressUsed)
				{
					// The layout is manufacturer id, device type id, then the three address bytes,
					// matching the attribute order in the LongAddress element.
					byLongAddress = new byte[5];
					byLongAddress[0] = _byManufacturerId;
					byLongAddress[1] = _byDeviceTypeId;
					byLongAddress[2] = _byLongAddress1;
					byLongAddress[3] = _byLongAddress2;
					byLongAddress[4] = _byLongAddress3;
				}
				return byLongAddress;
			}
		} // LongAddress

		/// <summary>
		/// Gets the PreambeCount-Information for the connection to a HART device.
		/// </summary>
		public byte PreambleCount
		{
			get
			{
				return _byPreambleCount;
			}
		} // PreambleCount

		/// <summary>
		/// Gets the PrimaryMaster-Information for the connection to a HART device.
		/// </summary>
		public bool PrimaryMaster
		{
			get
			{
				return _bPrimaryMaster;
			}
		} // PrimaryMaster

		/// <summary>
		/// Gets the LongFrameRequired-Information for the connection to a HART device.
		/// </summary>
		public bool LongFrameRequired
		{
			get
			{
				return _bLongFrameRequired;
			}
		} // LongFrameRequired

		/// <summary>
		/// Gets the Tag-Information of the FDT-Manager for the connection to a HART device.
		/// </summary>
		public string Tag
		{
			get
			{
				return _strTag;
			}
		} // Tag
		#endregion Properties
	
		#region Public Methods
		/// <summary>
		/// Constructor of the HART specific channel connection information class.
		/// </summary>
		/// <param name="callBack">Interface to start the connection synchronization.</param>
		/// <param name="invokeId">Invoke id of the incoming transaction request.</param>
		/// <param name="strConnectRequestDoc">FDT-XML connect request string.</param>
		public CWHartChannelConnectInfo(IFdtCommunicationEvents callBack, string invokeId, string strConnectRequestDoc) : base( callBack, invokeId, strConnectRequestDoc)
		{
			XmlSeeker xmlSeeker = new XmlSeeker(strConnectRequestDoc); 
			System.Xml.XmlNode	xmlNode;
							
			// Read FDT Tag of the FDT Client
			if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
				"//x:FDT/x:ConnectRequest/@fdt:tag") ) )
			{
				_strTag = xmlNode.InnerText;
			}

			// Read preambleCount
			if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
				"//x:FDT/x:ConnectRequest/@x:preambleCount") ) )
			{
				// Convert.ToByte throws on text that is non-numeric or outside 0..255, and that
				// exception escapes the constructor.
				_byPreambleCount = Convert.ToByte(xmlNode.InnerText);
			}

			// Read primaryMaster
			if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
				"//x:FDT/x:ConnectRequest/@x:primaryMaster") ) )
			{
				_bPrimaryMaster = BaseCommXMLConverter.GetBoolean(xmlNode.InnerText);
			}

			// Read LongFrameRequired
			if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
				"//x:FDT/x:ConnectRequest/@x:longFrameRequired") ) )
			{
				_bLongFrameRequired = BaseCommXMLConverter.GetBoolean(xmlNode.InnerText);
			}

			// Read ShortAddress
			if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
				"//x:FDT/x:ConnectRequest/x:ShortAddress/@x:shortAddress") ) )
			{
				_byShortAddress = Convert.ToByte(xmlNode.InnerText);
			}

			// Read LongAddress
			if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
				"//x:FDT/x:ConnectRequest/x:LongAddress") ) )
			{
				// The flag is set as soon as the element exists, even if none of its attributes
				// are present, so LongAddress can return five zero bytes.
				_bLongAddressUsed = true;

				// Read manufacturerId
				if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
					"//x:FDT/x:ConnectRequest/x:LongAddress/@x:manufacturerId") ) )
				{
					_byManufacturerId = Convert.ToByte(xmlNode.InnerText);
				}

				// Read deviceTypeId
				if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
					"//x:FDT/x:ConnectRequest/x:LongAddress/@x:deviceTypeId") ) )
				{
					_byDeviceTypeId = Convert.ToByte(xmlNode.InnerText);
				}

				// Read address1
				if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
					"//x:FDT/x:ConnectRequest/x:LongAddress/@x:address1") ) )
				{
					_byLongAddress1 = Convert.ToByte(xmlNode.InnerText);
				}

				// Read address2
				if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
					"//x:FDT/x:ConnectRequest/x:LongAddress/@x:address2") ) )
				{
					_byLongAddress2 = Convert.ToByte(xmlNode.InnerText);
				}

				// Read address3
				if( null != ( xmlNode = xmlSeeker.SelectSingleNode(
					"//x:FDT/x:ConnectRequest/x:LongAddress/@x:address3") ) )
				{
					_byLongAddress3 = Convert.ToByte(xmlNode.InnerText);
				}
			}
		}
		#endregion Public Methods
		} // CWHartChannelConnectInfo
	} // namespace ZenbeFen.Communication.Hart
