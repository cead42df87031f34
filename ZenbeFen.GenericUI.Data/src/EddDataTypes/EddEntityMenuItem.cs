namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    using System;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;
    using ZenbeFen.GenericUI.EddDataTypes;

    /// <summary>
    /// The 'EddEntityMenuItem' class that represents a menu item of the 'IEddMenu' (for switching EDD Entity value).
    /// </summary>
    /// <remarks>Overload of <see cref="Object.ToString"/> method provides string representation of the instance of this type.</remarks>
    /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
    public class EddEntityMenuItem : IEddEntityMenuItem
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the 'EddEntityMenuItem' class using the specified parameters.
        /// </summary>
        /// <param name="entityRef">Reference to the EDD Entity.</param>
        /// <param name="menuQualifiers">Additional attributes of menu item.</param>
        /// <exception cref="ArgumentNullException">The parameter is null reference.</exception>
        public EddEntityMenuItem(IEddEntityRef entityRef)
            : this(entityRef, EddMenuItemQualifiers.None)
        {
        }

        public EddEntityMenuItem(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers)
        {
            // EntityRef is never null afterwards, so CompareTo, Equals and GetHashCode use it
            // without checks.
            DbC.RequireParameterNotNull(this, entityRef);

            _EntityRef = entityRef;
            _MenuQualifiers = menuQualifiers;
        }
        #endregion

        #region Properties
        /// <see cref="IEddEntityMenuItem.EntityRef"/>
        public IEddEntityRef EntityRef
        {
            get { return _EntityRef; }
        }

        /// <see cref="IEddEntityMenuItem.MenuQualifiers"/>
        public EddMenuItemQualifiers MenuQualifiers
        {
            get { return _MenuQualifiers; }
        }

        /// <see cref="IEddEntityMenuItem.MenuItemType"/>
        public EddMenuItemType MenuItemType
        {
            get { return EddMenuItemType.EddEntity; }
        }
        #endregion

        #region Methods
        /// <see cref="IComparable.CompareTo"/>
        public virtual int CompareTo(object obj)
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
                    // Any menu item can be compared; a non-menu object throws.
                    throw new ArgumentException("The 'obj' argument must be at least of type 'IEddMenuItem' or one " +
                                                "of its inheritors.");
                }

                if (!(obj is IEddEntityMenuItem))
                {
                    // Any menu item that is not an entity item sorts before this one.
                    result = 1;
                }
                else
                {
                    IEddEntityMenuItem item = (IEddEntityMenuItem)obj;

                    // Ordering is by type, then qualifiers, then entity reference.
                    result = MenuItemType.CompareTo(item.MenuItemType);

                    if (result == 0)
                    {
                        result = MenuQualifiers.CompareTo(item.MenuQualifiers);

                        if (result == 0)
                        {
                            result = EntityRef.CompareTo(item.EntityRef);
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
            if (!(obj is IEddEntityMenuItem))
            {
                return false;
            }

            IEddEntityMenuItem item = (IEddEntityMenuItem)obj;

            // The entity reference is compared with CompareTo, not reference equality, matching
            // the ordering.
            return (MenuItemType == item.MenuItemType) && (MenuQualifiers == item.MenuQualifiers) &&
                   (EntityRef.CompareTo(item.EntityRef) == 0);
        }

        /// <see cref="object.GetHashCode"/>
        public override int GetHashCode()
        {
            // The hash uses the same three fields as Equals.
            return MenuItemType.GetHashCode() ^ MenuQualifiers.GetHashCode() ^ EntityRef.GetHashCode();
        }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            return string.Format("MenuItemType = {0}, EntityRef = [{1}], MenuQualifiers = {2}",
                                 MenuItemType, EntityRef, MenuQualifiers.ToString());
        }
        #endregion

        #region Members
        private readonly EddMenuItemQualifiers _MenuQualifiers;
        private readonly IEddEntityRef _EntityRef;
        #endregion
    }
}
