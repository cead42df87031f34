/*
 * Base for menu items that own one EDD entity and mirror its label, status and visibility onto a
 * navigation tree node. Construction validates the menu item through the derived
 * IsValidEntityType, builds the entity through CreateEntity, subscribes to whichever label, status
 * and parallel-state events the entity supports, then refreshes style and visibility. Entity
 * events update the related tree node as they arrive, and a changed menu item pushes its
 * qualifiers into the entity. Dispose unsubscribes, disposes the entity and clears it, so later
 * reads of the entity see null.
 */
namespace ZenbeFen.GenericUI.Logic.Components
{
    using System;
    using System.Globalization;
    using ZenbeFen.GenericUI.Data.EddEntities;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.EddEntities;
    using ZenbeFen.GenericUI.EddEntities.Properties;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Presentation.Components;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;

    /// <summary>
    /// Represents a common base for managed EDD Entities. 
    /// </summary>
    public abstract class EddManagedEntityItem : EddManagedItem, IEddManagedEntityItem
    {
        /// <summary>
        /// Created once in the constructor and set to null only by Dispose.
        /// </summary>
        private IEddEntity _Entity;

        protected abstract IEddEntity CreateEntity();

        protected abstract bool IsValidEntityType(IEddEntityMenuItem menuItem);

        /// <summary>
        /// Constructor for child items; the base takes the manager from the parent.
        /// </summary>
        protected EddManagedEntityItem(IEddEntityMenuItem menuItem, EddManagedEntityItem parentItem)
            : base(menuItem, parentItem)
        {
            this.ConstructorBody(menuItem);
        }

        /// <summary>
        /// Constructor for the top of the tree: the base requires a Menu-type entity reference and
        /// takes the manager directly.
        /// </summary>
        internal EddManagedEntityItem(IEddEntityMenuItem menuItem, EddMenuManager manager)
            : base(menuItem, manager)
        {
            this.ConstructorBody(menuItem);
        }
        
        /// <summary>
        /// Shared by both constructors. The base constructor has already called the overridden
        /// CreateStyleHelper while the entity was still null, so style and visibility are computed
        /// only at the end, once the entity exists and its events are wired.
        /// </summary>
        private void ConstructorBody(IEddEntityMenuItem menuItem)
        {
            this.RequireValidMenuItem(menuItem);

            // Virtual call during construction: derived overrides run before their own constructor
            // bodies, so they must not depend on state those constructors set.
            this._Entity = this.CreateEntity();
            
            this.SubscribeEntityEvents();

            this.GetStyleHelper().UpdateStyleAndVisibility();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the event drops all subscribers so this item no longer references them.
                this.StyleChanged = null;

                if (this._Entity != null)
                {
                    // Handlers must be removed while the entity is still referenced, since
                    // UnsubscribeEntityEvents reads the field.
                    this.UnsubscribeEntityEvents();
                    if (this._Entity is IDisposable)
                    {
                        (this._Entity as IDisposable).Dispose();
                    }

                    // Nulling the field makes a second Dispose skip this block.
                    this._Entity = null;
                }   
            }

            base.Dispose(disposing);
        }

        protected override void OnInitialized()
        {
            // The base applies the style override map from the GUI configuration before the entity
            // is touched.
            base.OnInitialized();

            // Entity initialization is deferred unless the manager is set to load the complete
            // menu structure.
            if (this.Manager.ForceLoadCompleteMenuStructure && this._Entity != null) //Not all EDD Entities could be constructed.
            {
                this._Entity.Initialize(DtmBridge);
            }
        }

        protected override EddManagedItemStyleHelper CreateStyleHelper()
        {
            // Called from the base constructor, before the entity field is assigned.
            return this.Manager.CreateManagedEntityItemStyleHelper(this);
        }

        #region IEddManagedEntityItem Membres

        public sealed override void UpdateMenuItem(IEddMenuItem value)
        {
            // A menu item that is not an IEddEntityMenuItem becomes null here and fails the
            // non-null precondition of the private overload.
            this.UpdateMenuItem(value as IEddEntityMenuItem);
        }

        #endregion

        protected override string GetItemName()
        {
            // Uses the referenced entity's name instead of the menu item type used by the base.
            return this.MenuItem.EntityRef.EntityName;
        }

        protected override void OnMenuItemChanged()
        {
            // Qualifiers are pushed into the entity before the base raises MenuItemChanged, so
            // handlers see the entity already updated.
            IEddMenuQualifiersProperty menuQualifiersProperty = this._Entity as IEddMenuQualifiersProperty;
            if (menuQualifiersProperty != null)
            {
                menuQualifiersProperty.MenuQualifiers = this.MenuItem.MenuQualifiers;
            }
            base.OnMenuItemChanged();
        }

