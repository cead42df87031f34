/*
 * Wraps a DevExpress PictureEdit as a picture control that cannot take focus, has a transparent
 * background and no border, and implements IGuiPictureBox. The constructor applies these defaults
 * and hooks ImageChanged. The SizeMode setter maps each GuiPictureBoxSizeMode onto the editor's
 * picture alignment and size mode, then raises SizeModeChanged. In AutoSize mode the control
 * resizes itself to fit the image, both when that mode is applied and whenever the image changes.
 * The IGuiControl and IDisposedProperty members forward to the inherited control members.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    public class GuiPictureBox : PictureEdit, IGuiPictureBox {
        /// <summary>
        /// Assigned as the editor's NullText, so an empty picture shows a single space as its null
        /// text.
        /// </summary>
        private static readonly string _DefaultNullText = " ";
        private GuiPictureBoxSizeMode _SizeMode;

        public GuiPictureBox() {
            this.Text = "GuiPictureBox";
            this.SetStyle(ControlStyles.Selectable, false);
            // InitializeComponent configures the same state that ApplySizeMode sets for AutoSize.
            // Because the setter skips equal values, assigning AutoSize first never calls
            // ApplySizeMode.
            _SizeMode = GuiPictureBoxSizeMode.AutoSize;
            this.ImageChanged += this.OnImageChanged;
            ToolTipController = new GuiToolTipController();
            InitializeComponent();
        }

        protected override Size DefaultSize {
            get {
                // An empty default size lets the image-driven sizing in AdjustSize decide the
                // bounds.
                return Size.Empty;
            }
        }

        public GuiPictureBoxSizeMode SizeMode {
            get {
                return _SizeMode;
            }

            set {
                // Only a real change reapplies the editor properties and raises SizeModeChanged.
                if (_SizeMode != value) {
                    _SizeMode = value;
                    this.ApplySizeMode(value);
                    this.OnSizeModeChanged();
                }
            }
        }

        public bool DrawBorder {
            get {
                return (this.BorderStyle != BorderStyles.NoBorder);
            }

            set {
                this.BorderStyle = value ? BorderStyles.Default : BorderStyles.NoBorder;
            }
        }

        public event EventHandler SizeModeChanged;

        protected virtual void OnSizeModeChanged() {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list, even if a handler unsubscribes in between.
            var changed = this.SizeModeChanged;
            if (changed != null) {
                changed(this, EventArgs.Empty);
            }
        }         

        private void InitializeComponent() {
            this.SuspendLayout();
            this.Properties.BeginInit();
            this.Properties.AllowFocused = false;
            this.Properties.Appearance.BackColor = Color.Transparent;
            this.Properties.Appearance.Options.UseBackColor = true;
            this.Properties.BorderStyle = BorderStyles.NoBorder;
            this.Properties.NullText = _DefaultNullText;
            this.Properties.PictureAlignment = ContentAlignment.TopLeft;
            this.Properties.SizeMode = PictureSizeMode.Clip;
            this.Properties.ShowMenu = false;
            this.Properties.EndInit();
            this.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            this.AutoSize = true;
            this.ResumeLayout();
        }

        private void ApplySizeMode(GuiPictureBoxSizeMode value) {
            bool fixAutoSize = false;
            // The try/finally keeps BeginUpdate and EndUpdate paired even if a property setter
            // throws, so both changes are applied as one update.
            this.Properties.BeginUpdate();
            try {
                switch (value) {
                    case GuiPictureBoxSizeMode.Normal:
                        this.Properties.PictureAlignment = ContentAlignment.TopLeft;
                        this.Properties.SizeMode = PictureSizeMode.Clip;
                        break;
                    case GuiPictureBoxSizeMode.Zoom:
                        this.Properties.PictureAlignment = ContentAlignment.TopLeft;
                        this.Properties.SizeMode = PictureSizeMode.Zoom;
                        break;
                    case GuiPictureBoxSizeMode.AutoSize:
                        this.Properties.PictureAlignment = ContentAlignment.TopLeft;
                        this.Properties.SizeMode = PictureSizeMode.Clip;
                        fixAutoSize = true;
                        break;
                    case GuiPictureBoxSizeMode.CenterImage:
                        this.Properties.PictureAlignment = ContentAlignment.MiddleCenter;
                        this.Properties.SizeMode = PictureSizeMode.Clip;
                        break;
                    case GuiPictureBoxSizeMode.StretchImage:
                        this.Properties.PictureAlignment = ContentAlignment.TopLeft; 
                        this.Properties.SizeMode = PictureSizeMode.Stretch;
                        break;
                }
            } finally {
                this.Properties.EndUpdate();
            }

            // Only AutoSize marks width and height fixed and turns AutoSize on. Any other mode,
            // such as Zoom, clears both, and AdjustSize then leaves the size unchanged.
            this.SetStyle(ControlStyles.FixedWidth | ControlStyles.FixedHeight, fixAutoSize);
            this.SuspendLayout();
            this.AutoSize = fixAutoSize;
            this.AdjustSize();
            this.ResumeLayout();
        }

        private void OnImageChanged(object sender, EventArgs e) {
            this.AdjustSize();
        }

        private void AdjustSize() {
            // Outside AutoSize mode this method does nothing.
            if (SizeMode == GuiPictureBoxSizeMode.AutoSize) {
                Size bestSize = Size.Empty;
                if (Image != null) {
                    // For example, a best size of 32x32 with a padding of 2 on every side gives
                    // 36x36. With no image, the control collapses to Size.Empty.
                    bestSize = CalcBestSize() + Padding.Size;
                }
                this.Size = bestSize;
            }
        }       

        #region IGuiControl members
            /// <summary>
            /// These explicit interface members forward to the inherited Control members.
            /// </summary>
            string IGuiControl.Name {
                get { return this.Name; }
                set { this.Name = value; }
            }

            bool IGuiControl.Enabled {
                get { return this.Enabled; }
                set { this.Enabled = value; }
            }

            bool IGuiControl.Visible {
                get { return this.Visible; }
                set { this.Visible = value; }
            }

            event EventHandler IGuiControl.Click {
                add { this.Click += value; }
                remove { this.Click -= value; }
            }

            event EventHandler IGuiControl.EnabledChanged {
                add { this.EnabledChanged += value; }
                remove { this.EnabledChanged -= value; }
            }

            event EventHandler IGuiControl.VisibleChanged {
                add { this.VisibleChanged += value; }
                remove { this.VisibleChanged -= value; }
            }
        #endregion

        #region IDisposedProperty members
            /// <summary>
            /// Reports the inherited IsDisposed state through IDisposedProperty.
            /// </summary>
            bool IDisposedProperty.IsDisposed {
                get { return this.IsDisposed; }
            }
        #endregion
    }
}
