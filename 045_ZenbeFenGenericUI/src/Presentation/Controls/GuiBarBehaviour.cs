using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	[Flags]
	public enum GuiBarBehaviour
	{
		None = 0,
		ToolBar = 1,
		MainMenu = 2,
		StatusBar = 4,
		SideBar = 8,
		DefaultVisibleOnStartup = 16,
		UseParentToRender = 32,
	}
}