        #region IEddManagedEntityItem Membres

        IEddEntity IEddManagedEntityItem.Entity
        {
            get { return this._Entity; }
        }

        /// <summary>
        /// <b>Description:</b>
        /// <para>
        /// Occurs when the data style has been changed.
        /// </para>
        /// <b>EventModelUsage:</b>
        /// <para>
        /// Add an event handler to this event to be notified when the
        /// data style has been changed.
        /// Remove an event handler from this event to free resources and let the system perform 
        /// more efficiently.
        /// </para>
        /// <b>InternalUsageNotes:</b>
        /// <para>
        /// Using the <see cref="OnStyleChanged"/> method is the preferred way to raise this event.
        /// </para>
        /// </summary>
        public event EventHandler StyleChanged;

        #endregion

        protected internal IEddEntity GetEntity()
        {
            // Null after Dispose; the derived Entity properties cast this result.
            return this._Entity;
        }

        protected internal IEddEntityMenuItem MenuItem
        {
            // Hides the base's explicit interface member; yields null if the stored menu item is
            // not an entity menu item.
            get { return ((IEddManagedItem)this).MenuItem as IEddEntityMenuItem; }
        }

        /// <summary>
        /// Subscribe some event on entity. This method should be overriden in derived classes
        /// if special requirements exist.
        /// </summary>
        protected virtual void SubscribeEntityEvents()
        {
            // Each of the three interfaces is optional and checked separately; an entity may
            // support any combination.
            if (this._Entity is IEddEntityStateMachineSupport)
            {
                (this._Entity as IEddEntityStateMachineSupport).StateMachine.
                    ParallelStatesChanged += this.OnEntityParallelStatesChanged;
            }
            if (this._Entity is IEddLabelProperty)
            {
                (this._Entity as IEddLabelProperty).LabelChanged += this.OnEntityLabelChanged;
            }
            if (this._Entity is IEddEntityStatusProperty)
            {
                (this._Entity as IEddEntityStatusProperty).EntityStatusChanged += this.OnEntityStatusChanged;
            }
        }

        /// <summary>
        /// Unsubscribe some event on entity.  This method should be overriden in derived classes
        /// if special requirements exist.
        /// </summary>
        /// <remarks>In this method some event may be unsuscribed.</remarks>
        protected virtual void UnsubscribeEntityEvents()
        {
            // Must mirror SubscribeEntityEvents exactly, including in overrides, or handlers stay
            // attached to the entity.
            if (this._Entity is IEddEntityStateMachineSupport)
            {
                (this._Entity as IEddEntityStateMachineSupport).StateMachine.
                    ParallelStatesChanged -= this.OnEntityParallelStatesChanged;
            }
            if (this._Entity is IEddLabelProperty)
            {
                (this._Entity as IEddLabelProperty).LabelChanged -= this.OnEntityLabelChanged;
            }
            if (this._Entity is IEddEntityStatusProperty)
            {
                if (Log.IsEnabledFor.Debug(this))
                {
                    Log.Debug(this, "UnsubscribeEntityEvents() for " + this.ToString());
                }
                (this._Entity as IEddEntityStatusProperty).EntityStatusChanged -= this.OnEntityStatusChanged;
            }
        }

        /// <summary>
        /// Handles changes of the <see cref="EddManagedItem.RelatedTreeNode"/> property. 
        /// </summary>
        protected internal override void OnRelatedTreeNodeChanged()
        {
            // The base pushes visibility and both indices to the new node; label and status are
            // added only when an entity exists.
            base.OnRelatedTreeNodeChanged();

            if (this.RelatedTreeNode != null && this._Entity != null)
            {
                this.RelatedTreeNode.Label = this.GetEntityLabel();
                if (Log.IsEnabledFor.Info(this))
                {
                    Log.Info(this, "OnRelatedTreeNodeChanged for " + this.RelatedTreeNode.Label);
                }
                // The status enum is stored on the node as its integer value.
                this.RelatedTreeNode.State = (int)this.GetEntityStatus();
            }
        }

