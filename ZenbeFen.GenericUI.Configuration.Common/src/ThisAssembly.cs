/// <summary>
/// Holds the assembly information values.
/// </summary>
internal class ThisAssembly
{
    /// <summary>
    /// Each value is a compile-time constant copied into the code that uses it, so an edit takes
    /// effect only after recompiling.
    /// </summary>
    internal const string Company = "ZenbeFen GmbH";
    internal const string Product = "ZenbeFen Configuration";
    /// <summary>
    /// Title, Description and DefaultAlias hold the same string, but each one can be changed on its
    /// own.
    /// </summary>
    internal const string Title = "ZenbeFen.GenericUI.Configuration.Common.dll";
    internal const string Description = "ZenbeFen.GenericUI.Configuration.Common.dll";
    internal const string DefaultAlias = "ZenbeFen.GenericUI.Configuration.Common.dll";
}
