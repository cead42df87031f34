/*
 * Adapts a DevExpress tab control to the IGuiTabControl family of interfaces, so callers work with
 * IGuiTabPage and plain bools and enums instead of XtraTabPage, DefaultBoolean and
 * TabHeaderLocation. The base control's page-change notifications are translated into four events:
 * TabDeselecting and TabSelecting while the change is pending (either can cancel it), then
 * TabDeselected and TabSelected after it completes. CreateTabCollection makes the base hold a
 * GuiTabPageCollection, and the IGuiTabPageCollection cast in the explicit TabPages property
 * relies on that. A collection-change handler wired in InitializeComponent keeps TabStop in line
 * with the page count.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.GenericInterfaces;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using DevExpress.XtraTab.ViewInfo;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class GuiTabControl : DevExpress.XtraTab.XtraTabControl, IGuiTabControl, IGuiControl, IGuiComponent, IComponent, IDisposable, IDisposedProperty
    {
        /// <summary>
        /// Backing delegates for the four custom events. The accessors below update them with
        /// compare-exchange loops, and the On* methods read them to raise the events.
        /// </summary>
        private GuiTabControlCancelEventHandler tabDeselecting;
        private GuiTabControlEventHandler tabDeselected;
        private GuiTabControlCancelEventHandler tabSelecting;
        private GuiTabControlEventHandler tabSelected;

        public GuiTabControl()
        {
            // Installs this control's own tooltip controller in place of the base one before the
            // remaining setup in InitializeComponent runs.
            base.ToolTipController = new GuiToolTipController();
            this.InitializeComponent();
        }

        /// <summary>
        /// Called by the base control to build the collection behind base.TabPages, so every access
        /// to TabPages in this class goes through this GuiTabPageCollection instance.
        /// </summary>
        protected override DevExpress.XtraTab.XtraTabPageCollection CreateTabCollection()
        {
            return new GuiTabPageCollection(this);
        }

        /// <summary>
        /// Recalculates the view info for the current bounds first, so the base page-size
        /// calculation works from a layout that matches those bounds.
        /// </summary>
        protected override void UpdatePageSize()
        {
            base.ViewInfo.CalcViewInfo(base.Bounds, null);
            base.UpdatePageSize();
        }

        public IGuiTabPage GetTabPage(int index)
        {
            // The cast throws InvalidCastException if the page at that index does not implement
            // IGuiTabPage.
            return (IGuiTabPage) base.TabPages[index];
        }

        /// <summary>
        /// Returns, in collection order, the pages that are non-null, not disposed or disposing,
        /// visible and enabled. For example, with pages A (shown, enabled), B (hidden) and C
        /// (disabled), the result is [A]. While the control itself is disposed or disposing, it
        /// returns an empty array without touching TabPages.
        /// </summary>
        public IGuiTabPage[] GetSelectableTabPages()
        {
            if (!(base.IsDisposed || base.Disposing))
            {
                ArrayList list = new ArrayList();
                foreach (DevExpress.XtraTab.XtraTabPage page in base.TabPages)
                {
                    if (((page != null) && !page.IsDisposed) && (!page.Disposing && (page.PageVisible && page.PageEnabled)))
                    {
                        list.Add(page);
                    }
                }
                // ArrayList.ToArray with a type throws InvalidCastException if any collected page
                // does not implement IGuiTabPage.
                return (IGuiTabPage[]) list.ToArray(typeof(IGuiTabPage));
            }
            return new IGuiTabPage[0];
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout bracket the setup so the property changes are laid out
        /// once. TabStop is only recalculated when the page collection changes, so it keeps the
        /// base default until a page is added or removed.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.Text = "GuiTabControl";
            base.TabPages.CollectionChanged += new CollectionChangeEventHandler(this.OnTabPagesCollectionChanged);
            base.ShowHeaderFocus = DefaultBoolean.True;
            base.Appearance.BackColor = ClientUtils.CaramelBackColor;
            base.Appearance.Options.UseBackColor = false;
            this.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            this.AutoSize = true;
            base.ResumeLayout();
        }

        /// <summary>
        /// The base handler runs first, and its Cancel decision is respected. TabDeselecting is
        /// raised for the outgoing page, and TabSelecting is raised for the incoming page only if
        /// that was not cancelled. Each handler's Cancel is copied back into e, which is how a
        /// subscriber stops the base control from switching. A page that is not an IGuiTabPage
        /// (including null) skips its event.
        /// </summary>
        protected override void OnSelectedPageChanging(object sender, ViewInfoTabPageChangingEventArgs e)
        {
            base.OnSelectedPageChanging(sender, e);
            if (!e.Cancel && (e.PrevPage is IGuiTabPage))
            {
                GuiTabControlCancelEventArgs args = new GuiTabControlCancelEventArgs((IGuiTabPage) e.PrevPage, base.TabPages.IndexOf(e.PrevPage), e.Cancel, GuiTabControlAction.Deselecting);
                this.OnTabDeselecting(args);
                e.Cancel = args.Cancel;
            }
            if (!e.Cancel && (e.Page is IGuiTabPage))
            {
                GuiTabControlCancelEventArgs args2 = new GuiTabControlCancelEventArgs((IGuiTabPage) e.Page, base.TabPages.IndexOf(e.Page), e.Cancel, GuiTabControlAction.Selecting);
                this.OnTabSelecting(args2);
                e.Cancel = args2.Cancel;
            }
        }

        /// <summary>
        /// Raised after the switch. TabDeselected fires only when the previous page is an
        /// IGuiTabPage. TabSelected always fires afterwards. When the new page is not an
        /// IGuiTabPage, such as null when no page is selected, it carries a null page and index -1.
        /// </summary>
        protected override void OnSelectedPageChanged(object sender, ViewInfoTabPageChangedEventArgs e)
        {
            base.OnSelectedPageChanged(sender, e);
            GuiTabControlEventArgs args;
            if (e.PrevPage is IGuiTabPage)
            {
                args = new GuiTabControlEventArgs((IGuiTabPage) e.PrevPage, base.TabPages.IndexOf(e.PrevPage), GuiTabControlAction.Deselected);
                this.OnTabDeselected(args);
            }
            args = (e.Page is IGuiTabPage) ? new GuiTabControlEventArgs((IGuiTabPage) e.Page, base.TabPages.IndexOf(e.Page), GuiTabControlAction.Selected) : new GuiTabControlEventArgs(null, -1, GuiTabControlAction.Selected);
            this.OnTabSelected(args);
        }

        private void OnTabPagesCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // With 0 or 1 page there is nothing to switch to, so the control is dropped from tab
            // navigation. From 2 pages upward, TabStop is true.
            base.TabStop = base.TabPages.Count > 1;
        }

        /// <summary>
        /// Invokes subscribers with this control as sender. Nothing happens when there are no
        /// subscribers. An override that skips this base call suppresses the event.
        /// </summary>
        protected virtual void OnTabDeselecting(GuiTabControlCancelEventArgs e)
        {
            if (this.tabDeselecting != null)
            {
                this.tabDeselecting(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnTabDeselecting, for the after-change event on the outgoing page.
        /// </summary>
        protected virtual void OnTabDeselected(GuiTabControlEventArgs e)
        {
            if (this.tabDeselected != null)
            {
                this.tabDeselected(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnTabDeselecting. Subscribers set e.Cancel to veto the incoming page.
        /// </summary>
        protected virtual void OnTabSelecting(GuiTabControlCancelEventArgs e)
        {
            if (this.tabSelecting != null)
            {
                this.tabSelecting(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnTabDeselecting, for the after-change event on the new page.
        /// </summary>
        protected virtual void OnTabSelected(GuiTabControlEventArgs e)
        {
            if (this.tabSelected != null)
            {
                this.tabSelected(this, e);
            }
        }

        public void SelectTab(int index)
        {
            // Goes through SelectedIndex and so through the base selection, which raises the same
            // selecting and selected events as a user click.
            this.SelectedIndex = index;
        }

        public void SelectTab(IGuiTabPage page)
        {
            // Delegates to the SelectedTab setter, which silently ignores null and any page that
            // is not an XtraTabPage.
            this.SelectedTab = page;
        }

        // Properties
        public ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment Alignment
        {
            get
            {
                // Left, Right and Bottom map one-to-one. Top, and any other header location, reads
                // as Top.
                switch (base.HeaderLocation)
                {
                    case DevExpress.XtraTab.TabHeaderLocation.Left:
                        return ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Left;

                    case DevExpress.XtraTab.TabHeaderLocation.Right:
                        return ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Right;

                    case DevExpress.XtraTab.TabHeaderLocation.Bottom:
                        return ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Bottom;
                }
                return ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Top;
            }
            set
            {
                // Any value other than Bottom, Left or Right, including undefined enum values,
                // puts the headers at the top.
                switch (value)
                {
                    case ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Bottom:
                        base.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
                        break;

                    case ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Left:
                        base.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
                        break;

                    case ZenbeFen.GenericUI.Presentation.Controls.GuiTabAlignment.Right:
                        base.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
                        break;

                    default:
                        base.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
                        break;
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // ORs one extra extended-style bit onto the base flags, leaving every other bit as
                // the base set it.
                createParams.ExStyle |= 0x10000;
                return createParams;
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                // Gives the control no intrinsic size of its own. Together with AutoSize and
                // GrowAndShrink set in InitializeComponent, its size is left to layout.
                return Size.Empty;
            }
        }

        public bool Multiline
        {
            get
            {
                // Only an explicit True reads as multiline. DefaultBoolean.Default and False both
                // read as false.
                return (base.MultiLine == DefaultBoolean.True);
            }
            set
            {
                base.MultiLine = value ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return base.SelectedTabPageIndex;
            }
            set
            {
                base.SelectedTabPageIndex = value;
            }
        }

        public IGuiTabPage SelectedTab
        {
            get
            {
                // A null selection passes through as null. A selected page that does not implement
                // IGuiTabPage makes the cast throw.
                return (IGuiTabPage) base.SelectedTabPage;
            }
            set
            {
                XtraTabPage page = value as XtraTabPage;
                if (page != null)
                {
                    base.SelectedTabPage = page;
                }
            }
        }

        public bool TabHeaderVisible
        {
            get
            {
                // DefaultBoolean.Default counts as visible. Only an explicit False reads as
                // hidden.
                return (base.ShowTabHeader != DefaultBoolean.False);
            }
            set
            {
                // BeginUpdate and EndUpdate batch the five changes into one update. Hiding the
                // header also removes both borders, switches to the "Standard" paint style and
                // turns on the appearance back colour set in InitializeComponent. Showing the
                // header restores default borders and paint style and stops using that colour.
                base.BeginUpdate();
                base.ShowTabHeader = value ? DefaultBoolean.True : DefaultBoolean.False;
                base.BorderStyle = value ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                base.BorderStylePage = value ? DevExpress.XtraEditors.Controls.BorderStyles.Default : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                base.PaintStyleName = value ? "Default" : "Standard";
                base.Appearance.Options.UseBackColor = !value;
                base.EndUpdate();
            }
        }

        public int TabCount
        {
            get
            {
                // Counts every page, including hidden, disabled and disposed ones;
                // GetSelectableTabPages applies the filters.
                return base.TabPages.Count;
            }
        }

        IGuiTabPageCollection IGuiTabControl.TabPages
        {
            get
            {
                // Valid because CreateTabCollection makes base.TabPages a GuiTabPageCollection.
                return (IGuiTabPageCollection) base.TabPages;
            }
        }

        // Events
        public event ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler TabDeselecting
        {
            // Lock-free add: reads the current delegate, combines it with value, and swaps the
            // result in only if the field still holds what was read. If another thread changed the
            // field in between, the loop retries with the newer delegate, so no concurrent
            // subscription is lost.
            add
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler tabDeselecting = this.tabDeselecting;
                do
                {
                    handler2 = tabDeselecting;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler) Delegate.Combine(handler2, value);
                    tabDeselecting = Interlocked.CompareExchange<GuiTabControlCancelEventHandler>(ref this.tabDeselecting, handler3, handler2);
                }
                while (tabDeselecting != handler2);
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that is not
            // subscribed leaves the list unchanged, and removing the last one sets the field to
            // null.
            remove
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler tabDeselecting = this.tabDeselecting;
                do
                {
                    handler2 = tabDeselecting;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler) Delegate.Remove(handler2, value);
                    tabDeselecting = Interlocked.CompareExchange<GuiTabControlCancelEventHandler>(ref this.tabDeselecting, handler3, handler2);
                }
                while (tabDeselecting != handler2);
            }
        }

        public event ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler TabDeselected
        {
            // Same compare-exchange subscription loop as TabDeselecting, for the TabDeselected
            // field.
            add
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler tabDeselected = this.tabDeselected;
                do
                {
                    handler2 = tabDeselected;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler) Delegate.Combine(handler2, value);
                    tabDeselected = Interlocked.CompareExchange<GuiTabControlEventHandler>(ref this.tabDeselected, handler3, handler2);
                }
                while (tabDeselected != handler2);
            }
            remove
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler tabDeselected = this.tabDeselected;
                do
                {
                    handler2 = tabDeselected;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler) Delegate.Remove(handler2, value);
                    tabDeselected = Interlocked.CompareExchange<GuiTabControlEventHandler>(ref this.tabDeselected, handler3, handler2);
                }
                while (tabDeselected != handler2);
            }
        }

        public event ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler TabSelecting
        {
            // Same compare-exchange subscription loop as TabDeselecting, for the TabSelecting
            // field.
            add
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler tabSelecting = this.tabSelecting;
                do
                {
                    handler2 = tabSelecting;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler) Delegate.Combine(handler2, value);
                    tabSelecting = Interlocked.CompareExchange<GuiTabControlCancelEventHandler>(ref this.tabSelecting, handler3, handler2);
                }
                while (tabSelecting != handler2);
            }
            remove
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler tabSelecting = this.tabSelecting;
                do
                {
                    handler2 = tabSelecting;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlCancelEventHandler) Delegate.Remove(handler2, value);
                    tabSelecting = Interlocked.CompareExchange<GuiTabControlCancelEventHandler>(ref this.tabSelecting, handler3, handler2);
                }
                while (tabSelecting != handler2);
            }
        }

        public event ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler TabSelected
        {
            // Same compare-exchange subscription loop as TabDeselecting, for the TabSelected
            // field.
            add
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler tabSelected = this.tabSelected;
                do
                {
                    handler2 = tabSelected;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler) Delegate.Combine(handler2, value);
                    tabSelected = Interlocked.CompareExchange<GuiTabControlEventHandler>(ref this.tabSelected, handler3, handler2);
                }
                while (tabSelected != handler2);
            }
            remove
            {
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler2;
                ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler tabSelected = this.tabSelected;
                do
                {
                    handler2 = tabSelected;
                    ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler handler3 = (ZenbeFen.GenericUI.Presentation.Controls.GuiTabControlEventHandler) Delegate.Remove(handler2, value);
                    tabSelected = Interlocked.CompareExchange<GuiTabControlEventHandler>(ref this.tabSelected, handler3, handler2);
                }
                while (tabSelected != handler2);
            }
        }

        // Implemented interfaces
        string IGuiControl.Name
        {
            // The explicit IGuiControl members forward straight to the inherited Control members,
            // so interface and class views of the control share one state.
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        bool IGuiControl.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        bool IGuiControl.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        event System.EventHandler IGuiControl.Click
        {
            add
            {
                // Interface subscribers attach to the control's own Click event, so they fire
                // exactly when direct Click subscribers do.
                this.Click += value;
            }
            remove
            {
                this.Click -= value;
            }
        }

        event System.EventHandler IGuiControl.EnabledChanged
        {
            add
            {
                this.EnabledChanged += value;
            }
            remove
            {
                this.EnabledChanged -= value;
            }
        }

        event System.EventHandler IGuiControl.VisibleChanged
        {
            add
            {
                this.VisibleChanged += value;
            }
            remove
            {
                this.VisibleChanged -= value;
            }
        }

        bool IDisposedProperty.IsDisposed
        {
            get
            {
                // Exposes the inherited disposal flag through IDisposedProperty, which has no
                // member of its own to back it.
                return base.IsDisposed;
            }
        }
    }
}
