/*
 * Wraps an IDtmToolBar view, passing its name, enabled and visible state, events and item
 * collection through to it, and manages the toolbar items through GUI messages. ReceiveMessage
 * routes incoming messages to handlers that read, add and remove items, insert the special toggle
 * and help items at fixed leading positions, and show or hide the navigation toggle. Configuration
 * loading asks for the current items by message, appends combo boxes, function buttons and special
 * buttons built from the ToolBarItems section, and sends the collection back as an add-items
 * message. Function buttons are recorded in _DtmFunctions and _ButtonFunction, so function changes
 * and toolbar enable/disable keep each button's state in step. Menu-based content goes through a
 * DtmToolBarContentManager that is created on first use and released in Dispose.
 */
#region using

using System;
using System.Collections;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using Image=System.Drawing.Image;

#endregion

namespace ZenbeFen.GenericUI.Logic.Controls
{
	//****************
	public class DtmToolBarLogic : GuiInteractiveDataComponent, IDtmToolBar
	{
		//************
		#region Fields

		/// <summary>This type's Type object.</summary>
		static private Type s_MyType = typeof (DtmToolBarLogic);
		/// <summary>
		/// The wrapped view. Every IGuiControl and IGuiBarControl member passes through to it, and
		/// it is the interaction client whose own messages ReceiveMessage ignores.
		/// </summary>
		private readonly IDtmToolBar _Control;
		/// <summary>
		/// Holds one DtmFunctionButton per configured function button that has a matching function.
		/// OnFunctionAttibuteChanged looks buttons up here by function id.
		/// </summary>
		private DtmFunctions _DtmFunctions;
		/// <summary>
		/// Null until the DtmToolBarContentManager property first needs it. Dispose releases it and
		/// sets it back to null.
		/// </summary>
		private DtmToolBarContentManager _DtmToolBarContentManager;
		/// <summary>
		/// Maps each configured function button item to its IDtmFunction. EnableItems uses it to
		/// restore the function's own enabled state rather than enabling every item. It is set to
		/// null on dispose, and EnableItems checks for that.
		/// </summary>
		private Hashtable _ButtonFunction;

		/// <summary>
		/// Lets a repeated Dispose(true) skip the event unsubscription that was already done.
		/// </summary>
		private bool _disposed;

		#endregion

		//************
		#region Support

		//********
		private LocalizedImage ExtractImage(Section toolBarItem)
		{
			LocalizedImage image;
			string resourceNamespace = ExtractStringValue(toolBarItem, ToolBarParserNames.IconResourceNamespace);
			string resourceId = ExtractStringValue(toolBarItem, ToolBarParserNames.IconResourceId);
			string resourceGUID = ExtractStringValue(toolBarItem, ToolBarParserNames.IconResourceGUID);
			// The icon is built only when all three entries are non-empty. ExtractStringValue
			// returns an empty string for any missing entry, so one missing entry falls back to
			// the predefined wizard image and logs a warning.
			if (resourceNamespace != string.Empty && resourceId != string.Empty && resourceGUID != string.Empty)
				image = new LocalizedImage(resourceNamespace, resourceId, resourceGUID);
			else
			{
				Log.Warn(s_MyType, "Cannot extract button image. Using predefined instead");
				image = GuiResources.Images.DtmNavigationTree.Small.WizardNode;
			}
			return image;
		}

		//********
		private static string ExtractStringValue(Section toolBarItem, string entityName)
		{
			// An absent entry, or one that is not a ValueItem, gives an empty string and an error
			// log. Callers treat the empty string as "not configured". A present entry must hold a
			// string for the cast.
			string value = string.Empty;
			var valueItem = toolBarItem[entityName] as ValueItem;
			if (valueItem != null)
				value = (string) valueItem.Value;
			else
				Log.Error(s_MyType, string.Format("Expected that section {0}, contains '{1}' of type ValueItem",
					toolBarItem.Name, entityName));

			return value;
		}

		//********
		private static bool ExtractBooleanValue(Section toolBarItem, string entityName, bool mandatoryAttribute)
		{
			// A missing entry gives false. The error is logged only when the attribute is
			// mandatory. For example, every caller here reads BeginGroup as optional, so an item
			// without it silently does not start a group.
			bool value = false;
			var valueItem = toolBarItem[entityName] as ValueItem;
			if (valueItem != null)
				value = (bool) valueItem.Value;
			else if (mandatoryAttribute)
				Log.Error(s_MyType, string.Format("Expected that section {0}, contains '{1}' of type ValueItem",
					toolBarItem.Name, entityName));

			return value;
		}

