/*
 * Value editor hosted through a plugin, reporting whether the plugin control itself supports the
 * editor interface.
 */
namespace ZenbeFen.GenericUI.Presentation
{
    public interface IEddVariableValueEditorPlugin : IEddVariableValueEditor, IGuiPluginHost, IEddEditorLayout
    {
        bool PluginControlSupportsEditorInterface { get; }
    }
}
