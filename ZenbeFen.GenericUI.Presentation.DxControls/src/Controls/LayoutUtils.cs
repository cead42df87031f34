/*
 * Takes the larger width and the larger height of two sizes, so 10x40 and 30x20 give 30x40.
 */
using System;
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    internal static class LayoutUtils
    {
        public static Size UnionSizes(Size a, Size b)
        {
            return new Size(Math.Max(a.Width, b.Width), Math.Max(a.Height, b.Height));
        }
    }
}
