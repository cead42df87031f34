/*
 * Keeps a toolbar's buttons in step with the children of the root menu item. When the root
 * changes, the manager subscribes to its child list. Each change is compared with the items
 * already shown and turned into queued removals and additions, which UpdateDtmToolBarButtons turns
 * into remove, get and add messages sent through the GUI interaction client. Menu items whose
 * style has not arrived yet stay queued, and their StyleChanged events run the update again.
 * Buttons are built from XML in each item's style, and a table keyed by menu entity records which
 * button belongs to which item so it can be removed later.
 */
using System;
using System.Collections;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.EddCustomStyle;
using System.Xml;

namespace ZenbeFen.GenericUI.Logic.Components
{
	/// <summary>
	/// Component class of the toolbar.
	/// </summary>
	public class DtmToolBarContentManager : EddMenuManager
	{
		/// <summary>
		/// Pairs the toolbar button created for a menu entity with its managed item; the button is
		/// null when creation failed.
		/// </summary>
		private class MappingElement
		{
			public MappingElement(IGuiBarButtonItem barButtonItem, IEddManagedItem managedItem)
			{
				_barButtonItem = barButtonItem;
				_managedItem = managedItem;
			}
			
			public IGuiBarButtonItem _barButtonItem;
			public IEddManagedItem _managedItem;
		}
		
		#region member variables
			
		#region private constants

		/// <summary>
		/// Element and attribute names that CreateButton looks for in the initialisation XML taken
		/// from a menu's style.
		/// </summary>
		private const string _OpenActionElementName		= "OpenAction";
		private const string _TargetMenuAttributeName	= "targetMenu";
		private const string _FunctionIdAttributeName	= "functionId";

		private const string _ExecuteActionElementName		= "ExecuteAction";
		private const string _FileAttributeName		= "file";

		private const string _CallModuleActionElementName	= "CallModuleAction";
		private const string _ModuleIdAttributeName	= "moduleId";
			
		#endregion
	
		#region private variables
		
		/// <summary>
		/// Every toolbar message this manager builds is sent through this client.
		/// </summary>
		private IGuiInteractionClient _GuiInteractionClient;

		/// <summary>
		/// The current root menu item, whose ChildItemsChanged event drives the toolbar; it is null
		/// until OnRootMenuItemChanged runs.
		/// </summary>
		private IEddManagedMenuItem _ToolBarMenu;
		/// <summary>
		/// Items currently represented on the toolbar, in order and including separators. Both
		/// event handlers lock on this list, so two updates cannot run through it at the same time.
		/// </summary>
		private ArrayList _ToolBarMenuItems;
		/// <summary>
		/// Pending removals and additions, consumed by UpdateDtmToolBarButtons. An addition stays
		/// pending until it has been processed.
		/// </summary>
		private ArrayList _ItemsToRemove;
		private ArrayList _ItemsToAdd;

		/// <summary>
		/// Maps each processed IEddMenu entity to its MappingElement; the removal step looks
		/// buttons up here by entity.
		/// </summary>
		private Hashtable _GuiBarButtonItems;

		#endregion

		#endregion
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="guiInteractionClient">GuiInteractionClient to talk to.</param>
		public DtmToolBarContentManager(IGuiInteractionClient guiInteractionClient) : base()
		{
			// All collections are created here because the event handlers lock on and read them as
			// soon as events arrive.
			DbC.RequireParameterNotNull(this, guiInteractionClient);
			
			_GuiInteractionClient = guiInteractionClient;
			_ToolBarMenuItems = new ArrayList();
			_ItemsToAdd = new ArrayList();
			_ItemsToRemove = new ArrayList();
			_GuiBarButtonItems = new Hashtable();
		}

		#region implementation of base class methods
		
