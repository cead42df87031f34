using System;
using System.Text.RegularExpressions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    /// <summary>
    /// Represents EDD range interval which can be specified for a variable.
    /// When the range is processed all the range intervals qualify.
    /// </summary>
    public sealed class EddRangeInterval : IEddRangeInterval
    {
        #region Members

        /// <summary>
        /// Singleton (default) value for <see cref="IEddRangeInterval"/> type.
        /// </summary>
        public static readonly EddRangeInterval Empty = new EddRangeInterval(null, null);

        #endregion Members

        #region Private Fields

        /// <summary>
        /// See <see cref="IEddRangeInterval.Min"/> property for more information.
        /// </summary>
        private readonly object _Min;

        /// <summary>
        /// See <see cref="IEddRangeInterval.Max"/> property for more information.
        /// </summary>
        private readonly object _Max;

        /// <summary>
        /// See <see cref="IEddRangeInterval.RegularExpression"/> property for more information.
        /// </summary>
        private readonly Regex _RegularExpression;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="EddRangeInterval"/> class.
        /// </summary>
        /// <param name="min">Minimal value of the range interval.</param>
        /// <param name="max">Maximum value of the range interval.</param>
        public EddRangeInterval(object min, object max)
        {
            #region Validate parameters.


            // Both bounds may be null, and a null bound means that side is open; Empty has both
            // null and so accepts any value whose regular expression check passes.
            DbC.Require(this, min == null || min is IComparable,
                 "The 'min' argument must be IComparable value or a null reference.");
            DbC.Require(this, max == null || max is IComparable,
                 "The 'max' argument must be IComparable value or a null reference.");

            // An inverted interval is only logged, not rejected; such an interval then matches
            // nothing, because no value is both at least min and at most max.
            if ((min != null) && (max != null) && (((IComparable)min).CompareTo(max) > 0))
            {
                Log.Warn(this, "The 'min' argument should be less that or equal to the 'max' argument. " +
                    min + @"<=" + max);
            }

            #endregion

            _Min = min;
            _Max = max;
            // Range-only intervals have no pattern; the three-argument constructor runs this
            // constructor first and then replaces the null.
            _RegularExpression = null;
        }

        /// <summary>
        /// Initializes an instance of <see cref="EddRangeInterval"/> class.
        /// </summary>
        /// <param name="regularExpression">Regular expression which must match the <see cref="IEddRangeInterval"/> value.</param>
        /// <param name="min">Minimal value of the range interval.</param>
        /// <param name="max">Maximum value of the range interval.</param>
        /// <remarks>Use this constructor to specify a range intervall defined by a regular expression (<see cref="IEddRangeInterval.IsRegularExpression"/>).</remarks>
        public EddRangeInterval(Regex regularExpression, object min, object max)
            : this(min, max)
        {
            _RegularExpression = regularExpression;
        }

        #endregion Constructors

        #region IEddRangeInterval Mmebers

        /// <summary>
        /// Gets the minimal value of the interval.
        /// </summary>
        public object Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Gets the maximal value of the interval.
        /// </summary>
        public object Max
        {
            get { return _Max; }
        }

        /// <summary>
        /// Returns True if the given value is within the range interval.
        /// </summary>
        /// <param name="value">Value to test.</param>
        /// <returns>bool</returns>
        public bool IsValueInRange(object value)
        {
            bool isRegularExpressionMatch;
            // The out result is thrown away, so callers of this overload cannot tell a pattern
            // mismatch from an out-of-range value.
            return IsValueInRange(value, out isRegularExpressionMatch);
        }

        /// <summary>
        /// Returns True if the given value is within the range interval.
        /// </summary>
        /// <param name="value">Value to test.</param>
        /// <param name="isRegularExpressionMatch">Set to false if the value does not match the regular expression.</param>
        /// <returns>True if the value is within the range interval.</returns>
        public bool IsValueInRange(object value, out bool isRegularExpressionMatch)
        {
            #region Validate parameters.

            DbC.Require(this, value is IComparable, "The 'value' argument must be IComparable.");

            #endregion

            string strValue = null;

            // A string is checked against the bounds by its length, e.g. "abcd" with Min 2 and Max
            // 8 gives 4, which is in range.
            if (value is string)
            {
                strValue = (string)value;
                value = strValue.Length;
            }

            isRegularExpressionMatch = true;

            if (IsRegularExpression)
            {
                // A pattern interval accepts only strings; any other value breaks this contract.
                DbC.Require(this, strValue != null,
                     "The 'value' expected to be of 'String' type when IsRegularExpression is true.");

                isRegularExpressionMatch = _RegularExpression.IsMatch(strValue);
            }

            var result = false;

            // A value that fails the pattern is reported out of range without checking the bounds.
            if (isRegularExpressionMatch)
            {
                // The value is converted to each bound's type before comparing, so an int length
                // checks against a double bound; Convert.ChangeType throws if the conversion is
                // impossible or the result overflows.
                result = (((Min == null) ||
                          (((IComparable)((value.GetType() == Min.GetType()) ?
                                            value : Convert.ChangeType(value, Min.GetType())))
                                            .CompareTo(Min) >= 0)) &&
                          ((Max == null) ||
                          (((IComparable)((value.GetType() == Max.GetType()) ?
                                            value : Convert.ChangeType(value, Max.GetType())))
                                            .CompareTo(Max) <= 0)));
            }
            return result;
        }

        /// <summary>
        /// Gets whether the range interval is defined by a regular expression.
        /// </summary>
        public bool IsRegularExpression
        {
            get { return (_RegularExpression != null); }
        }

        /// <summary>
        /// Gets regular expression which valid values must match. 
        /// If regular expression is not defined it is a null reference.
        /// </summary>
        public Regex Regex
        {
            get { return _RegularExpression; }
        }

        #endregion IEddRangeInterval Mmebers

        #region IComparable Member

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// Value: Less than 0 - this instance is less than obj. 
        /// Value: Zero - this instance is equal to obj. 
        /// Value: Greater than 0 - this instance is greater than obj.</returns>
        /// <exception cref="ArgumentException">obj is not of type IEddRangeInterval.</exception>
        public int CompareTo(object obj)
        {
            var comparisonResult = 0;

            if (obj == null)
            {
                comparisonResult = 1;
            }
            else if (obj is IEddRangeInterval)
            {
                var item = (IEddRangeInterval)obj;
                // Ordered by min, then max, then by whether there is a pattern, then by the
                // pattern itself.
                comparisonResult = GuiHelper.CompareObjects(Min, item.Min);

                if (comparisonResult == 0)
                {
                    comparisonResult = GuiHelper.CompareObjects(Max, item.Max);

                    if (comparisonResult == 0)
                    {
                        comparisonResult = GuiHelper.CompareObjects(IsRegularExpression, item.IsRegularExpression);

                        if ((comparisonResult == 0) && IsRegularExpression)
                        {
                            // The pattern is only reachable on this concrete class, so another
                            // IEddRangeInterval implementation that has a pattern throws here.
                            if (!(obj is EddRangeInterval))
                            {
                                throw new ArgumentException("The 'obj' argument must be of type 'EddRangeInterval'.");
                            }
                            comparisonResult = GuiHelper.CompareObjects(Regex, ((EddRangeInterval)(object)item).Regex);
                        }
                    }
                }
            }
            else
            {
                throw new ArgumentException("The 'obj' argument must be of type 'IEddRangeInterval'.");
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
            // Equality follows CompareTo, so it includes the pattern as GuiHelper.CompareObjects
            // judges it.
            return (obj is IEddRangeInterval) ? (CompareTo(obj) == 0) : false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A Int32 containing the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Multiplying by 397 before XOR keeps the result dependent on order, so swapping min
            // and max gives a different hash.
            var result = ((_Min != null) ? _Min.GetHashCode() : 0);
            result = (result * 397) ^ ((_Max != null) ? _Max.GetHashCode() : 0);
            result = (result * 397) ^ ((_RegularExpression != null) ? _RegularExpression.GetHashCode() : 0);
            return result;
        }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        public override string ToString()
        {
            // The pattern is left out, so two intervals that differ only by pattern print the
            // same.
            return string.Format("Min = {0}, Max = {1}", Min, Max);
        }

        #endregion Base Type Override Methods

    }
}
