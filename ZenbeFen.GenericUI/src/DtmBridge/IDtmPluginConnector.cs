namespace ZenbeFen.GenericUI.DtmBridge
{
	/// <summary>
	/// Provides an interface for a Dtm Plugin connector.
	/// </summary>
    public interface IDtmPluginConnector
    {
	    /// <summary>
	    /// Takes the same values that IDtmBridge.CreatePluginConnector received.
	    /// </summary>
	    void Initialize(string pluginName, object plugin, string initString);

	    /// <summary>
	    /// Disconnects and removes the connector from the DTM bridge.
	    /// </summary>
	    void Release();
    }
}
