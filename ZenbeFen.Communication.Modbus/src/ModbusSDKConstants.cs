namespace ZenbeFen.Communication.Modbus
{
    using System;


	#region Enums

	/// <summary>
	/// Object identification for read device identification functions
	/// </summary>
	public enum DeviceIdentificationObject : byte
	{
		/// <summary>
		/// Object IDs 0x00 to 0x06; each value is sent on the wire, so the numbers must not change.
		/// </summary>
		VendorName = 0x00,
		ProductCode = 0x01,
		MajorMinorRevision = 0x02,
		VendorUrl = 0x03,
		ProductName = 0x04,
		ModelName = 0x05,
		UserApplicationName = 0x06
	}

	/// <summary>
	/// Device identification codes for read device identification functions
	/// </summary>
	public enum ReadDeviceIdCode : byte
	{
		/// <summary>
		/// Read device ID codes 1 to 4; each is a byte sent in the request, so the numbers are
		/// fixed.
		/// </summary>
		BasicDeviceIdentification = 0x01,
		RegularDeviceIdentification = 0x02,
		ExtendedDeviceIdentification = 0x03,
		SpecificIdentification = 0x04
	}

	/// <summary>
	/// Encapsulated interface transport values (MEI types) for functions
	/// </summary>
	public enum EncapsulatedInterfaceTransport : byte
	{
		/// <summary>
		/// Encapsulated CANopen general reference request and response PDU
		/// </summary>
		CANopen = 0x0D,
		/// <summary>
		/// Read Device Identification interface
		/// </summary>
		ReadDeviceIdentification = 0x0E
	}
	#endregion

}
