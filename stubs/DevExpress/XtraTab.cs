// Stands in for DevExpress WinForms controls: the XtraTab tab control on a TabControl, its pages on
// TabPages.
namespace DevExpress.XtraTab
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraTab.ViewInfo;

    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class PageAppearance
    {
        public PageAppearance() { Header = new AppearanceObject(); }
        public AppearanceObject Header { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; Appearance = new PageAppearance(); }
        /// <summary>
        /// Nothing in the stub reads this page's header appearance, so its settings leave the
        /// header unchanged; in DevExpress they style that page's own header.
        /// </summary>
        public PageAppearance Appearance { get; private set; }
        public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; } }
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible != value) { pageVisible = value; if (TabControlOwner != null) TabControlOwner.SyncPages(); } } }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        /// <summary>
        /// The image is only stored and nothing in the stub draws it, while DevExpress shows a
        /// page's image in its header.
        /// </summary>
        public Image Image { get; set; }
        internal XtraTabControl TabControlOwner { get; set; }
        public virtual bool ShouldSerializeAutoSizeMode() { return AutoSizeMode != AutoSizeMode.GrowOnly; }
    }

    /// <summary>The pages of an XtraTabControl; the visible ones are the TabControl's TabPages.</summary>
    public class XtraTabPageCollection : CollectionBase
    {
        public XtraTabPageCollection(XtraTabControl tabControl) { TabControl = tabControl; }
        public event CollectionChangeEventHandler CollectionChanged;
        public XtraTabControl TabControl { get; private set; }
        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
        public XtraTabPage Add() { XtraTabPage page = CreatePage(); Add(page); return page; }
        public XtraTabPage Add(string text) { XtraTabPage page = CreatePage(); page.Text = text; Add(page); return page; }
        public int Add(XtraTabPage page) { return List.Add(page); }
        public void Insert(int index, XtraTabPage page) { List.Insert(index, page); }
        public void Remove(XtraTabPage page) { List.Remove(page); }
        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return List.Contains(page); }
        protected virtual XtraTabPage CreatePage() { return new XtraTabPage(); }

        protected override void OnInsertComplete(int index, object value) { ((XtraTabPage)value).TabControlOwner = TabControl; Changed(CollectionChangeAction.Add, value); }
        protected override void OnRemoveComplete(int index, object value) { ((XtraTabPage)value).TabControlOwner = null; Changed(CollectionChangeAction.Remove, value); }
        protected override void OnClear() { foreach (XtraTabPage page in List) page.TabControlOwner = null; }
        protected override void OnClearComplete() { Changed(CollectionChangeAction.Refresh, null); }

        private void Changed(CollectionChangeAction action, object element)
        {
            TabControl.SyncPages();
            if (CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(action, element));
        }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    /// <summary>Tab control on a TabControl.</summary>
    public class XtraTabControl : TabControl, ISupportLookAndFeel, ISupportInitialize
    {
        private readonly XtraTabPageCollection pages;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly PageAppearance appearancePage = new PageAppearance();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly TabViewInfo viewInfo = new TabViewInfo();
        private TabHeaderLocation headerLocation;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private XtraTabPage selected;
        private bool syncing;

        public XtraTabControl()
        {
            pages = CreateTabCollection();
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
            // A header font becomes the whole control's Font, which WinForms passes on to page
            // contents that set no font of their own; in DevExpress it changes only the header
            // text. The stub ignores all other header settings.
            appearancePage.Header.Changed += (s, e) => { if (appearancePage.Header.Options.UseFont) Font = appearancePage.Header.Font; };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public new XtraTabPageCollection TabPages { get { return pages; } }
        public new AppearanceObject Appearance { get { return appearance; } }
        public PageAppearance AppearancePage { get { return appearancePage; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// This, ShowHeaderFocus, BorderStyle, BorderStylePage and PaintStyleName are only stored
        /// and nothing in the stub reads them, while DevExpress uses them for tooltips, the header
        /// focus frame, borders and the paint style.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean MultiLine { get { return Multiline ? DefaultBoolean.True : DefaultBoolean.False; } set { Multiline = value == DefaultBoolean.True; } }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }

        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(true); }
        void ISupportInitialize.BeginInit() { BeginUpdate(); }
        void ISupportInitialize.EndInit() { EndUpdate(); }

        /// <summary>The size of the whole control whose page client area has the given size.</summary>
        public Size CalcSizeByPageClient(Size clientSize)
        {
            Rectangle display = DisplayRectangle;
            return new Size(clientSize.Width + Width - display.Width, clientSize.Height + Height - display.Height);
        }
        protected TabViewInfo ViewInfo { get { return viewInfo; } }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set { headerLocation = value; Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        /// <summary>With False the headers shrink to nothing and only the selected page shows.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { base.Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : pages.IndexOf(selected); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        protected virtual XtraTabPageCollection CreateTabCollection() { return new XtraTabPageCollection(this); }
        protected virtual void UpdatePageSize() { PerformLayout(); }

        protected virtual void OnSelectedPageChanging(object sender, ViewInfoTabPageChangingEventArgs e) { if (SelectedPageChanging != null) SelectedPageChanging(sender, e); }
        protected virtual void OnSelectedPageChanged(object sender, ViewInfoTabPageChangedEventArgs e) { if (SelectedPageChanged != null) SelectedPageChanged(sender, e); }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var args = new ViewInfoTabPageChangingEventArgs(selected, e.TabPage as XtraTabPage);
            OnSelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            XtraTabPage previous = selected;
            selected = SelectedTab as XtraTabPage;
            if (previous != selected) OnSelectedPageChanged(this, new ViewInfoTabPageChangedEventArgs(previous, selected));
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); viewInfo.CalcViewInfo(Bounds, null); }

        /// <summary>Makes the TabControl's pages the visible pages of the collection, in order.</summary>
        internal void SyncPages()
        {
            XtraTabPage previous = selected;
            syncing = true;
            try
            {
                SuspendLayout();
                base.TabPages.Clear();
                foreach (XtraTabPage page in pages) if (page.PageVisible) base.TabPages.Add(page);
                if (previous != null && base.TabPages.Contains(previous)) SelectedTab = previous;
                ResumeLayout();
            }
            finally { syncing = false; }
            selected = SelectedTab as XtraTabPage;
            if (previous != selected) OnSelectedPageChanged(this, new ViewInfoTabPageChangedEventArgs(previous, selected));
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    using System.Drawing;

    public class TabViewInfo
    {
        public Rectangle Bounds { get; private set; }
        public bool IsReady { get; set; }
        /// <summary>
        /// This only records the bounds and ignores g, so nothing is laid out; the DevExpress view
        /// info computes the header and page rectangles here.
        /// </summary>
        public void CalcViewInfo(Rectangle bounds, Graphics g) { Bounds = bounds; IsReady = true; }
    }

    public class ViewInfoTabPageChangedEventArgs : TabPageChangedEventArgs
    {
        public ViewInfoTabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
    }

    public class ViewInfoTabPageChangingEventArgs : TabPageChangingEventArgs
    {
        public ViewInfoTabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
    }
}
