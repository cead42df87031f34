/// <summary>
/// Provides the assembly information constants.
/// </summary>
internal class ThisAssembly
{
	/// <summary>
	/// As const fields, each value is copied into its uses at compile time, so a change takes
	/// effect only when the using code is rebuilt.
	/// </summary>
	internal const string Version = "1.0.0.0";
	internal const string InformationalVersion = "1.0.0.0";
	internal const string Copyright = "© ZenbeFen GmbH.  All rights reserved.";
	internal const string Company = "ZenbeFen GmbH";
	internal const string Product = "ZenbeFen GenericUI Framework";
	/// <summary>
	/// Title, Description and DefaultAlias all hold the same assembly file name.
	/// </summary>
	internal const string Title = "ZenbeFen.GenericUI.DtmBridge.GaldaVo.dll";
	internal const string Description = "ZenbeFen.GenericUI.DtmBridge.GaldaVo.dll";
	internal const string DefaultAlias = "ZenbeFen.GenericUI.DtmBridge.GaldaVo.dll";
}
