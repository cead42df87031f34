/// <summary>
/// Holds this assembly's title, description and default alias as constants, all equal to its file
/// name.
/// </summary>
internal class ThisAssembly {
    internal const string Title = "ZenbeFen.GenericUI.Presentation.DxControls.dll";
    internal const string Description = "ZenbeFen.GenericUI.Presentation.DxControls.dll";
    internal const string DefaultAlias = "ZenbeFen.GenericUI.Presentation.DxControls.dll";
}
