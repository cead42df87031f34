/*
 * Shows one tab per child of a root menu item whose entity type is Many. The logic object created
 * in the constructor receives all data-component and interaction-client calls, and it also owns
 * the bridge. The base control's SelectedPageChanged is re-raised as SelectedTabChanged with empty
 * arguments. Tab pages come from DtmBridge.GuiControlFactory, so the bridge must be available
 * before RootItem is set or OnRootItemChildItemsChanged is called.
 */
using System;
using System.Drawing;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.Controls;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;
using DevExpress.XtraTab;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	public class DtmTabbedNavigationArea : EddMenuTabControl, IDtmTabbedNavigationArea
	{
		/// <summary>
		/// Joined with the entity name to name each page; for example, entity "Order" gives
		/// "TabbedNavigationAreaPage_Order".
		/// </summary>
		private const string _TabPageNamePrefix = "TabbedNavigationAreaPage_";
		private readonly DtmTabbedNavigationAreaLogic _ControlLogic;
		private IEddManagedMenuItem _rootItem;

		public DtmTabbedNavigationArea()
		{
			_ControlLogic = new DtmTabbedNavigationAreaLogic(this);
			base.Name = "DtmTabbedNavigationArea";
			SelectedPageChanged += OnDtmTabbedNavigationAreaSelectedPageChanged;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_ControlLogic != null)
				{
					_ControlLogic.Dispose();
				}
				SelectedPageChanged -= OnDtmTabbedNavigationAreaSelectedPageChanged;
			}
			base.Dispose(disposing);
		}

		protected override Size DefaultSize
		{
			get
			{
				return new Size(928, 22);
			}
		}

		#region -==IGuiDataComponent==-

		public IDtmBridge DtmBridge
		{
			get
			{
				return ControlLogic.DtmBridge;
			}
		}

		public void Initialize(IDtmBridge dtmBridge)
		{
			ControlLogic.Initialize(dtmBridge);
		}

		bool IGuiDataComponent.IsInitialized
		{
			get
			{
				return ControlLogic.IsInitialized;
			}
		}

		public event EventHandler Initialized
		{
			add
			{
				ControlLogic.Initialized += value;
			}
			remove
			{
				ControlLogic.Initialized -= value;
			}
		}

		#endregion ">==-  IGuiDataComponent  -==<"

		#region -==IGuiInteractionClient==-

		public void SendMessage(IGuiMessage message)
		{
			ControlLogic.SendMessage(message);
		}

		public void ReceiveMessage(IGuiMessage message)
		{
			ControlLogic.ReceiveMessage(message);
		}

		public void Initialize(IGuiInteractionManager manager)
		{
			ControlLogic.Initialize(manager);
		}

		#endregion ">==-  IGuiInteractionClient  -==<"

		public event EventHandler SelectedTabChanged;

		public IEddManagedMenuItem RootItem
		{
			get
			{
				return _rootItem;
			}
			set
			{
				// The value must not be null, because it is dereferenced right away. Setting it
				// selects and expands the root and then rebuilds every tab from its children.
				_rootItem = value;

				_rootItem.Select();
				_rootItem.Expand();

				UpdateRootMenuChildItems();
			}
		}

		public IEddManagedMenuItem SelectedItem
		{
			get
			{
				// SelectedIndex is negative when no tab is selected. Otherwise the selected page
				// is assumed to implement IDtmTabbedNavigationAreaTabPage.
				if (SelectedIndex < 0) return null;
				return (TabPages[SelectedIndex] as IDtmTabbedNavigationAreaTabPage).RepresentedMenuItem;
			}
			set
			{
				// Items are compared by reference. Every matching page is selected in turn, so if
				// several pages match, the last one stays selected; if none matches, the selection
				// does not change.
				foreach (IDtmTabbedNavigationAreaTabPage t in TabPages)
				{
					if (t.RepresentedMenuItem == value)
						SelectTab(t);
				}
			}
		}

		public void OnRootItemChildItemsChanged()
		{
			UpdateRootMenuChildItems();
		}

		protected DtmTabbedNavigationAreaLogic ControlLogic
		{
			get
			{
				return _ControlLogic;
			}
		}

		private void OnDtmTabbedNavigationAreaSelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (SelectedTabChanged != null)
			{
				SelectedTabChanged(this, EventArgs.Empty);
			}
		}

		private void UpdateRootMenuChildItems()
		{
			// Existing pages are discarded. A child gets no tab if it is not a menu item or its
			// entity type is not Many.
			TabPages.Clear();

			foreach (IEddManagedItem eddManagedMenuItem in RootItem.ChildItems)
			{
				var child = eddManagedMenuItem as IEddManagedMenuItem;
				if (child != null && child.Entity.EntityType == EddEntityType.Many)
				{
					child.DisplayVariablesInNavigationArea = false;
					String eName = child.Entity.EntityName;
					IDtmTabbedNavigationAreaTabPage tPage = DtmBridge.GuiControlFactory.CreateDtmTabbedNavigationAreaTabPage();
					// Each page is added inside its own BeginUpdate/EndUpdate pair, and the
					// finally block closes the pair even if naming or adding the page throws.
					BeginUpdate();

					try
					{
						tPage.Name = _TabPageNamePrefix + eName;

						tPage.RepresentedMenuItem = child;

						TabPages.Add(tPage as XtraTabPage);
					}
					finally
					{
						EndUpdate();
					}
				}
			}
		}
	}
}
