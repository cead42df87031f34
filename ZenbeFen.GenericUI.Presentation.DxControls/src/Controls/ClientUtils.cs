/*
 * Holds shared colour constants and small helpers for trend drawing: a fixed seven-colour ring for
 * trend lines, a dash style chosen from a data line index, and a font enlarged for touch mode. The
 * nested RawColor keeps its channels as plain ints, so arithmetic can push them past the 0–255
 * range; they are clamped only when turned back into a Color.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using CoDIA.Infrastructure.Logging;

    /// <summary>
    /// Information shared between different control components.
    /// </summary>
    internal sealed class ClientUtils
    {
        /// <summary>
        /// System colors used by the system (must be the same on all operators stations to show the trends properly).
        /// </summary>
        public static readonly Color Blue = Color.FromArgb(50, 50, 205);
        /// <summary>
        /// Together with Blue, these seven colours form the ring that GetNextColor walks. A colour
        /// added here is never returned by GetNextColor unless a branch is added there too.
        /// </summary>
        public static readonly Color Yellow = Color.FromArgb(205, 205, 50);
        public static readonly Color Magenta = Color.FromArgb(50, 205, 205);
        public static readonly Color Gray = Color.Gray;
        public static readonly Color Red = Color.FromArgb(205, 50, 50);
        public static readonly Color Green = Color.FromArgb(50, 205, 50);
        public static readonly Color Violet = Color.FromArgb(205, 100, 205);


        /// <summary>
        /// This is the four-argument form, so alpha comes first at 255 (opaque), then red, green
        /// and blue.
        /// </summary>
        public static readonly Color CaramelBackColor = Color.FromArgb(255, 247, 245, 241);

        /// <summary>
        /// Returns the next color of a trend seen after the current color in the trend info window.
        /// </summary>
        public static Color GetNextColor(Color currentColor)
        {
            // The match uses Color equality, which compares more than the channel values. Only
            // values equal to these fields are recognised. Violet wraps back to Blue, and any
            // other colour, such as CaramelBackColor, also restarts the ring at Blue.
            if (currentColor == Blue)
                return Yellow;
            else if (currentColor == Yellow)
                return Magenta;
            else if (currentColor == Magenta)
                return Gray;
            else if (currentColor == Gray)
                return Red;
            else if (currentColor == Red)
                return Green;
            else if (currentColor == Green)
                return Violet;
            else if (currentColor == Violet)
                return Blue;

            // Could not find next color.
            return Blue;
        }

        /// <summary>
        /// Returns a dash style based on a data line index.
        /// </summary>
        public static DashStyle ConvertDataLineIndexToStyle(int dataLineIndex)
        {
            // Indices 0, 1 and any negative value draw solid. From 2 onward the style repeats
            // every five indices.
            if (dataLineIndex <= 1) return DashStyle.Solid;

            // Calculate remainder of division by five (5) into range [0 .. 5].
            int remainder = dataLineIndex - (dataLineIndex / 5 * 5);
            // Only indices of 2 or more reach this switch, so the remainder is 0 to 4. For
            // example, 2 gives Dash, 4 gives DashDotDot, 5 leaves 0 and gives Dot, 6 leaves 1 and
            // is Solid again, and 7 gives Dash.
            switch (remainder)
            {
                case 1: return DashStyle.Solid;
                case 2: return DashStyle.Dash;
                case 3: return DashStyle.DashDot;
                case 4: return DashStyle.DashDotDot;
                default: return DashStyle.Dot;
            }
        }
        /// <summary>
        /// GetFont
        /// </summary>
        public static Font GetFont(Control control, bool touchModeEnabled)
        {
            // A new Font is created on every call, so the caller owns it and should dispose it.
            // Family and style are kept, and touch mode adds 4 points; a 9 pt control font becomes
            // 13 pt.
            return new Font(control.Font.FontFamily,
                (touchModeEnabled) ? control.Font.Size + 4 : control.Font.Size,
                control.Font.Style,
                GraphicsUnit.Point);
        }

        /// <summary>
        /// A mutable colour with int channels, so additions do not wrap at the byte limits; ToColor
        /// clamps the values afterwards.
        /// </summary>
        internal class RawColor
        {
            private int _Red;
            private int _Green;
            private int _Blue;

            public RawColor(Color color)
            {
                _Red = (int)color.R;
                _Green = (int)color.G;
                _Blue = (int)color.B;
            }

            public RawColor(int r, int g, int b)
            {
                _Red = r;
                _Green = g;
                _Blue = b;
            }
            /// <summary>
            /// ToColor
            /// </summary>
            public Color ToColor()
            {
                byte redByte;
                byte greenByte;
                byte blueByte;

                // Each channel is clamped to 0–255 rather than cast. For example, 260 becomes 255
                // and -10 becomes 0, instead of wrapping around.
                if (_Red < Byte.MinValue)
                    redByte = Byte.MinValue;
                else if (_Red > Byte.MaxValue)
                    redByte = Byte.MaxValue;
                else
                    redByte = (byte)_Red;

                if (_Green < Byte.MinValue)
                    greenByte = Byte.MinValue;
                else if (_Green > Byte.MaxValue)
                    greenByte = Byte.MaxValue;
                else
                    greenByte = (byte)_Green;

                if (_Blue < Byte.MinValue)
                    blueByte = Byte.MinValue;
                else if (_Blue > Byte.MaxValue)
                    blueByte = Byte.MaxValue;
                else
                    blueByte = (byte)_Blue;

                // The three-argument FromArgb gives an opaque colour, with alpha 255.
                return Color.FromArgb((int)redByte, (int)greenByte, (int)blueByte);
            }

            /// <summary>
            /// Adds the same amount to all three channels in place and returns this same instance,
            /// so the call can chain into ToColor. For example, (250, 10, 0) increased by 10 is
            /// (260, 20, 10), which ToColor turns into (255, 20, 10). A negative value darkens the
            /// colour.
            /// </summary>
            public RawColor Increase(int value)
            {
                int newRed = 0;
                int newGreen = 0;
                int newBlue = 0;
                try
                {
                    newRed = this._Red + value;
                    newGreen = this._Green + value;
                    newBlue = this._Blue + value;
                }
                catch
                {
                    Log.Alert(this, "New value exceeds int range");
                }
                _Red = newRed;
                _Green = newGreen;
                _Blue = newBlue;
                return this;
            }
        }
    }
}