		/// <summary>
		/// Dispose some resources.
		/// </summary>
		/// <param name="disposing">Dispose initiated by user?</param>
		protected override void Dispose(bool disposing)
		{
			// clean up any other variables that need it
			if (disposing)
			{
				// The root is detached first, so no child change reaches the handler after the
				// lists below are set to null.
				if (_ToolBarMenu != null)
				{
					_ToolBarMenu.UnselectAndCollapse();
					_ToolBarMenu.ChildItemsChanged -= new EventHandler(OnToolbarChildMenuItemsChanged);
					_ToolBarMenu = null;
				}
				// StyleChanged handlers were attached to items that are shown and to items still
				// queued for adding. Items queued for removal were already detached in
				// OnToolbarChildMenuItemsChanged.
				foreach(IEddManagedItem managedItem in _ToolBarMenuItems)
				{
					IEddManagedMenuItem menuItem = managedItem as IEddManagedMenuItem;
					if (menuItem != null)
					{
						// detach from style changed event
						IEddMenu eddEntity = menuItem.Entity as IEddMenu;
						DbC.Ensure(this, eddEntity != null, "Failed to cast an IEddManagedMenuItem.Entity to the IEddMenu type.");
						eddEntity.StyleChanged -= new EventHandler(OnMenuItemPropertyChanged);
					}
				}
				foreach(IEddManagedItem managedItem in _ItemsToAdd)
				{
					IEddManagedMenuItem menuItem = managedItem as IEddManagedMenuItem;
					if (menuItem != null)
					{
						// detach from style changed event
						IEddMenu eddEntity = menuItem.Entity as IEddMenu;
						DbC.Ensure(this, eddEntity != null, "Failed to cast an IEddManagedMenuItem.Entity to the IEddMenu type.");
						eddEntity.StyleChanged -= new EventHandler(OnMenuItemPropertyChanged);
					}
				}
				_ToolBarMenuItems = null;
				_ItemsToRemove = null;
				_ItemsToAdd = null;
				_GuiBarButtonItems = null;
			}
			base.Dispose(disposing);
		}
		
		protected override bool GetDisplayVariablesInNavigationAreaValueFromConfiguration
		{
			get { return false; }
		}

		protected internal override bool ForceLoadCompleteMenuStructure
		{
			get
			{
				return true;
			}
		}

		protected internal override bool BrowseOnly
		{
			get
			{
				return true;
			}
		}

