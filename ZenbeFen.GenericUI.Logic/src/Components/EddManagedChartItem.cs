/*
 * Ties a chart entity to a menu item in the managed menu tree. The base constructor checks
 * IsValidEntityType, then calls CreateEntity once and subscribes to the new entity's events, so
 * both overrides run before this constructor's body. Entity and CreatePresentation then hand that
 * one entity on, typed as EddChart.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Presentation.Components;
    using CoDIA.Infrastructure.DesignByContract;
    using ZenbeFen.GenericUI.Data.EddEntities;
    using ZenbeFen.GenericUI.EddEntities.Properties;

    /// <summary>
    /// Represents a menu item referred to a chart entity.
    /// </summary>
    public class EddManagedChartItem : EddManagedEntityItem, IEddManagedChartItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EddManagedChartItem"/> class for 
        /// the default item type.
        /// </summary>
        public EddManagedChartItem(IEddEntityMenuItem menuItem, EddManagedMenuItem parentItem)
            : base(menuItem, parentItem)
        {
        }

        protected sealed override IEddEntity CreateEntity()
        {
            // The parent menu item's entity goes in as the third argument, so the parent must
            // already be constructed.
            return new EddChart(this.MenuItem.EntityRef, this.MenuItem.MenuQualifiers, 
                this.ParentItemInternal.Entity);
        }

        protected sealed override bool IsValidEntityType(IEddEntityMenuItem menuItem)
        {
            DbC.RequireParameterNotNull(this, menuItem);
            // Any other entity type fails the base constructor's precondition before an entity is
            // built.
            return (menuItem.EntityRef.EntityType == EddEntityType.Chart);
        }

        public sealed override IEddPresentationComponent CreatePresentation()
        {
            return new EddChartPresentationComponent(this);
        }

        #region Cast different parent properties

        protected EddManagedMenuItem ParentItemInternal
        {
            get { return (EddManagedMenuItem)this.ParentItem; }
        }

        #endregion

        #region Cast different member properties

        public EddChart Entity
        {
            // Null after disposal, which clears the stored entity.
            get { return (this.GetEntity() as EddChart); }
        }

        #endregion
    }
}
