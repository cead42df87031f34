using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.XtraEditors;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// This component is used to edit a text String.
    /// </summary>
    public class GuiTextBox : ButtonEdit, IGuiControl
    {
        /// <summary>
        /// Caches the result of base.CalcBestSize until SetDirty is called, so repeated layout
        /// passes do not measure again.
        /// </summary>
        private readonly SizeCache _BestSizeCache;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiTextBox"/> class.
        /// </summary>
        public GuiTextBox()
        {
            // Assigned here, after the base constructor has run, so CalcBestSize calls made during
            // base construction see a null cache.
            _BestSizeCache = new SizeCache(base.CalcBestSize);

            // Each text box gets its own tooltip controller instance.
            ToolTipController = new GuiToolTipController();

            InitializeComponent();
        }

        /// <summary>
        /// Override the WinForms control to set DefaultSize to Empty
        /// </summary>
        protected override Size DefaultSize
        {
            // An empty default size leaves the initial size to auto-sizing through
            // GetPreferredSize.
            get { return Size.Empty; }
        }
        
        /// <summary>
        /// Overridden to force layouting of the container.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnTextChanged(EventArgs e)
        {
            // clear the cache in case Text got changed
            _BestSizeCache.SetDirty();

            // The cache is cleared first so the layout pass inside the transaction measures the
            // new text. The transaction is opened only when AutoSize is on.
            using (LayoutTransaction.CreateTransactionIf(AutoSize, Parent, this, PropertyNamesReflector.Text))
            {
                base.OnTextChanged(e);
            }
        }

        /// <summary>
        /// Overridden to supports autosizing.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (AutoSize)
            {
                // Padding is added around the cached best size before MinimumSize is applied. For
                // example, 80x20 with Padding 2 on every side gives 84x24.
                return LayoutUtils.UnionSizes(CalcBestSize() + Padding.Size, MinimumSize);
            }

            return base.GetPreferredSize(proposedSize);
        }

        /// <summary>
        /// This method calculates the best size to fit the control.
        /// </summary>
        /// <returns>Returns the best size to fit the control.</returns>
        public override Size CalcBestSize()
        {
            // The cache is null only while the base constructor is still running.
            return _BestSizeCache == null ? Size.Empty : _BestSizeCache.GetSize();
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Removing the default buttons leaves a plain text field. GrowAndShrink lets the box
        /// shrink as well as grow with its text.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            Properties.Buttons.Clear();
            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();
        }

        #endregion

        #region IGuiControl explicit implementation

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
            add { Click += value; }
            remove { Click -= value; }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        bool IDisposedProperty.IsDisposed
        {
            get { return IsDisposed; }
        }

        #endregion
    }
}
