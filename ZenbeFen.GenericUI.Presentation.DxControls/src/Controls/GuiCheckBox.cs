using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using System;
using System.IO;
using System.Drawing.Drawing2D;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiCheckBox : CheckEdit, IGuiControl
    {
        // Fields

        private readonly SizeCache _BestSizeCache;
        private bool _UseRadioStyle = false;
        /// <summary>
        /// Re-entry guard; the handler's own changes to Properties can raise PropertiesChanged
        /// again.
        /// </summary>
        private bool _InternalPropertiesChange = false;

        //Glyph images.
        static readonly ImageCollection _ReadOnlyGlyphs;
        /// <summary>
        /// Both collections are static and shared by all check boxes; each strip is cut into 15x16
        /// cells, indices 0 to 2 serving the check look and 3 to 4 the radio look.
        /// </summary>
        static readonly ImageCollection _EditableGlyphs;


        // Constructor

        /// <summary>
        /// Setting a specific size cause problems when the control is auto sized, 
        /// making the size empty will cause it use the CalcBestSize() method
        /// </summary>
        protected override Size DefaultSize { get { return Size.Empty; } }

        /// <summary>
        /// Runs once per type, before the first instance is created.
        /// </summary>
        static GuiCheckBox()
        {
            _ReadOnlyGlyphs = new ImageCollection();
            // BeginInit and EndInit bracket the size setting and the strip load so the collection
            // is set up as one change.
            _ReadOnlyGlyphs.BeginInit();
            _ReadOnlyGlyphs.ImageSize = new Size(15, 16);
            using (Stream s = typeof(GuiCheckBox).Assembly.GetManifestResourceStream(@"ZenbeFen.GenericUI.Presentation.DxControls.Resources.checkbox_readonly_glyphs.png"))
            {
                _ReadOnlyGlyphs.AddImageStrip(Image.FromStream(s));
            }
            _ReadOnlyGlyphs.EndInit();

            _EditableGlyphs = new ImageCollection();
            _EditableGlyphs.BeginInit();
            _EditableGlyphs.ImageSize = new Size(15, 16);
            using (Stream s = typeof(GuiCheckBox).Assembly.GetManifestResourceStream(@"ZenbeFen.GenericUI.Presentation.DxControls.Resources.checkbox_editable_glyphs.png"))
            {
                _EditableGlyphs.AddImageStrip(Image.FromStream(s));
            }
            _EditableGlyphs.EndInit();

        }

        public GuiCheckBox()
        {
            // Created after the base constructor, which is why CalcBestSize checks for null.
            _BestSizeCache = new SizeCache(base.CalcBestSize);

            ToolTipController = new GuiToolTipController();
            InitializeComponent();
            PropertiesChanged += new EventHandler(OnGuiCheckBoxPropertiesChanged);
            // Called directly once so the glyphs and text color are set at construction, before
            // any property change occurs.
            OnGuiCheckBoxPropertiesChanged(this, EventArgs.Empty);
        }


        // Event handling

        protected override void OnTextChanged(EventArgs e)
        {
            /// NOTE: This method extends OnTextChanged function in BaseControl class.
            /// Validation if the minimum best size should be ineffective here, because the  
            /// The Checkbox doesn't change its size when a potential subscribed event decreases the size of the bounds.
            _BestSizeCache.SetDirty();

            // The transaction applies only with AutoSize on; unlike the button, the control is
            // repainted inside it.
            using (LayoutTransaction.CreateTransactionIf(AutoSize, this.Parent, this, PropertyNamesReflector.Text))
            {
                var handler = Events[ControlReflector.EventText] as EventHandler;
                if (handler != null)
                {
                    handler(this, e);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// This fixes the hover effect that occurs after PropertiesChanged event occurs.
        /// </summary>
        protected override void UpdateViewInfoState(bool useValidMouse)
        {
            if (Properties.ReadOnly)
            {
                // For read-only boxes the mouse position is ignored, so no hover highlight is
                // shown after properties change.
                useValidMouse = false;
            }
            base.UpdateViewInfoState(useValidMouse);
        }

        /// <summary>
        /// Now we also need to call PropertiesChanged since read only text color depends on enabled, too.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Only read-only boxes depend on Enabled for their text color, so editable ones skip
            // the rerun.
            if (Properties.ReadOnly)
            {
                OnGuiCheckBoxPropertiesChanged(this, EventArgs.Empty);
            }
        }


        public override Size GetPreferredSize(Size proposedSize)
        {
            if (AutoSize)
            {
                // Padding is added to the cached best size before combining with MinimumSize.
                return LayoutUtils.UnionSizes(CalcBestSize() + base.Padding.Size, MinimumSize);
            }
            return base.GetPreferredSize(proposedSize);
        }

        public override Size CalcBestSize()
        {
            if (_BestSizeCache == null)
            {
                return Size.Empty;
            }
            return _BestSizeCache.GetSize();
        }

        /// <summary>
        /// This property has been added to preserve the only open behavior until BrowseOnly is applied to vShell.
        /// </summary>
        public bool BrowseOnly
        {
            get
            {
                // BrowseOnly is stored as the inverse of AllowFocused.
                return !Properties.AllowFocused;
            }
            set
            {
                // Acts only when the value changes: AllowFocused equal to the new value means
                // BrowseOnly currently differs. Example: AllowFocused true, BrowseOnly set true
                // gives AllowFocused false, ReadOnly true and a non-selectable control; setting
                // false later clears ReadOnly too.
                if (Properties.AllowFocused == value)
                {
                    //Layout changed is happenning when Properties.AllowFocused is set to the same value.

                    Properties.AllowFocused = !value;
                    Properties.ReadOnly = value;
                    SetStyle(ControlStyles.Selectable, !value);
                }
            }
        }

        /// <summary>
        /// The ControlText color is stored but not used until the handler turns UseForeColor on for
        /// enabled read-only boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Properties.BeginUpdate();
            this.Properties.AutoWidth = true;
            this.Properties.AutoHeight = true;

            //Text color for enabled items.

            this.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Properties.Appearance.Options.UseForeColor = false;

            this.Properties.CheckStyle = CheckStyles.Style14;

            this.Properties.EndUpdate();

            SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            this.AutoSize = true;

            this.ResumeLayout();
        }

        private void OnGuiCheckBoxPropertiesChanged(object sender, System.EventArgs e)
        {
            if (!_InternalPropertiesChange)
            {
                _InternalPropertiesChange = true;

                Properties.BeginUpdate();
                try
                {
                    // A browse-only box is also read-only, yet showReadOnly is false for it, so it
                    // keeps the editable glyphs. Example: ReadOnly true, AllowFocused true,
                    // Enabled true gives read-only glyphs and ControlText; with Enabled false the
                    // glyphs stay but the color option is off.
                    bool showReadOnly = Properties.ReadOnly && !BrowseOnly;
                    bool colorText = showReadOnly && Enabled;
                    //Color disabled items.
                    if (Properties.Appearance.Options.UseForeColor != colorText)
                    {
                        Properties.Appearance.Options.UseForeColor = colorText;
                    }

                    // The handler always leaves Style14 behind, so any other style here was set
                    // from outside and decides the radio look.
                    if (Properties.CheckStyle != CheckStyles.Style14)
                    {
                        //the check style was set externally so the checkbox will use radio style
                        _UseRadioStyle = (int)Properties.CheckStyle == -1;
                    }
                    if (showReadOnly)
                    {
                        if (_UseRadioStyle)
                        {
                            // The radio look has no grayed state, so PictureGrayed is cleared.
                            Properties.PictureUnchecked = _ReadOnlyGlyphs.Images[3];
                            Properties.PictureGrayed = null;
                            Properties.PictureChecked = _ReadOnlyGlyphs.Images[4];
                        }
                        else
                        {
                            Properties.PictureUnchecked = _ReadOnlyGlyphs.Images[0];
                            Properties.PictureGrayed = _ReadOnlyGlyphs.Images[1];
                            Properties.PictureChecked = _ReadOnlyGlyphs.Images[2];
                        }


                    }
                    else
                    {
                        if (_UseRadioStyle)
                        {
                            Properties.PictureUnchecked = _EditableGlyphs.Images[3];
                            Properties.PictureGrayed = null;
                            Properties.PictureChecked = _EditableGlyphs.Images[4];
                        }
                        else
                        {
                            Properties.PictureUnchecked = _EditableGlyphs.Images[0];
                            Properties.PictureGrayed = _EditableGlyphs.Images[1];
                            Properties.PictureChecked = _EditableGlyphs.Images[2];
                        }

                    }

                    // Resetting to Style14 lets the next external style change be detected by the
                    // check above.
                    Properties.CheckStyle = CheckStyles.Style14;

                }
                finally
                {
                    // The finally block ends the update and clears the guard even if a glyph
                    // assignment throws.
                    Properties.EndUpdate();
                    _InternalPropertiesChange = false;
                }
            }
        }


        #region IGuiControl Members

        /// <summary>
        /// The IGuiControl members below forward to the base control's properties and events.
        /// </summary>
        string IGuiControl.Name { get { return base.Name; } set { base.Name = value; } }
        bool IGuiControl.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        bool IGuiControl.Visible { get { return base.Visible; } set { base.Visible = value; } }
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

        #endregion

        #region IDisposedProperty Members

        /// <summary>
        /// Reports the control's own disposed state.
        /// </summary>
        bool IDisposedProperty.IsDisposed { get { return this.IsDisposed; } }

        #endregion

    }
}
