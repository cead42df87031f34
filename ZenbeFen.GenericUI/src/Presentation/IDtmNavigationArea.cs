/*
 * Navigation area that holds several navigation trees, each built from a root managed menu item
 * with its own icon and caption. SelectedNavigationTree exposes the selected tree, and
 * AlwaysShowTabs controls whether tabs are always shown.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IDtmNavigationArea : IGuiDataControl, IGuiInteractionClient
	{
        /// <summary>
        /// Returns the tree it creates for rootItem, so the caller keeps a handle on it; the select
        /// flag is passed in with the tree.
        /// </summary>
        IDtmNavigationTree AddNavigationTree(IEddManagedMenuItem rootItem, bool select, System.Drawing.Image icon, string caption);

        IDtmNavigationTree[] NavigationTrees { get; } 

        IDtmNavigationTree SelectedNavigationTree { get; } 

        event EventHandler SelectedNavigationTreeChanged;

        bool AlwaysShowTabs { get; set; }
        event EventHandler AlwaysShowTabsChanged;
	}
}
