/*
 * Represents a vertical separator entry in a menu that carries no data beyond its fixed item type.
 * Comparison, equality and hashing all use MenuItemType alone, so any two separators are equal and
 * sort together.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    public sealed class EddVerticalSeparatorMenuItem : IEddMenuItem, IComparable
    {
        #region Constructor(s)

        public EddVerticalSeparatorMenuItem()
        {
        }

        #endregion

        #region IEddMenuItem Members

        public EddMenuItemType MenuItemType
        {
            get { return EddMenuItemType.VerticalSeparator; }
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// A null argument sorts before this item and yields 1. An argument that is not an
        /// IEddMenuItem throws ArgumentException. Otherwise the result follows the enum order of
        /// the two item types.
        /// </summary>
        public int CompareTo(object obj)
        {
            int diff = 0;

            if (obj == null)
            {
                diff = 1;
            }
            else
            {
                if (!(obj is IEddMenuItem))
                {
                    throw new ArgumentException("The 'obj' argument must be of type 'IEddMenuItem'.");
                }

                IEddMenuItem menuItem = (IEddMenuItem)obj;

                diff = MenuItemType.CompareTo(menuItem.MenuItemType);
            }

            return diff;
        }

        #endregion
        #region Object Members

        /// <summary>
        /// Returns true for any IEddMenuItem that reports the same item type, which keeps it
        /// consistent with GetHashCode below.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is IEddMenuItem))
            {
                return false;
            }

            IEddMenuItem menuItem = (IEddMenuItem)obj;
            return (MenuItemType == menuItem.MenuItemType);
        }

        public override int GetHashCode()
        {
            return MenuItemType.GetHashCode();
        }

        public override string ToString()
        {
            return String.Format("MenuItemType = {0}", MenuItemType);
        }
        #endregion
    }
}
