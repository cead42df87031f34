/*
 * Shows a bar with first, previous, next and last buttons plus a text item, and uses them to
 * display and switch the pages of a bound tab control whose own headers it hides. Initialize must
 * run to build the bar items from the DTM bridge's resource manager. Until then UpdateItems does
 * nothing, because the text item is still null. Bind attaches handlers to the tab control's
 * dispose, visibility, enabled, page-collection and selection events. Those handlers call
 * UpdateItems or UpdateVisibility, so button states, page text and the bar's visibility follow the
 * control. Button clicks, and Ctrl+Tab or arrow keys on a DevExpress tab control, move the
 * selection through the array that GetSelectableTabPages returns.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using static ZenbeFen.GenericUI.Data.Resources.GuiResources;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DesignByContract = CoDIA.Infrastructure.DesignByContract;

#endregion

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// The navigator is tied to at most one tab control at a time, and that control is replaced
    /// only through Bind.
    /// </summary>
    public class GuiTabControlPagesNavigator : GuiBarControl, IGuiTabControlPagesNavigator
    {
        #region Constructors

        public GuiTabControlPagesNavigator()
        {
            //Note: To disallow double-assigning _AutoSwitchVisibility property in the designer.
            _DtmBridge = null;
            _RelatedTabControl = null;
            _FirstPageBarItem = null;
            _PrevPageBarItem = null;
            _NextPageBarItem = null;
            _LastPageBarItem = null;
            _PageDescriptionBarItem = null;

            // Defaults to true, so a bound navigator shows and hides itself with its tab control
            // unless a caller turns this off.
            _AutoSwitchVisibility = true;
        }

        #endregion

        #region Fields

        private IDtmBridge _DtmBridge;
        private IGuiTabControl _RelatedTabControl;
        private bool _AutoSwitchVisibility;
        /// <summary>
        /// The four buttons and the text item stay null until Initialize creates them. UpdateItems
        /// checks only the text item, because all five are created together.
        /// </summary>
        private IGuiBarButtonItem _FirstPageBarItem;
        private IGuiBarButtonItem _PrevPageBarItem;
        private IGuiBarButtonItem _NextPageBarItem;
        private IGuiBarButtonItem _LastPageBarItem;
        private IGuiBarStaticTextItem _PageDescriptionBarItem;

        #endregion

        #region Properties

        /// <include file='Comments\GuiTabControlPagesNavigator.xml' path='GuiDataHolder/Property[@name="AutoSwitchVisibility"]/remarks/*'/>
        public bool AutoSwitchVisibility
        {
            get { return _AutoSwitchVisibility; }
            set
            {
                // Only a real change calls UpdateVisibility. Switching the flag to false leaves
                // Visible as it was, since UpdateVisibility acts only while the flag is true.
                if (_AutoSwitchVisibility != value)
                {
                    _AutoSwitchVisibility = value;
                    UpdateVisibility();
                }
            }
        }

        /// <include file='CodeDocumentation.xml' path='GuiInterfacesList/Class[@name="GuiTabControlPagesNavigator"]/Property[@name="RelatedTabControl"]/*'/>
        public IGuiTabControl RelatedTabControl
        {
            get { return _RelatedTabControl; }
        }

        ///<summary>Gets a DTM Bridge object.</summary>
        ///<value>A DTM Bridge object.</value>
        protected IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        #endregion

        #region Public methods

        /// <include file='CodeDocumentation.xml' path='GuiInterfacesList/Class[@name="GuiTabControlPagesNavigator"]/Method[@name="Bind"]/*'/>
        public void Bind(IGuiTabControl tabControl)
        {
            // Binding the same control again skips the handler swap, so handlers are not attached
            // twice. Visibility is still refreshed at the end.
            if (RelatedTabControl != tabControl)
            {
                // The previous control's handlers are detached first, so its events stop driving
                // this navigator once it is replaced.
                if (RelatedTabControl != null)
                {
                    RelatedTabControl.Disposed -= OnRelatedTabControlDisposed;
                    RelatedTabControl.VisibleChanged -= OnRelatedTabControlVisibleChanged;
                    RelatedTabControl.EnabledChanged -= OnRelatedTabControlEnabledChanged;
                    RelatedTabControl.TabPages.CollectionChanged -= OnRelatedTabControlPagesCollectionChanged;
                    RelatedTabControl.TabSelected -= OnRelatedTabControlPageChanged;
                    // Focus and key handlers exist only for DevExpress tab controls, so they are
                    // removed under the same type test that was used when adding them.
                    if (RelatedTabControl is DevExpress.XtraTab.XtraTabControl)
                    {
                        ((Control)(DevExpress.XtraTab.XtraTabControl)RelatedTabControl).GotFocus -= OnRelatedTabControlGotFocus;
                        ((Control)(DevExpress.XtraTab.XtraTabControl)RelatedTabControl).LostFocus -= OnRelatedTabControlLostFocus;
                        ((Control)(DevExpress.XtraTab.XtraTabControl)RelatedTabControl).KeyDown -= OnRelatedTabControlKeyDown;
                    }
                }

                _RelatedTabControl = tabControl;

                if (RelatedTabControl != null)
                {
                    // An already disposed control is not bound. The field is reset to null and
                    // UpdateItems then clears the text and disables all buttons.
                    if (!RelatedTabControl.IsDisposed)
                    {
                        // The control's headers are hidden and the navigator's own items take over
                        // showing and switching pages. The bar's enabled state starts out as a
                        // copy of the control's.
                        RelatedTabControl.TabHeaderVisible = false;
                        Enabled = RelatedTabControl.Enabled;

                        RelatedTabControl.Disposed += OnRelatedTabControlDisposed;
                        RelatedTabControl.VisibleChanged += OnRelatedTabControlVisibleChanged;
                        RelatedTabControl.EnabledChanged += OnRelatedTabControlEnabledChanged;
                        RelatedTabControl.TabPages.CollectionChanged += OnRelatedTabControlPagesCollectionChanged;
                        RelatedTabControl.TabSelected += OnRelatedTabControlPageChanged;
                        if (RelatedTabControl is DevExpress.XtraTab.XtraTabControl)
                        {
                            ((Control)(DevExpress.XtraTab.XtraTabControl)RelatedTabControl).GotFocus += OnRelatedTabControlGotFocus;
                            ((Control)(DevExpress.XtraTab.XtraTabControl)RelatedTabControl).LostFocus += OnRelatedTabControlLostFocus;
                            ((Control)(DevExpress.XtraTab.XtraTabControl)RelatedTabControl).KeyDown += OnRelatedTabControlKeyDown;
                        }

                        // Only the currently selected page's TextChanged is handled here. Later
                        // selections add their subscription in OnRelatedTabControlPageChanged.
                        if (RelatedTabControl.SelectedTab != null)
                        {
                            RelatedTabControl.SelectedTab.TextChanged += OnSelectedTabTextChanged;
                        }
                    }
                    else
                    {
                        _RelatedTabControl = null;
                    }
                }

                // Runs for both binding and unbinding. Unbinding leads to an empty text and four
                // disabled buttons.
                UpdateItems();
            }

            UpdateVisibility();
        }

        /// <include file='CodeDocumentation.xml' path='GuiInterfacesList/Class[@name="GuiTabControlPagesNavigator"]/Method[@name="Initialize"]/*'/>
        public void Initialize(IDtmBridge dtmBridge)
        {
            // A null bridge fails the contract check before any field or item is touched.
            DesignByContract.DbC.RequireParameterNotNull(this, dtmBridge);

            _DtmBridge = dtmBridge;

            // Items are created by name through ItemsInternal. Each call to Initialize creates new
            // items and adds them, so it is meant to run once.
            _FirstPageBarItem = ItemsInternal.CreateButtonItem("FirstPageBarItem");
            _PrevPageBarItem = ItemsInternal.CreateButtonItem("PrevPageBarItem");
            _NextPageBarItem = ItemsInternal.CreateButtonItem("NextPageBarItem");
            _LastPageBarItem = ItemsInternal.CreateButtonItem("LastPageBarItem");
            _PageDescriptionBarItem = ItemsInternal.CreateStaticTextItem("PageDescriptionBarItem");

            // The text item begins its own group after the buttons and shows its text.
            _PageDescriptionBarItem.BeginGroup = true;
            _PageDescriptionBarItem.TextVisible = true;

            // Each button takes its glyph and tooltip from the bridge's resource manager, so
            // DtmBridge must be set first, as it is just above.
            _FirstPageBarItem.Glyph = DtmBridge.ResourceManager.GetImage(Images.TabPagesNavigator.FirstPage);
            _FirstPageBarItem.Tooltip = DtmBridge.ResourceManager.GetString(TabPagesNavigator.FirstPage);
            _FirstPageBarItem.Click += OnFirstPageBarItemClick;

            _PrevPageBarItem.Glyph = DtmBridge.ResourceManager.GetImage(Images.TabPagesNavigator.PrevPage);
            _PrevPageBarItem.Tooltip = DtmBridge.ResourceManager.GetString(TabPagesNavigator.PrevPage);
            _PrevPageBarItem.Click += OnPrevPageBarItemClick;

            _NextPageBarItem.Glyph = DtmBridge.ResourceManager.GetImage(Images.TabPagesNavigator.NextPage);
            _NextPageBarItem.Tooltip = DtmBridge.ResourceManager.GetString(TabPagesNavigator.NextPage);
            _NextPageBarItem.Click += OnNextPageBarItemClick;

            _LastPageBarItem.Glyph = DtmBridge.ResourceManager.GetImage(Images.TabPagesNavigator.LastPage);
            _LastPageBarItem.Tooltip = DtmBridge.ResourceManager.GetString(TabPagesNavigator.LastPage);
            _LastPageBarItem.Click += OnLastPageBarItemClick;

            // Items are added in this order: first, previous, next, last, then the text item.
            ItemsInternal.AddRange(new IGuiBarItem[] {  _FirstPageBarItem, _PrevPageBarItem, _NextPageBarItem, _LastPageBarItem, _PageDescriptionBarItem });

            // If a tab control was bound before Initialize, this fills in its current state.
            UpdateItems();
        }

        #endregion

        #region Private methods

        private void UpdateVisibility()
        {
            if (AutoSwitchVisibility)
            {
                // The bar is visible only while a live, non-disposed control is bound and that
                // control is visible. Otherwise it is hidden.
                Visible = (_RelatedTabControl != null && !_RelatedTabControl.IsDisposed) && RelatedTabControl.Visible;
            }
        }

        private void UpdateItems()
        {
            // Before Initialize there are no items to update.
            if (_PageDescriptionBarItem != null)
            {
                if (_RelatedTabControl != null && !_RelatedTabControl.IsDisposed)
                {
                    IGuiTabPage[] tabPages = RelatedTabControl.GetSelectableTabPages();
                    IGuiTabPage currentTabPage = RelatedTabControl.SelectedTab;

                    // If there are pages but nothing is selected, the first page is selected and
                    // the method returns early. If SelectTab raises TabSelected,
                    // OnRelatedTabControlPageChanged runs this method again with the new
                    // selection.
                    if (currentTabPage == null && tabPages.Length > 0)
                    {
                        RelatedTabControl.SelectTab(tabPages[0]);
                        return;
                    }

                    _PageDescriptionBarItem.Text = (currentTabPage != null ? currentTabPage.Text : string.Empty);

                    // With pages [A, B, C] and A selected, First and Prev are disabled while Next
                    // and Last are enabled. With one page, or with none, Length > 1 fails and all
                    // four buttons are disabled.
                    bool enabled = (tabPages.Length > 1) && (currentTabPage != tabPages[0]);
                    _FirstPageBarItem.Enabled = enabled;
                    _PrevPageBarItem.Enabled = enabled;

                    enabled = (tabPages.Length > 1) && (currentTabPage != tabPages[tabPages.Length - 1]);
                    _NextPageBarItem.Enabled = enabled;
                    _LastPageBarItem.Enabled = enabled;
                }
                else
                {
                    _PageDescriptionBarItem.Text = string.Empty;
                    _FirstPageBarItem.Enabled = false;
                    _PrevPageBarItem.Enabled = false;
                    _NextPageBarItem.Enabled = false;
                    _LastPageBarItem.Enabled = false;
                }
            }
        }

        #endregion

        #region Event handlers

        private void OnRelatedTabControlDisposed(object sender, EventArgs e)
        {
            // The sender check ignores events from a control that is no longer the bound one.
            // Bind(null) then detaches all handlers and clears the items.
            if (RelatedTabControl == sender)
            {
                Bind(null);
            }
        }

        private void OnRelatedTabControlVisibleChanged(object sender, EventArgs e)
        {
            if (RelatedTabControl == sender)
            {
                UpdateVisibility();
            }
        }

        private void OnRelatedTabControlEnabledChanged(object sender, EventArgs e)
        {
            if (RelatedTabControl == sender)
            {
                Enabled = RelatedTabControl.Enabled;
            }
        }

        private void OnRelatedTabControlPagesCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // The sender here is the page collection, not the control, so it is compared against
            // TabPages.
            if (RelatedTabControl != null && RelatedTabControl.TabPages == sender)
            {
                UpdateItems();
            }
        }

        private void OnRelatedTabControlPageChanged(object sender, GuiTabControlEventArgs e)
        {
            if (RelatedTabControl == sender)
            {
                // The newly selected page's TextChanged is handled so that renaming it updates the
                // text item.
                if (RelatedTabControl.SelectedTab != null)
                {
                    RelatedTabControl.SelectedTab.TextChanged += OnSelectedTabTextChanged;
                }

                UpdateItems();
            }
        }

        private void OnSelectedTabTextChanged(object sender, EventArgs e)
        {
            // Text changes from any page other than the current selection are ignored.
            if (RelatedTabControl != null && RelatedTabControl.SelectedTab == sender &&
                _PageDescriptionBarItem != null && RelatedTabControl.SelectedTab != null)
            {
                _PageDescriptionBarItem.Text = RelatedTabControl.SelectedTab.Text;
            }
        }

        private void OnFirstPageBarItemClick(object sender, EventArgs e)
        {
            if (RelatedTabControl != null)
            {
                IGuiTabPage[] tabPages = RelatedTabControl.GetSelectableTabPages();

                // With one page or none there is nowhere to move, so nothing happens.
                if (tabPages.Length > 1)
                {
                    RelatedTabControl.SelectTab(tabPages[0]);
                }
            }
        }

        private void OnPrevPageBarItemClick(object sender, EventArgs e)
        {
            if (RelatedTabControl != null)
            {
                IGuiTabPage[] tabPages = RelatedTabControl.GetSelectableTabPages();

                if (tabPages.Length > 1)
                {
                    IGuiTabPage currentTabPage = RelatedTabControl.SelectedTab;

                    if (currentTabPage != null)
                    {
                        // The current page is found by reference. With pages [A, B, C] and C
                        // selected, the loop matches at i = 2 and selects B. On A nothing moves,
                        // and a current page missing from the array also selects nothing.
                        if (tabPages[0] != currentTabPage)
                        {
                            for (int i = 1; i < tabPages.Length; i++)
                            {
                                if (tabPages[i] == currentTabPage)
                                {
                                    RelatedTabControl.SelectTab(tabPages[i-1]);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no selection, the first page is selected instead of stepping back.
                        RelatedTabControl.SelectTab(tabPages[0]);
                    }
                }
            }
        }

        private void OnNextPageBarItemClick(object sender, EventArgs e)
        {
            if (RelatedTabControl != null)
            {
                IGuiTabPage[] tabPages = RelatedTabControl.GetSelectableTabPages();

                if (tabPages.Length > 1)
                {
                    IGuiTabPage currentTabPage = RelatedTabControl.SelectedTab;

                    if (currentTabPage != null)
                    {
                        // With pages [A, B, C] and A selected, the loop matches at i = 0 and
                        // selects B. On C nothing moves. The loop stops before the last index, so
                        // i + 1 stays within range.
                        if (tabPages[tabPages.Length - 1] != currentTabPage)
                        {
                            for (int i = 0; i < (tabPages.Length - 1); i++)
                            {
                                if (tabPages[i] == currentTabPage)
                                {
                                    RelatedTabControl.SelectTab(tabPages[i+1]);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no selection, Next also starts at the first page.
                        RelatedTabControl.SelectTab(tabPages[0]);
                    }
                }
            }
        }

        private void OnLastPageBarItemClick(object sender, EventArgs e)
        {
            if (RelatedTabControl != null && RelatedTabControl != null)
            {
                IGuiTabPage[] tabPages = RelatedTabControl.GetSelectableTabPages();

                if (tabPages.Length > 1)
                {
                    // Only acts when there are at least two pages, like the other buttons.
                    RelatedTabControl.SelectTab(tabPages[tabPages.Length - 1]);
                }
            }
        }

        private void OnRelatedTabControlGotFocus(object sender, EventArgs e)
        {
            // On focus the text item gets a bold copy of its font. UseFont is set from the
            // control's actual Focused state, so the bold font only applies while the control
            // really holds focus.
            if (RelatedTabControl == sender && (_PageDescriptionBarItem is GuiBarStaticTextItem))
            {
                (_PageDescriptionBarItem as GuiBarStaticTextItem).Appearance.Font = new Font((_PageDescriptionBarItem as GuiBarStaticTextItem).Font, FontStyle.Bold);
                (_PageDescriptionBarItem as GuiBarStaticTextItem).Appearance.Options.UseFont = ((Control)RelatedTabControl).Focused;
            }
        }

        private void OnRelatedTabControlLostFocus(object sender, EventArgs e)
        {
            // When focus leaves, UseFont follows Focused again. The text normally returns to its
            // regular font while the bold font stays assigned.
            if (RelatedTabControl == sender && (_PageDescriptionBarItem is GuiBarStaticTextItem))
            {
                (_PageDescriptionBarItem as GuiBarStaticTextItem).Appearance.Options.UseFont = ((Control)RelatedTabControl).Focused;
            }
        }

        private void OnRelatedTabControlKeyDown(object sender, KeyEventArgs e)
        {
            // Keys already handled elsewhere are left alone.
            if (RelatedTabControl == sender && !e.Handled)
            {
                // Ctrl+Tab moves forward and Ctrl+Shift+Tab moves back. Control and Shift are
                // tested as flag bits, so extra modifiers do not prevent the match.
                if (e.KeyCode == Keys.Tab && (e.KeyData & Keys.Control) != 0)
                {
                    bool forward = (e.KeyData & Keys.Shift) == 0;

                    if (forward)
                    {
                        // Keys reuse the click handlers, so they keep the same bounds: no
                        // wrap-around and no move with fewer than two pages.
                        OnNextPageBarItemClick(_NextPageBarItem, EventArgs.Empty);
                    }
                    else
                    {
                        OnPrevPageBarItemClick(_PrevPageBarItem, EventArgs.Empty);
                    }

                    // Marking the key handled keeps later handlers from acting on it as well.
                    e.Handled = true;
                }

                // KeyData is compared as a whole, so only plain Left or Right without modifiers
                // switches pages.
                if (e.KeyData == Keys.Left || e.KeyData == Keys.Right)
                {
                    bool forward = e.KeyData == Keys.Right;

                    if (forward)
                    {
                        OnNextPageBarItemClick(_NextPageBarItem, EventArgs.Empty);
                    }
                    else
                    {
                        OnPrevPageBarItemClick(_PrevPageBarItem, EventArgs.Empty);
                    }

                    e.Handled = true;
                }
            }
        }

        #endregion
    }
}