        protected internal virtual void OnStyleChanged()
        {
            // Copying to a local keeps a concurrent unsubscribe between the null check and the
            // call from nulling the delegate.
            EventHandler handler = this.StyleChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #region Helper methods

        private string GetEntityLabel()
        {
            // Empty string when the entity exposes no label.
            String label = String.Empty;
            if (this._Entity is IEddLabelProperty)
            {
                label = (_Entity as IEddLabelProperty).Label;
            }
            return label;
        }

        private EddEntityStatus GetEntityStatus()
        {
            // Entities without a status interface report Valid.
            EddEntityStatus status = EddEntityStatus.Valid;
            // The name only feeds the debug log; it stays empty for subscribed variables.
            string name = "";
            if (this._Entity is IEddEntityStatusProperty)
            {
                EddVariableBase eddVariable = this._Entity as EddVariableBase;

                if (eddVariable == null)
                {
                    status = (this._Entity as IEddEntityStatusProperty).EntityStatus;
                    name = this._Entity.EntityName ;
                }
                else
                {
                    // The test needs the Subscribed bit: e.g. Handling containing Subscribed
                    // yields Pending whatever EntityStatus holds, while any value without that bit
                    // reads EntityStatus.
                    if ((eddVariable.Handling & EddHandlingFlags.Subscribed) != EddHandlingFlags.Subscribed)
                    { //It is not subscribed variable
                        status = (this._Entity as IEddEntityStatusProperty).EntityStatus;
                        name = eddVariable.Label;
                    }
                    else
                    { //It is Subscribed variable
                        status = EddEntityStatus.Pending; // Initial state - no connection was established.
                    }
                }
            }

            if (Log.IsEnabledFor.Debug(this))
            {
                Log.Debug(this, String.Format("Get entity status {0} for {1}", status, name));
            }
                
            return status;
        }

        private void RequireValidMenuItem(IEddEntityMenuItem menuItem)
        {
            // IsValidEntityType is a derived override called during construction, so it may rely
            // only on its argument.
            DbC.Require(this, this.IsValidEntityType(menuItem), 
                "The 'menuItem' argument refers to an Entity that type is not supported.");
        }

        private void OnEntityLabelChanged(object sender, EventArgs e)
        {
            // Label changes before a tree node is attached are picked up later by
            // OnRelatedTreeNodeChanged.
            if (this.RelatedTreeNode != null)
            {
                string label = this.GetEntityLabel();
                // Case-sensitive comparison; the node is written only when the text actually
                // differs.
                if (String.Compare(this.RelatedTreeNode.Label, label, false, CultureInfo.InvariantCulture ) != 0)
                {
                    this.RelatedTreeNode.Label =  label;
                }
            }
        }

        /// <summary>
        /// Called when <see cref="IEddEntityStatusProperty.EntityStatus"/> changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event arguments</param>
        private void OnEntityStatusChanged(object sender, EventArgs e)
        {
            string name = "UNKNOWN";
            EddEntity entity = sender as EddEntity;
            if (entity != null)
            {
                name = entity.EntityName;
            }

            if (RelatedTreeNode == null)
            {
                return;
            }

            // Computed before the menu-item check, so GetEntityStatus's debug logging also occurs
            // for ignored updates.
            int newState = (int)this.GetEntityStatus();

            // Items that are themselves managed menu items never take status updates from this
            // handler.
            if (this is EddManagedMenuItem)
            {
                if (Log.IsEnabledFor.Info(this))
                {
                    Log.Info(this, "Ignore update for menu " + name);
                }
                return;
            }

            if (Log.IsEnabledFor.Debug(this))
            {
                Log.Debug(this, String.Format("OnEntityStatusChanged() status = '{0}' entity name ='{1}'", 
                    newState, name));
            }

            // Written only on change; an equal state is just logged.
            if (this.RelatedTreeNode.State != newState)
            {
                this.RelatedTreeNode.State = newState;
            }
            else
            {
                if (Log.IsEnabledFor.Info(this))
                {
                    Log.Info(this, String.Format("OnEntityStatusChanged() not changed state for '{0}' and remains '{1}'",
                        this.RelatedTreeNode.Label, newState));
                }
            }
        }

        private void OnEntityParallelStatesChanged(object sender, EventArgs e)
        {
            // Parallel state changes refresh only visibility, not style.
            GetStyleHelper().UpdateVisibility();
        }

        private void UpdateMenuItem(IEddEntityMenuItem value)
        {
            DbC.RequireParameterNotNull(this, value);
            // A bit-enumerated menu item can be replaced only by another bit-enumerated one; other
            // items accept any entity menu item.
            DbC.Require(this, !(this.MenuItem is IEddBitEnumeratedMenuItem) || value is IEddBitEnumeratedMenuItem,
                        "The 'value' argument must be an IEddBitEnumeratedMenuItem instance.");

            // SetMenuItem further requires the same MenuItemType and EntityRef, and raises the
            // change only when CompareTo reports a difference.
            this.SetMenuItem(value);
        }

        #endregion
    }
}
