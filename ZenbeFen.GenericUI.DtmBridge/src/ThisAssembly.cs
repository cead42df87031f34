/// <summary>
/// Holds the assembly's title, description and default alias as compile-time string constants.
/// </summary>
internal class ThisAssembly
{
    internal const string Title = "ZenbeFen.GenericUI.DtmBridge.dll";
    internal const string Description = "ZenbeFen.GenericUI.DtmBridge.dll";
    internal const string DefaultAlias = "ZenbeFen.GenericUI.DtmBridge.dll";
}
