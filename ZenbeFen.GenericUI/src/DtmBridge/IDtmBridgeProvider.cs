namespace ZenbeFen.GenericUI.DtmBridge
{
	/// <summary>
	/// Provides interface to retrieve a dtm bridge.
	/// </summary>
	public interface IDtmBridgeProvider
	{
		/// <summary>
		/// Retrieves a dtm bridge.
		/// </summary>
		/// <returns>An <see cref="IDtmBridge"/> object.</returns>
		IDtmBridge GetDtmBridge();
	}
}
