/*
 * Ties a grid entity to a menu item in the managed menu tree. The base constructor validates the
 * type with IsValidEntityType, calls CreateEntity once and subscribes to the entity's events
 * before this constructor's empty body runs. Entity exposes the result as EddGrid.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Presentation.Components;
    using CoDIA.Infrastructure.DesignByContract;

    /// <summary>
    /// Represents a menu item referred to a grid entity.
    /// </summary>
    public class EddManagedGridItem : EddManagedEntityItem, IEddManagedGridItem
    {
        public EddManagedGridItem(IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem)
            : base(menuItem, parentItem)
        {
        }

        protected sealed override IEddEntity CreateEntity()
        {
            // Uses the parent menu item's entity, so the parent must be built first.
            return new EddGrid(this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers,
                this.ParentItemInternal.Entity);
        }

        protected sealed override bool IsValidEntityType(IEddEntityMenuItem menuItem)
        {
            DbC.RequireParameterNotNull(this, menuItem);
            // Any non-grid type fails the base precondition before an entity exists.
            return (menuItem.EntityRef.EntityType == EddEntityType.Grid);
        }

        public sealed override IEddPresentationComponent CreatePresentation()
        {
            return new EddGridPresentationComponent(this);
        }

        #region Cast different parent properties

        protected EddManagedMenuItem ParentItemInternal
        {
            get { return (EddManagedMenuItem)this.ParentItem; }
        }

        #endregion

        #region Cast different member properties

        public EddGrid Entity
        {
            // Null after Dispose, which clears the stored entity.
            get { return (this.GetEntity() as EddGrid); }
        }

        #endregion
    }
}
