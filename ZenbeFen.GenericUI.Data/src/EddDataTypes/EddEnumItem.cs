using System;
using System.Drawing;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    /// <summary>
    /// Represetns Edd enumeration item.
    /// </summary>
    public class EddEnumItem : IEddEnumItem
    {
        #region Private Members

        /// <summary>
        /// See <see cref="IEddEnumItem.Value"/> member for more information.
        /// </summary>
        private readonly object _Value;

        /// <summary>
        /// See <see cref="IEddEnumItem.Label"/> member for more information.
        /// </summary>
        private readonly string _Label;

        /// <summary>
        /// See <see cref="IEddEnumItem.Help"/> member for more information.
        /// </summary>
        private readonly string _Help;

        /// <summary>
        /// See <see cref="IEddEnumItem.Icon"/> member for more information.
        /// </summary>
        private readonly Image _Icon;

        #endregion

        #region Constructors.

        /// <summary>
        /// Initializes a new instance of <see cref="EddEnumItem"/> class.
        /// </summary>
        /// <param name="value">Edd enumeration value.</param>
        /// <param name="label">Edd label value.</param>
        /// <param name="help">Edd help value.</param>
        public EddEnumItem(object value, string label, string help)
            : this(value, label, help, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="EddEnumItem"/> class.
        /// </summary>
        /// <param name="value">Edd enumeration value.</param>
        /// <param name="label">Edd label value.</param>
        /// <param name="help">Edd help value.</param>
        /// <param name="icon">Image icon.</param>
        public EddEnumItem(object value, string label, string help, Image icon)
        {
            #region Validate parameters.

            // Value must be non-null and integer-typed, because CompareTo and GetHashCode
            // dereference it and order items numerically through GuiHelper.CompareNumerics.
            DbC.RequireParameterNotNull(this, value);
            DbC.Require(this, GuiHelper.IsInteger(value), "The 'value' argument should be integer numeric value.");

            #endregion Validate parameters.

            _Value = value;
            // A null label or help becomes an empty string, so CompareTo, GetHashCode and ToString
            // can call members on them without null checks.
            _Label = (label == null) ? string.Empty : label;
            _Help = (help == null) ? string.Empty : help;
            _Icon = icon;
        }

        #endregion Constructors.

        #region IEddEnumItemMembers


        /// <summary>
        /// Gets enumeration item value.
        /// </summary>
        public object Value
        {
            get { return _Value; }
        }

        /// <summary>
        /// Gets the label value of the enumeration item.
        /// </summary>
        public string Label
        {
            get { return _Label; }
        }

        /// <summary>
        /// Gets the help of the enumeration item.
        /// </summary>
        public string Help
        {
            get { return _Help; }
        }

        /// <summary>
        /// Gets the icon particular to the current item represenation.
        /// </summary>
        public Image Icon
        {
            get { return _Icon; }
        }

        #endregion IEddEnumItemMembers

        #region IComparable Member

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// Value: Less than 0 - this instance is less than obj. 
        /// Value: Zero - this instance is equal to obj. 
        /// Value: Greater than 0 - this instance is greater than obj.</returns>
        /// <exception cref="ArgumentException">obj is not of type IEddEnumItem.</exception>
        public virtual int CompareTo(object obj)
        {
            // Ordering is by value first, then label, help and icon; a null argument sorts before
            // this instance.
            var comparisonResult = 0;

            if (obj == null)
            {
                comparisonResult = 1;
            }
            else if (obj is IEddEnumItem)
            {
                var item = (IEddEnumItem)obj;
                // Values are compared as numbers, so items whose values are integers of different
                // types can still be ordered against each other.
                comparisonResult = GuiHelper.CompareNumerics(Value, item.Value);

                if (comparisonResult == 0)
                {
                    // String.CompareTo is culture-sensitive, so the order of labels and help texts
                    // can change with the current culture.
                    comparisonResult = Label.CompareTo(item.Label);

                    if (comparisonResult == 0)
                    {
                        comparisonResult = Help.CompareTo(item.Help);

                        if (comparisonResult == 0)
                        {
                            comparisonResult = GuiHelper.CompareObjects(Icon, item.Icon);
                        }
                    }
                }
            }
            else
            {
                // Any non-null object that is not an IEddEnumItem is rejected with an exception
                // rather than ordered.
                throw new ArgumentException("The 'obj' argument must be of type 'IEddEnumItem'.");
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
            // Equality is defined as CompareTo returning zero, so it also includes label, help and
            // icon, not just the value.
            return (obj is IEddEnumItem) ? (CompareTo(obj) == 0) : false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A Int32 containing the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // XOR of the parts: two items with the same label and help but swapped roles would
            // still hash alike, which is allowed because equal items always hash equal.
            return Value.GetHashCode() ^ Label.GetHashCode() ^ Help.GetHashCode() ^
                   ((Icon != null) ? Icon.GetHashCode() : 0);
        }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        public override string ToString()
        {
            // The icon is left out of the text, so two items that differ only by icon print the
            // same.
            return string.Format("Value = {0}, Label = {1}, Help = {2}", Value, Label, Help);
        }

        #endregion Base Type Override Methods

    }

}
