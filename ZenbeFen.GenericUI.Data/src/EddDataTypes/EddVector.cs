namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System.ComponentModel;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;

    /// <summary>
    /// The 'EddVector' class that represents vectors (group of variables) in edd.
    /// </summary>
    /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
    public class EddVector: IEddVector
    {
        #region Fields
        /// <summary>
        /// Items array of EDD Vector.
        /// </summary>
        private readonly IEddVectorItem[] _Items;
        /// <summary>
        ///  Label for EDD Vector.
        /// </summary>
        private string _Label;
        /// <summary>
        /// LabelObserver name.
        /// </summary>
        private string _LabelObserverName;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddVector' class using the specified parameters.
        /// </summary>
        /// <param name="label">Text for EDD Vector. 'null' value is converted into empty string.</param>
        /// <param name="items">Items array of EDD Vector. 'null' value is converted into empty collection.</param>
        /// <exception cref="ArgumentNullException">The parameter is 'null' reference.</exception>
        public EddVector(string label, IEddVectorItem[] items)
        {
            // A null array becomes an empty one, so Items is never null and Equals can read
            // Items.Length without checks.
            _Items = items != null ? items
                                   : new IEddVectorItem[] { };
            // Null and empty labels both end up as string.Empty, so Equals treats them as the same
            // label.
            SetLabel(label);
            _LabelObserverName = string.Empty;
        }
        #endregion

        #region Properties
        /// <see cref="IEddVector.Label"/>
        public string Label
        {
            get { return _Label; }
        }

        /// <see cref="IEddVector.Items"/>
        public IEddVectorItem[] Items
        {
            get { return _Items; }
        }

        /// <summary>
        /// Sets the label for Vector.
        /// </summary>
        /// <param name="label">Label for the Vector. 'null' value is converted into empty string.</param>
        public void SetLabel(string label)
        {
            // Label is never null after this, which keeps the == comparison in Equals consistent.
            _Label = string.IsNullOrEmpty(label) ? string.Empty :
                                                   label;
        }

        /// <summary>
        /// Gets or sets Label from observer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public string LabelObserverName
        {
            get { return _LabelObserverName; }
            set { _LabelObserverName = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Determines whether the specified 'Object' instances are considered EDD additional information.
        /// </summary>
        /// <param name="left">The first object to compare.</param>
        /// <param name="right">The second object to compare.</param>
        /// <returns>'true' if the objects are considered equal; otherwise, 'false'.</returns>
        public static bool Equals(IEddVector left, IEddVector right)
        {
            // The same reference, including two nulls, counts as equal; one null against a
            // non-null stays false.
            bool equals = object.ReferenceEquals(left, right);
            // Length and label are cheap checks done before the item-by-item walk.
            if (!equals && (left != null) && (right != null) && (left.Items.Length == right.Items.Length) &&
                 (left.Label == right.Label))
            {
                equals = true;

                int itemCount = left.Items.Length;
                // Items are compared by position, so the same items in a different order are not
                // equal.
                for (int index = 0; index < itemCount; ++index)
                {
                    if (EddVectorItem.Equals(left.Items[index], right.Items[index]) == false)
                    {
                        equals = false;
                        break;
                    }
                }
            }

            return equals;
        }
        #endregion
    }
}
