/*
 * Action area: a data control that is also an interaction client.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IDtmActionArea : IGuiDataControl, IGuiInteractionClient
	{
	}
}
