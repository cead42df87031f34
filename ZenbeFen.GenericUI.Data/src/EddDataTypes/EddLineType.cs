using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    /// <summary>
    /// Represents EDD line data.
    /// </summary>
    public sealed class EddLineType : IEddLineType
    {
        #region Members

        /// <summary>
        /// Singleton (default) value for <see cref="IEddLineType"/> type.
        /// </summary>
        public static readonly EddLineType Default = new EddLineType(EddLineKind.Normal, 1);

        #endregion Members

        #region Private Fields

        /// <summary>
        /// See <see cref="IEddLineType.Kind"/> property for more information.
        /// </summary>
        private readonly EddLineKind _Kind;

        /// <summary>
        /// See <see cref="IEddLineType.DataIndex"/> property for more information.
        /// </summary>
        private readonly int _DataIndex;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="EddLineType"/> class.
        /// </summary>
        /// <param name="kind">Line kind.</param>
        /// <param name="dataIndex">Line data index.</param>
        public EddLineType(EddLineKind kind, int dataIndex)
        {
            // Any data index is accepted here, including zero and negative numbers; the shared
            // Default uses Normal with index 1.
            _Kind = kind;
            _DataIndex = dataIndex;
        }

        #endregion Constructors

        #region IEddLineType Members

        /// <summary>
        /// Gets the line kind.
        /// </summary>
        public EddLineKind Kind
        {
            get { return _Kind; }
        }

        /// <summary>
        /// Gets the line's data index.
        /// </summary>
        public int DataIndex
        {
            get { return _DataIndex; }
        }

        #endregion IEddLineType Members

        #region IComparable Member

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// Value: Less than 0 - this instance is less than obj. 
        /// Value: Zero - this instance is equal to obj. 
        /// Value: Greater than 0 - this instance is greater than obj.</returns>
        /// <exception cref="ArgumentException">obj is not of type IEddLineType.</exception>
        public int CompareTo(object obj)
        {
            var comparisonResult = 0;

            if (obj == null)
            {
                comparisonResult = 1;
            }
            else if (obj is IEddLineType)
            {
                var item = (IEddLineType)obj;
                // Kind decides the order first, by the enum's underlying numeric value; the data
                // index only breaks ties.
                comparisonResult = Kind.CompareTo(item.Kind);

                if (comparisonResult == 0)
                {
                    comparisonResult = DataIndex.CompareTo(item.DataIndex);
                }
            }
            else
            {
                // A non-null object of another type throws instead of being ordered.
                throw new ArgumentException("The 'obj' argument must be of type 'IEddLineType'.");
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
            if (!(obj is IEddLineType))
            {
                return false;
            }
            var item = (IEddLineType)obj;
            // Compares only the two fields CompareTo uses, so Equals and a zero CompareTo agree.
            return Kind == item.Kind && DataIndex == item.DataIndex;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A Int32 containing the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Both parts are small integers, so XOR collides often, e.g. kind 1 with index 2 and
            // kind 2 with index 1 both give 3.
            return Kind.GetHashCode() ^ DataIndex.GetHashCode();
        }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        public override string ToString()
        {
            return string.Format("Kind = {0}, DataIndex = {1}", Kind, DataIndex);
        }

        #endregion Base Type Override Methods
    }
}
