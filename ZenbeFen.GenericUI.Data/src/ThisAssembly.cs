/// <summary>
/// This class generated for "ZenbeFen.GenericUI.Data.dll".
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class ThisAssembly
{
	/// <summary>
	/// All three internal constants hold the same assembly file name string, fixed at compile time.
	/// </summary>
	internal const string Title = "ZenbeFen.GenericUI.Data.dll";
	internal const string Description = "ZenbeFen.GenericUI.Data.dll";
	internal const string DefaultAlias = "ZenbeFen.GenericUI.Data.dll";
}
