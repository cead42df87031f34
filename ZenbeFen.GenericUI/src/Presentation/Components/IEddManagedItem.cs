/*
 * Contract for an item the menu manager keeps: its menu item, its parent chain, its navigation
 * tree node and its display-area visibility. CreatePresentation builds its presentation component,
 * and MenuItemChanged is the event for a changed menu item; the item is disposable and reports its
 * disposed state.
 */
using System;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedItem : IDisposable, IDisposedProperty
	{
		IEddMenuItem MenuItem { get; }
		IEddMenuManager Manager { get; }
		bool IsVisibleInDisplayArea { get; set; }
		int ItemID { get; }
		IEddManagedItem ParentItem { get; }
		IEddManagedMenuItem GetParentManagedMenuItem(bool onlyNavigationTreeParent);
		IDtmNavigationTreeNode RelatedTreeNode { get; set; }
		IEddPresentationComponent CreatePresentation();
		event EventHandler MenuItemChanged;
	}
}
