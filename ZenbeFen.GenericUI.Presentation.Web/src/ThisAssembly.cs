/// <summary>
/// Holds compile-time string constants naming the assembly's company, product, title, description
/// and default alias.
/// </summary>
internal class ThisAssembly
{
	internal const string Company  = "ZenbeFen GmbH";
	internal const string Product  = "ZenbeFen GenericUI Framework";
	internal const string Title    = "ZenbeFen.GenericUI.Presentation.Web.dll";
	internal const string Description = "ZenbeFen.GenericUI.Presentation.Web.dll";
	internal const string DefaultAlias = "ZenbeFen.GenericUI.Presentation.Web.dll";
}
