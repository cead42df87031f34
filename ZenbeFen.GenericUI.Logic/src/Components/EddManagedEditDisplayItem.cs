/*
 * Ties an Edit-Display entity to a menu item in the managed menu tree. During base construction
 * IsValidEntityType is checked first and CreateEntity is then called exactly once, before this
 * class's constructor body runs. The resulting entity is subscribed to, and Entity and
 * CreatePresentation expose it as EddEditDisplay.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Presentation.Components;
    using CoDIA.Infrastructure.DesignByContract;

    /// <summary>
    /// Represents a menu item referred to a Edit-Display entity.
    /// </summary>
    public class EddManagedEditDisplayItem : EddManagedEntityItem, IEddManagedEditDisplayItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EddManagedEditDisplayItem"/> class for 
        /// the default item type.
        /// </summary>
        public EddManagedEditDisplayItem(IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem)
            : base(menuItem, parentItem)
        {
        }

        protected sealed override IEddEntity CreateEntity()
        {
            // Built from the menu item's entity reference and qualifiers, with the parent menu
            // item's entity as the third argument.
            return new EddEditDisplay(this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers,
                this.ParentItemInternal.Entity);
        }

        protected sealed override bool IsValidEntityType(IEddEntityMenuItem menuItem)
        {
            DbC.RequireParameterNotNull(this, menuItem);
            // Returning false makes the base precondition fail, so no entity is created for a
            // mismatched type.
            return (menuItem.EntityRef.EntityType == EddEntityType.EditDisplay);
        }

        public sealed override IEddPresentationComponent CreatePresentation()
        {
            return new EddEditDisplayPresentationComponent(this);
        }

        #region Cast different parent properties

        protected EddManagedMenuItem ParentItemInternal
        {
            // The cast holds because the public constructor takes only an EddManagedMenuItem
            // parent.
            get { return (EddManagedMenuItem)this.ParentItem; }
        }

        #endregion

        #region Cast different member properties

        public EddEditDisplay Entity
        {
            get { return (this.GetEntity() as EddEditDisplay); }
        }

        #endregion
    }
}
