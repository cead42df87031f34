namespace DeviceDriver
{
	/// <summary>
	/// Device driver connection state.
	/// </summary>
	public enum ConnectionState
	{
		Connecting = 4,
		Aborted = 3,
		Disconnecting = 2,
		Connected = 1,
		Disconnected = 0,
	}
}
