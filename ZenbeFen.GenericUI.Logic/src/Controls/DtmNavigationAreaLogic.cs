/*
 * Wraps a navigation area control, forwarding its name, enabled state, visibility and events, and
 * keeps the AlwaysShowTabs setting plus two lock counters. Messages from other sources add trees,
 * set visibility, raise or lower this area's own lock, focus a tree, open a menu path, answer
 * root-menu queries and clear tree roots. Selection changes in trees added through
 * AddNavigationTree turn into selected-item messages and can hide or show the area when it holds a
 * single tree. The lock from the user interface and the area's own lock are combined, and either
 * one disables the control and locks every tree.
 */
using System;
using System.Collections;

using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Controls
{
	public class DtmNavigationAreaLogic : GuiInteractiveDataComponent,
										  IDtmNavigationArea
	{

		#region Fields

		private readonly IDtmNavigationArea _Control;
		private bool _AlwaysShowTabs;
		/// <summary>
		/// Each lock message with SetLock adds one and each other lock message subtracts one; two
		/// locks and one unlock leave 1, still locked.
		/// </summary>
		private int _OwnLockLevel;
		/// <summary>
		/// Last GUI lock level read from the user interface; it is combined with _OwnLockLevel in
		/// PerformLockUnlock.
		/// </summary>
		private int _GuiLockLevel;

		#endregion Fields

		public DtmNavigationAreaLogic(IDtmNavigationArea control)
		{
			DbC.RequireParameterNotNull(this, control);

			this._Control = control;
			this._AlwaysShowTabs = false;
		}


		#region Methods

		#region Overrides

		protected override IGuiInteractionClient InteractionClient
		{
			get { return this.Control; }
		}

		public override void ReceiveMessage(IGuiMessage message)
		{
			// Messages whose source is the wrapped control are dropped, including base handling.
			if (message.Source != this.InteractionClient)
			{
				if (message is IGuiDtmRootMenuMessage)
				{
					// Only a null root clears every tree's root; a root-menu message with a
					// non-null root is consumed here with no further action.
					if (((IGuiDtmRootMenuMessage)message).RootMenuItem == null)
					{
						foreach (IDtmNavigationTree tree in this.NavigationTrees)
						{
							tree.RootItem = null;
						}
					}
				}
				else if (message is IGuiDtmNavigationAreaAddNavigationTreeMessage)
				{
					this.OnGuiDtmNavigationAreaAddNavigationTreeMessage(message as IGuiDtmNavigationAreaAddNavigationTreeMessage);
				}
				else if (message is IGuiDtmNavigationAreaToggleVisibilityMessage)
				{
					this.OnGuiDtmNavigationAreaToggleVisibilityMessage(message as IGuiDtmNavigationAreaToggleVisibilityMessage);
				}
				else if (message is GuiDtmNavigationAreaLockMessage)
				{
					this.OnGuiDtmNavigationAreaLockMessage(message as GuiDtmNavigationAreaLockMessage);
				}
				else if (message is GuiDtmNavigationAreaSetFocusMessage)
				{
					this.OnGuiDtmNavigationAreaSetFocusMessage();
				}
				else if (message is GuiDtmNavigationAreaOpenMenuMessage)
				{
					this.OnGuiDtmNavigationAreaOpenMenuMessage(message as GuiDtmNavigationAreaOpenMenuMessage);
				}
				else if (message is GuiDtmGetRootMenuMessage)
				{
					this.OnGuiDtmGetRootMenuMessage(message as GuiDtmGetRootMenuMessage);
				}
				else
				{
					base.ReceiveMessage(message);
				}
			}
		}

		protected override void OnInitialized()
		{
			this.InitializeComponent();

			base.OnInitialized();
		}

		#endregion Overrides


		#region IGuiControl Member

		public string Name
		{
			get { return this.Control.Name; }
			set { this.Control.Name = value; }
		}

		public event EventHandler Click
		{
			add { this.Control.Click += value; }
			remove { this.Control.Click -= value; }
		}

		public bool Enabled
		{
			get { return this.Control.Enabled; }
			set { this.Control.Enabled = value; }
		}

		public event EventHandler EnabledChanged
		{
			add { this.Control.EnabledChanged += value; }
			remove { this.Control.EnabledChanged -= value; }
		}

		public bool Visible
		{
			get { return this.Control.Visible; }
			set { this.Control.Visible = value; }
		}

		public event EventHandler VisibleChanged
		{
			add { this.Control.VisibleChanged += value; }
			remove { this.Control.VisibleChanged -= value; }
		}

		#endregion IGuiControl Member

		#region IDtmNavigationArea Member

		public IDtmNavigationTree AddNavigationTree(IEddManagedMenuItem rootItem, bool select, System.Drawing.Image icon, string caption)
		{
			IDtmNavigationTree result = this.Control.AddNavigationTree(rootItem, select, icon, caption);
			if (result != null)
			{
				// Selection tracking is attached only to trees created through this method.
				result.SelectedItemChanged += this.OnNavigationTreeSelectedItemChanged;
			}

			return result;
		}

		public IDtmNavigationTree[] NavigationTrees { get { return this.Control.NavigationTrees; } }

		public IDtmNavigationTree SelectedNavigationTree { get { return this.Control.SelectedNavigationTree; } }

		public event EventHandler SelectedNavigationTreeChanged
		{
			add { this.Control.SelectedNavigationTreeChanged += value; }
			remove { this.Control.SelectedNavigationTreeChanged -= value; }
		}

		public bool AlwaysShowTabs
		{
			get { return this._AlwaysShowTabs; }
			set
			{
				if (this._AlwaysShowTabs != value)
				{
					this._AlwaysShowTabs = value;
					this.OnAlwaysShowTabsChanged();
				}
			}
		}

		public event EventHandler AlwaysShowTabsChanged;

		#endregion IDtmNavigationArea Member

		public virtual IDtmNavigationTree CreateDtmNavigationTree()
		{
			DbC.RequireMemberNotNull(this, this.DtmBridge);

			return this.DtmBridge.GuiControlFactory.CreateDtmNavigationTree();
		}

		protected IDtmNavigationArea Control
		{
			get { return this._Control; }
		}

		/// <summary>
		/// The current lock state applies immediately; loading AlwaysShowTabs from configuration
		/// raises AlwaysShowTabsChanged only if it differs from the false set in the constructor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			DbC.RequireMemberNotNull(this, this.DtmBridge);

			this.DtmBridge.DtmUserInterface.GuiLockLevelChanged += this.OnGuiLockLevelChanged;
			this.OnGuiLockLevelChanged(this.DtmBridge.DtmUserInterface, EventArgs.Empty);

			this.AlwaysShowTabs = this.DtmBridge.GuiConfiguration.PresentationSettings.NavigationAreaAlwaysShowTabs;

			this.SendMessage(new GuiDtmToolBarAddSpecialItemMessage(typeof(IDtmToolBarToggleNavigationAreaVisibilityItem)));
		}

		protected virtual void OnGuiDtmNavigationAreaAddNavigationTreeMessage(IGuiDtmNavigationAreaAddNavigationTreeMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			this.AddNavigationTree(msg.RootMenuItem, msg.SelectTree, msg.TreeIcon, msg.TreeCaption);
		}

		protected virtual void OnGuiDtmNavigationAreaToggleVisibilityMessage(IGuiDtmNavigationAreaToggleVisibilityMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			this.Control.Visible = msg.NavigationAreaVisible;
		}

		protected virtual void OnNavigationTreeSelectedItemChanged(IDtmNavigationTree sender)
		{
			// Changes in trees other than the selected one are ignored.
			if (sender != null && sender == this.SelectedNavigationTree)
			{
				bool visible = sender.HasRootMenuVisibleElements;
				IEddManagedItem selectedItem = sender.SelectedItem;

				// With nothing selected and a dialog- or window-style root, the root itself is
				// reported and the area is hidden.
				if (sender.SelectedItem == null && sender.RootItem != null)
				{
					if (sender.RootItem.StyleInfo.IsDialogStyle || sender.RootItem.StyleInfo.IsWindowStyle)
					{
						selectedItem = sender.RootItem;
						visible = false;
					}
				}

				// Visibility follows the tree only when exactly one tree exists, and the change is
				// also broadcast as a toggle message.
				if (this.Visible != visible && this.NavigationTrees.Length == 1)
				{
					this.Visible = visible;
					this.SendMessage(new GuiDtmNavigationAreaToggleVisibilityMessage(this.InteractionClient, visible, visible));
				}

				this.SendMessage(new GuiDtmNavigationAreaSelectedItemMessage(this.InteractionClient, sender, selectedItem));
			}
		}

		protected virtual void OnAlwaysShowTabsChanged()
		{
			EventHandler handler = this.AlwaysShowTabsChanged;
			if (handler != null)
			{
				handler(this.Control, EventArgs.Empty);
			}
		}

		private void OnNavigationTreeSelectedItemChanged(object sender, EventArgs e)
		{
			// Adapts the event signature; a sender that isn't a tree becomes null and is ignored
			// by the overload.
			this.OnNavigationTreeSelectedItemChanged(sender as IDtmNavigationTree);
		}

		private void OnGuiLockLevelChanged(object sender, EventArgs e)
		{
			IDtmUserInterface userInterface = sender as IDtmUserInterface;
			if (userInterface != null && !userInterface.IsDisposed)
			{
				this._GuiLockLevel = userInterface.GuiLockLevel;
				this.PerformLockUnlock();
			}
		}

		private void OnGuiDtmNavigationAreaLockMessage(GuiDtmNavigationAreaLockMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			if (msg.SetLock)
			{
				this._OwnLockLevel++;
			}
			else
			{
				this._OwnLockLevel--;
			}

			this.PerformLockUnlock();
		}

		private void OnGuiDtmGetRootMenuMessage(GuiDtmGetRootMenuMessage msg)
		{
			// Requires a selected tree; its root is written back into the message as the reply.
			msg.RootMenuItem = this.SelectedNavigationTree.RootItem;
		}

		private void OnGuiDtmNavigationAreaOpenMenuMessage(GuiDtmNavigationAreaOpenMenuMessage msg)
		{
			DbC.RequireParameterNotNull(this, msg);

			IEddManagedMenuItem currentItem = this.SelectedNavigationTree.RootItem;
			currentItem.RelatedTreeNode.Expanded = true;

			ArrayList remainingMenus = new ArrayList();
			// Each name is queued, then removed again if a non-page child menu of the current item
			// has that entity name, which also expands that node and makes it the new current
			// item; for Menus {A, B} where A matches but has no child B, A is expanded and B
			// remains.
			foreach (string menuName in msg.Menus)
			{
				remainingMenus.Add(menuName);

				foreach (IEddManagedItem childItem in currentItem.ChildItems)
				{
					IEddManagedMenuItem childMenu = childItem as IEddManagedMenuItem;
					if (childMenu != null
						&& menuName == childMenu.Entity.EntityName
						&& !childMenu.StyleInfo.IsPageStyle)
					{
						childItem.RelatedTreeNode.Expanded = true;
						currentItem = childMenu;
						remainingMenus.Remove(menuName);
					}
				}
			}

			// The selected-item message goes out before the tree's selection is set to the deepest
			// matched menu.
			this.SendMessage(new GuiDtmNavigationAreaSelectedItemMessage(this.InteractionClient, this.SelectedNavigationTree, currentItem));
			this.SelectedNavigationTree.SelectedItem = currentItem;

			if (remainingMenus.Count > 0)
			{
				// Names with no match are passed to the display area to open.
				this.SendMessage(new GuiDtmDisplayAreaOpenMenuMessage(remainingMenus));
			}
		}

		private void PerformLockUnlock()
		{
			// Either counter being nonzero locks; for example GUI level 0 with own level 1 still
			// disables the control and locks every tree.
			bool locked = this._GuiLockLevel != 0 || this._OwnLockLevel != 0;

			this.Control.Enabled = !locked;

			foreach (IDtmNavigationTree tree in this.NavigationTrees)
			{
				tree.Lock(locked);
			}
		}

		private void OnGuiDtmNavigationAreaSetFocusMessage()
		{
			// Only the first enabled tree gets focus; when none is enabled nothing happens.
			foreach (IDtmNavigationTree tree in this.NavigationTrees)
			{
				if (tree.Enabled)
				{
					tree.Focus();
					return;
				}
			}
		}

		#endregion Methods
	}
}
