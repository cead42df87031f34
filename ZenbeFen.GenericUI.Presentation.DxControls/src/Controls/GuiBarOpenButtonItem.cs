using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Logic.Messages;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
	/// <summary>
	/// Menu item used for opening other menus and to execute function modules
	/// </summary>
	public class GuiBarOpenButtonItem : GuiBarDDMenuButtonItem
	{
		#region Fields

		private readonly string _TargetMenu;
		private readonly bool _IsTargetMenuSpecified;
		private readonly int _FunctionId;
		private readonly bool _IsFunctionIdSpecified;
		private readonly IGuiInteractionClient _GuiInteractionClient;
		private IEddManagedMenuItem _FunctionRootMenu;
		private Hashtable _ObservedMenus;

		#endregion Fields


		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="menu">The menu owning this item;</param>
		/// <param name="targetMenu">The menu to open after opening.</param>
		/// <param name="functionId">The id of the function module to execute</param>
		/// <param name="guiInteractionClient">The IGuiInteractionClient.</param>
		public GuiBarOpenButtonItem(IEddManagedMenuItem menu, string targetMenu, string functionId, IGuiInteractionClient guiInteractionClient)
			: base(menu)
		{
			DbC.RequireParameterNotNull(this, guiInteractionClient);
			_GuiInteractionClient = guiInteractionClient;
			_ObservedMenus = new Hashtable();
			// Only the empty string counts as unspecified; a null target menu is treated as
			// specified.
			if (targetMenu != string.Empty)
			{
				_TargetMenu = targetMenu;
				_IsTargetMenuSpecified = true;
			}
			else
			{
				_IsTargetMenuSpecified = false;
			}

			if (functionId != string.Empty)
			{
				// Convert.ToInt32 throws on non-numeric text, so a bad id fails construction; the
				// id itself is only tracked as specified or not.
				_FunctionId = Convert.ToInt32(functionId);
				_IsFunctionIdSpecified = true;
			}
			else
			{
				_IsFunctionIdSpecified = false;
			}

			// The root menu is fetched synchronously through the message, which fills RootMenuItem
			// when sent.
			GuiDtmGetRootMenuMessage getRootMenuItemMessage = new GuiDtmGetRootMenuMessage();
			_GuiInteractionClient.SendMessage(getRootMenuItemMessage);
			_FunctionRootMenu = getRootMenuItemMessage.RootMenuItem;
			// Without a root menu nothing is observed and Enabled keeps its default.
			if (_FunctionRootMenu != null)
			{
				_FunctionRootMenu.ChildItemsChanged += new EventHandler(OnMenuChildItemsChanged);
				// The table acts as a set of menus already subscribed, so each menu gets at most
				// one handler.
				_ObservedMenus.Add(_FunctionRootMenu, null);
				this.Enabled = CheckMenuExistence();
			}
		}

		#endregion Constructors


		#region Event handler overrides

		/// <summary>
		/// Activates the command.
		/// </summary>
		protected internal override void OnClick()
		{
			if (this._IsFunctionIdSpecified)
			{
				// The function module runs first, then the target menu is opened, when both are
				// given.
				base.OnClick();
			}

			if (this._IsTargetMenuSpecified)
			{
				// Open target Menu
				_GuiInteractionClient.SendMessage(new GuiDtmNavigationAreaOpenMenuMessage(GenerateMenuList(_TargetMenu)));
			}
		}

		#endregion Event handler overrides

		#region Private methods

		/// <summary>
		/// Checks if the path exist.
		/// Observes the containers of the items of the path.
		/// </summary>
		/// <returns>A boolean indicating if the menu exist or not(true or false).</returns>
		private bool CheckMenuExistence()
		{
			bool menuExist = false;
			IEddManagedMenuItem rootMenu = _FunctionRootMenu;
			if (!_IsTargetMenuSpecified)
			{
				return true;
			}
			// The path is matched one segment at a time from the root; e.g. "A/B" needs child A of
			// the root, then child B of A.
			ArrayList targetMenuList = GenerateMenuList(_TargetMenu);

			foreach (string targetMenu in targetMenuList)
			{
				bool segmentFound = false;
				foreach (IEddManagedItem item in rootMenu.ChildItems)
				{
					IEddManagedMenuItem menuItem = item as IEddManagedMenuItem;
					if (menuItem != null && menuItem.Entity.EntityName == targetMenu)
					{
						rootMenu = menuItem;
						segmentFound = true;
						// A menu already observed was subscribed and expanded before, so only new
						// ones are hooked and expanded.
						if (_ObservedMenus.Contains(rootMenu))
						{
							break;
						}
						else
						{
							rootMenu.ChildItemsChanged += new EventHandler(OnMenuChildItemsChanged);
							_ObservedMenus.Add(rootMenu, null);
							// Expanding loads the children so the next path segment can be found;
							// the load then raises ChildItemsChanged, which rechecks.
							rootMenu.Expand();
						}
						break;
					}
				}
				if (!segmentFound)
				{
					return false;
				}
			}

			// The path exists only when the walk ended on a menu named like the last segment.
			if (rootMenu.Entity.EntityName == targetMenuList[targetMenuList.Count-1].ToString())
			{
				menuExist = true;
			}

			return menuExist;
		}

		/// <summary>
		/// Goes thru the string containing the menu path and saves each menu name in a ArrayList.
		/// Creates a List of the targetMenu path.
		/// </summary>
		/// <param name="menuPath">The string containing the targetMenu path.</param>
		/// <returns>An ArrayList with the targetMenu path names.</returns>
		private ArrayList GenerateMenuList(string menuPath)
		{
			ArrayList pathList = new ArrayList();
			// The parameter is ignored; the split always uses _TargetMenu, and an empty segment
			// comes from a leading, trailing or doubled '/'.
			foreach(string path in _TargetMenu.Split(new char[] {'/'}))
			{
				pathList.Add(path);	
			}
			
			return pathList;	
		}
		#endregion Private methods

		#region Event Handlers

		/// <summary>
		/// Will update the enabled state if there were changes in the container 
		/// of any option in the targetMenu path.
		/// </summary>
		/// <param name="sender">Origin.</param>
		/// <param name="e">EventArgs.</param>
		private void OnMenuChildItemsChanged(object sender, EventArgs e)
		{
			// Any change in an observed menu rechecks the whole path, since items may have been
			// added or removed.
			this.Enabled = CheckMenuExistence();
		}

		#endregion Event Handlers
	}
}
