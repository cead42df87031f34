using System;
using System.Drawing;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    /// <summary>
    /// Represents EDD plug-in suggested dialog size width height.
    /// </summary>
    public sealed class EddSize : IEddSize
    {
        #region Members

        /// <summary>
        /// Singleton (default) value for <see cref="IEddSize"/> type.
        /// </summary>
        public static readonly EddSize Default = new EddSize(EddSizeType.Medium, EddSizeType.Medium);

        /// <summary>
        /// Array of width values for EDD sizes.
        /// </summary>
        private static readonly int[] _EddWidthToPixel = { 200, 300, 400, 550, 600, 700, 800 };

        /// <summary>
        /// Array of height values for EDD sizes.
        /// </summary>
        private static readonly int[] _EddHeightToPixel = { 160, 240, 320, 400, 560, 640, 720 };

        #endregion Members

        #region Private Fields

        /// <summary>
        /// See <see cref="IEddSize.Width"/> property for more information.
        /// </summary>
        private readonly EddSizeType _Width;

        /// <summary>
        /// See <see cref="IEddSize.Height"/> property for more information.
        /// </summary>
        private readonly EddSizeType _Height;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="EddSize"/> class.
        /// </summary>
        /// <param name="width">Width of the EDD representation.</param>
        /// <param name="height">Height of the EDD representation.</param>
        public EddSize(EddSizeType width, EddSizeType height)
        {
            _Width = width;
            _Height = height;
        }

        #endregion Constructors

        #region IEddSize Members

        /// <summary>
        /// Gets width of the EDD representation.
        /// </summary>
        public EddSizeType Width
        {
            get { return _Width; }
        }

        /// <summary>
        /// Gets height of the EDD representation.
        /// </summary>
        public EddSizeType Height
        {
            get { return _Height; }
        }

        #endregion IEddSize Members

        #region Methods

        /// <summary>
        /// Converts EddSize to Size in pixels.
        /// </summary>
        /// <returns>Returns size in pixels.</returns>
        public Size ToSize()
        {
            // The enum's numeric value is used as an index into a seven-entry table, so a value
            // outside 0 to 6 throws IndexOutOfRangeException; the table order must match the enum
            // order.
            var width = _EddWidthToPixel[(int)_Width];
            var height = _EddHeightToPixel[(int)_Height];
            // Width and height come from separate tables, so the same size kind gives different
            // pixel counts, e.g. index 3 gives 550 by 400.
            return new Size(width, height);
        }

        #endregion Methods

        #region IComparable Member

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// Value: Less than 0 - this instance is less than obj. 
        /// Value: Zero - this instance is equal to obj. 
        /// Value: Greater than 0 - this instance is greater than obj.</returns>
        /// <exception cref="ArgumentException">obj is not of type IEddSize.</exception>
        public int CompareTo(object obj)
        {
            var comparisonResult = 0;

            if (obj == null)
            {
                comparisonResult = 1;
            }
            else if (obj is IEddSize)
            {
                var item = (IEddSize)obj;
                // Ordered by width kind first, then height kind, by the enum's numeric value
                // rather than by pixel count.
                comparisonResult = Width.CompareTo(item.Width);

                if (comparisonResult == 0)
                {
                    comparisonResult = Height.CompareTo(item.Height);
                }
            }
            else
            {
                // A non-null object of another type throws instead of being ordered.
                throw new ArgumentException("The 'obj' argument must be of type 'IEddSize'.");
            }
            return comparisonResult;
        }

        #endregion

        #region Base Type Override Methods

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is IEddSize))
            {
                return false;
            }
            var item = (IEddSize)obj;
            return Width == item.Width && Height == item.Height;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A Int32 containing the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // XOR is symmetric, so a size and its swap, such as Small by Large and Large by Small,
            // always hash alike.
            return Width.GetHashCode() ^ Height.GetHashCode();
        }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        public override string ToString()
        {
            return string.Format("Width = {0}, Height = {1}", Width, Height);
        }

        #endregion Base Type Override Methods
    }
}
