/*
 * Component bound to a DTM bridge by Initialize, which reports IsInitialized and exposes that
 * bridge.
 */
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IGuiDataComponent : IGuiComponent
	{
		IDtmBridge DtmBridge { get; }
		void Initialize(IDtmBridge dtmBridge);
		bool IsInitialized { get; }
	}
}
