/*
 * Carries a root menu item, an icon, a caption and a select flag for a new navigation tree.
 */
using System.Drawing;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmNavigationAreaAddNavigationTreeMessage : IGuiMessage
	{
		IEddManagedMenuItem RootMenuItem { get; }
		bool SelectTree { get; }
		Image TreeIcon { get; }
		string TreeCaption { get; }
	}
}
