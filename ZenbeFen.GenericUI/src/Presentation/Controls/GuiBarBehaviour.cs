/*
 * Bar behaviour flags; ToolBar shares bit 8 with SideBar, and two names share StatusBar's 4.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	[Flags]
	public enum GuiBarBehaviour
	{
		None = 0,
		ToolBar = SideBar,
		MainMenu = 2,
		StatusBar = 4,
		SideBar = 8,
		DefaultVisibleOnStartup = StatusBar,
		UseParentToRender = StatusBar,
	}
}
