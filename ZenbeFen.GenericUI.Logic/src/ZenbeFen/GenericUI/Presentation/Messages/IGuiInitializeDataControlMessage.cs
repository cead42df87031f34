/*
 * Carries the DTM bridge that data components initialize themselves with.
 */
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiInitializeDataControlMessage : IGuiMessage
	{
		IDtmBridge DtmBridge { get; }
	}
}
