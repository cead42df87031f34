/*
 * A control that is also a data component bound to a DTM bridge.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiDataControl : IGuiControl, IGuiDataComponent
	{
	}
}
