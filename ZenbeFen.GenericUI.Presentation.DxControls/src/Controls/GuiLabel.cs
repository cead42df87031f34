using System;
using System.Drawing;
using System.Windows.Forms;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// The GUI label.
    /// </summary>
    public class GuiLabel : LabelControl, IGuiLabel
    {
        #region Public Fields
        #region Private Fields

        /// <summary>
        /// Caches the result of the base best-size calculation; it must be marked dirty whenever
        /// the text changes, or auto-size keeps the old size.
        /// </summary>
        private readonly SizeCache _BestSizeCache;
        private bool _LinkEnabled;

        #endregion Private Fields
        #endregion Public Fields

        #region Public Constructors
        /// <summary>Initializes a new instance of the <see cref="GuiLabel"/> class.</summary>
        public GuiLabel()
        {
            // CacheText keeps a copy of the text in the control, so reading Text does not query
            // the window handle each time.
            SetStyle(ControlStyles.CacheText, true);

            // Created before InitializeComponent because turning on AutoSize there can already ask
            // for the best size through CalcBestSize.
            _BestSizeCache = new SizeCache(base.CalcBestSize);

            InitializeComponent();

            _LinkEnabled = false;
            // Every click goes through PerformLinkClick; LinkClicked is raised only while
            // LinkEnabled is true, so a plain label ignores clicks.
            Click += OnClick;

            ToolTipController = new GuiToolTipController();
        }
        #endregion Public Constructors

        #region Protected Properties
        /// <summary>Gets the DefaultSize.</summary>
        protected override Size DefaultSize { get { return Size.Empty; } }
        #endregion Protected Properties

        #region Public Methods

        /// <summary>Raises the TextChanged event.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Mark the cache dirty before the base handler runs, because the base raises layout
            // that reads the best size again.
            _BestSizeCache.SetDirty();

            // 
            // Do not perform layout transactions if auto size is disabled.  If auto size is disabled the text
            // label will not change size and so will not attempt to layout.  In doing so it also avoids a 
            // possible layout loop where this label is set to auto size and the child controls are set to anchor
            // in all directions.
            // 
            using (LayoutTransaction.CreateTransactionIf(AutoSizeMode != LabelAutoSizeMode.None, Parent, this, PropertyNamesReflector.Text))
            {
                base.OnTextChanged(e);
            }
        }

        /// <summary>Gets the preferred size for a component.</summary>
        /// <param name="proposedSize">The proposed size.</param>
        /// <returns>A size for a Windows Form component.</returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (AutoSize)
            {
                // When auto-sizing, the size is the cached text size plus padding, never smaller
                // than MinimumSize in either direction; proposedSize is ignored.
                return LayoutUtils.UnionSizes(CalcBestSize() + Padding.Size, MinimumSize);
            }

            return base.GetPreferredSize(proposedSize);
        }

        /// <summary>Calculates the best size for a component.</summary>
        /// <returns>A size for a Windows Form component.</returns>
        public override Size CalcBestSize()
        {
            // The base constructor can call this virtual method before the cache field is
            // assigned, so a null cache gives an empty size rather than an exception.
            if (_BestSizeCache == null) { return Size.Empty; }
            return _BestSizeCache.GetSize();
        }

        /// <summary>Gets or sets the text align.</summary>
        /// <returns>The text align.</returns>
        /// <remarks>
        /// This is for compatibility with .NET.  DevExpress defines text alignment as:
        /// Appearance.TextOptions.HAlignment = HorzAlignment.Center; and 
        /// Appearance.TextOptions.VAlignment = VertAlignment.Center;
        /// </remarks>
        public ContentAlignment TextAlign
        {
            get
            {
                // Near, Default and any other horizontal value count as left; in each column any
                // vertical value other than Center or Bottom counts as top.
                switch (Appearance.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center:
                        switch (Appearance.TextOptions.VAlignment)
                        {
                            case VertAlignment.Center: return ContentAlignment.MiddleCenter;
                            case VertAlignment.Bottom: return ContentAlignment.BottomCenter;
                            default: return ContentAlignment.TopCenter;
                        }
                    case HorzAlignment.Far:
                        switch (Appearance.TextOptions.VAlignment)
                        {
                            case VertAlignment.Center: return ContentAlignment.MiddleRight;
                            case VertAlignment.Bottom: return ContentAlignment.BottomRight;
                            default: return ContentAlignment.TopRight;
                        }
                    default:
                        switch (Appearance.TextOptions.VAlignment)
                        {
                            case VertAlignment.Center: return ContentAlignment.MiddleLeft;
                            case VertAlignment.Bottom: return ContentAlignment.BottomLeft;
                            default: return ContentAlignment.TopLeft;
                        }
                }
            }
            set
            {
                // Comparing the mapped value avoids touching the appearance and raising
                // TextAlignChanged when nothing visible changes.
                if (TextAlign != value)
                {
                    // BeginUpdate and EndUpdate group the two alignment writes into one appearance
                    // change; the finally block makes sure EndUpdate still runs if a write throws.
                    Appearance.BeginUpdate();
                    try
                    {
                        // Without UseTextOptions the label would keep using the inherited text
                        // options and ignore the alignment set here.
                        Appearance.Options.UseTextOptions = true;
                        switch (value)
                        {
                            case ContentAlignment.TopCenter:
                                Appearance.TextOptions.VAlignment = VertAlignment.Top;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                                break;
                            case ContentAlignment.TopRight:
                                Appearance.TextOptions.VAlignment = VertAlignment.Top;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                                break;
                            case ContentAlignment.MiddleLeft:
                                Appearance.TextOptions.VAlignment = VertAlignment.Center;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                                break;
                            case ContentAlignment.MiddleCenter:
                                Appearance.TextOptions.VAlignment = VertAlignment.Center;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                                break;
                            case ContentAlignment.MiddleRight:
                                Appearance.TextOptions.VAlignment = VertAlignment.Center;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                                break;
                            case ContentAlignment.BottomLeft:
                                Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                                break;
                            case ContentAlignment.BottomCenter:
                                Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                                break;
                            case ContentAlignment.BottomRight:
                                Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                                break;
                            // TopLeft, and any value outside the enum, resets both alignments to
                            // Default; the getter reads Default back as TopLeft.
                            default: // ContentAlignment.TopLeft
                                Appearance.TextOptions.VAlignment = VertAlignment.Default;
                                Appearance.TextOptions.HAlignment = HorzAlignment.Default;
                                break;
                        }
                    }
                    finally
                    {
                        Appearance.EndUpdate();
                    }

                    // Raised after EndUpdate so handlers see the finished alignment.
                    OnTextAlignChanged();
                }
            }
        }

        /// <summary>Raises the text align changed event when text align is changed.</summary>
        public event EventHandler TextAlignChanged;

        /// <summary>Gets or sets a value indicating whether link is enabled.</summary>
        /// <returns>true if link enabled, false if not.</returns>
        public bool LinkEnabled
        {
            get { return _LinkEnabled; }
            set
            {
                if (_LinkEnabled != value)
                {
                    _LinkEnabled = value;

                    // Enabling and disabling switch cursor, colour and underline together, so the
                    // label looks like a link exactly while clicks are passed on.
                    Cursor = _LinkEnabled ? Cursors.Hand : Cursors.Arrow;

                    Appearance.Options.UseForeColor = true;
                    Appearance.ForeColor = (_LinkEnabled ? SystemColors.HotTrack : SystemColors.ControlText);

                    Appearance.Options.UseFont = true;
                    FontStyle linkStyle = (_LinkEnabled ? FontStyle.Underline : FontStyle.Regular);
                    // A new Font is built from the current one so only the style changes; the
                    // previous font object is not disposed here.
                    Appearance.Font = new Font(Appearance.Font, linkStyle);
                }
            }
        }
        /// <summary>Raises the click event when link is clicked.</summary>
        /// <seealso cref="PerformLinkClick()"/>
        public event EventHandler LinkClicked;

        /// <summary>Perform the link click action.</summary>
        /// <seealso cref="LinkClicked"/>
        public void PerformLinkClick()
        {
            OnLinkClicked();
        }

        /// <summary>Raises the LinkClicked event.</summary>
        protected virtual void OnLinkClicked()
        {
            // PerformLinkClick calls this too, so a call from code raises nothing while the link
            // is disabled.
            if (LinkEnabled)
            {
                LinkClicked?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Occurs when the TextAlign is changed.</summary>
        protected virtual void OnTextAlignChanged()
        {
            TextAlignChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion Public Methods

        #region Private Methods
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoSizeMode = LabelAutoSizeMode.Horizontal;
            SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();
        }

        /// <summary>
        /// Handles this control's own Click event, which the constructor wires up.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            PerformLinkClick();
        }
        #endregion Private Methods

        #region Explicit Interface Members

        #region IGuiLabel Members

        /// <summary>Occurs when the text is changed.</summary>
        event EventHandler IGuiLabel.TextChanged
        {
            add { base.TextChanged += value; }
            remove { base.TextChanged -= value; }
        }

        #endregion IGuiLabel Members

        #region IGuiControl Members

        /// <summary>Gets or sets a value indicating whether name.</summary>
        /// <returns>true if name, false if not.</returns>
        string IGuiControl.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        /// <summary>Gets or sets a value indicating whether enabled.</summary>
        /// <returns>true if enabled, false if not.</returns>
        bool IGuiControl.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
        
        /// <summary>Gets or sets a value indicating whether visible.</summary>
        /// <returns>true if visible, false if not.</returns>
        bool IGuiControl.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>Occurs when the control is clicked.</summary>
        event EventHandler IGuiControl.Click
        {
            add { base.Click += value; }
            remove { base.Click -= value; }
        }

        /// <summary>Occurs when the enabled state is changed.</summary>
        event EventHandler IGuiControl.EnabledChanged
        {
            add { base.EnabledChanged += value; }
            remove { base.EnabledChanged -= value; }
        }

        /// <summary>Occurs when the visible state is changed.</summary>
        event EventHandler IGuiControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }
        #endregion IGuiControl Members

        #region IDisposedProperty Members

        /// <summary>Gets a value indicating whether is disposed.</summary>
        /// <returns>true if is disposed, false if not.</returns>
        bool IDisposedProperty.IsDisposed { get { return base.IsDisposed; } }
        #endregion IDisposedProperty Members

        #endregion Explicit Interface Members
    }
}