		protected override void OnRootMenuItemChanged()
		{
			DbC.Require( this, RootMenuItem != null, "RootMenuItem is missing.");
			Log.Trace( this, "The root item of the toolbar was changed to " + RootMenuItem.Entity.EntityName );
			// The old root is collapsed and detached before the new one is attached, so only the
			// current root's child changes reach OnToolbarChildMenuItemsChanged.
			if (_ToolBarMenu != null)
			{
				_ToolBarMenu.UnselectAndCollapse();
				_ToolBarMenu.ChildItemsChanged -= new EventHandler(OnToolbarChildMenuItemsChanged);
			}
			_ToolBarMenu = RootMenuItem;
			_ToolBarMenu.SelectAndExpand();
			_ToolBarMenu.ChildItemsChanged += new EventHandler(OnToolbarChildMenuItemsChanged);
			base.OnRootMenuItemChanged();
		}

		
		protected virtual void OnToolbarChildMenuItemsChanged(object sender, EventArgs e)
		{
			lock (_ToolBarMenuItems)
			{
				// collect the new toolbar items
				ArrayList newToolbarItems = new ArrayList();
				// Only menu items and separators become toolbar entries; other child types are
				// skipped.
				foreach (IEddManagedItem managedItem in _ToolBarMenu.ChildItems)
				{
					if (managedItem is IEddManagedMenuItem)
					{
						// the style changed event is attached when the item is queued for adding
						IEddMenu eddEntity = (managedItem as IEddManagedMenuItem).Entity as IEddMenu;
						DbC.Ensure(this, eddEntity != null, "Failed to cast an IEddManagedMenuItem.Entity to the IEddMenu type.");
					}
					else if (!(managedItem is IEddManagedSeparatorItem))
					{
						continue;
					}
					newToolbarItems.Add(managedItem);
				}
				
				// Everything from the first differing position onward is rebuilt. Example: old
				// [A,B,C] and new [A,D] give pointOfChange 1, so B and C are queued for removal
				// and D for adding. When only the counts differ, as with old [A,B] and new
				// [A,B,C], no position differs and pointOfChange stays 0. A and B are then
				// removed, and A, B and C are queued again.
				bool itemsChanged = newToolbarItems.Count != _ToolBarMenuItems.Count;
				int pointOfChange = 0;
				// check for changes
				for(int i=0; i<Math.Min(newToolbarItems.Count, _ToolBarMenuItems.Count); i++)
				{
					if (_ToolBarMenuItems[i] != newToolbarItems[i])
					{
						itemsChanged = true;
						pointOfChange = i;
						break;
					}
				}
				
				// remove all remaining buttons
				if (itemsChanged)
				{
					for(int i=pointOfChange; i<_ToolBarMenuItems.Count; i++)
					{
						_ItemsToRemove.Add(_ToolBarMenuItems[i]);
						IEddManagedMenuItem removedMenuItem = _ToolBarMenuItems[i] as IEddManagedMenuItem;
						if (removedMenuItem != null)
						{
							IEddMenu eddEntity = removedMenuItem.Entity as IEddMenu;
							DbC.Ensure(this, eddEntity != null, "Failed to cast an IEddManagedMenuItem.Entity to the IEddMenu type.");
							eddEntity.StyleChanged -= new EventHandler(OnMenuItemPropertyChanged);
						}
					}
					for(int i=pointOfChange; i<newToolbarItems.Count; i++)
					{
						_ItemsToAdd.Add(newToolbarItems[i]);
						IEddManagedMenuItem addedMenuItem = newToolbarItems[i] as IEddManagedMenuItem;
						if (addedMenuItem != null)
						{
							// attach to style changed event once
							IEddMenu addedEntity = addedMenuItem.Entity as IEddMenu;
							// Removing the handler before adding it keeps a single subscription
							// when an item that an earlier pass already attached is queued again.
							addedEntity.StyleChanged -= new EventHandler(OnMenuItemPropertyChanged);
							addedEntity.StyleChanged += new EventHandler(OnMenuItemPropertyChanged);
						}
					}
					UpdateDtmToolBarButtons();
				}
			}
		}
		
		private void OnMenuItemPropertyChanged(object sender, EventArgs e)
		{
			lock (_ToolBarMenuItems)
			{
				// A style arriving for a waiting item reruns the update, which picks up whatever
				// is still left in _ItemsToAdd.
				UpdateDtmToolBarButtons();
			}
		}
		
