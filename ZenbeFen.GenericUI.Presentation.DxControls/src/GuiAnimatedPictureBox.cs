/*
 * Adapts a Windows Forms PictureBox to the IGuiPictureBox and IGuiControl interfaces by mapping
 * their members onto the control's own properties and events. The box is set up as borderless,
 * transparent and not selectable. It starts from an empty default size and sizes itself to its
 * image.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using CoDIA.Infrastructure.Logging;

    public class GuiAnimatedPictureBox : PictureBox, IGuiPictureBox
    {
        public GuiAnimatedPictureBox()
            : base()
        {
            // Not selectable, so the box cannot take focus by tabbing or clicking.
            SetStyle(ControlStyles.Selectable, false);
            InitializeComponent();
        }

        protected override Size DefaultSize
        {
            // The default size is empty, so with auto-sizing the box has no area until an image is
            // assigned.
            get { return Size.Empty; }
        }

        Image IGuiPictureBox.Image
        {
            get { return Image; }
            // Forwards to PictureBox.Image, so the auto-size settings resize the box to fit the
            // new image.
            set { Image = value; }
        }

        GuiPictureBoxSizeMode IGuiPictureBox.SizeMode
        {
            get
            {
                LogDevelop.NotImplementedPass(this, "The IGuiPictureBox.SizeMode property not implemented.");
                return GuiPictureBoxSizeMode.AutoSize;
            }
            set { LogDevelop.NotImplementedPass(this, "The IGuiPictureBox.SizeMode property not implemented."); }
        }

        event EventHandler IGuiPictureBox.SizeModeChanged
        {
            // Forwarded to PictureBox.SizeModeChanged, which fires when the Windows Forms SizeMode
            // changes.
            add { SizeModeChanged += value; }
            remove { SizeModeChanged -= value; }
        }

        public bool DrawBorder
        {
            get
            {
                LogDevelop.NotImplementedPass(this, "The IGuiPictureBox.DrawBorder property not implemented.");
                return false;
            }
            set { LogDevelop.NotImplementedPass(this, "The IGuiPictureBox.DrawBorder property not implemented."); }
        }

        public string ToolTip
        {
            get
            {
                LogDevelop.NotImplementedPass(this, "The IGuiPictureBox.ToolTip property not implemented.");
                return string.Empty;
            }
            set { LogDevelop.NotImplementedPass(this, "The IGuiPictureBox.ToolTip property not implemented."); }
        }

        /// <summary>
        /// The settings are applied between SuspendLayout and ResumeLayout, so layout runs once.
        /// The transparent back colour lets the parent show through. GrowAndShrink together with
        /// PictureBoxSizeMode.AutoSize makes the box follow the image size, whether larger or
        /// smaller.
        /// </summary>
        void InitializeComponent()
        {
            SuspendLayout();

            // Picture without a border.
            BorderStyle = BorderStyle.None;

            BackColor = Color.Transparent;
            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            SizeMode = PictureBoxSizeMode.AutoSize;

            ResumeLayout();
        }

        #region IGuiControl Members

        /// <summary>
        /// The explicit IGuiControl members map one to one onto the inherited Control members.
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

        #endregion
        #region IDisposedProperty Members

        /// <summary>
        /// Reports Control.IsDisposed.
        /// </summary>
        bool IDisposedProperty.IsDisposed
        {
            get { return IsDisposed; }
        }

        #endregion
    }
}
