using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle(ThisAssembly.Title)]
[assembly: AssemblyDescription(ThisAssembly.Description)]
[assembly: AssemblyDefaultAlias(ThisAssembly.DefaultAlias)]