		/// <summary>
		/// Update GuiBarButtonItems of dtm toolbar.
		/// </summary>
		private void UpdateDtmToolBarButtons()
		{
			Log.Trace(this, "Updating Toolbar items");
			
			// Separators have no mapping and yield no button, but every queued item, separator or
			// not, is taken out of _ToolBarMenuItems.
			if (_GuiBarButtonItems != null && _ItemsToRemove.Count > 0)
			{
				Log.Trace(this, "Removing " + _ItemsToRemove.Count + " Items from the toolbar");
				ArrayList removedButtons = new ArrayList();
				for (int i=0; i<_ItemsToRemove.Count; i++)
				{
					IEddManagedMenuItem removedMenuItem = _ItemsToRemove[i] as IEddManagedMenuItem;
					MappingElement mapping = removedMenuItem == null ? null : _GuiBarButtonItems[removedMenuItem.Entity] as MappingElement;
					if (mapping != null && mapping._barButtonItem != null)
					{
						removedButtons.Add(mapping._barButtonItem);
					}
					_ToolBarMenuItems.Remove(_ItemsToRemove[i]);
				}
				IGuiBarItem[] itemsToRemove = (IGuiBarItem[])removedButtons.ToArray(typeof(IGuiBarItem));
				_GuiInteractionClient.SendMessage( new GuiDtmToolBarRemoveItemsMessage(_GuiInteractionClient, itemsToRemove) );
				_ItemsToRemove.Clear();
			}
			if (_ItemsToAdd.Count > 0)
			{
				Log.Trace(this, "Adding " + _ItemsToAdd.Count + " Items to the toolbar");
			
				// The collection returned by the get message is cleared and then used both to
				// create new buttons and as the payload of the add message. The add message
				// therefore carries only the buttons made in this pass.
				GuiDtmToolBarGetItemsMessage getItemMessage= new GuiDtmToolBarGetItemsMessage(_GuiInteractionClient);
				_GuiInteractionClient.SendMessage( getItemMessage );
			
				GuiBarItemCollection toolBarItems = getItemMessage.Items;
				toolBarItems.Clear();
				
				// A vertical separator sets insertSeparator, which applies to the next created
				// button only. Any other separator sets rightAlign, which stays set for every
				// later button in this pass.
				bool insertSeparator = false;
				bool rightAlign = false;
				IEddManagedItem lastSeparatorMenuItem = null;
				foreach (IEddManagedItem itemToAdd in _ItemsToAdd)
				{
					Log.Trace(this, "Processing toolbar item (" + itemToAdd.ItemID + ") of type " + itemToAdd.MenuItem.MenuItemType.ToString() );
					if (itemToAdd is IEddManagedMenuItem)
					{
						IEddMenu menu = (IEddMenu)(itemToAdd as IEddManagedMenuItem).Entity;
						// Stopping here leaves this item and all items after it in _ItemsToAdd.
						// Its StyleChanged event calls the update again once the style arrives.
						if (menu.Style == string.Empty)
						{
							Log.Warn(this, "Got no update for the style attribute of " + menu.EntityName + " yet. Waiting to receive it." );
							break;
						}
						TopLevelObjectStyle tlos = TopLevelObjectStyle.FromXml(menu.Style);
						if (!tlos.IsBaseStyleToolbarItem ||
							tlos.ToolbarItemType != TopLevelObjectStyle.ToolbarItemTypes.Action)
						{
							Log.Warn(this, "The style attribute of " + menu.EntityName + " is not valid (" + menu.Style + ") for an toolbar item. Skipping this toolbar item." );
							continue;
						}
						// A null button still reaches the mapping and the shown list below, so the
						// item leaves _ItemsToAdd and is not retried.
						IGuiBarButtonItem button = CreateButton(toolBarItems, itemToAdd as IEddManagedMenuItem, insertSeparator, rightAlign, tlos.ToolbarItemInitialisationInfo);
						if (button != null)
						{
							toolBarItems.Add(button);
							insertSeparator = false;
						}
						else
						{
							Log.Error(this, "The button for " + menu.EntityName + " with style '" + menu.Style + "' could not be created.");
							
						}
						// The mapping is recorded even for a null button. A mapping left from an
						// earlier pass for this menu entity is replaced.
						_GuiBarButtonItems[menu] = new MappingElement(button, itemToAdd);
						
						// add a separator item first
						if (lastSeparatorMenuItem != null)
						{
							// A held separator is recorded as shown only when a following menu
							// item is processed. A trailing separator stays in _ItemsToAdd.
							_ToolBarMenuItems.Add(lastSeparatorMenuItem);
							lastSeparatorMenuItem = null;
						}
						// now add the item that it belongs to
						_ToolBarMenuItems.Add(itemToAdd);
					}
					else if (itemToAdd is IEddManagedSeparatorItem)
					{
						if ((itemToAdd as IEddManagedSeparatorItem).IsVertical )
						{
							insertSeparator = true;
						}
						else
						{
							rightAlign = true;
						}
						// hold this item until we have to know if it is added or not
						lastSeparatorMenuItem = itemToAdd;
					}
				}
			
				// Send message only if update toolbar items collection is not empty
				if (toolBarItems.Count > 0)
				{
					Log.Trace(this, "Sending update message with " + toolBarItems.Count + " toolbar items");
					_GuiInteractionClient.SendMessage( new GuiDtmToolBarAddItemsMessage( toolBarItems ) );
				}
				// The processed items are taken out of _ItemsToAdd, even when none got a button.
				// Items skipped or still waiting remain.
				foreach( IEddManagedItem itemChild in _ToolBarMenuItems )
				{
					// Matching against _ToolBarMenuItems removes exactly the items recorded as
					// shown in this or earlier passes.
					if( _ItemsToAdd.Contains( itemChild ) )
					{
						_ItemsToAdd.Remove( itemChild );
					}
				}
			}
		}
		
