/*
 * Auto-sizing group box with an optional expand button. When the button is shown and the box is
 * collapsed, it shrinks to its caption band. The caption text size is measured when Text changes
 * and cached in _CaptionSize; UpdateByCaption uses the cached size for layout, and
 * UpdateCaptionSizeByExpandButton adjusts it when the button is shown or hidden. Setting Expanded
 * or ExpandButtonVisible updates the painter info and the MaximumSize limit. A left click on the
 * button toggles Expanded and raises ExpandedChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiGroupBox : GroupControl, IGuiGroupBox
    {
        #region Class Public Members

        public GuiGroupBox()
        {
            _ExpandButtonVisible = false;
            _Expanded = true;

            InitializeComponent();
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Measuring only when the text changes keeps _CaptionSize current; an empty text
                // caches Size.Empty, which makes UpdateByCaption fall back to the base
                // calculation.
                if (base.Text != value)
                {
                    base.Text = value;

                    if (String.IsNullOrEmpty(value))
                    {
                        _CaptionSize = Size.Empty;
                    }
                    else
                    {
                        using (Graphics grahpics = CreateGraphics())
                        {
                            // Adds 12 pixels of width with the expand button and 4 without, plus 1
                            // of height. Example: text measured as 80x14 with the button hidden
                            // caches 84x15.
                            _CaptionSize = grahpics.MeasureString(value, Font).ToSize() + new Size(_ExpandButtonVisible ? 12 : 4, 1);
                        }
                    }
                }
            }
        }

        #endregion

        #region Class IGuiGroupBox Implementation

        /// <summary>
        /// With a cached caption, grows the required size by the caption band. A Left or Right
        /// caption swaps width and height, so its text width is counted in the height.
        /// </summary>
        protected override Size UpdateByCaption(Size sz)
        {
            Size sCaption = _CaptionSize;

            if (ShowCaption && (sCaption != Size.Empty))
            {
                int w = GetPaddingHorizontal();
                int h = GetPaddingVertical();

                if (!HorizontalCaptionLocation)
                {
                    w += sCaption.Height;
                    h += sCaption.Width;
                }
                else
                {
                    w += sCaption.Width;
                    h += sCaption.Height;
                }

                return LayoutUtils.UnionSizes(new Size(w, h), sz);
            }
            else return base.UpdateByCaption(sz);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Calls the subscribers stored under ControlReflector.EventText in Events, then
            // OnChanged. The layout transaction is opened only when AutoSize is on, so the parent
            // lays out again for the Text change.
            using (LayoutTransaction.CreateTransactionIf(AutoSize, Parent, this, PropertyNamesReflector.Text))
            {
                EventHandler handler = Events[ControlReflector.EventText] as EventHandler;
                if (handler != null)
                {
                    handler(this, e);
                }

                OnChanged();
            }
        }

        #endregion

        #region DevExpress Overrides

        protected override Size DefaultSize
        {
            get
            {
                // An empty default size leaves the initial size to AutoSize, which
                // InitializeComponent sets to GrowAndShrink.
                return System.Drawing.Size.Empty;
            }
        }

        #endregion

        #region IGuiContainer Implementation

        public void AddControl(IGuiControl control)
        {
            // Only WinForms Control instances can be added; the contract check runs before the
            // cast, so the cast below is not null for a passing argument.
            DbC.Require(this, control is Control, String.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat, "'control' argument"));
            Controls.Add(control as Control);
        }

        #endregion

        #region Public Methods

        public bool DrawBorder
        {
            get
            {
                // Any border style other than NoBorder reads as true, but setting true always
                // picks HotFlat.
                return BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            set
            {
                BorderStyle = value ? DevExpress.XtraEditors.Controls.BorderStyles.HotFlat : DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
        }

        public bool ExpandButtonVisible
        {
            get
            {
                return _ExpandButtonVisible;
            }
            set
            {
                if (_ExpandButtonVisible != value)
                {
                    // Order matters: the painter info is refreshed first, then the cached caption
                    // width is adjusted for the button, then the collapsed size is reapplied.
                    _ExpandButtonVisible = value;

                    OnPropertiesChanged();
                    UpdateCaptionSizeByExpandButton();
                    UpdateExpandedSize();
                }
            }
        }

        public bool Expanded
        {
            get
            {
                return _Expanded;
            }
            set
            {
                if (_Expanded != value)
                {
                    // The size limit is applied before ExpandedChanged is raised, so handlers see
                    // the new size.
                    _Expanded = value;

                    OnPropertiesChanged();
                    UpdateExpandedSize();
                    OnExpandedChanged();
                }
            }
        }

        public event EventHandler ExpandedChanged;

        #endregion

        #region Protected Methods

        protected virtual void OnExpandedChanged()
        {
            EventHandler handler = ExpandedChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Toggles only for a left click released inside the expand button's bounds while the
            // button is shown; base handling runs in every case.
            if (_ExpandButtonVisible && e.Button == MouseButtons.Left)
            {
                if (ViewInfo.ButtonBounds.Contains(e.X, e.Y))
                {
                    Expanded = !_Expanded;
                }
            }

            base.OnMouseUp(e);
        }

        protected override void UpdateViewInfoProperties(GroupObjectInfoArgs info)
        {
            base.UpdateViewInfoProperties (info);

            // Pushes the button visibility, its place after the caption text and the expanded
            // state into the painter info.
            info.ShowButton = _ExpandButtonVisible;
            info.ButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            info.Expanded = _Expanded;
        }

        #endregion

        #region Private Methods

        private bool IsCollapsed
        {
            get
            {
                // Collapsing needs a border, a shown caption, a visible button and Expanded false;
                // without any one of these the box keeps its full size.
                return BorderStyle != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder &&
                       ShowCaption &&
                       _ExpandButtonVisible &&
                       !_Expanded;
            }
        }

        private void UpdateExpandedSize()
        {
            // When collapsed, MaximumSize keeps only the caption band: its height for a top or
            // bottom caption, its width for a side caption, with 0 leaving the other dimension
            // unlimited. When not collapsed, Size.Empty removes the limit.
            Size size = Size.Empty;
            if (IsCollapsed)
            {
                if (HorizontalCaptionLocation)
                {
                    size = new Size(0, ViewInfo.CaptionBounds.Height);
                }
                else
                {
                    size = new Size(ViewInfo.CaptionBounds.Width, 0);
                }
            }

            if (MaximumSize != size)
            {
                // Only when the limit is removed is a layout transaction opened, and Size reset to
                // PreferredSize so the box grows back to its content.
                using (LayoutTransaction.CreateTransactionIf(size == Size.Empty, Parent, this, PropertyNamesReflector.PreferredSize))
                {
                    MaximumSize = size;
                    if (size == Size.Empty)
                    {
                        Size = PreferredSize;
                    }
                }
            }
        }

        private void UpdateCaptionSizeByExpandButton()
        {
            if (!String.IsNullOrEmpty(Text))
            {
                int w = _CaptionSize.Width;
                int h = _CaptionSize.Height;

                if (HorizontalCaptionLocation)
                {
                    // Shifts the cached caption by 8 pixels along the text direction. This matches
                    // the 12 versus 4 padding in the Text setter: 84x15 becomes 92x15 when the
                    // button is shown. The result never goes below zero.
                    w += _ExpandButtonVisible ? 8 : -8;
                }
                else
                {
                    h += _ExpandButtonVisible ? 8 : -8;
                }

                _CaptionSize = new Size(Math.Max(0, w), Math.Max(0, h));
            }
        }

        #endregion

        #region Class Private Members

        private void InitializeComponent()
        {
            SuspendLayout();

            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();
        }

        #endregion

        #region Class Fields

        private bool _ExpandButtonVisible;
        private bool _Expanded;

        // Cached Values
        // Control may lock the drawing area when WmPaint runs
        // Any Control.CreateGraphics during WmPaint will return a locked graphics without drawing capabilities in this use case
        private Size _CaptionSize = Size.Empty;

        #endregion
        
        #region IGuiControl Implementation

        string IGuiControl.Name { get { return Name; } set { Name = value; } }
        bool IGuiControl.Enabled { get { return Enabled; } set { Enabled = value; } }
        bool IGuiControl.Visible { get { return Visible; } set { Visible = value; } }

        event EventHandler IGuiControl.Click { add { Click += value; } remove { Click -= value; } }
        event EventHandler IGuiControl.EnabledChanged { add { EnabledChanged += value; } remove { EnabledChanged -= value; } }
        event EventHandler IGuiControl.VisibleChanged { add { VisibleChanged += value; } remove { VisibleChanged -= value; } }

        bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
        {
            get { return this.IsDisposed; }
        }

        #endregion
    }
}
