#region Using Directives
using System;
using System.Reflection;
using System.Resources;
using ZenbeFen.GenericUI.Core;
#endregion

// General Information:
[assembly: AssemblyTitle(ThisAssembly.Title)]
[assembly: AssemblyDescription(ThisAssembly.Description)]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany(GuiAssemblyInfo.Company)]
[assembly: AssemblyProduct(GuiAssemblyInfo.Product)]
[assembly: AssemblyCopyright(GuiAssemblyInfo.Copyright)]

// Setting ComVisible to false makes the types in this assembly not visible to COM
// components.  If you need to access a type in this assembly from COM, set this
// type's ComVisible attribute to true:
[assembly: System.Runtime.InteropServices.ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM:
[assembly: System.Runtime.InteropServices.Guid("9B24BD0C-1E8E-4B5F-8325-2A415E94DB42")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision Number
[assembly: AssemblyVersion(GuiAssemblyInfo.Version)]

// Resources:
[assembly: NeutralResourcesLanguage("en", UltimateResourceFallbackLocation.MainAssembly)]

[assembly: CLSCompliant(true)]
