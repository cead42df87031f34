/*
 * A WinForms user control that shows navigation trees, each on its own tab page, and passes bridge
 * setup, messaging, initialization state and the always-show-tabs setting to a logic object
 * created in the constructor. AddNavigationTree has the logic object create a tree, places it in a
 * new docked page, and then initializes it with the bridge, so Initialize(IDtmBridge) must come
 * first. Tab header visibility and tab stop are recomputed when pages change or when the
 * always-show-tabs setting changes. A change of selected page raises SelectedNavigationTreeChanged
 * and starts listening to that tree's preferred width, which the control then takes, capped at
 * half its parent's width.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.Controls;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using CoDIA.Infrastructure.DesignByContract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
	public class DtmNavigationArea : XtraUserControl, IDtmNavigationArea, IGuiDataControl, IGuiControl, IGuiDataComponent, IDisposedProperty, IGuiInteractionClient {
		private readonly DtmNavigationAreaLogic _ControlLogic;
		private XtraTabControl _NavAreaTabs;

		public DtmNavigationArea() {
			InitializeComponent();

			// InitializeComponent must run first because NavAreaTabs does not exist before it, and
			// the event subscriptions below need it.
			_ControlLogic = new DtmNavigationAreaLogic(this);
			_ControlLogic.AlwaysShowTabsChanged += OnAlwaysShowTabsChanged;

			NavAreaTabs.SelectedPageChanged += OnSelectedPageChanged;
			NavAreaTabs.TabPages.CollectionChanged += OnNavAreaTabsPagesChanged;
		}
	
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (NavAreaTabs != null) {
					NavAreaTabs.SelectedPageChanged -= OnSelectedPageChanged;
				}

				// The null checks guard against disposal of a partly constructed control.
				if (_ControlLogic != null) {
					_ControlLogic.AlwaysShowTabsChanged -= OnAlwaysShowTabsChanged;
					_ControlLogic.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The tab header starts hidden. Pages added later switch it on through the header rule.
		/// </summary>
		private void InitializeComponent() {
			_NavAreaTabs = new GuiTabControlNavAreaTabs();
			((ISupportInitialize) NavAreaTabs).BeginInit();
			SuspendLayout();
			// 
			// NavAreaTabs
			// 
			NavAreaTabs.Dock = DockStyle.Fill;
			NavAreaTabs.HeaderLocation = TabHeaderLocation.Bottom;
			NavAreaTabs.Name = "NavAreaTabs";
			NavAreaTabs.ShowTabHeader = DefaultBoolean.False;
			NavAreaTabs.Size = new Size(288, 432);
			NavAreaTabs.TabIndex = 0;
			NavAreaTabs.Text = "NavAreaTabs";
			// 
			// DtmNavigationArea
			// 
			Controls.Add(NavAreaTabs);
			Name = "DtmNavigationArea";
			Size = new Size(288, 432);
			((ISupportInitialize) NavAreaTabs).EndInit();
			ResumeLayout(false);

		}

		#region IDtmNavigationArea Members

		#region IGuiDataControl Members

		public IDtmBridge DtmBridge {
			get { return ControlLogic.DtmBridge; }
		}

		public void Initialize(IDtmBridge dtmBridge) {
			ControlLogic.Initialize(dtmBridge);
		}

		#region IGuiDataComponent Members

		bool IGuiDataComponent.IsInitialized {
			get { return ControlLogic.IsInitialized; }
		}

		/// <summary>
		/// Handlers are attached to the logic object itself, so they fire when the logic reports
		/// initialization.
		/// </summary>
		public event EventHandler Initialized {
			add { ControlLogic.Initialized += value; }
			remove { ControlLogic.Initialized -= value; }
		}

		#endregion

		#endregion

		public void SendMessage(IGuiMessage message) {
			ControlLogic.SendMessage(message);
		}

		public void ReceiveMessage(IGuiMessage message) {
			ControlLogic.ReceiveMessage(message);
		}

		public void Initialize(IGuiInteractionManager manager) {
			ControlLogic.Initialize(manager);
		}

		/// <summary>
		/// Preconditions: rootItem is not null, its MenuItem is an IEddEntityMenuItem, and
		/// DtmBridge is already set. A failure raises a design-by-contract error before anything is
		/// built.
		/// </summary>
		public IDtmNavigationTree AddNavigationTree(IEddManagedMenuItem rootItem, bool select, Image icon, string caption) {
			DbC.RequireParameterNotNull(this, rootItem);
			DbC.RequireMemberNotNull(this, DtmBridge);
			DbC.Assert(this, rootItem.MenuItem is IEddEntityMenuItem,
				"Unable to cast the MenuItem property value of specified rootItem to the IEddEntityMenuItem type.");

			string entityName = ((IEddEntityMenuItem) rootItem.MenuItem).EntityRef.EntityName;

			IDtmNavigationTree navTree = ControlLogic.CreateDtmNavigationTree();
			DbC.Assert(this, navTree is Control, "Failed to create a new instance of the IDtmNavigationTree control.");
			
			var navTreeControl = (Control) navTree;
			// Both names embed the entity name. For entity "Device" on the third added page, the
			// tab page is named "NavigationAreaPage_Device_3".
			navTree.Name = string.Format("NavigationTree_{0}", entityName);

			var tabPage = new XtraTabPage();

			// Layout and painting stay suspended while the page is built, and the finally block
			// resumes them in reverse order even if a step throws.
			NavAreaTabs.SuspendLayout();
			tabPage.SuspendLayout();
			navTreeControl.SuspendLayout();
			NavAreaTabs.BeginUpdate();
			try {
				tabPage.Name = string.Format("NavigationAreaPage_{0}_{1}", entityName, GetNextTabPageID());
				// With a null caption, the entity name becomes the tab text.
				tabPage.Text = caption ?? entityName;
				tabPage.Image = icon;
				tabPage.Size = NavAreaTabs.ClientSize;
				navTreeControl.Size = tabPage.ClientSize;
				navTreeControl.Dock = DockStyle.Fill;
				tabPage.Controls.Add(navTreeControl);
				NavAreaTabs.TabPages.Add(tabPage);
				// The header shows only when AlwaysShowTabs is true or there is more than one
				// page. For a first page with AlwaysShowTabs false, it stays hidden.
				NavAreaTabs.ShowTabHeader = AlwaysShowTabs || NavAreaTabs.TabPages.Count > 1
					? DefaultBoolean.True
					: DefaultBoolean.False;
			}
			finally {
				NavAreaTabs.EndUpdate();
				navTreeControl.ResumeLayout();
				tabPage.ResumeLayout();
				NavAreaTabs.ResumeLayout();
			}

			// Trees are initialized only after they sit in the tab control, first with the user
			// interface and then with the bridge, and the root item is set last.
			navTree.Initialize(DtmBridge.DtmUserInterface);
			navTree.Initialize(DtmBridge);
			navTree.RootItem = rootItem;

			// Without select, the current page stays selected and focus does not move.
			if (select) {
				NavAreaTabs.SelectedTabPage = tabPage;
				navTreeControl.Focus();
			}

			return navTree;
		}

		/// <summary>
		/// Pages holding no navigation tree are skipped, so the array can be shorter than the page
		/// count.
		/// </summary>
		public IDtmNavigationTree[] NavigationTrees {
			get {
				var list = new ArrayList(NavAreaTabs.TabPages.Count);
				foreach (XtraTabPage tabPage in NavAreaTabs.TabPages) {
					IDtmNavigationTree navTree = GetNavigationTreeFromTabPage(tabPage);
					if (navTree != null) {
						list.Add(navTree);
					}
				}
				return (IDtmNavigationTree[]) list.ToArray(typeof (IDtmNavigationTree));
			}
		}

		public IDtmNavigationTree SelectedNavigationTree {
			// With no page selected this is null, because GetNavigationTreeFromTabPage returns
			// null for a null page.
			get { return GetNavigationTreeFromTabPage(NavAreaTabs.SelectedTabPage); }
		}

		public event EventHandler SelectedNavigationTreeChanged;

		public bool AlwaysShowTabs {
			get { return ControlLogic.AlwaysShowTabs; }
			set { ControlLogic.AlwaysShowTabs = value; }
		}

		public event EventHandler AlwaysShowTabsChanged {
			add { ControlLogic.AlwaysShowTabsChanged += value; }
			remove { ControlLogic.AlwaysShowTabsChanged -= value; }
		}

		#endregion

		#region Protected Visibility

		protected DtmNavigationAreaLogic ControlLogic {
			get { return _ControlLogic; }
		}

		protected XtraTabControl NavAreaTabs {
			get { return _NavAreaTabs; }
		}

		/// <summary>
		/// Checks the first child control first, because AddNavigationTree places the tree there.
		/// Otherwise it returns the first child that is a tree, or null.
		/// </summary>
		protected virtual IDtmNavigationTree GetNavigationTreeFromTabPage(XtraTabPage tabPage) {
			IDtmNavigationTree navTree = null;

			if ((tabPage != null) && (tabPage.Controls.Count > 0)) {
				if (tabPage.Controls[0] is IDtmNavigationTree) {
					navTree = (IDtmNavigationTree) tabPage.Controls[0];
				}
				else {
					foreach (Control child in tabPage.Controls) {
						if (child is IDtmNavigationTree) {
							navTree = (IDtmNavigationTree) child;
							break;
						}
					}
				}
			}

			return navTree;
		}

		protected virtual void OnAlwaysShowTabsChanged() {
			NavAreaTabs.ShowTabHeader = AlwaysShowTabs || NavAreaTabs.TabPages.Count > 1
				? DefaultBoolean.True
				: DefaultBoolean.False;
			// Tab stop is on only when there are two or more pages and the header is visible.
			NavAreaTabs.TabStop = NavAreaTabs.TabPages.Count > 1 && NavAreaTabs.ShowTabHeader != DefaultBoolean.False;
		}

		protected virtual void OnSelectedNavigationTreeChanged() {
			EventHandler handler = SelectedNavigationTreeChanged;
			if (handler != null) {
				handler(this, EventArgs.Empty);
			}
		}

		private void OnSelectedPageChanged(object sender, TabPageChangedEventArgs e) {
			OnSelectedNavigationTreeChanged();

			var navTree = SelectedNavigationTree as DtmNavigationTree;
			if (navTree != null) {
				navTree.NavigationTreePreferredWidthChanged += OnNavigationTreePreferredWidthChanged;
			}
		}

		private void OnAlwaysShowTabsChanged(object sender, EventArgs e) {
			OnAlwaysShowTabsChanged();
		}

		#endregion

		#region Private Visibility

		private int _LastGeneratedTabPageID;

		/// <summary>
		/// IDs start at 1 and only increase, so page names stay unique even after pages are
		/// removed.
		/// </summary>
		private int GetNextTabPageID() {
			_LastGeneratedTabPageID += 1;
			return _LastGeneratedTabPageID;
		}

		private void OnNavAreaTabsPagesChanged(object sender, CollectionChangeEventArgs e) {
			NavAreaTabs.ShowTabHeader = AlwaysShowTabs || NavAreaTabs.TabPages.Count > 1
				? DefaultBoolean.True
				: DefaultBoolean.False;
			NavAreaTabs.TabStop = NavAreaTabs.TabPages.Count > 1 && NavAreaTabs.ShowTabHeader != DefaultBoolean.False;
		}

		private void OnNavigationTreePreferredWidthChanged(object sender, EventArgs e) {
			// Resizes only for the currently selected tree, and only once a handle and a parent
			// exist, because the cap depends on Parent.Width.
			if (IsHandleCreated && Parent != null && ReferenceEquals(SelectedNavigationTree, sender) && sender is DtmNavigationTree) {
				int preferredWidth = (sender as DtmNavigationTree).NavigationTreePreferredWidth;
				// Turns the tree's preferred page-client width into a width for the whole tab
				// control. With a parent 500 wide and a computed width of 310, the cap of 250
				// applies and Width becomes 250.
				int tabControlWidth = NavAreaTabs.CalcSizeByPageClient(new Size(preferredWidth, 0)).Width;
				int maxWidth = Parent.Width / 2;
				tabControlWidth = Math.Min(tabControlWidth, maxWidth);
				Width = tabControlWidth;
			}		
		}

		#endregion

		#region IGuiControl Members

		/// <summary>
		/// Explicit interface members that read and write the control's own inherited properties
		/// and events.
		/// </summary>
		string IGuiControl.Name {
			get { return Name; }
			set { Name = value; }
		}

		bool IGuiControl.Enabled {
			get { return Enabled; }
			set { Enabled = value; }
		}

		bool IGuiControl.Visible {
			get { return Visible; }
			set { Visible = value; }
		}

		event EventHandler IGuiControl.Click {
			add { Click += value; }
			remove { Click -= value; }
		}

		event EventHandler IGuiControl.EnabledChanged {
			add { EnabledChanged += value; }
			remove { EnabledChanged -= value; }
		}

		event EventHandler IGuiControl.VisibleChanged {
			add { VisibleChanged += value; }
			remove { VisibleChanged -= value; }
		}	

		#endregion

		#region IDisposedProperty Members

		bool IDisposedProperty.IsDisposed {
			get { return IsDisposed; }
		}

		#endregion
	}
}
