/*
 * Sets the assembly title, description and default alias attributes from the ThisAssembly
 * constants below, which all hold the same DLL name.
 */
[assembly: System.Reflection.AssemblyTitle(ThisAssembly.Title)]
[assembly: System.Reflection.AssemblyDescription(ThisAssembly.Description)]
[assembly: System.Reflection.AssemblyDefaultAlias(ThisAssembly.DefaultAlias)]

/// <summary>
/// Holds the descriptive strings of this assembly.
/// </summary>
internal class ThisAssembly
{
	/// <summary>
	/// These must stay const, because C# attribute arguments only accept compile-time constants.
	/// </summary>
	internal const string Title = "ZenbeFen.GenericUI.Configuration.dll";
	internal const string Description = "ZenbeFen.GenericUI.Configuration.dll";
	internal const string DefaultAlias = "ZenbeFen.GenericUI.Configuration.dll";
}
