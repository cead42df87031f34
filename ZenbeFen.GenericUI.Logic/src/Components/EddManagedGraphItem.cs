/*
 * Ties a graph entity to a menu item in the managed menu tree. The base constructor validates the
 * entity type through IsValidEntityType, creates the entity once via CreateEntity and subscribes
 * to its events. Entity returns it as EddGraph, and CreatePresentation wraps this item in a graph
 * presentation component.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Presentation.Components;
    using CoDIA.Infrastructure.DesignByContract;

    /// <summary>
    /// Represents a menu item referred to a graph entity.
    /// </summary>
    public class EddManagedGraphItem : EddManagedEntityItem, IEddManagedGraphItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EddManagedGraphItem"/> class for 
        /// the default item type.
        /// </summary>
        public EddManagedGraphItem(IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem)
            : base(menuItem, parentItem)
        {
        }

        protected sealed override IEddEntity CreateEntity()
        {
            // Called during base construction, so it must not rely on anything this class's
            // constructor would set.
            return new EddGraph(this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers,
                this.ParentItemInternal.Entity);
        }

        protected sealed override bool IsValidEntityType(IEddEntityMenuItem menuItem)
        {
            DbC.RequireParameterNotNull(this, menuItem);
            // Only EddEntityType.Graph passes; other types fail the base precondition.
            return (menuItem.EntityRef.EntityType == EddEntityType.Graph);
        }

        public sealed override IEddPresentationComponent CreatePresentation()
        {
            return new EddGraphPresentationComponent(this);
        }

        #region Cast different parent properties

        protected EddManagedMenuItem ParentItemInternal
        {
            get { return (EddManagedMenuItem)this.ParentItem; }
        }

        #endregion

        #region Cast different member properties

        public EddGraph Entity
        {
            // The as-cast gives null rather than throwing once disposal has cleared the entity.
            get { return (this.GetEntity() as EddGraph); }
        }

        #endregion
    }
}
