/*
 * Binds a tab control to a menu presentation component and rebuilds its pages whenever that
 * component raises LayoutChanged or a non-page child element raises StyleChanged. During a
 * rebuild, child menu components whose control is a tab page become tabs. Button and group-box
 * elements, and elements that are not menu components, are gathered into one shared EddMenuPanel
 * that is attached only to the selected page. The ItemID of the last selected page is remembered
 * so that a rebuild can reselect the same page. A lock flag mutes selection handling during
 * rebuilds, and a disposing flag, set by Dispose or by disposal of the bridge, stops all further
 * updates.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation.Messages;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using ClientUtils = ZenbeFen.GenericUI.Presentation.DxControls.Controls.ClientUtils;
using CoDIA.Infrastructure.Logging;
using DbC = CoDIA.Infrastructure.DesignByContract.DbC;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    public class EddMenuTabControl : GuiTabControl, IEddMenuTabControl
    {
        #region Fields

        private string _ToolTip;
        private IEddMenuPresentationComponent _PresentationComponent;
        private EddMenuPanel _MixedContent;
        private readonly LayoutController _LayoutController;
        /// <summary>
        /// While true, the private TabSelected handler ignores selections. It is set for the length
        /// of each rebuild, and it is set permanently once disposal or bridge disposal begins.
        /// </summary>
        private bool _LockSelectedPageChanged;
        /// <summary>
        /// ItemID of the menu item whose page was last selected or requested; -1 means none.
        /// PerformPresentationUpdate uses it to reselect the page after clearing the tabs.
        /// </summary>
        private int _SelectedPageItemId;
        /// <summary>
        /// Never reset to false, so once it is set, rebuilds, selection handling and rendering
        /// enablement are all skipped for good.
        /// </summary>
        private bool _Disposing;
        private bool _TouchModeEnabled;
        
        #endregion

        #region Constructor

        public EddMenuTabControl()
        {
            Text = "EddMenuTabControl";
            _PresentationComponent = null;
            _MixedContent = null;
            _ToolTip = string.Empty;
            _TouchModeEnabled = false;
            // Wires the private handler taking GuiTabControlEventArgs. It is separate from the
            // protected override that handles the DevExpress ViewInfo page change.
            TabSelected += OnSelectedPageChanged;

            _LayoutController = new LayoutController(this);
            _LockSelectedPageChanged = false;
            _SelectedPageItemId = -1;
            _Disposing = false;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the unmanaged resources used by the Control and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>True</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Set before the disposing check, so a call with disposing false also blocks any later
            // rebuild.
            _Disposing = true;

            if (disposing)
            {
                // Selection handling is muted and unhooked before the shared panel is disposed, so
                // teardown selection changes do not touch the panel.
                _LockSelectedPageChanged = true;
                TabSelected -= OnSelectedPageChanged;

                 UnsubscribePresentationComponentEvents();

                if (_MixedContent != null)
                {
                    _MixedContent.Dispose();
                    _MixedContent = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region IEddPresentationElement Members

        public IEddPresentationComponent PresentationComponent
        {
            get { return _PresentationComponent; }
            set
            {
                // Only a menu presentation component whose MenuControl is this control is
                // accepted. The previous component's handlers are removed first, so only one
                // component drives rebuilds at a time.
                DbC.Require(this, value is IEddMenuPresentationComponent && ((IEddMenuPresentationComponent)value).MenuControl == this,
                    "The 'value' doesn't owns this control.");
                UnsubscribePresentationComponentEvents();

                _PresentationComponent = (IEddMenuPresentationComponent)value;
                _PresentationComponent.AssignLayoutController(_LayoutController);
                SubscribePresentationComponentEvents();
                // Rendering is enabled only while the control is not being disposed.
                if (_Disposing == false)
                {
                    _PresentationComponent.CanRenderPresentationElements = true;
                }
            }
        }

        public void UpdatePresentation(IEddMenuPresentationComponent presentationComponent)
        {
            // Each child menu component gets a LayoutControllerChanged handler, which is also run
            // at once so its tab page is parented to this control's layout controller right away.
            // The component is then asked for a layout-changed event, whose handler here rebuilds
            // the tabs.
            if (_Disposing == false && _PresentationComponent != null && _PresentationComponent.IsDisposed == false)
            {
                IEddPresentationComponent[] ddPresentationComponents = _PresentationComponent.PresentationElements;
                foreach (IEddPresentationComponent ddPresentationComponent in ddPresentationComponents)
                {
                    if (ddPresentationComponent is IEddMenuPresentationComponent)
                    {
                        ddPresentationComponent.LayoutControllerChanged += OnChildMenuComponentLayoutControllerChanged;
                        OnChildMenuComponentLayoutControllerChanged(ddPresentationComponent, EventArgs.Empty);
                    }
                }

                _PresentationComponent.RequestLayoutChangedEvent();
            }
        }
        #endregion IEddPresentationElement Members

        #region IEddMenuControl Members

        public string ToolTip
        {
            get { return _ToolTip; }
            set
            {
                // ToolTipChanged is raised only when the text actually changes.
                if (_ToolTip != value)
                {
                    _ToolTip = value;
                    OnToolTipChanged();
                }
            }
        }

        public event EventHandler ToolTipChanged;
        /// <summary>
        /// Maps the interface's TextChanged onto the control's own TextChanged event.
        /// </summary>
        event EventHandler IEddMenuControl.TextChanged
        {
            add { TextChanged += value; }
            remove { TextChanged -= value; }
        }
        
        #endregion

        #region IEddMenuTabControl Members

        public void SelectTabByItem(IEddManagedItem item)
        {
            // A null item is ignored. A non-menu item starts from its nearest parent menu item,
            // and the search climbs parents until it finds a page-style item. For example, an item
            // inside a group on page P climbs to P, records P's ItemID, and selects the tab whose
            // component holds P.
            if (item != null)
            {
                IEddManagedMenuItem menuItem = item as IEddManagedMenuItem ?? item.GetParentManagedMenuItem(false);
                while (menuItem != null && ! menuItem.StyleInfo.IsPageStyle)
                {
                    menuItem = menuItem.GetParentManagedMenuItem(false);
                }

                if (menuItem != null && menuItem.StyleInfo.IsPageStyle)
                {
                    // Recorded even when no matching tab exists yet, so a later rebuild selects
                    // that page.
                    _SelectedPageItemId = menuItem.ItemID;

                    IEddMenuTabPage iTabPage = SelectedTabPage as IEddMenuTabPage;

                    // Tabs are searched only when the current page represents a different item. If
                    // the current page has no presentation component or is not an IEddMenuTabPage,
                    // nothing is selected.
                    if (iTabPage != null && iTabPage.PresentationComponent != null &&
                        iTabPage.PresentationComponent.ManagedItem.ItemID != menuItem.ItemID)
                    {
                        for (int i = 0; i < TabPages.Count; ++i)
                        {
                            iTabPage = TabPages[i] as IEddMenuTabPage;
                            if (iTabPage != null && iTabPage.PresentationComponent != null &&
                                iTabPage.PresentationComponent.ManagedItem.ItemID == menuItem.ItemID)
                            {
                                SelectTab(i);

                                return;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        
        #region TouchModeEnabled
        public bool TouchModeEnabled
        {
            get { return _TouchModeEnabled; }
            set
            {
                // The header font is changed only on an actual change, and BeginUpdate/EndUpdate
                // batch the appearance edits into one refresh.
                if (_TouchModeEnabled != value)
                {
                    _TouchModeEnabled = value;

                    Font font = ClientUtils.GetFont(this, value);
                    AppearancePage.Header.BeginUpdate();
                    AppearancePage.Header.Font = font;
                    AppearancePage.Header.Options.UseFont = true;
                    AppearancePage.Header.Options.UseTextOptions = true;
                    AppearancePage.Header.EndUpdate();
                }
            }
        }

        #endregion

        #region ISetParentLayoutController

        public void SetParentLayoutController(IGuiLayoutController layoutController)
        {
            // Null is allowed and is passed on to SetParent. Any other controller must be a
            // LayoutController.
            DbC.Require(this,
                layoutController == null || layoutController is LayoutController, "Cannot cast 'layoutController' argument to LayoutController type.");

            _LayoutController.SetParent(layoutController as LayoutController);
        }
        #endregion

        protected virtual void OnToolTipChanged()
        {
            if (ToolTipChanged != null)
            {
                ToolTipChanged(this, EventArgs.Empty);
            }
        }

        private void PerformPresentationUpdate()
        {
            // Rebuilds every tab from the component's PresentationElements. It does nothing after
            // disposal starts or when there is no live component.
            if (_Disposing || _PresentationComponent == null || _PresentationComponent.IsDisposed)
                return;

            // The lock mutes selection events raised while pages are cleared and re-added. The
            // finally block always ends the update and releases the lock, even on an exception.
            _LockSelectedPageChanged = true;
            BeginUpdate();

            try
            {

                int currentlySelectedItemID = _SelectedPageItemId;

                // The shared panel is detached from every existing page before the pages are
                // cleared, so no removed page keeps it.
                foreach (XtraTabPage xtraTabPage in TabPages)
                {
                    if (xtraTabPage is EddMenuTabPage)
                    {
                        ((EddMenuTabPage)xtraTabPage).MixedContent = null;
                    }
                }
                TabPages.Clear();

                IEddMenuTabPage pageToSelect = null;

                ArrayList elementComponents = new ArrayList();
                foreach (IEddPresentationComponent presentationComponent in _PresentationComponent.PresentationElements)
                {
                    // Stops partway through if disposal begins during the loop.
                    if (_Disposing)
                        break;

                    var menuComponent = presentationComponent as IEddMenuPresentationComponent;
                    if (menuComponent != null)
                    {
                        // Disposed components and disposed tab-page controls are skipped, so they
                        // never become tabs.
                        if (menuComponent.IsDisposed == false)
                        {
                            var menuControl = menuComponent.MenuControl as IEddMenuTabPage;
                            if (menuControl != null)
                            {
                                if (menuControl.IsDisposed == false)
                                {
                                    ((IGuiTabControl)this).TabPages.Add(menuControl);

                                    if (menuComponent.ManagedItem.ItemID == currentlySelectedItemID)
                                    {
                                        pageToSelect = menuControl;
                                    }
                                }
                            }
                            else
                            {
                                // Buttons and group boxes are placed in the shared panel. Any
                                // other menu control gets StyleChanged and Disposed handlers, so a
                                // style change on it triggers a rebuild.
                                if ((menuComponent.MenuControl is IEddMenuButton) ||
                                    (menuComponent.MenuControl is IEddMenuGroupBox))
                                {
                                    elementComponents.Add(presentationComponent);
                                }
                                else
                                {
                                    // Removing before adding keeps exactly one subscription per
                                    // component across repeated rebuilds.
                                    menuComponent.StyleChanged -= MenuElementStyleChanged;
                                    menuComponent.Disposed -= MenuElementDisposed;

                                    menuComponent.StyleChanged += MenuElementStyleChanged;
                                    menuComponent.Disposed += MenuElementDisposed;
                                }
                            }
                        }
                    }
                    else
                    {
                        elementComponents.Add(presentationComponent);
                    }
                }

                // The panel is created once and reused while elements exist. It is disposed when a
                // rebuild finds no elements for it.
                if (_Disposing == false && elementComponents.Count > 0)
                {
                    if (_MixedContent == null)
                    {
                        _MixedContent = new EddMenuPanel();
                        {
                            _MixedContent.UseLabelOverEditorLayout = _PresentationComponent.UseLabelOverEditorLayout;
                            _MixedContent.Name = Name + "_MixedContent";
                            _MixedContent.TabIndex = 10000;

                            _MixedContent.IsEmbedded = true;
                        }
                        
                    }
                    _MixedContent.UpdatePresentationEmbedded((IEddPresentationComponent[])elementComponents.ToArray(typeof(IEddPresentationComponent)));
                }
                else if (_MixedContent != null)
                {
                    _MixedContent.Dispose();
                    _MixedContent = null;
                }

                // Restores the page whose item matches the ItemID captured before the clear. If
                // none matches, the tab control's own selection stays.
                if (pageToSelect != null)
                {
                    SelectTab(pageToSelect);
                }

                // Whichever page ends up selected receives the shared panel, becomes the
                // remembered page, and is allowed to render. Its presentation component is assumed
                // to be a menu component.
                var xtraPage = SelectedTab as EddMenuTabPage;
                if (_Disposing == false && xtraPage != null)
                {
                    var menuComponent = xtraPage.PresentationComponent as IEddMenuPresentationComponent;

                    xtraPage.MixedContent = _MixedContent;
                    _SelectedPageItemId = menuComponent.ManagedItem.ItemID;
                    menuComponent.CanRenderPresentationElements = true;
                }
            }
            finally
            {
                EndUpdate();
                _LockSelectedPageChanged = false;
            }
        }

        private void OnChildMenuComponentLayoutControllerChanged(object sender, EventArgs e)
        {
            // Keeps each child tab page's layout under this control's layout controller whenever
            // the child's controller changes.
            var component = sender as IEddMenuPresentationComponent;
            if (component != null)
            {
                var xtraPage = component.MenuControl as EddMenuTabPage;
                if (xtraPage != null)
                {
                    xtraPage.SetParentLayoutController(_LayoutController);
                }
            }
        }

        private void SubscribePresentationComponentEvents()
        {
            if (_PresentationComponent != null)
            {
                _PresentationComponent.LayoutChanged += OnPresentationComponentLayoutChanged;
                // The bridge's Disposed event is hooked only while the bridge is alive.
                if (_PresentationComponent.DtmBridge != null && ! _PresentationComponent.DtmBridge.IsDisposed)
                {
                    _PresentationComponent.DtmBridge.Disposed += OnDtmBridgeDisposed;
                }
            }
        }

        private void UnsubscribePresentationComponentEvents()
        {
            if (_PresentationComponent != null)
            {
                _PresentationComponent.LayoutChanged -= OnPresentationComponentLayoutChanged;
                if (_PresentationComponent.DtmBridge != null && !_PresentationComponent.DtmBridge.IsDisposed)
                {
                    _PresentationComponent.DtmBridge.Disposed -= OnDtmBridgeDisposed;
                }
            }
        }

        private void OnPresentationComponentLayoutChanged(object sender, EventArgs e)
        {
            PerformPresentationUpdate();
        }

        private void OnSelectedPageChanged(object sender, GuiTabControlEventArgs e)
        {
            // Every guard returns quietly. Selections are ignored during disposal, during a
            // rebuild, and when there is no menu presentation component, no bridge, a disposed
            // bridge, or rendering is disabled.
            if (_Disposing)
                return;

            if (_LockSelectedPageChanged)
            {
                return;
            }

            var menuPresentationComponent =  PresentationComponent as EddMenuPresentationComponent;
            if (menuPresentationComponent == null)
            {
                return;
            }

           if (menuPresentationComponent.DtmBridge == null)
            {
                return;
            }

            if (menuPresentationComponent.DtmBridge.IsDisposed)
            {
                return;
            }

            if (menuPresentationComponent.CanRenderPresentationElements == false)
            {
                return;
            }

            // This control's own managed item is marked visible before the new page is checked.
            menuPresentationComponent.ManagedItem.IsVisibleInDisplayArea = true;

            var xtraTabPage = e.TabPage as IEddMenuTabPage;
            if (xtraTabPage == null)
            {
                return;
            }

            var presentationComponent = xtraTabPage.PresentationComponent as IEddMenuPresentationComponent;
            if (presentationComponent == null)
            {
                return;
            }

            var eddMenuTabPage = xtraTabPage as EddMenuTabPage;
            if (eddMenuTabPage != null)
            {
                // Only one page holds the shared panel at a time, so every other page loses it
                // before the new page gets it.
                foreach (XtraTabPage page in TabPages)
                {
                    if (page is EddMenuTabPage && page != eddMenuTabPage)
                    {
                        ((EddMenuTabPage)page).MixedContent = null;
                    }
                }
                eddMenuTabPage.MixedContent = _MixedContent;
            }

            // Remembers the page for later rebuilds and lets its component render.
            _SelectedPageItemId = presentationComponent.ManagedItem.ItemID;
            presentationComponent.CanRenderPresentationElements = true;
        }

        private void OnDtmBridgeDisposed(object sender, EventArgs e)
        {
            // Disposal of the bridge is treated like disposal of the control: rebuilds and
            // selection handling stop for good, and rendering is switched off.
            _Disposing = true;
            _LockSelectedPageChanged = true;
            TabSelected -= OnSelectedPageChanged;
            if (_PresentationComponent != null)
            {
                UnsubscribePresentationComponentEvents();
                _PresentationComponent.CanRenderPresentationElements = false;
            }
        }

        protected override void OnSelectedPageChanged(object sender, ViewInfoTabPageChangedEventArgs e)
        {
            // Only for a menu tab page whose parent item has a navigation tree node, this marks
            // the page's item visible and logs its state at Info level. Base handling always runs
            // afterwards.
            var eddTabPage = e.Page as EddMenuTabPage;
            if (eddTabPage != null)
            {
                var menuComponent = eddTabPage.PresentationComponent as EddMenuPresentationComponent;
                if (menuComponent != null)
                {
                    var managedItem = menuComponent.ManagedItem as EddManagedMenuItem;
                    if (managedItem != null)
                    {
                        var parentItem = managedItem.ParentItem as EddManagedMenuItem;
                        if (parentItem != null)
                        {
                            var parentNode = parentItem.RelatedTreeNode as DtmNavigationTreeNode;
                            {
                                if (parentNode != null)
                                {
                                    menuComponent.ManagedItem.IsVisibleInDisplayArea = true;
                                    int menuItemsCount = managedItem.ChildItems.Length;
                                    int parentItemsCount = parentItem.ChildItems.Length;
                                    if (Log.IsEnabledFor.Info(this))
                                    {
                                        Log.Info(this, string.Format("Coming to page {0} with {1} items, {2} items in parent, visible = {3},  _SelectedPageItemId {4}menu selected = {5}, menu expanded = {6} parent menu selected = {7}, parent menu expanded = {8}, node focused {9}", 
                                            managedItem.RelatedTreeNode.Label, menuItemsCount, parentItemsCount, true, _SelectedPageItemId, managedItem.Selected, managedItem.Expanded, parentItem.Selected, parentItem.Expanded, parentNode.IsFocused));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            base.OnSelectedPageChanged(sender, e);
        }

        private void MenuElementStyleChanged(object sender, EventArgs e)
        {
            PerformPresentationUpdate();
        }

        private void MenuElementDisposed(object sender, EventArgs e)
        {
            // Removes both handlers from a disposed element so it no longer triggers rebuilds.
            var menuComponent = sender as IEddMenuPresentationComponent;
            if (menuComponent != null)
            {
                menuComponent.StyleChanged -= MenuElementStyleChanged;
                menuComponent.Disposed -= MenuElementDisposed;
            }
        }
    }
}