		/// <summary>
		/// Reads the initialisation info as an XML fragment and builds an open, execute or
		/// call-module button for each recognised start element. When several are present, the last
		/// button built is returned. Grouping, visibility and alignment are applied afterwards, and
		/// only to a non-null button.
		/// </summary>
		private IGuiBarButtonItem CreateButton(GuiBarItemCollection toolBarItems, IEddManagedMenuItem managedMenuItem, bool insertSeparator, bool rightAlign, string initialisationInfo)
		{
			IGuiBarButtonItem buttonItem = null;
			
			IEddMenu eddMenuItem = (IEddMenu)managedMenuItem.Entity;
			try
			{
				XmlTextReader xmlReader = new XmlTextReader(initialisationInfo, XmlNodeType.Element,
					new XmlParserContext(new NameTable(), null, null, XmlSpace.None));
				// With no resolver, external resources referenced by the fragment are not fetched.
				xmlReader.XmlResolver = null;
				while (xmlReader.Read())
				{
					if (xmlReader.IsStartElement())
					{
						switch(xmlReader.Name)
						{
							case _OpenActionElementName:
								// open function to be forced when button is pressed
								string targetMenu = xmlReader.GetAttribute(_TargetMenuAttributeName);
								string functionId = xmlReader.GetAttribute(_FunctionIdAttributeName);
								// When both attributes are empty strings, DbC.Fail reports it. If
								// that call returns, continue moves on to the next node without
								// building a button.
								if (targetMenu == string.Empty && functionId == string.Empty)
								{
									// functionId or targetMenu have to be defined
									DbC.Fail(this, "OpenAction defined without specifying either targetMenu or functionId.");
									continue;
								}
								buttonItem = toolBarItems.CreateOpenButtonItem(managedMenuItem, eddMenuItem.EntityName, targetMenu, functionId, _GuiInteractionClient);
								break;
							case _ExecuteActionElementName:
								// execute action
								string fileName = xmlReader.GetAttribute(_FileAttributeName);
								buttonItem = toolBarItems.CreateExecuteButtonItem(managedMenuItem, eddMenuItem.EntityName, fileName);
								break;
							case _CallModuleActionElementName:
								// call module action
								string moduleId = xmlReader.GetAttribute(_ModuleIdAttributeName);
								// ReadInnerXml passes the element's content on as the argument
								// list and moves the reader past this element.
								string argumentList = xmlReader.ReadInnerXml();
								buttonItem = toolBarItems.CreateCallModuleButtonItem(managedMenuItem, eddMenuItem.EntityName, moduleId, argumentList, _GuiInteractionClient);
								break;
							default:
								// not yet supported
								DbC.Fail(this, String.Format("Button actions of type {0} are not supported yet.", xmlReader.Name.ToString()));
								break;
						} // end of switch
					}
				}
				
			}
			catch(Exception e)
			{
				// log error and use default button (do nothing)
				Log.Error(this,String.Format("Error interpreting initialisationInfo for toolbar item: {0} - {1}", initialisationInfo, e.Message));
			}

			// After an exception, buttonItem still holds any button built from an element read
			// before the failure.
			if (buttonItem != null)
			{
				buttonItem.BeginGroup = insertSeparator;
				buttonItem.Visible = true;
				buttonItem.RightAlign = rightAlign;
			}
			return buttonItem;
		}

		#endregion
	}
}
