/*
 * Holds compile-time constants that give the assembly's title, description and alias, all the same
 * file name, and declares the command-finished event handler.
 */
#region ThisAssembly

internal class ThisAssembly
{
	internal const string Title = "ZenbeFen.GenericUI.dll";
	internal const string Description = "ZenbeFen.GenericUI.dll";
	internal const string DefaultAlias = "ZenbeFen.GenericUI.dll";
}

#endregion

namespace ZenbeFen.GenericUI.Commands
{
	#region Delegate GuiCommandFinishedEventHandler

	/// <summary>
	/// Handlers get a GuiCommandFinishedEventArgs whose Succeeded is true only when its Error is
	/// null.
	/// </summary>
	public delegate void GuiCommandFinishedEventHandler(object sender, GuiCommandFinishedEventArgs e);

	#endregion
}
