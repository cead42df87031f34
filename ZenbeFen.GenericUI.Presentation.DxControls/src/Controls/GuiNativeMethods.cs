/*
 * Holds RECT, a Win32-style rectangle stored as four edges rather than as origin and size.
 * GuiSafeNativeMethods passes it by reference to user32.
 */
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <remarks>
    /// This class contains constants and structures that are unsafe but are
    /// not in code that performs a stack walk.
    /// </remarks>
    internal sealed class GuiNativeMethods
    {
        public GuiNativeMethods()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
        public struct RECT
        {
            /// <summary>
            /// The field order left, top, right, bottom matches the native RECT layout that
            /// marshaling relies on. Reordering or adding fields breaks the interop calls.
            /// </summary>
            public int left;
            public int top;
            public int right;
            public int bottom;

            public RECT(int left, int top, int right, int bottom)
            {
                this.left = left;
                this.top = top;
                this.right = right;
                this.bottom = bottom;
            }

            /// <summary>
            /// Rectangle.Right is X + Width, so Rectangle(10, 20, 30, 40) becomes edges 10, 20, 40,
            /// 60.
            /// </summary>
            public RECT(Rectangle r)
            {
                left = r.Left;
                top = r.Top;
                right = r.Right;
                bottom = r.Bottom;
            }

            public static RECT FromXYWH(int x, int y, int width, int height)
            {
                // For example, FromXYWH(10, 20, 30, 40) yields right 40 and bottom 60.
                return new RECT(x, y, x + width, y + height);
            }

            public Size Size
            {
                get
                {
                    // Turns edges back into width and height. The result is negative if right is
                    // left of left or bottom is above top.
                    return new Size(right - left, bottom - top);
                }
            }
        }
    }
}
