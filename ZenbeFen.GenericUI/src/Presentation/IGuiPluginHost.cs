/*
 * Control that hosts a plugin object. Initialize sets it up with the DTM bridge, the plugin and
 * the plugin name, and PluginConnector exposes the plugin connector.
 */
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IGuiPluginHost : IGuiControl
    {
        void Initialize(IDtmBridge dtmBridge, object plugin, string pluginName);
        IDtmPluginConnector PluginConnector { get; }
    }
}