		/// <summary>
		/// Holds the configuration entry names and values that the parser compares against. The
		/// private constructor leaves only the static members.
		/// </summary>
		private sealed class ToolBarParserNames
		{
			#region Private methods

			private ToolBarParserNames() {}

			#endregion

			//**************
			#region Public properties, constants and variables

			static public readonly string ToolBarItems = "ToolBarItems";
			static public readonly string BeginGroup = "BeginGroup";

			/// <summary>
			/// The value of the ItemType entry must equal one of ComboBox, FunctionButton or
			/// SpecialButton. AddTollbarItem uses it to pick the builder.
			/// </summary>
			static public readonly string ItemType = "ItemType";
			static public readonly string ComboBox = "ComboBox";

			static public readonly string Parameter = "Parameter";

			static public readonly string FunctionButton = "FunctionButton";
			static public readonly string Function = "Function";
			static public readonly string IconResourceNamespace = "IconResourceNamespace";
			static public readonly string IconResourceId = "IconResourceId";
			static public readonly string IconResourceGUID = "IconResourceGUID";

			static public readonly string SpecialButton = "SpecialButton";

			static public readonly string Action = "Action";

			/// <summary>
			/// The Action values that AppendSpecialButton accepts. Any other value reaches
			/// DbC.Fail.
			/// </summary>
			public sealed class Actions
			{
				#region Private methods

				private Actions() {}

				#endregion

				//***********
				#region Public properties, constants and variables

				static public readonly string ShowDtmHelp = "ShowDtmHelp";
				static public readonly string ShowDeviceHelp = "ShowDeviceHelp";
				static public readonly string ToggleIdentificationArea = "ToggleIdentificationArea";
				static public readonly string ToggleNavigationArea = "ToggleNavigationArea";
				static public readonly string ToggleDisplayAreaImages = "ToggleDisplayAreaImages";

				#endregion
			}

			#endregion
		}

		#endregion

		//************
		#region IIdePlugInToolBar support

		//*********************************************************
		public DtmToolBarLogic(IDtmToolBar control)
		{
			// Precondition: a view is required, because nearly every member passes through to it.
			DbC.RequireParameterNotNull(this, control);

			_Control = control;
			_DtmFunctions = new DtmFunctions();
			// The event accessor attaches to Control.EnabledChanged, so _Control must already be
			// assigned at this point. The handler switches all items on or off whenever the
			// toolbar's enabled state changes.
			EnabledChanged += DtmToolBarLogic_EnabledChanged;

			_ButtonFunction = new Hashtable();

			_disposed = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// This runs on every disposing call, not only the first. The field is cleared
				// afterwards, so the manager is disposed at most once.
				if (_DtmToolBarContentManager != null)
				{
					_DtmToolBarContentManager.Dispose();
					_DtmToolBarContentManager = null;
				}

				if (!_disposed)
				{
					EnabledChanged -= DtmToolBarLogic_EnabledChanged;
					_ButtonFunction = null;
				}
				_disposed = true;
			}

			// Base cleanup runs for both disposing and finalizer calls.
			base.Dispose(disposing);
		}

		#region IGuiInteractionClient

		//*********************************************
		protected override IGuiInteractionClient InteractionClient
		{
			get { return Control; }
		}

