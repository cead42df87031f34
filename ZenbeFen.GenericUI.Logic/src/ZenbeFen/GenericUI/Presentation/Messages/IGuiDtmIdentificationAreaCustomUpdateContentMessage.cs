/*
 * Carries the left and right logos and a menu item for the identification area.
 */
using System.Drawing;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmIdentificationAreaCustomUpdateContentMessage : IGuiMessage
	{
		Image LogoLeftSide { get; }
		Image LogoRightSide { get; }
		IEddManagedMenuItem Content { get; }
	}
}
