namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    /// <summary>
    /// The 'EddVectorItem' class that represents a member of 'EddVector'.
    /// </summary>
    /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
    public class EddVectorItem : IEddVectorItem
    {
        #region Fields

        private object _Value;
        private IEddVariable _Variable;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddVectorItem' class.
        /// </summary>
        public EddVectorItem()
        {
            _Value = null;
            _Variable = null;
        }
        #endregion

        #region Properties

        /// <see cref="IEddVectorItem.Value"/>
        /// <see cref="IEddVectorItem.Variable"/>
        public object Value
        {
            get
            {
                if (_Variable != null)
                {
                    // The value type decides which conversion applies: plain text, numeric with a
                    // selected format, or lookup of enumeration item texts.
                    switch (_Variable.VariableValue.VariableTypeCode)
                    {
                        case EddVariableTypeCode.EddVariable:
                        case EddVariableTypeCode.EddVariableRef:
                        case EddVariableTypeCode.EddIndex:
                        case EddVariableTypeCode.EddIndexRef:
                        case EddVariableTypeCode.EddString:
                        case EddVariableTypeCode.EddStringRef:
                        case EddVariableTypeCode.EddDate:
                        case EddVariableTypeCode.EddDateRef:
                        case EddVariableTypeCode.EddTime:
                            return _Variable.VariableValue.Convert.ToString();

                        case EddVariableTypeCode.EddInteger:
                        case EddVariableTypeCode.EddIntegerRef:
                        case EddVariableTypeCode.EddReal:
                        case EddVariableTypeCode.EddRealRef:
                        case EddVariableTypeCode.EddDouble:
                        case EddVariableTypeCode.EddDoubleRef:
                        case EddVariableTypeCode.EddBitEnumerated:
                            // Numeric and bit-enumerated values use the display format, falling
                            // back to the edit format.
                            return _Variable.VariableValue.Convert.ToString(
                                EddVariableFormat.Select(_Variable));

                        case EddVariableTypeCode.EddEnumerated:
                        case EddVariableTypeCode.EddEnumeratedRef:
                        case EddVariableTypeCode.EddEnumeratedRow:
                            // Enumerated values are turned into text through the variable's
                            // enumeration items.
                            return _Variable.VariableValue.Convert.ToString(_Variable.EnumItems);

                        default:
                            // Not expected result => log it's value.
                            Log.Error(this, string.Format(
                                                       "The VectorItem is of unknown VariableValue type: {0}.",
                                                       _Variable.VariableValue));
                            // An unknown type is logged and still converted to plain text, so the
                            // getter does not throw.
                            return _Variable.VariableValue.Convert.ToString();
                    };
                }
                else
                {
                    // Without a variable the stored fallback value is returned unchanged.
                    return _Value;
                }
            }
            set
            {
                // A writable variable makes the setter report not-implemented and return, so the
                // value stays unchanged.
                if (CanChangeValue)
                {
                    // Support of _Variable.VariableValue re-set IS NOT IMPLEMENTED YET
                    LogDevelop.NotImplementedFail("Editing of EddVectorItem not implemented.");
                    return;
                }

                // Stored even when a read-only variable is set; the getter ignores it until
                // Variable becomes null.
                _Value = value;
            }
        }

        /// <see cref="IEddVectorItem.CanChangeValue"/>
        /// <see cref="IEddVectorItem.Variable"/>
        public bool CanChangeValue
        {
            get
            {
                // The Write bit must be set in Handling; other handling bits do not matter here.
                return _Variable == null ? /* This IEddVectorItem object prepared as fallback Value for 'IEddVariable' */ false :
                                          (_Variable.Handling & EddHandlingFlags.Write) == EddHandlingFlags.Write;
            }
        }

        /// <see cref="IEddVectorItem.Variable"/>
        public IEddVariable Variable
        {
            get { return _Variable; }
            set { _Variable = value; }
        }
        #endregion

        #region Methods
        /// <see cref="IEddVectorItem.Release"/>
        public void Release()
        {
            // Only a disposable variable is released and cleared; a non-disposable one stays
            // attached.
            if (_Variable is IDisposable)
            {
                ((IDisposable) _Variable).Dispose();

                // After the release is put the instance to the state, that it is able to distinguish the lack of
                // access to data controlled by the EDD. 
                _Variable = null;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Value goes through the getter, so printing an item backed by a variable converts
            // that variable's value.
            string variableName = _Variable == null ? "N/A" : _Variable.EntityName;

            return string.Format("Value = {0}, Variable = {1}", Value, variableName);
        }

        /// <summary>
        /// Determines whether the specified 'Object' instances are considered EDD contributions.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns>'true' if the objects are considered equal; otherwise, 'false'.</returns>
        public static bool Equals(IEddVectorItem left, IEddVectorItem right)
        {
            bool equals = object.ReferenceEquals(left, right);
            if (!equals && (left != null) && (right != null))
            {
                // Two EddVectorItem instances compare by variable identity; other implementations
                // compare by value and writability.
                if ((left is EddVectorItem) && (right is EddVectorItem))
                {
                    // Value and CanChangeValue are the same only when Value is from some Variable
                    EddVectorItem leftEx = (EddVectorItem)left;
                    EddVectorItem rightEx = (EddVectorItem)right;

                    // The same variable reference, or both null, counts as equal before any EDD
                    // reference lookup.
                    equals = object.ReferenceEquals(leftEx.Variable, rightEx.Variable);
                    // Two different variable objects are equal when their EntityRef values compare
                    // as 0, whatever the variable's concrete type.
                    if (!equals && (leftEx.Variable != null) && (rightEx.Variable != null))
                    {
                        // Compare only based on the reference with EDD, but not data type (which type stores the reference)
                        equals = leftEx.Variable.EntityRef.CompareTo(rightEx.Variable.EntityRef) == 0;
                    }
                    else if (!equals && (leftEx.Variable == null) && (rightEx.Variable == null))
                    {
                        // Here it is possible to have item value some fallback Value (not null) 
                        equals = object.Equals(left.Value, right.Value);
                    }
                }
                else
                {
                    // Mixed implementations compare by the Value getter, which for a
                    // variable-backed item is converted text.
                    equals = object.Equals(left.Value, right.Value) &&
                              (left.CanChangeValue == right.CanChangeValue);
                }
            }

            return equals;
        }
        #endregion
    }
}