		//*****************************************************
		public override void ReceiveMessage(IGuiMessage message)
		{
			// Messages whose source is the wrapped control are dropped entirely. They are neither
			// handled here nor passed to the base.
			if (!ReferenceEquals(message.Source, InteractionClient))
			{
				// Type checks run in order, and the first match wins. A navigation-area toggle
				// message with a null source matches no branch and goes to the base handler, like
				// any unlisted message.
				if (message is IGuiDtmToolBarGetItemsMessage)
					OnGuiDtmToolBarGetItemsMessage(message as IGuiDtmToolBarGetItemsMessage);
				else if (message is IGuiDtmToolBarAddItemsMessage)
					OnGuiDtmToolBarAddItemsMessage(message as IGuiDtmToolBarAddItemsMessage);
				else if (message is IGuiDtmToolBarRemoveItemsMessage)
					OnGuiDtmToolBarRemoveItemsMessage(message as IGuiDtmToolBarRemoveItemsMessage);
				else if (message is GuiDtmToolBarAddSpecialItemMessage)
					OnGuiDtmToolBarAddSpecialItemMessage(message as GuiDtmToolBarAddSpecialItemMessage);
				else if (message is GuiDtmToolBarRemoveSpecialItemMessage)
					OnGuiDtmToolBarRemoveSpecialItemMessage(message as GuiDtmToolBarRemoveSpecialItemMessage);
				else if (message is IGuiDtmNavigationAreaToggleVisibilityMessage && message.Source != null)
					OnGuiDtmNavigationAreaToggleVisibilityMessage(message as IGuiDtmNavigationAreaToggleVisibilityMessage);
				else if (message is GuiDtmToolBarAddItemsFromConfigurationMessage)
					AddItemsFromConfiguration();
				else if (message is GuiDtmToolBarAddItemsFromMenuMessage)
				{
					// The menu name and access type are passed to the content manager, which is
					// created on this first use if needed.
					GuiDtmToolBarAddItemsFromMenuMessage addItemsFromMenuMessage =
						message as GuiDtmToolBarAddItemsFromMenuMessage;

					AddItemsFromMenu(addItemsFromMenuMessage.ToolBarMenuName, addItemsFromMenuMessage.ToolBarMenuAccessType);
				}
				else
					base.ReceiveMessage(message);
			}
		}

		#endregion

		#endregion

		//************
		#region IGuiControl implementation

		//*********************************************
		public string Name
		{
			get { return Control.Name; }
			set { Control.Name = value; }
		}

		//*********************************************
		public event EventHandler Click
		{
			add { Control.Click += value; }
			remove { Control.Click -= value; }
		}

		//*********************************************
		public bool Enabled
		{
			get { return Control.Enabled; }
			set { Control.Enabled = value; }
		}

		//*********************************************
		public event EventHandler EnabledChanged
		{
			// Subscribers attach to the view's event. The handler added in the constructor
			// therefore also lives on the view.
			add { Control.EnabledChanged += value; }
			remove { Control.EnabledChanged -= value; }
		}

		//*********************************************
		public bool Visible
		{
			get { return Control.Visible; }
			set { Control.Visible = value; }
		}

		//*********************************************
		public event EventHandler VisibleChanged
		{
			add { Control.VisibleChanged += value; }
			remove { Control.VisibleChanged -= value; }
		}

		#endregion

		//************
		#region IGuiBarControl implementation

		//*********************************************
		public GuiBarBehaviour BarBehaviour
		{
			get { return Control.BarBehaviour; }
		}

		//*********************************************
		public GuiBarItemCollection Items
		{
			get { return Control.Items; }
		}

		//*********************************************
		protected DtmToolBarContentManager DtmToolBarContentManager
		{
			get
			{
				// Created lazily. It requires that this object is not disposed and that DtmBridge
				// is set. Construction must be followed by Initialize before the manager is handed
				// out.
				if (_DtmToolBarContentManager == null)
				{
					DbC.RequireNotDisposed(this, IsDisposed);
					DbC.RequireMemberNotNull(this, DtmBridge);

					_DtmToolBarContentManager = new DtmToolBarContentManager(this);
					_DtmToolBarContentManager.Initialize(DtmBridge);
				}
				return _DtmToolBarContentManager;
			}
		}

		#endregion

		//************
		#region Control access

		//*********************************************
		protected IDtmToolBar Control
		{
			get { return _Control; }
		}

		#endregion

		//************
		#region Event handling implementation of IGuiMessageHandler

		//*************************************************************
		protected virtual void OnGuiDtmToolBarGetItemsMessage(IGuiDtmToolBarGetItemsMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			// Answers with Items.CloneUnbound() rather than the live collection. The configuration
			// loader appends to this collection and sends it back in an add-items message.
			msg.Items = Items.CloneUnbound();

			DbC.Ensure(this, msg.Items != null, "Failed to initialize the IGuiDtmToolBarGetItemsMessage.Items property.");
		}

		//*************************************************************
		protected virtual void OnGuiDtmToolBarAddItemsMessage(IGuiDtmToolBarAddItemsMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);
			DbC.RequireParameterNotNull(this, msg.Items);

