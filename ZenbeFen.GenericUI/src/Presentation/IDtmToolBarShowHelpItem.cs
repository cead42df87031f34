/*
 * Toolbar button item marker for showing help.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IDtmToolBarShowHelpItem : IGuiBarButtonItem
	{
	}
}
