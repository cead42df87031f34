/*
 * An ImageComboBoxEdit that fills its items and per-item icons from an IEddEnumItem array and
 * sizes itself to its content. Its best size is cached and recalculated only after the edit value
 * or the data source changes. GuiComboBox and RepositoryItemGuiComboBox share one EditorClassInfo,
 * so the editor and its repository item resolve to each other. The nested popup form keeps the
 * drop-down as wide as the editor unless the repository item's BestFitPopupForm is set. In that
 * same mode, the nested list box shows a tooltip with an item's full text when the text is wider
 * than its row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiComboBox : ImageComboBoxEdit, IGuiControl
    {
        #region Public Fields

        /// <summary>
        /// Placeholder image added for items without an icon, so image i in ItemIcons always
        /// belongs to item i.
        /// </summary>
        public static readonly Image EmptyIcon = new Bitmap(1, 1);

        #endregion

        #region Internal Fields

        internal static readonly string _EditorTypeName = "GuiComboBox";

        /// <summary>
        /// Registered under _EditorTypeName and returned both here and by
        /// RepositoryItemGuiComboBox, pairing this editor with that repository item, view info and
        /// painter.
        /// </summary>
        internal static readonly EditorClassInfo _EditorClassInfo = new EditorClassInfo(
            _EditorTypeName,
            typeof (GuiComboBox),
            typeof (RepositoryItemGuiComboBox),
            typeof (ImageComboBoxEditViewInfo),
            new ImageComboBoxEditPainter(),
            true,
            EditImageIndexes.ImageComboBoxEdit,
            typeof (DevExpress.Accessibility.PopupEditAccessible));

        #endregion

        #region Private Fields

        #region Value Fields

        private readonly SizeCache _BestSizeCache;

        private IEddEnumItem[] _DataSource;
        private ImageCollection _ItemIcons;

        #endregion

        #endregion

        #region Constructors (1)

        public GuiComboBox()
        {
            // The best size is cached and marked dirty only when the edit value or the data source
            // changes, so base.CalcBestSize runs again only after the text can have changed.
            _BestSizeCache = new SizeCache(base.CalcBestSize);

            _DataSource = null;
            _ItemIcons = null;
            ToolTipController = new GuiToolTipController();

            InitializeComponent();
        }

        #endregion

        #region Protected Methods (5)

        /// <summary>
        /// Disposes the icon collection only if ItemIcons ever created it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_ItemIcons != null)
                {
                    _ItemIcons.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// An empty default size leaves the initial size to AutoSize and GetPreferredSize.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return Size.Empty; }
        }

        /// <summary>
        /// Marks the cached size dirty before the base call, so any size query during the change
        /// measures the new text. The layout transaction is opened only when AutoSize is set.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            _BestSizeCache.SetDirty();

            using (LayoutTransaction.CreateTransactionIf(AutoSize, Parent, this, PropertyNamesReflector.Text))
            {
                base.OnEditValueChanged();
            }
        }

        /// <summary>
        /// With AutoSize on, the preferred size comes from the cached best size plus padding,
        /// combined with MinimumSize; otherwise the proposed size goes through the base logic.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (AutoSize)
            {
                /* 
                 * Provide needed size for control. This is complementary to the AutoSize property value
                 * and intended for internal usage in scope of layout logic.
                 */
                return LayoutUtils.UnionSizes(CalcBestSize() + Padding.Size, MinimumSize);
            }

            return base.GetPreferredSize(proposedSize);
        }

        public override Size CalcBestSize()
        {
            // During base construction the derived constructor body has not yet run, so the cache
            // is still null and an empty size is returned.
            if (_BestSizeCache == null)
            {
                return Size.Empty;
            }

            return _BestSizeCache.GetSize();
        }

        #endregion

        #region Public Properties

        public override string EditorTypeName
        {
            get { return _EditorTypeName; }
        }

        protected override EditorClassInfo EditorClassInfo
        {
            get { return _EditorClassInfo; }
        }

        /// <summary>
        /// Supplies the popup form that keeps the drop-down width tied to this editor.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm()
        {
            return new GuiComboBoxPopupForm(this);
        }

        /// <summary>
        /// Moving the selection in the popup list is forwarded as a popup value change.
        /// </summary>
        protected override void OnPopupSelectedIndexChanged()
        {
            OnPopupFormValueChanged();
        }

        /// <summary>
        /// No equality check here: every assignment dirties the size cache, rebuilds the items and
        /// raises DataSourceChanged.
        /// </summary>
        public IEddEnumItem[] DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                _BestSizeCache.SetDirty();
                using (LayoutTransaction.CreateTransactionIf(AutoSize, Parent, this, PropertyNamesReflector.Text))
                {
                    RenderDataSource();
                }
                OnDataSourceChanged();
            }
        }

        public event EventHandler DataSourceChanged;

        #endregion

        #region Internal Methods (3)

        /// <summary>
        /// Created lazily on first use, so an editor that never gets a data source never allocates
        /// it.
        /// </summary>
        protected ImageCollection ItemIcons
        {
            get
            {
                if (_ItemIcons == null)
                {
                    _ItemIcons = new ImageCollection();
                }

                return _ItemIcons;
            }
        }

        /// <summary>
        /// Brackets the rebuild in nested update scopes that are closed in reverse order in the
        /// finally block, even if filling the items throws.
        /// </summary>
        protected virtual void RenderDataSource()
        {
            SuspendLayout();
            BeginUpdate();
            Properties.BeginUpdate();
            Properties.Items.BeginUpdate();

            try
            {
                // The image list is detached before it is cleared and only attached again if some
                // item has an icon.
                Properties.SmallImages = null;
                ItemIcons.Clear();
                Properties.Items.Clear();

                if (DataSource != null)
                {
                    var someIcons = false;

                    for (var i = 0; i < DataSource.Length; i++)
                    {
                        var item = DataSource[i];
                        // The image index is the item index i, which is why every item adds
                        // exactly one image below.
                        Properties.Items.Add(new ImageComboBoxItem(item.Label, item.Value, i));
                        if (item.Icon != null)
                        {
                            // The image size is taken from an icon only when it is the first image
                            // added, that is, when item 0 has an icon.
                            if (ItemIcons.Images.Count == 0)
                            {
                                ItemIcons.ImageSize = item.Icon.Size;
                            }

                            ItemIcons.AddImage(item.Icon);
                            someIcons = true;
                        }
                        else
                        {
                            ItemIcons.AddImage(EmptyIcon);
                        }
                    }

                    // With no icons at all, SmallImages stays null, so items are shown without
                    // images.
                    if (someIcons)
                    {
                        Properties.SmallImages = ItemIcons;
                    }
                }
            }
            finally
            {
                Properties.Items.EndUpdate();
                Properties.EndUpdate();
                EndUpdate();
                ResumeLayout();
            }
        }

        protected virtual void OnDataSourceChanged()
        {
            var eventDelegate = DataSourceChanged;
            if (eventDelegate != null) eventDelegate(this, EventArgs.Empty);
        }

        #endregion

        #region Private Properties

        internal GuiComboBoxPopupForm PopupFormInternal
        {
            get { return PopupForm as GuiComboBoxPopupForm; }
        }

        protected internal RepositoryItemGuiComboBox PropertiesInternal
        {
            get { return Properties as RepositoryItemGuiComboBox; }
        }

        #endregion

        #region Private Support Methods (2)

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            this.AutoSize = true;
            this.ResumeLayout();
        }

        #region IGuiControl Support

        /// <summary>
        /// Explicit IGuiControl members that forward straight to the matching Control members and
        /// events.
        /// </summary>
        string IGuiControl.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        bool IGuiControl.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        bool IGuiControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        event EventHandler IGuiControl.Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add { base.EnabledChanged += value; }
            remove { base.EnabledChanged -= value; }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }

        bool IDisposedProperty.IsDisposed
        {
            get { return IsDisposed; }
        }

        #endregion

        #endregion

        #region Nested Types (2)

        /// <summary>
        /// Popup whose width follows the owner editor unless BestFitPopupForm is set on the
        /// repository item.
        /// </summary>
        public class GuiComboBoxPopupForm : PopupImageComboBoxEditListBoxForm
        {
            #region Constructors (1)

            public GuiComboBoxPopupForm(GuiComboBox ownerEdit)
                : base(ownerEdit)
            {
                // Resizes the open popup whenever the owner editor is resized.
                ownerEdit.SizeChanged += OnOwnerEditSizeChanged;
            }

            #endregion

            #region Protected Methods (2)

            protected override Size CalcFormSizeCore()
            {
                Size result = base.CalcFormSizeCore();

                if (PropertiesInternal != null && !PropertiesInternal.BestFitPopupForm)
                {
                    // Overrides only the width; the height calculated by the base class is kept.
                    result.Width = OwnerEdit.Width;
                }

                return result;
            }

            #endregion

            #region Internal Methods (2)

            /// <summary>
            /// Needs both window handles to exist, so a resize before the popup or the editor has
            /// been created is ignored. Also called by RepositoryItemGuiComboBox when
            /// BestFitPopupForm is switched off.
            /// </summary>
            internal void OnOwnerEditSizeChanged(object sender, EventArgs e)
            {
                if (IsHandleCreated && OwnerEdit.IsHandleCreated && PropertiesInternal != null && !PropertiesInternal.BestFitPopupForm)
                {
                    Width = OwnerEdit.Width;
                }
            }

            protected override PopupListBox CreateListBox()
            {
                return new GuiComboBoxEditListBox(this);
            }

            #endregion

            #region Protected Properties

            protected RepositoryItemGuiComboBox PropertiesInternal
            {
                get { return Properties as RepositoryItemGuiComboBox; }
            }

            #endregion
        }

        /// <summary>
        /// Popup list that shows the full item text as a tooltip when it does not fit in the row.
        /// </summary>
        public class GuiComboBoxEditListBox : PopupImageComboBoxEditListBox
        {
            #region Private Fields

            private ToolTipController _ItemHint;

            private long _LastKeyDownTimeStamp;

            #endregion

            #region Constructors (1)

            public GuiComboBoxEditListBox(GuiComboBoxPopupForm ownerForm)
                : base(ownerForm)
            {
                // Fixed-location hint without shadow, placed over the item it belongs to.
                _ItemHint = new GuiToolTipController();
                _ItemHint.ShowShadow = false;
                _ItemHint.ToolTipType = ToolTipType.Standard;
                _ItemHint.ToolTipLocation = ToolTipLocation.Fixed;

                // Starts at DateTime.MinValue, so the 500 ms check in OnMouseMove does not block
                // the first mouse moves.
                _LastKeyDownTimeStamp = DateTime.MinValue.Ticks;
            }

            #endregion

            #region Protected Methods (4)

            protected override void Dispose(bool disposing)
            {
                if (disposing && _ItemHint != null)
                {
                    _ItemHint.HideHint();
                    _ItemHint.Dispose();
                    _ItemHint = null;
                }

                base.Dispose(disposing);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                // KeyDown events are handled differently from DropDown events.
                _LastKeyDownTimeStamp = DateTime.UtcNow.Ticks;

                // Hides any item tooltip as soon as the keyboard is used.
                _ItemHint.HideHint();
                base.OnKeyDown(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                // Tooltips are handled only when the popup is not best-fit, since only then is it
                // held to the editor's width and text can be cut off.
                if (OwnerEdit is GuiComboBox && (OwnerEdit as GuiComboBox).PropertiesInternal != null && !(OwnerEdit as GuiComboBox).PropertiesInternal.BestFitPopupForm)
                {
                    // Do not try to "handle" MouseMove events if at least one KeyDown event was recently handled.
                    // These cases (KeyDown is completed, but MouseMove becomes the last event in the same edit session) have been actually observed in real life.
                    if (DateTime.UtcNow.Ticks - _LastKeyDownTimeStamp < 5000000L) // 500 ms. `DateTime.UtcNow.Ticks` values are not comparable with result of `MinValue.Ticks` directly.
                    {
                        // This also returns before base.OnMouseMove is called.
                        return;
                    }

                    var comboBox = OwnerEdit as GuiComboBox;
                    // -1 means the pointer is not over any item, and any hint is hidden.
                    int curItemIndex = IndexFromPoint(new Point(e.X, e.Y));
                    if (curItemIndex == -1)
                    {
                        _ItemHint.HideHint();
                    }
                    else
                    {
                        string itemText = comboBox.Properties.Items[curItemIndex].ToString();

                        Rectangle itemRect = this.GetItemRectangle(curItemIndex);

                        int itemTextWidth;
                        using (var win = CreateGraphics())
                        {
                            itemTextWidth = win.MeasureString(itemText, Font).ToSize().Width;
                        }

                        // Shown only when the text is more than 2 pixels wider than the row, e.g.
                        // a 100-pixel row hides a 102-pixel text and shows a 103-pixel one.
                        if (itemTextWidth > itemRect.Width + 2)
                        {
                            Point winLoc = this.PointToScreen(itemRect.Location);
                            // Moves the hint up and left by one pixel so it lines up with the
                            // row's top-left corner.
                            winLoc.Offset(-1, -1);
                            _ItemHint.ShowHint(itemText, winLoc);
                        }
                        else
                        {
                            _ItemHint.HideHint();
                        }
                    }
                }

                base.OnMouseMove(e);
            }

            /// <summary>
            /// The hint is hidden once the pointer leaves the list.
            /// </summary>
            protected override void OnMouseLeave(EventArgs e)
            {
                _ItemHint.HideHint();

                base.OnMouseLeave(e);
            }

            #endregion
        }

        #endregion
    }
}
