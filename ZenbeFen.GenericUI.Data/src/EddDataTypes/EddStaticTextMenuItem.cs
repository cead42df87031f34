namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;

    /// <summary>
    /// The 'EddStaticTextMenuItem' sealed class that represents a menu item of the 'IEddMenu' (which provides information 
    /// about static text).
    /// </summary>
    /// <remarks>Overload of <see cref="Object.ToString"/> method provides string representation of the instance of this type.</remarks>
    public sealed class EddStaticTextMenuItem : IEddStaticTextMenuItem
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddStaticTextMenuItem' class using the specified parameters.
        /// </summary>
        /// <param name="text">Static text. 'null' value is converted into empty string.</param>
        public EddStaticTextMenuItem(string text)
        {
            // Text is never null, so CompareTo and GetHashCode can call Text methods directly.
            _Text = text == null ? string.Empty :
                                   text;
        }
        #endregion

        #region Properties
        /// <see cref="IEddStaticTextMenuItem.Text"/>
        public string Text
        {
            get { return _Text; }
        }

        /// <see cref="IEddMenuItem.MenuItemType"/>
        public EddMenuItemType MenuItemType
        {
            get { return EddMenuItemType.EddStaticText; }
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
                if (!(obj is IEddMenuItem))
                {
                    throw new ArgumentException("The 'obj' argument must be at least of type 'IEddMenuItem' or one " +
                                                "of its inheritors.");
                }

                if (!(obj is IEddStaticTextMenuItem))
                {
                    // A menu item that is not a static text item sorts before this one.
                    result = 1;
                }
                else
                {
                    IEddStaticTextMenuItem item = (IEddStaticTextMenuItem)obj;
                    result = MenuItemType.CompareTo(item.MenuItemType);

                    if (result == 0)
                    {
                        // String.CompareTo is culture-sensitive, while Equals uses ordinal ==, so
                        // they can disagree on texts that differ only culturally.
                        result = Text.CompareTo(item.Text);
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
            if (!(obj is IEddStaticTextMenuItem))
            {
                return false;
            }

            IEddStaticTextMenuItem item = (IEddStaticTextMenuItem)obj;

            // Null and empty texts become the same value at construction, so they compare equal
            // here.
            return (MenuItemType == item.MenuItemType) && (Text == item.Text);
        }

        /// <see cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            return MenuItemType.GetHashCode() ^ Text.GetHashCode();
        }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            return string.Format("MenuItemType = {0}, Text = {1}", MenuItemType, Text);
        }
        #endregion

        #region Members
        private readonly string _Text;
        #endregion
    }
}
