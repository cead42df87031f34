/*
 * Supplies the title, description and default alias constants that the release assembly attributes
 * read.
 */
#pragma warning disable 1591

internal class ThisAssembly
{
    internal const string Title = "ZenbeFen.GenericUI.Logic.dll";
    internal const string Description = "ZenbeFen.GenericUI.Logic.dll";
    internal const string DefaultAlias = "ZenbeFen.GenericUI.Logic.dll";
}
