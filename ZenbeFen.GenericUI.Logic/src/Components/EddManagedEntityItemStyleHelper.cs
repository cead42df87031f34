using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// Represents the 'Style' helper object behind each <see cref="EddManagedEntityItem">EddManagedEntityItem</see>.
    /// It retrieves and set KD-style data for display of the container EddManagedEntityItem.
    /// </summary>
    /// <remarks> 
    /// <para>
    /// This class inherits from the <see cref="EddManagedItemStyleHelper">EddManagedItemStyleHelper</see> class, 
    /// from the same layer (Logic layer).
    /// </para>
    /// <para>
    /// Style helpers are created by the <see cref="EddMenuManager">EddMenuManager</see> class and its sub-classes.
    /// </para>
    /// </remarks>
    public class EddManagedEntityItemStyleHelper : EddManagedItemStyleHelper
    {
        /// <summary>
        /// Creates a style helper for the specified managed entity item.
        /// </summary>
        /// <param name="item">The instance of the <see cref="IEddManagedEntityItem">IEddManagedEntityItem</see> implementation
        /// in which this style helper is contained.
        /// </param>
        public EddManagedEntityItemStyleHelper(EddManagedEntityItem item) : base(item) { }


        /// <summary>
        /// Property which returns the <see cref="IEddManagedEntityItem">IEddManagedEntityItem</see> containing this
        /// style helper.
        /// </summary>
        /// <value>The value of this property cannot be changed.</value>
        public new EddManagedEntityItem Item
        {
            get { return base.Item as EddManagedEntityItem; }
        }

        /// <summary>
        /// This method updates the style helper and the corresponding user interface appearance.
        /// </summary>
        /// <param name="styleChanged">Tells the update procedure whether the styles changed or only other
        /// attributes affecting the display of the managed item but not the style.</param>
        /// <param name="itemVisible">True if the item should be visible (depending on any applicable DTM configuration).</param>
        /// <param name="itemVisibleInNavTree">True if the item should be visible in the navigation tree, else false.</param>
        /// <param name="styleChangeDetected">True if the styles associated with the specified item have changed.</param>
        /// <param name="stylePageChanged">True if the page containing the specified item menu or variable
        /// has changed, false otherwise (always false if the styleChanged parameter is false).</param>
        protected override void Update(bool styleChanged, out bool itemVisible, out bool itemVisibleInNavTree, out bool styleChangeDetected, out bool stylePageChanged)
        { 
            // Everything starts hidden, so an item with no entity stays hidden and out of the
            // navigation tree; this override never sets the navigation flag to true.
            itemVisibleInNavTree = false;
            itemVisible = false;
            styleChangeDetected = false;
            stylePageChanged = false;

            // Obtain the style helper management entity.
            IEddEntity entity = this.Item.GetEntity();
            if (entity != null)
            {
                // Evaluate this management entity StateMachine to obtain validity.
                if (entity is IEddEntityStateMachineSupport)
                {
                    // Where a state machine exists, the item is visible only when it is both
                    // Visible and Valid. The obsolete qualifier is not checked on this path.
                    IEddEntityParallelStates pStates = (entity as IEddEntityStateMachineSupport).StateMachine.ParallelStates;
                    itemVisible = (pStates.Visible == true) ? pStates.Valid : false;
                }
                else
                {
                    // Items carrying the obsolete menu qualifier are not visible.
                    itemVisible = (((EddMenuItemQualifiers.Obsolete & Item.MenuItem.MenuQualifiers) == EddMenuItemQualifiers.Obsolete)) ? false : true;
                    // Take the validity of the entity into account.
                    if (entity is IEddValidityProperty)
                    {
                        itemVisible = (itemVisible == true) ? (entity as IEddValidityProperty).Validity : false;
                    }
                }
            }
        }
    }
}
