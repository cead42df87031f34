/*
 * Control initialized with a DTM bridge and then bound to a tab control.
 */
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiTabControlPagesNavigator : IGuiControl
	{
		void Initialize(IDtmBridge dtmBridge);
		void Bind(IGuiTabControl tabControl);
	}
}
