/*
 * Subclasses a DevExpress SimpleButton so it sizes itself to its content. It auto-sizes with
 * grow-and-shrink, reports an empty default size, and answers CalcBestSize from a SizeCache built
 * around the base calculation. A text change marks the cache dirty, recalculates the view info
 * without repainting, and raises the TextChanged handlers inside a layout transaction that only
 * applies while AutoSize is on. The remaining members route the IGuiButton and IGuiControl
 * interface members to the control's own properties and events.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiButton : SimpleButton, IGuiButton
    {
        /// <summary>
        /// Filled on demand by base.CalcBestSize; OnTextChanged marks it dirty so the next request
        /// recalculates.
        /// </summary>
        private readonly SizeCache _BestSizeCache;
        /// <summary>
        /// Setting a specific size cause problems when the control is auto sized, 
        /// making the size empty will cause it use the CalcBestSize() method
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return Size.Empty;
            }
        }

        public GuiButton()
        {
            SetStyle(ControlStyles.CacheText, true);                                  //optimizes double-buffered painting
            // Runs after the base constructor, which is why CalcBestSize guards against a null
            // cache.
            _BestSizeCache = new SizeCache(base.CalcBestSize);
            ToolTipController = new GuiToolTipController();
            InitializeComponent();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            /// NOTE: This method extends OnTextChanged function in BaseControl class.
            /// Validation if the minimum best size should be ineffective here, because the button has specific size constraints.
            /// Please note that Visibility CB item removes too much space from its text.
            _BestSizeCache.SetDirty();

            // Refreshes the view info for the new text without invalidating; painting is left to
            // later layout.
            LayoutChangedNoInvalidate();
            // The transaction is created only when AutoSize is on, letting the parent lay out
            // again for the new text.
            using (LayoutTransaction.CreateTransactionIf(AutoSize, this.Parent, this, PropertyNamesReflector.Text))
            {
                // Subscribers are invoked straight from the Events list instead of through
                // base.OnTextChanged.
                var handler = Events[ControlReflector.EventText] as EventHandler;
                if (handler != null)
                {
                    handler(this, e);
                }
            }
        }
        protected override void LayoutChanged()
        {
            // While layout is locked or no handle exists, the view info is only marked not ready
            // and nothing is recalculated or painted.
            if (IsLayoutLocked || !IsHandleCreated)
            {
                ViewInfo.IsReady = false;
                return;
            }
            // A disposed control skips the recalculation, so the old view info is kept.
            if (!IsDisposed)
            {
                ViewInfo.CalcViewInfo(null, Control.MouseButtons, PointToClient(Control.MousePosition), ClientRectangle);
                Invalidate();
            }
        }

        /// <summary>
        /// Same recalculation as LayoutChanged but without the lock and handle checks and without
        /// Invalidate.
        /// </summary>
        private void LayoutChangedNoInvalidate()
        {
            if (!IsDisposed)
            {
                ViewInfo.CalcViewInfo(null, Control.MouseButtons, PointToClient(Control.MousePosition), ClientRectangle);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (AutoSize)
            {
                // Padding is added to the cached best size; with the (5,2,5,2) padding from
                // InitializeComponent a 60x20 best size becomes 70x24 before being combined with
                // MinimumSize.
                return LayoutUtils.UnionSizes(CalcBestSize() + this.Padding.Size, MinimumSize);
            }
            return base.GetPreferredSize(proposedSize);
        }
        public override Size CalcBestSize()
        {
            // Null only while the base constructor is still running, before the field is assigned.
            if (_BestSizeCache == null)
            {
                return Size.Empty;
            }
            return _BestSizeCache.GetSize();
        }


        /// <summary>
        /// Sets the padding that GetPreferredSize adds, then turns on grow-and-shrink auto-sizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);

            SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            this.AutoSize = true;

            this.ResumeLayout();
        }

        #region IGuiButton Members

        /// <summary>
        /// Exposes the control's own TextChanged event through the interface.
        /// </summary>
        event EventHandler IGuiButton.TextChanged
        {
            add { this.TextChanged += value; }
            remove { this.TextChanged -= value; }
        }

        #endregion

        #region IGuiControl Members

        /// <summary>
        /// IGuiControl members below forward directly to the control's own properties and events.
        /// </summary>
        string IGuiControl.Name
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        bool IGuiControl.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        bool IGuiControl.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        event EventHandler IGuiControl.Click
        {
            add { this.Click += value; }
            remove { this.Click -= value; }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add { this.EnabledChanged += value; }
            remove { this.EnabledChanged -= value; }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        #endregion

        #region IDisposedProperty Members

        /// <summary>
        /// Reports the control's own disposed state.
        /// </summary>
        bool Core.IDisposedProperty.IsDisposed
        {
            get { return this.IsDisposed; }
        }

        #endregion
    }


}