			// Items that are already contained are skipped. A collection holding the current items
			// plus new ones therefore adds only the new ones. For example, [A, B] sent to a
			// toolbar holding [A] adds only B.
			foreach (IGuiBarItem item in msg.Items)
				if (! Items.Contains(item))
					Items.Add(item);
		}

		//*************************************************************
		protected virtual void OnGuiDtmToolBarRemoveItemsMessage(IGuiDtmToolBarRemoveItemsMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);
			DbC.RequireParameterNotNull(this, msg.Items);

			// Each listed item is removed. The Remove result is ignored, so absent items are
			// passed over without error.
			foreach (IGuiBarItem item in msg.Items)
				Items.Remove(item);
		}

		//*************************************************************
		protected virtual void OnGuiDtmToolBarAddSpecialItemMessage(GuiDtmToolBarAddSpecialItemMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			// Special items keep a leading order: navigation toggle, identification toggle,
			// display-images toggle, then help. The index counts how many earlier-ranked items
			// already sit at the front. The navigation toggle always goes to index 0.
			IGuiBarItem newBarItem = null;
			int newItemInsertedAtIndex = 0;
			if (msg.SpecialItemType == typeof (IDtmToolBarToggleNavigationAreaVisibilityItem))
				newBarItem = Items.CreateDtmToolBarToggleNavigationAreaVisibilityItem();
			else if (msg.SpecialItemType == typeof (IDtmToolBarToggleIdentificationAreaVisibilityItem))
			{
				newBarItem = Items.CreateDtmToolBarToggleIdentificationAreaVisibilityItem();
				if (Items.Count > 0 && Items[0] is IDtmToolBarToggleNavigationAreaVisibilityItem)
					newItemInsertedAtIndex = 1;
			}
			else if (msg.SpecialItemType == typeof (IDtmToolBarToggleDisplayAreaImagesVisibilityItem))
			{
				newBarItem = Items.CreateDtmToolBarToggleDisplayAreaImagesVisibilityItem();
				// Example: with [Nav, Ident, X], Items[1] is Ident, so the new item goes to index
				// 2. With [Ident, X], Items[1] is not Ident but Items[0] is, so it goes to index
				// 1.
				if (Items.Count > 1 && Items[1] is IDtmToolBarToggleIdentificationAreaVisibilityItem)
					newItemInsertedAtIndex = 2;
				else if (Items.Count > 0 && (Items[0] is IDtmToolBarToggleNavigationAreaVisibilityItem ||
					Items[0] is IDtmToolBarToggleIdentificationAreaVisibilityItem))
					newItemInsertedAtIndex = 1;
			}
			else if (msg.SpecialItemType == typeof (IDtmToolBarShowHelpItem))
			{
				newBarItem = Items.CreateDtmToolBarShowHelpItem(HelpOrigin.Dtm);
				// Help starts a new group, which separates it from the toggle items before it.
				newBarItem.BeginGroup = true;

				// Example: with [Nav, X], Count is not above 2 and Items[1] is X, but Items[0] is
				// Nav, so help goes to index 1. With [Nav, Ident, Disp], it goes to index 3.
				if (Items.Count > 2 && Items[2] is IDtmToolBarToggleDisplayAreaImagesVisibilityItem)
					newItemInsertedAtIndex = 3;
				else
					if (Items.Count > 1 && (Items[1] is IDtmToolBarToggleIdentificationAreaVisibilityItem ||
						Items[1] is IDtmToolBarToggleDisplayAreaImagesVisibilityItem))
						newItemInsertedAtIndex = 2;
					else if (Items.Count > 0 && (Items[0] is IDtmToolBarToggleNavigationAreaVisibilityItem ||
						Items[0] is IDtmToolBarToggleIdentificationAreaVisibilityItem ||
						Items[0] is IDtmToolBarToggleDisplayAreaImagesVisibilityItem))
						newItemInsertedAtIndex = 1;
			}
			else
				DbC.Fail(this,
					string.Format("The GuiDtmToolBarAddSpecialItemMessage contains unsupported item type: {0}.",
						msg.SpecialItemType));

			// Reached after DbC.Fail for an unsupported type. Insert must only receive a created
			// item.
			DbC.Assert(this, newBarItem != null,
				string.Format("Failed to create special DtmToolBar item of type: {0}.", msg.SpecialItemType));
			Items.Insert(newItemInsertedAtIndex, newBarItem);
		}

		//*************************************************************
		protected virtual void OnGuiDtmToolBarRemoveSpecialItemMessage(GuiDtmToolBarRemoveSpecialItemMessage msg)
		{
			// Only the first item of the requested type is removed. The immediate return means the
			// cached count is never used after the collection shrinks.
			int len = Items.Count;
			for (int i = 0; i < len; i++)
				if (msg.SpecialItemType.IsInstanceOfType(Items[i]))
				{
					Items.RemoveAt(i);
					return;
				}
		}

		//*************************************************************
		protected virtual void OnGuiDtmNavigationAreaToggleVisibilityMessage(
			IGuiDtmNavigationAreaToggleVisibilityMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			// Only the first navigation toggle found changes visibility. Other items are left
			// untouched.
			foreach (IGuiBarItem item in Items)
				if (item is IDtmToolBarToggleNavigationAreaVisibilityItem)
				{
					item.Visible = msg.NavigationAreaToolBarButtonVisible;
					break;
				}
		}

		#endregion

		private void AddItemsFromMenu(string toolBarMenuName, EddAccessType toolBarMenuAccessType)
		{
			// Both arguments are checked with the null precondition before the content manager is
			// touched.
			DbC.RequireParameterNotNull(this, toolBarMenuName);
			DbC.RequireParameterNotNull(this, toolBarMenuAccessType);

			DtmToolBarContentManager.SetRootMenuByName(toolBarMenuName, toolBarMenuAccessType);
		}

		#region Configuration loader

		public void AddItemsFromConfiguration()
		{
			// Requires the GUI configuration to be a GuiConfigurationBase, because its global
			// section is read. When no ToolBarItems entry exists, nothing is added.
			var section = (DtmBridge.GuiConfiguration as GuiConfigurationBase).GlobalConfigurationSection;
			if (! section.Contains(ToolBarParserNames.ToolBarItems))
				return;

			ConfigurationEntity sectionItem = section[ToolBarParserNames.ToolBarItems];
			var toolBarItemsSection = sectionItem as Section;
			if (toolBarItemsSection == null)
			{
				// A ToolBarItems entry that is not a section is logged and ignored, rather than
				// parsed.
				Log.Error(this, string.Format("Expected that configuration entry '{0}' is Section", ToolBarParserNames.ToolBarItems));
				return;
			}

			AddItemsFromConfiguration(toolBarItemsSection);
		}

		//**********************************************************************
		public void AddItemsFromConfiguration(Section section)
		{
			// The current items are requested by message, new items are appended to that
			// collection, and the whole collection is sent back. Because the add-items handler
			// skips items that are already contained, only the configured items are added.
			DbC.RequireParameterNotNull(this, section);

			//Get the current tool bar items
			GuiDtmToolBarGetItemsMessage getItemsMessage = new GuiDtmToolBarGetItemsMessage();
			SendMessage(getItemsMessage);

			// This is the collection filled in by whichever handler answered the get-items
			// message. All new items are appended to it.
			GuiBarItemCollection items = getItemsMessage.Items;

			//Add the configuration
			foreach (ConfigurationEntity entity in section.ItemsList)
			{
				// Only sub-sections describe items. Any other entry is logged, and parsing
				// continues with the next entry.
				var toolBarItem = entity as Section;
				if (toolBarItem == null)
				{
					Log.Error(this,
						string.Format("Section '{0}' may contain only sub-sections, but {1} is found", ToolBarParserNames.ToolBarItems,
							entity.Name));
					continue;
				}

				AddTollbarItem(toolBarItem, items);
			}

			//Notify others about the changed tool bar items
			SendMessage(new GuiDtmToolBarAddItemsMessage(items));
		}

		//*****
		private void AddTollbarItem(Section toolBarItem, GuiBarItemCollection items)
		{
			// The ItemType entry picks one of three builders. An unknown value goes to DbC.Fail
			// with the entry's name.
			var itemType = toolBarItem[ToolBarParserNames.ItemType] as ValueItem;
			var type = (string) itemType.Value;

			if (type == ToolBarParserNames.ComboBox)
				AppendEddBarComboBoxItem(toolBarItem, items);
			else if (type == ToolBarParserNames.FunctionButton)
				AppendFunctionButton(toolBarItem, items);
			else if (type == ToolBarParserNames.SpecialButton)
				AppendSpecialButton(toolBarItem, items);
			else
				DbC.Fail(this, "Unexpected itemType " + itemType.Name);
		}

		//*****
		private void AppendEddBarComboBoxItem(Section toolBarItem, GuiBarItemCollection items)
		{
			// Two separate checks apply: a missing Parameter entry, and an entry that is present
			// but not a ValueItem. Each logs its own error, and no item is added.
			if (! toolBarItem.Contains(ToolBarParserNames.Parameter))
			{
				Log.Error(this, "Expected that section contains ValueItem with name " + ToolBarParserNames.Parameter);
				return;
			}

			var valueItem = toolBarItem[ToolBarParserNames.Parameter] as ValueItem;
			if (valueItem == null)
			{
				Log.Error(this,
					string.Format("Expected that section {0}, contains '{1}' of type ValueItem", toolBarItem.Name,
						ToolBarParserNames.Parameter));
				return;
			}

			var eddParameter = (string) valueItem.Value;
			var beginGroup = ExtractBooleanValue(toolBarItem, ToolBarParserNames.BeginGroup, false);

			// The section name becomes the combo box name, and the parameter value is passed as
			// the EDD parameter it shows.
			IGuiBarComboBoxItem barComboBoxItem = items.CreateEddComboBoxItem(toolBarItem.Name, eddParameter);
			barComboBoxItem.BeginGroup = beginGroup;
			items.Add(barComboBoxItem);
			// The item takes the toolbar's current enabled state after it is added, so a disabled
			// toolbar does not gain an enabled combo box.
			barComboBoxItem.Enabled = Enabled;
		}

		//*****
		private void AppendFunctionButton(Section toolBarItem, GuiBarItemCollection items)
		{
			if (! toolBarItem.Contains(ToolBarParserNames.Function))
			{
				Log.Error(this, "Expected that section contains ValueItem with name " + ToolBarParserNames.Function);
				return;
			}

			// The function name is used as the button's identity. It is its creation key and its
			// initial tooltip, and it is resolved through DtmBridge below.
			string function = ExtractStringValue(toolBarItem, ToolBarParserNames.Function);
			var beginGroup = ExtractBooleanValue(toolBarItem, ToolBarParserNames.BeginGroup, false);

			var imageResource = ExtractImage(toolBarItem);

			IGuiBarButtonItem barButtonItem = items.CreateButtonItem(function);
			barButtonItem.BeginGroup = beginGroup;
			barButtonItem.TextVisible = true;
			// The configured or fallback image is turned into a glyph through the bridge's
			// resource manager.
			barButtonItem.Glyph = DtmBridge.ResourceManager.GetImage(imageResource);
			barButtonItem.Visible = true;
			// The function name is only the initial tooltip. OnFunctionAttibuteChanged later
			// replaces it with the function's text.
			barButtonItem.Tooltip = function;
			barButtonItem.TextVisible = true;
			items.Add(barButtonItem);

			// The button stays on the toolbar even when no function is found. It is then not
			// tracked, so EnableItems treats it like a plain item and enables it.
			IDtmFunction dtmFunction = DtmBridge.DtmFunction(function);
			//config must point only to valid functions
			if (dtmFunction != null)
			{
				var dbb = new DtmFunctionButton(DtmBridge, barButtonItem, function);
				// From now on, changes to the function update this button through its id.
				dtmFunction.FunctionChanged += OnFunctionAttibuteChanged;
				_DtmFunctions.Append(dbb);

				// This entry is what lets EnableItems restore the function's own enabled state for
				// this button.
				_ButtonFunction.Add(barButtonItem, dtmFunction);
			}
		}

		//*****
		private void AppendSpecialButton(Section toolBarItem, GuiBarItemCollection items)
		{
			if (! toolBarItem.Contains(ToolBarParserNames.Action))
			{
				Log.Error(this, "Expected that section contains ValueItem with name " + ToolBarParserNames.Action);
				return;
			}

			// BeginGroup is optional. Every special button takes it, along with the toolbar's
			// current enabled state after being added.
			var beginGroup = ExtractBooleanValue(toolBarItem, ToolBarParserNames.BeginGroup, false);

			var action = ExtractStringValue(toolBarItem, ToolBarParserNames.Action);

			// Each action creates its matching special item and appends it to the collection that
			// will be sent back. No insertion index applies here, unlike the special-item message
			// handler.
			if (action == ToolBarParserNames.Actions.ShowDtmHelp)
			{
				IDtmToolBarShowHelpItem dtmHelp = items.CreateDtmToolBarShowHelpItem(HelpOrigin.Dtm);
				dtmHelp.BeginGroup = beginGroup;
				items.Add(dtmHelp);
				dtmHelp.Enabled = Enabled;
			}
			else if (action == ToolBarParserNames.Actions.ShowDeviceHelp)
			{               
				IDtmToolBarShowHelpItem deviceHelp = items.CreateDtmToolBarShowHelpItem(HelpOrigin.Device);
				deviceHelp.BeginGroup = beginGroup;
				items.Add(deviceHelp);
				deviceHelp.Enabled = Enabled;
			}
			else if (action == ToolBarParserNames.Actions.ToggleIdentificationArea)
			{
				IGuiBarItem toggleIdAreaItem = Items.CreateDtmToolBarToggleIdentificationAreaVisibilityItem();
				toggleIdAreaItem.BeginGroup = beginGroup;
				items.Add(toggleIdAreaItem);
				toggleIdAreaItem.Enabled = Enabled;
			}
			else if (action == ToolBarParserNames.Actions.ToggleNavigationArea)
			{
				IGuiBarItem toggleNavAreaItem = Items.CreateDtmToolBarToggleNavigationAreaVisibilityItem();
				toggleNavAreaItem.BeginGroup = beginGroup;
				items.Add(toggleNavAreaItem);
				toggleNavAreaItem.Enabled = Enabled;
			}
			else if (action == ToolBarParserNames.Actions.ToggleDisplayAreaImages)
			{
				IGuiBarItem toggleDisplayAreaImagesItem = Items.CreateDtmToolBarToggleDisplayAreaImagesVisibilityItem();
				toggleDisplayAreaImagesItem.BeginGroup = beginGroup;
				items.Add(toggleDisplayAreaImagesItem);
				toggleDisplayAreaImagesItem.Enabled = Enabled;
			}
			else
				DbC.Fail(this, "Unexpected button action " + action);
		}

		//Event fires when the tool bar button's enabled property has to be update
		private void OnFunctionAttibuteChanged(object sender, EventArgs e)
		{
			// The sender must be an IDtmFunction whose id was registered in _DtmFunctions by
			// AppendFunctionButton.
			var func = sender as IDtmFunction;
			string id = func.Id;
			DtmFunctionButton button = _DtmFunctions[id];
			// A button is enabled only when both the toolbar and the function are enabled. For
			// example, a toolbar that is enabled and a function with IsEnabled false gives a
			// disabled button.
			button.Enabled = Enabled && func.IsEnabled;
			button.Visible = func.IsVisible;
			button.Tooltip = func.Text;

			// A function without an image leaves the button's current glyph in place.
			if (func.Image != null)
				button.Image = func.Image;
		}

		#endregion

		/// <summary>
		/// Handler for the view's EnabledChanged event, attached in the constructor and detached on
		/// the first dispose.
		/// </summary>
		private void DtmToolBarLogic_EnabledChanged(object sender, EventArgs e)
		{
			if (Enabled)
				EnableItems();
			else
				DisableItems();
		}

		private void DisableItems()
		{
			// Every item is disabled, including function buttons. Their function state is restored
			// later by EnableItems.
			int len = Items.Count;
			for (int i = 0; i < len; i++)
			{
				IGuiBarItem item = Items[i];
				item.Enabled = false;
			}
		}

		private void EnableItems()
		{
			int len = Items.Count;
			for (int i = 0; i < len; i++)
			{
				IGuiBarItem item = Items[i];

				// Tracked function buttons get their function's IsEnabled value, and every other
				// item is set to true. For example, a button whose function is disabled stays
				// disabled after the toolbar is re-enabled.
				if (_ButtonFunction != null && _ButtonFunction.ContainsKey(item))
				{
					var func = _ButtonFunction[item] as IDtmFunction;
					if (func != null)
						item.Enabled = func.IsEnabled;
				}
				else
					item.Enabled = true;
			}
		}
	}
}
