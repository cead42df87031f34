namespace ZenbeFen.GenericUI.Logic.Components
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Components;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Logging;

    /// <summary>
    /// Represents a common base of all managed EDD items.
    /// </summary>
    public abstract class EddManagedItem : GuiInteractiveDataComponent, IEddManagedItem
    {
        /// <summary>
        /// Holds the current menu item. It is replaced only through SetMenuItem, which requires the
        /// same MenuItemType, and the same EntityRef when the item is an entity menu item.
        /// </summary>
        private IEddMenuItem _MenuItem;
        /// <summary>
        /// The constructor for the root sets this to null; the constructor for child items requires
        /// it to be non-null, so only the root item has no parent.
        /// </summary>
        private readonly EddManagedItem _ParentItem;
        private readonly EddMenuManager _Manager;
        private readonly EddManagedItemStyleHelper _StyleHelper;
        private IDtmNavigationTreeNode _RelatedTreeNode;
        private int _ItemIndex;
        private int _ItemNavTreeIndex;
        private bool _ItemVisible;
        private bool _ItemNavTreeVisible;
        private EddManagedMenuItem _ItemNavTreeParent;
        /// <summary>
        /// This is only stored and read through IEddManagedItem.IsVisibleInDisplayArea; nothing in
        /// this class acts on it.
        /// </summary>
        private bool isVisibleInDisplayArea;

        #region Construction & Finalization

        /// <summary>
        /// Initializes a new instance of the <see cref="EddManagedItem"/> class for the default 
        /// managed menu item.
        /// </summary>
        protected EddManagedItem(IEddMenuItem menuItem, EddManagedItem parentItem)
        {
            // A child item takes its manager from its parent, so the parent must be non-null and
            // already have a manager.
            DbC.RequireParameterNotNull(this, menuItem);
            DbC.RequireParameterNotNull(this, parentItem);

            this._MenuItem = menuItem;
            this._ParentItem = parentItem;
            this._Manager = parentItem.Manager;

            // CreateStyleHelper is virtual and runs before the derived constructor body. An
            // override must only use state that is set by this point, such as Manager and the menu
            // item.
            this._StyleHelper = this.CreateStyleHelper();
            DbC.Assert(this, !(this._StyleHelper == null), "Failed to initialize StyleHelper property.");

            this._RelatedTreeNode = null;
            this._ItemIndex = 0;
            this._ItemNavTreeIndex = 0;
            // A new item starts visible in the item list but hidden in the navigation tree. Some
            // other code has to set ItemNavTreeVisible to make it appear there.
            this._ItemVisible = true;
            this._ItemNavTreeVisible = false;
            // The initial navigation tree parent is the direct parent, or null when the parent is
            // not a menu item.
            this._ItemNavTreeParent = parentItem as EddManagedMenuItem;
        }

        #endregion

        #region Methods

        public abstract IEddPresentationComponent CreatePresentation();

        public abstract void UpdateMenuItem(IEddMenuItem value);

        #endregion

        /// <summary>
        /// Constructor for the root item. It has no parent, and its menu item must refer to a Menu
        /// entity.
        /// </summary>
        internal EddManagedItem(IEddEntityMenuItem menuItem, EddMenuManager manager)
        {
            DbC.Require(this, menuItem != null && menuItem.EntityRef.EntityType == EddEntityType.Menu, 
                "The 'menuItem' argument must be of the EddEntityType.Menu type.");
            DbC.RequireParameterNotNull(this, manager);

            this._MenuItem = menuItem;
            this._ParentItem = null;
            this._Manager = manager;

            this._StyleHelper = this.CreateStyleHelper();
            DbC.Assert(this, !(this._StyleHelper == null), "Failed to initialize StyleHelper property.");

            this._RelatedTreeNode = null;
            this._ItemIndex = 0;
            this._ItemNavTreeIndex = 0;
            this._ItemVisible = true;
            this._ItemNavTreeVisible = false;
            this._ItemNavTreeParent = null;
        }

        protected override void Dispose(bool disposing)
        {
            // The item owns its tree node and disposes it. Clearing the field stops later property
            // setters from writing to a disposed node.
            if (disposing && this._RelatedTreeNode != null)
            {
                this._RelatedTreeNode.Dispose();
                this._RelatedTreeNode = null;
            }

            base.Dispose(disposing);
        }

        protected override void OnInitialized()
        {
            // The override map comes from the GUI configuration, which is only reachable after
            // initialization. For this reason it is applied here and not in the constructor.
            this._StyleHelper.SetStyleOverrideMap(DtmBridge.GuiConfiguration.PresentationSettings.EddMenuStyleOverrideMap);

            base.OnInitialized();
        }

        #region IEddManagedItem Membres

        IEddMenuManager IEddManagedItem.Manager
        {
            get { return this._Manager; }
        }

        public IEddManagedItem ParentItem
        {
            get { return this._ParentItem; }
        }

        IEddMenuItem IEddManagedItem.MenuItem
        {
            get { return this._MenuItem; }
        }

        /// <summary>
        /// <b>Description:</b>
        /// <para>
        /// Occurs when the <see cref="MenuItem"/> property has been changed.
        /// </para>
        /// <b>EventModelUsage:</b>
        /// <para>
        /// Add an event handler to this event to be notified when the
        /// <see cref="MenuItem"/> property has been changed.
        /// Remove an event handler from this event to free resources and let the system perform 
        /// more efficiently.
        /// </para>
        /// <b>InternalUsageNotes:</b>
        /// <para>
        /// Using the <see cref="OnMenuItemChanged"/> method is the preferred way to raise this event.
        /// </para>
        /// </summary>
        public event EventHandler MenuItemChanged;

        /// <summary>
        /// Gets the item identifier.
        /// </summary>
        /// <value>The item identifier.</value>
        public int ItemID
        {
            // This identifier is the default object hash. It is not guaranteed to be unique and is
            // only stable for the lifetime of this instance.
            get { return GetHashCode(); }
        }

        /// <summary>
        /// Gets a <see cref="IEddManagedMenuItem"/> corresponding to 
        /// the <c>ParentItem</c> property. 
        /// </summary>
        /// <param name="onlyNavigationTreeParent">if set to <see lang="true"/> then the method
        /// returns the closest parent item onto the Navigation Tree; otherwise the method returns
        /// the closest parent item may not be visible onto the Navigation Tree.</param>
        /// <returns><see cref="IEddManagedItem"/> instance.</returns>
        public IEddManagedMenuItem GetParentManagedMenuItem(bool onlyNavigationTreeParent)
        {
            // The walk upward skips ancestors that are hidden in the navigation tree. If no
            // ancestor is visible, the result is null.
            IEddManagedMenuItem parentItem = this.ParentItem as IEddManagedMenuItem;
            if (onlyNavigationTreeParent)
            {
                EddManagedMenuItem parent = parentItem as EddManagedMenuItem;
                while (parent != null && parent.ItemNavTreeVisible == false)
                {
                    parent = parent.ParentItemInternal;
                }

                parentItem = parent;
            }

            return parentItem;
        }

        /// <summary>
        /// Gets or sets a <see cref="IDtmNavigationTreeNode"/> iface to  
        /// node displaying this menu item.
        /// </summary>
        public IDtmNavigationTreeNode RelatedTreeNode
        {
            get { return this._RelatedTreeNode; }

            set
            {
                // This always replaces the node, even when the same node is set again. It then
                // pushes the cached visibility, index and label state onto the new node.
                this._RelatedTreeNode = value;
                this.OnRelatedTreeNodeChanged();
            }
        }

        bool IEddManagedItem.IsVisibleInDisplayArea
        {
            get { return this.isVisibleInDisplayArea; }

            set { this.isVisibleInDisplayArea = value; }
        }

        /// <summary>
        /// Gets or sets parent managed menu item which is visible onto the navigation tree.
        /// </summary>
        /// <value>The parent <see cref="EddManagedMenuItem"/> instance which may be <see lang="null"/>,
        /// but only if the managed item is hidden.</value>
        public EddManagedMenuItem ItemNavTreeParent
        {
            get { return this._ItemNavTreeParent; }

            set
            {
                // The change hook runs only when the parent reference actually changes.
                if (this._ItemNavTreeParent != value)
                {
                    this._ItemNavTreeParent = value;
                    this.OnItemNavTreeParentChanged();
                }
            }
        }

        #endregion

        protected internal EddMenuManager Manager
        {
            get { return this._Manager; }
        }

        /// <summary>
        /// Handles changes of the <see cref="RelatedTreeNode"/> property. 
        /// </summary>
        protected internal virtual void OnRelatedTreeNodeChanged()
        {
            if (this.RelatedTreeNode != null)
            {
                // The node is brought in line with the cached values, because the properties may
                // have been set before any node was attached.
                this.RelatedTreeNode.Visible = this.ItemNavTreeVisible;
                this.RelatedTreeNode.Index = this.ItemIndex;
                this.RelatedTreeNode.NavTreeIndex = this.ItemNavTreeIndex;
            }
        }

        /// <summary>
        /// Handles changes of the <see cref="ItemNavTreeParent"/> property.
        /// </summary>
        protected virtual void OnItemNavTreeParentChanged()
        {
        }

        protected internal EddManagedItemStyleHelper GetStyleHelper()
        {
            return this._StyleHelper;
        }

        /// <summary>
        /// Creates a new <see cref="EddManagedItemStyleHelper"/>. 
        /// </summary>
        /// <returns>New <see cref="EddManagedItemStyleHelper"/> instance.</returns>
        protected virtual EddManagedItemStyleHelper CreateStyleHelper()
        {
            return this.Manager.CreateManagedItemStyleHelper(this);
        }

        protected internal bool ItemVisible
        {
            get { return this._ItemVisible; }
            set { this._ItemVisible = value; }
        }

        protected internal bool ItemNavTreeVisible
        {
            get { return this._ItemNavTreeVisible; }

            set
            {
                // Only the navigation tree visibility is mirrored to the node; ItemVisible is not.
                if (this._ItemNavTreeVisible != value)
                {
                    this._ItemNavTreeVisible = value;
                    if (this.RelatedTreeNode != null)
                    {
                        this.RelatedTreeNode.Visible = value;
                    }
                }
            }
        }

        protected internal int ItemIndex
        {
            get { return this._ItemIndex; }

            set
            {
                if (this._ItemIndex != value)
                {
                    this._ItemIndex = value;
                    // The node is written only when its value differs, which avoids redundant tree
                    // updates.
                    if (this.RelatedTreeNode != null && this.RelatedTreeNode.Index != value)
                    {
                        this.RelatedTreeNode.Index = value;
                    }
                }
            }
        }

        protected internal int ItemNavTreeIndex
        {
            get { return this._ItemNavTreeIndex; }

            set
            {
                if (this._ItemNavTreeIndex != value)
                {
                    this._ItemNavTreeIndex = value;
                    if (this.RelatedTreeNode != null && this.RelatedTreeNode.NavTreeIndex != value)
                    {
                        this.RelatedTreeNode.NavTreeIndex = value;
                    }
                }
            }
        }

        protected virtual string GetItemName()
        {
            return this._MenuItem.MenuItemType.ToString();
        }

        /// <summary>
        /// Changes the value of the <see cref="MenuItem"/> property.
        /// </summary>
        /// <param name="value">New <see cref="IEddMenuItem"/> object.</param>
        /// <remarks>Use this method to modify of existed <c>IEDDManagedItem</c> interface. It doesn't
        /// make new instance of the <c>IEDDManagedItem</c>.</remarks>
        internal void SetMenuItem(IEddMenuItem value)
        {
            // The replacement must have the same menu item type. For entity menu items it must
            // also point to the same entity, so the existing entity and tree node stay valid.
            DbC.Require(this, value != null && this._MenuItem.MenuItemType == value.MenuItemType, 
                "The 'value' argument's MenuItemType is wrong.");
            DbC.Require(this, (value is IEddEntityMenuItem) == false || 
                ((IEddEntityMenuItem)value).EntityRef.CompareTo(((IEddEntityMenuItem)this._MenuItem).EntityRef) == 0,
                "The 'value' argument's EntityRef is wrong.");
            
            // MenuItemChanged is raised only when the new item compares as different from the
            // current one.
            if (this._MenuItem.CompareTo(value) != 0)
            {
                this._MenuItem = value;
                this.OnMenuItemChanged();
            }
        }

        /// <summary>
        /// Handles changes of the <see cref="MenuItem"/> property.
        /// </summary>
        protected virtual void OnMenuItemChanged()
        {
            EventHandler handler = this.MenuItemChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
