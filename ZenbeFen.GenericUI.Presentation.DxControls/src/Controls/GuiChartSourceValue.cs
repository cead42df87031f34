/*
 * An immutable value of a chart data source: display text, its unit and a color. Equality and
 * hashing cover all three fields, so equal instances hash alike.
 */
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public struct GuiChartSourceValue
    {
        private readonly string _Value;
        private readonly string _Unit;
        private readonly Color _Color;

        public GuiChartSourceValue(string value, string unit, Color color)
        {
            _Value = value;
            _Unit = unit;
            _Color = color;
        }

        public string Value
        {
            get { return _Value; }
        }

        public string Unit
        {
            get { return _Unit; }
        }

        public Color Color
        {
            get { return _Color; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty
        {
            // Only the text counts. An instance with a unit or color but null or "" text is empty,
            // and so is default(GuiChartSourceValue).
            get { return string.IsNullOrEmpty(_Value); }
        }

        public override int GetHashCode()
        {
            // Null strings hash as 0. Multiplying by 29 before each step makes field order matter:
            // value hash 1 and unit hash 2 give 29*(29*1+2) = 899, plus 29 times that for the
            // color step.
            int hash = _Value != null ? _Value.GetHashCode() : 0;
            hash = 29 * hash + (_Unit != null ? _Unit.GetHashCode() : 0);
            hash = 29 * hash + _Color.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            // A null obj fails this test, so it returns false instead of throwing on the unboxing
            // cast below.
            if (!(obj is GuiChartSourceValue))
            {
                return false;
            }

            return Equals((GuiChartSourceValue)obj);
        }

        public bool Equals(GuiChartSourceValue value)
        {
            // object.Equals treats two nulls as equal and compares strings by content, so null and
            // "" differ here although both count as IsEmpty.
            if (!object.Equals(_Value, value._Value))
            {
                return false;
            }

            if (!object.Equals(_Unit, value._Unit))
            {
                return false;
            }

            // Color equality also compares the named-color state, so Color.Red and Color.FromArgb
            // with the same ARGB value are not equal.
            if (!object.Equals(_Color, value._Color))
            {
                return false;
            }

            return true;
        }
    }
}
