namespace ZenbeFen.Communication.Hart
{
	/// <summary>
	/// Connect parameters on the client side. The preamble, master and frame fields are fixed by
	/// the field defaults, and the constructors never override them except for longFrameRequired.
	/// </summary>
	public class CWHartCommConnectInfo : BaseCommConnectInfo
	{
		#region Properties
		private bool	_bLongAddressUsed = false;
		private byte	_byShortAddress;
		private byte	_byManufacturerId;
		private byte	_byDeviceTypeId;
		private byte	_byLongAddress1;
		private byte	_byLongAddress2;
		private byte	_byLongAddress3;
		private byte	_byPreambleCount = 3;		// default value PreabmleCount = 3
		private bool	_bPrimaryMaster = true;		// default value PrimaryMaster = true;
		private bool	_bLongFrameRequired = false;// default value LongFrameRequired = false;		
		private string	_strTag = "";
		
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
				// Only the constructor that takes the long address sets the flag; the
				// short-address constructor always yields null here.
				if (_bLongAddressUsed)
				{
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
		/// Constructor to create an instance of the CWHartCommConenctInfo class.
		/// This constructor do not set the tag-attribute and the pramble-informations.
		/// The default values are used.<br />
		/// 
		/// Tag              = "" <br />
		/// preambleCount    = 3 <br />
		/// primaryMaster    = true <br />
		/// longFrameRequired = false
		/// </summary>
		public CWHartCommConnectInfo(byte shortAddress,string strConnectRequestDoc, string strInvokeId) : base(strConnectRequestDoc, strInvokeId)
		{
			_bLongAddressUsed = false;
			_byShortAddress = shortAddress;
			// Short addressing always turns off long frames, whatever the field default is.
			_bLongFrameRequired = false;
		}

		/// <summary>
		/// Constructor to create an instance of the CWHartCommConenctInfo class.
		/// This constructor do not set the tag-attribute and the pramble-informations.
		/// The default values are used.<br />
		/// 
		/// Tag              = "" <br />
		/// preambleCount    = 3 <br />
		/// primaryMaster    = true <br />
		/// longFrameRequired = true
		/// </summary>
		public CWHartCommConnectInfo(byte shortAddress, byte byManufacturerId, byte byDeviceTypeId,
			byte byLongAddress1, byte byLongAddress2, byte byLongAddress3, 
			string strConnectRequestDoc, string strInvokeId) : base(strConnectRequestDoc, strInvokeId)
		{
			_bLongAddressUsed = true;
			_byShortAddress = shortAddress;
			_byManufacturerId = byManufacturerId;
			_byDeviceTypeId = byDeviceTypeId;
			_byLongAddress1 = byLongAddress1;
			_byLongAddress2 = byLongAddress2;
			_byLongAddress3 = byLongAddress3;
			// Long addressing always forces long frames.
			_bLongFrameRequired = true;
		}

		#endregion Public Methods
	} // CWHartCommConnectInfo
} // namespace ZenbeFen.Communication.Hart
