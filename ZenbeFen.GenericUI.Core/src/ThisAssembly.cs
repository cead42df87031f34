/*
 * Internal string constants for the assembly's title, description and default alias; the title and
 * description supply the assembly attributes.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;

internal class ThisAssembly
{
    #region Constants
    
    internal const string Title = "ZenbeFen.GenericUI.Core.dll";
    internal const string Description = "ZenbeFen.GenericUI.Core.dll";
    internal const string DefaultAlias = "ZenbeFen.GenericUI.Core.dll"; 
    
    #endregion Constants
}
