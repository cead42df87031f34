/*
 * A managed menu item with child items and a ChildItemsChanged event, which can be selected,
 * expanded or collapsed and carries style information.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedMenuItem : IEddManagedEntityItem
	{
		IEddManagedItem[] ChildItems { get; }
		event EventHandler ChildItemsChanged;
		void Expand();
		void Select();
		void SelectAndExpand();
		void UnselectAndCollapse();
		IEddManagedMenuItemStyleInfo StyleInfo { get; }
		bool DisplayVariablesInNavigationArea { get; set; }
	}
}
