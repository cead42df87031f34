/*
 * Carries the name and access type of the menu for the identification area.
 */
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmIdentificationAreaUpdateContentMessage : IGuiMessage
	{
		string IdentificationAreaMenuName { get; }
		EddAccessType IdentificationAreaMenuAccessType { get; }
	}
}
