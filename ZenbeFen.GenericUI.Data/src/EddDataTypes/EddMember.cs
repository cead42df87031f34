using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    /// <summary>
    /// Used to pass individual members of a Composite Variable between our Edd automation 
    /// server and any client.  Similar in structure to a TIconLink_struct.  Typically 
    /// part of an array.
    /// </summary>
    /// <remarks>
    /// Members are the same thing as Subpieces.  Called a member as it is part of a larger
    /// structure.
    /// </remarks>
    public sealed class EddMember : IEddMember
    {
        #region Private Members
        /// <summary>
        /// See <see cref="Help"/> property for more information.
        /// </summary>
        private string _Help;

        /// <summary>
        /// See <see cref="Label"/> property for more information.
        /// </summary>
        private string _Label;

        /// <summary>
        /// See <see cref="EntityName"/> and <see cref="EntityType"/> properties for more information.
        /// </summary>
        private EddEntityRef _EntityRef;

        #endregion Members

        #region Constructors.

        /// <summary>
        /// Initializes a new instance of <see cref="EddMember"/> class.
        /// </summary>
        /// <param name="entityName">See <see cref="EntityName"/> property for more information.</param>
        /// <param name="entityType">See <see cref="EntityType"/> property for more information.</param>
        public EddMember(string entityName, EddEntityType entityType)
            : this(entityName, entityType, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="EddMember"/> class.
        /// </summary>
        /// <param name="entityName">See <see cref="EntityName"/> property for more information.</param>
        /// <param name="entityType">See <see cref="EntityType"/> property for more information.</param>
        /// <param name="label">See <see cref="Label"/> property for more information.</param>
        /// <param name="help">See <see cref="Help"/> property for more information.</param>
        public EddMember(string entityName, EddEntityType entityType, string label, string help)
        {
            // Name and type are kept in an EddEntityRef, so the reference part of ToString and
            // GetHashCode comes from that type.
            _EntityRef = new EddEntityRef(entityName, entityType);
            // A null label or help becomes an empty string, so CompareTo and GetHashCode can call
            // members on them safely.
            _Label = (label != null) ? label : string.Empty;
            _Help = (help != null) ? help : string.Empty;
        }

        #endregion Constructors.

        #region IEddMember Members

        /// <summary>
        /// Gets the label to display for the subpiece.
        /// </summary>
        public string Label
        {
            get { return _Label; }
        }

        /// <summary>
        /// Gets the help message for the subpiece.
        /// </summary>
        public string Help
        {
            get { return _Help; }
        }

        /// <summary>
        /// See <see cref="IEddMember.EntityName"/> property for more information.
        /// </summary>
        public string EntityName
        {
            get { return _EntityRef.EntityName; }
        }

        /// <summary>
        /// See <see cref="IEddMember.EntityType"/> property for more information.
        /// </summary>
        public EddEntityType EntityType
        {
            get { return _EntityRef.EntityType; }
        }

        #endregion


        #region IComparable Member

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// Value: Less than 0 - this instance is less than obj. 
        /// Value: Zero - this instance is equal to obj. 
        /// Value: Greater than 0 - this instance is greater than obj.</returns>
        /// <exception cref="ArgumentException">obj is neither of type IEddMember nor IEddEntityRef.</exception>
        public int CompareTo(object obj)
        {
            var comparisonResult = 0;

            if (obj == null)
            {
                comparisonResult = 1;
            }
            else if (obj is IEddMember)
            {
                var item = (IEddMember)obj;
                // For another member the order is name, then type, then label, then help.
                // String.CompareTo is culture-sensitive.
                comparisonResult = EntityName.CompareTo(item.EntityName);

                if (comparisonResult == 0)
                {
                    comparisonResult = EntityType.CompareTo(item.EntityType);

                    if (comparisonResult == 0)
                    {
                        comparisonResult = Label.CompareTo(item.Label);

                        if (comparisonResult == 0)
                        {
                            comparisonResult = Help.CompareTo(item.Help);
                        }
                    }
                }
            }
            else if (obj is IEddEntityRef)
            {
                // A plain entity reference is compared only by name and type, so a member and a
                // reference with the same name and type compare as zero even though Equals returns
                // false for that pair.
                var item = (IEddEntityRef)obj;
                comparisonResult = EntityName.CompareTo(item.EntityName);

                if (comparisonResult == 0)
                {
                    comparisonResult = EntityType.CompareTo(item.EntityType);
                }
            }
            else
            {
                // Any object that is neither a member nor an entity reference throws, even though
                // the message names only IEddMember.
                throw new ArgumentException("The 'obj' argument must be of type 'IEddMember'.");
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
            if (!(obj is IEddMember))
            {
                return false;
            }
            var item = (IEddMember)obj;
            // Uses ordinal string equality, while CompareTo uses culture-sensitive comparison, so
            // in rare cultures the two can disagree.
            return (EntityName == item.EntityName && EntityType == item.EntityType && Label == item.Label &&
                   Help == item.Help);
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>A Int32 containing the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash combines the entity reference's own hash with label and help, so it relies
            // on EddEntityRef hashing name and type consistently.
            return _EntityRef.GetHashCode() ^ Label.GetHashCode() ^ Help.GetHashCode();
        }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        public override string ToString()
        {
            // The entity reference is printed through its own ToString.
            return string.Format("EntityRef = {0}, Label = {1}, Help = {2}", _EntityRef, Label, Help);
        }

        #endregion Base Type Override Methods
    }
}
