/*
 * A 1x1 transparent control that cannot be selected and has no margin or padding. Its minimum,
 * maximum and default sizes are all OnePixelSize, so layout cannot resize it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>The one pixel GUI control.</summary>
    internal sealed class GuiOnePixelControl : Control
    {
        #region Public Static Fields

        /// <summary>The size of this GuiOnePixelControl.</summary>
        public static readonly Size OnePixelSize = new Size(1, 1);

        #endregion Public Static Fields

        #region Public Constructors
        /// <summary>Initializes a new instance of the <see cref="GuiOnePixelControl"/> class.</summary>
        public GuiOnePixelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.FixedWidth | ControlStyles.FixedHeight, true);

            // Layout is suspended so the anchor, spacing and size limits apply as one change.
            SuspendLayout();

            // It is anchored only to the left edge, and the size limits below keep it at 1x1
            // whatever the parent's size.
            Anchor = AnchorStyles.Left;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            MinimumSize = OnePixelSize;
            MaximumSize = OnePixelSize;
            BackColor = Color.Transparent;

            ResumeLayout();
        }
        #endregion Public Constructors
        #region Protected Properties
        /// <summary>Gets the DefaultSize.</summary>
        protected override Size DefaultSize { get { return OnePixelSize; } }
        #endregion Protected Properties
    }
}
