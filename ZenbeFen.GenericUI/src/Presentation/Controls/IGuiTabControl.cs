/*
 * Tab control contract: its pages, the selected tab, selection by index or by page, the selectable
 * pages and a TabSelected event.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiTabControl : IGuiControl
	{
		IGuiTabPageCollection TabPages { get; }
		IGuiTabPage SelectedTab { get; set; }
		void SelectTab(int index);
		void SelectTab(IGuiTabPage page);
		IGuiTabPage[] GetSelectableTabPages();
		bool TabHeaderVisible { get; set; }
		event GuiTabControlEventHandler TabSelected;
	}
}
