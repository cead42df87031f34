/*
 * A transparent PictureBox that sizes itself to its image, stays centred in its parent, and clips
 * its clickable and visible area to the image's non-background pixels. Setting Content stores the
 * image and rebuilds Region from CalcImagePath. Attaching the control to a parent subscribes it to
 * the parent's size changes, so it re-centres. The explicit interface members forward to the
 * matching Control members.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{

using System;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure.Logging;

using Size = System.Drawing.Size;

/// <summary>
/// UI control for DTM online protection
/// </summary>
public class DtmOnlineProtector : PictureBox, IDtmOnlineProtector
{
    /// <summary>
    /// Creates the instance of DtmOnlineProtector
    /// </summary>
    public DtmOnlineProtector()
    {
        this.SizeMode = PictureBoxSizeMode.AutoSize;
        this.BackColor = Color.Transparent;
    }

    #region IDtmOnlineProtector Members
    /// <inheritdoc/>
    public object Content
    {
        get { return Image; }
        set
        {
            // A non-Image value sets Image to null and leaves Region unchanged.
            Image = value as Image;

            if (Image != null)
            {
                try
                {
                    // Pixels are read from a Bitmap built from the image. If building the path
                    // fails, the failure is logged and the previous Region stays.
                    var path = CalcImagePath(new Bitmap(Image));
                    this.Region = new Region(path);
                }
                catch (Exception ex)
                {
                    Log.Debug(this, "Failed to calculate control region by image.", ex);
                }
            }
        }
    }

    /// <inheritdoc/>
    protected override void OnParentChanged(EventArgs e)
    {
        base.OnParentChanged(e);

        if (this.Parent != null)
        {
            this.Parent.SizeChanged += OnParentSizeChanged;
            UpdatePosition();
        }
    }

    private void UpdatePosition()
    {
        if (this.Parent != null)
        {
            // Centres the control and clamps it at 0 when it is larger than the parent. For
            // example, with a parent 100 wide and a control 40 wide, x = 30; with a control 120
            // wide, x = 0 rather than -10.
            this.Location = new Point(Math.Max(0, (Parent.Width - Width) / 2), Math.Max(0, (Parent.Height - Height) / 2));
        }
    }

    private void OnParentSizeChanged(object sender, EventArgs e)
    {
        // The handler acts only for the current parent; events from any other control it was
        // attached to are ignored.
        if (Object.ReferenceEquals(this.Parent, sender))
        {
            UpdatePosition();
        }
    }

    /// <summary>
    /// The top-left pixel's colour is treated as background. Each row is scanned for runs of other
    /// colours, and each run becomes a rectangle one pixel high. For example, the row B B X X B
    /// yields a rectangle at x = 2 with width 2. A run that reaches the right edge ends at Width.
    /// </summary>
    private static System.Drawing.Drawing2D.GraphicsPath CalcImagePath(Bitmap bitmap)
    {
        var result = new System.Drawing.Drawing2D.GraphicsPath();
        var ignorePixel = bitmap.GetPixel(0, 0);
        var startWidthPosition = 0;
        for (int y = 0; y < bitmap.Height; y++)
        {
            startWidthPosition = 0;
            for (int x = 0; x < bitmap.Width; x++)
            {
                var pixel = bitmap.GetPixel(x, y);
                if (pixel != ignorePixel)
                {
                    startWidthPosition = x;
                    var endWidthPosition = x;
                    for (endWidthPosition = startWidthPosition; endWidthPosition < bitmap.Width; endWidthPosition++)
                    {
                        var rightPixel = bitmap.GetPixel(endWidthPosition, y);
                        if (rightPixel == ignorePixel)
                        {
                            break;
                        }
                    }
                    result.AddRectangle(new Rectangle(startWidthPosition, y, endWidthPosition - startWidthPosition, 1));
                    // The scan resumes after the pixel that ended the run, which is background
                    // anyway.
                    x = endWidthPosition;
                }
            }
        }
        return result;
    }
    #endregion

    #region IGuiControl Members
    /// <inheritdoc/>
    string ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Name 
    {
        get { return this.Name; }
        set { this.Name = value; }
    }

    /// <inheritdoc/>
    bool ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Enabled
    {
        get { return this.Enabled; }
        set { this.Enabled = value; }
    }

    /// <inheritdoc/>
    bool ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Visible
    {
        get { return this.Visible; }
        set { this.Visible = value; }
    }

    /// <inheritdoc/>
    event System.EventHandler ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.Click
    {
        add { this.Click += value; }
        remove { this.Click -= value; }
    }

    /// <inheritdoc/>
    event System.EventHandler ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.EnabledChanged
    {
        add { this.EnabledChanged += value; }
        remove { this.EnabledChanged -= value; }
    }

    /// <inheritdoc/>
    event System.EventHandler ZenbeFen.GenericUI.Presentation.Controls.IGuiControl.VisibleChanged
    {
        add { this.VisibleChanged += value; }
        remove { this.VisibleChanged -= value; }
    }
    #endregion

    #region IDisposedProperty Members
    /// <inheritdoc/>
    bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
    {
        get { return this.IsDisposed; }
    }
    #endregion
}
}
