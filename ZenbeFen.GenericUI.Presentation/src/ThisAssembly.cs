/// <summary>
/// Holds constant assembly title, description and default alias strings, each set to the same DLL
/// file name.
/// </summary>
internal class ThisAssembly {
	internal const string Title        = "ZenbeFen.GenericUI.Presentation.dll";
	internal const string Description  = "ZenbeFen.GenericUI.Presentation.dll";
	internal const string DefaultAlias = "ZenbeFen.GenericUI.Presentation.dll";
}
