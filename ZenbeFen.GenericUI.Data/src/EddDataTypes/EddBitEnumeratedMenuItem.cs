namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Core;

    /// <summary>
    /// The 'EddBitEnumeratedMenuItem' sealed class that represents a menu item of the 'IEddMenu' 
    /// (for switching EDD Entity value).
    /// </summary>
    /// <remarks>Overload of <see cref="Object.ToString"/> method provides string representation of the instance of 
    /// this type.</remarks>
    /// <exception cref="ArgumentNullException">The 'entityRef' parameter is null or the 'singleBitMask' parameter is null.</exception>
    /// <exception cref="ArgumentOutOfRangeException">The 'singleBitMask' parameter does not hold Int16/UInt16 la Int32/
    /// UInt32 data.</exception>
    public sealed class EddBitEnumeratedMenuItem : EddEntityMenuItem, IEddBitEnumeratedMenuItem
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddBitEnumeratedMenuItem' class using the specified parameters.
        /// </summary>
        /// <param name="entityRef">Reference to the EDD Entity.</param>
        /// <param name="menuQualifiers">Additional attributes of menu item.</param>
        /// <param name="singleBitMask">Mask for extraction the value from the parent enumerated variable. If computed value is zero
        /// then the item is IsNo, otherwise the IsYes item.</param>
        /// <exception cref="ArgumentNullException">The 'entityRef' parameter is null or the 'singleBitMask' parameter is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">The 'singleBitMask' parameter does not hold Int16/UInt16 la Int32/
        /// UInt32 data.</exception>
        public EddBitEnumeratedMenuItem(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers,
                                        object singleBitMask)
            : base(entityRef, menuQualifiers)
        {
            // The base constructor has already rejected a null entityRef, so reading EntityType
            // here cannot hit null.
            DbC.Require(this, entityRef.EntityType == EddEntityType.EddVariable,
                        "The 'entityRef' parameter should be EDD Variable reference.");
            DbC.RequireParameterNotNull(this, singleBitMask);
            // Stored as object so that different integer widths are accepted; comparisons go
            // through GuiHelper.CompareNumerics.
            DbC.Require(this, GuiHelper.IsInteger(singleBitMask),
                        "The 'singleBitMask' parameter should be an integer value.");

            _SingleBitMask = singleBitMask;
        }
        #endregion

        #region Properties
        /// <see cref="IEddBitEnumeratedMenuItem.SingleBitMask"/>
        public object SingleBitMask
        {
            get { return _SingleBitMask; }
        }
        #endregion

        #region Methods
        /// <see cref="IComparable.CompareTo"/>
        public override int CompareTo(object obj)
        {
            int result = 0;

            if (obj == null)
            {
                result = 1;
            }
            else
            {
                if (!(obj is IEddMenuItem))
                {
                    throw new ArgumentException("The 'obj' argument must be at least of type 'IEddMenuItem' or one " +
                                                "of its inheritors.");
                }

                if (!(obj is IEddBitEnumeratedMenuItem))
                {
                    // A menu item that is not a bit-enumerated item sorts before this one,
                    // including a plain entity item.
                    result = 1;
                }
                else
                {
                    IEddBitEnumeratedMenuItem item = (IEddBitEnumeratedMenuItem)obj;

                    result = MenuItemType.CompareTo(item.MenuItemType);

                    if (result == 0)
                    {
                        result = MenuQualifiers.CompareTo(item.MenuQualifiers);

                        if (result == 0)
                        {
                            result = EntityRef.CompareTo(item.EntityRef);

                            if (result == 0)
                            {
                                // The mask is compared last, so two items for the same variable
                                // are ordered by bit.
                                result = GuiHelper.CompareNumerics(SingleBitMask, item.SingleBitMask);
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region Object Members
        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (!(obj is IEddBitEnumeratedMenuItem))
            {
                return false;
            }

            IEddBitEnumeratedMenuItem item = (IEddBitEnumeratedMenuItem)obj;

            // The mask is compared by value, so masks with different integer types but the same
            // value can be equal.
            return (MenuItemType == item.MenuItemType) && (MenuQualifiers == item.MenuQualifiers) &&
                    (EntityRef.CompareTo(item.EntityRef) == 0) &&
                    (GuiHelper.CompareNumerics(SingleBitMask, item.SingleBitMask) == 0);
        }

        /// <see cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            // SingleBitMask.GetHashCode depends on the boxed type, so Equals items with
            // differently typed masks may hash differently.
            return MenuItemType.GetHashCode() ^ MenuQualifiers.GetHashCode() ^ EntityRef.GetHashCode() ^
                   SingleBitMask.GetHashCode();
        }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            // {2:X} formats the integer mask as hexadecimal.
            return string.Format("MenuItemType = {0}, EntityRef = [{1}], SingleBitMask = 0x{2:X}, MenuQualifiers = {3}",
                                 MenuItemType, EntityRef, SingleBitMask, MenuQualifiers.ToString());
        }
        #endregion

        #region Members
        private readonly object _SingleBitMask;
        #endregion
    }
}
