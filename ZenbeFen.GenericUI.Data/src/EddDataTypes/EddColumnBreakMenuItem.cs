namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;

    /// <summary>
    /// The 'EddColumnBreakMenuItem' sealed class that represents a menu item of the 'IEddMenu' (which provides information 
    /// about column break).
    /// </summary>
    /// <remarks>Overload of <see cref="Object.ToString"/> method provides string representation of the instance of this type.</remarks>
    public sealed class EddColumnBreakMenuItem : IEddMenuItem
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddColumnBreakMenuItem' class.
        /// </summary>
        public EddColumnBreakMenuItem()
        {
        }
        #endregion

        #region Properties
        /// <see cref="IEddMenuItem.MenuItemType"/>
        public EddMenuItemType MenuItemType
        {
            get { return EddMenuItemType.EddColumnBreak; }
        }
        #endregion

        #region Methods

        /// <see cref="IComparable.CompareTo"/>
        public int CompareTo(object obj)
        {
            int result = 0;

            if (obj == null)
            {
                result = 1;
            }
            else
            {
                // Any menu item can be compared; a non-menu object throws.
                if (!(obj is IEddMenuItem))
                {
                    throw new ArgumentException("The 'obj' argument must be of type 'IEddMenuItem'.");
                }

                IEddMenuItem item = (IEddMenuItem)obj;
                // Only the type counts; every column break equals every other.
                result = MenuItemType.CompareTo(item.MenuItemType);
            }

            return result;
        }
        #endregion

        #region Object Members
        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if (!(obj is IEddMenuItem))
            {
                return false;
            }

            IEddMenuItem item = (IEddMenuItem)obj;

            // No state exists, so all column breaks are equal and share one hash.
            return (MenuItemType == item.MenuItemType);
        }

        /// <see cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            return MenuItemType.GetHashCode();
        }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            return string.Format("MenuItemType = {0}", MenuItemType);
        }
        #endregion
    }
}
