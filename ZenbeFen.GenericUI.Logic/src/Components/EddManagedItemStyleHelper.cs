using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// Represents the 'Style' helper object behind each <see cref="EddManagedMenuItem">EddManagedMenuItem</see>.
    /// It retrieves and set KD-style data for display of the container EddManagedMenuItem.
    /// </summary>
    /// <remarks> 
    /// <para>
    /// Style helpers are created by the <see cref="EddMenuManager">EddMenuManager</see> class and its sub-classes.
    /// </para>
    /// </remarks>
    public class EddManagedItemStyleHelper
    {
        /// <summary>
        /// Creates a style helper for the specified managed item.
        /// </summary>
        /// <param name="item">The instance of the <see cref="IEddManagedItem">IEddManagedItem</see> implementation
        /// in which this style helper is contained.
        /// </param>
        public EddManagedItemStyleHelper(EddManagedItem item)
        {
            // A style helper always belongs to exactly one item, set here and never replaced.
            DbC.RequireParameterNotNull(this, item);

            _Item = item;
            _StyleOverrideMap = null;
            _ItemVisible = true;
            // Defaults are visible, and hidden from the navigation tree, until a derived Update
            // evaluates the item.
            _ItemVisibleInNavTree = false;
        }


        /// <summary>
        /// Property which returns the <see cref="IEddManagedItem">IEddManagedItem</see> containing this
        /// style helper.
        /// </summary>
        /// <value>The value of this property cannot be changed.</value>
        public EddManagedItem Item
        {
            get { return _Item; }
        }

        /// <summary>
        /// This property indicates if the <see cref="Item">Item</see> instance should be visible.
        /// </summary>
        /// <value>Read-only property.</value>
        /// <remarks>
        /// It is not guaranteed that the value of the <see cref="Item">Item</see> instance <b>Visible</b> property
        /// equals the value of this property. The style helper may set it directly on the <see cref="Item">Item</see> instance.
        /// </remarks>
        public bool ItemVisible
        {
            get { return _ItemVisible; }
        }


        /// <summary>
        /// This property indicates if the <see cref="Item">Item</see> instance should be visible in the navigation tree.
        /// </summary>
        /// <value>Read-only property.</value>
        /// <remarks>
        /// It is not guaranteed that the value of the <see cref="Item">Item</see> instance <b>Visible</b> property
        /// equals the value of this property. The style helper may set it directly on the <see cref="Item">Item</see> instance.
        /// </remarks>
        public bool ItemVisibleInNavTree
        {
            get { return _ItemVisibleInNavTree; }
        }


        /// <summary>
        /// Update the visibility.
        /// </summary>
        public void UpdateVisibility()
        {
            bool itemVisible;
            bool itemVisibleInNavTree;
            bool styleChangeDetected;
            bool stylePageChanged;

            // Do not request a style change.
            this.Update(false, out itemVisible, out itemVisibleInNavTree, out styleChangeDetected, out stylePageChanged);
            // Update visible members.
            _ItemVisible = itemVisible;
            _ItemVisibleInNavTree = itemVisibleInNavTree;
            // Update the item.
            this.UpdateItemVisibility();
        }


        /// <summary>
        /// Update the style and hence also the visibility
        /// </summary>
        public void UpdateStyleAndVisibility()
        {
            bool itemVisible;
            bool itemVisibleInNavTree;
            bool styleChangeDetected;
            bool stylePageChanged;

            // Request a style change.
            Update(true, out itemVisible, out itemVisibleInNavTree, out styleChangeDetected, out stylePageChanged);
            // Update visible members.
            _ItemVisible = itemVisible;
            _ItemVisibleInNavTree = itemVisibleInNavTree;
            // Update the item.
            this.UpdateItemVisibility();
            // Manage the event thown upon the change of styles.
            if (styleChangeDetected == true)
            {
                this.OnStyleChanged(stylePageChanged);
            }
        }


        /// <summary>
        /// Sets the map of KD styles which override the original ones.
        /// </summary>
        /// <param name="styleOverrideMap">The map specifying which KD styles to use instead of the original
        /// ones read from the EDD or null, to revert to the original ones.</param>
        internal void SetStyleOverrideMap(IEddMenuStyleOverrideMap styleOverrideMap)
        {
            // Passing null restores the original styles. The new map only applies once one of the
            // update methods runs again.
            _StyleOverrideMap = styleOverrideMap;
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
        protected virtual void Update(bool styleChanged, out bool itemVisible, out bool itemVisibleInNavTree, out bool styleChangeDetected, out bool stylePageChanged)
        {
            // The base behaviour keeps the current visibility and reports no style change; derived
            // helpers replace this.
            itemVisible = _ItemVisible;
            itemVisibleInNavTree = _ItemVisibleInNavTree;
            styleChangeDetected = false;
            stylePageChanged = false;
        }


        /// <summary>Called on the change of styles associated with the item this style helper is managing.</summary>
        /// <param name="stylePageChanged">True if the user interface configuration manager overseeing this helper
        /// indicated that the format of the menu or variable managed here has changed.</param>
        protected virtual void OnStyleChanged(bool stylePageChanged)
        {
        }


        /// <summary>
        /// Check whether there exists a mapping for 'style' in the FromStyle column of the style mapping resource.
        /// </summary>
        /// <param name="style">The style to look up.</param>
        /// <returns>If style is found in the mapping table then the ToStyle's style else the input.</returns>
        protected string OverrideStyle(string style)
        {
            if (_StyleOverrideMap != null)
                style = _StyleOverrideMap.OverrideStyle(style);
            return style;
        }


        /// <summary>Helper method to set the visibility properties of the associated managed item.</summary>
        private void UpdateItemVisibility()
        {
            // The two flags are copied onto the item every time, even when they have not changed.
            this.Item.ItemVisible = _ItemVisible;
            this.Item.ItemNavTreeVisible = _ItemVisibleInNavTree;
        }


        /// <summary><c>Class member</c> variable which stores a reference to the EdditItem instance in which this object is contained
        /// (each EdditItem has 0 or 1 of objects of this class).</summary>
        private readonly EddManagedItem _Item;

        /// <summary>
        /// This holds what KD styles need to be overridden by other styles on this item.
        /// When this this is null no overriding is needed.
        /// </summary>
        private IEddMenuStyleOverrideMap _StyleOverrideMap;

        /// <summary><c>Class member</c> variable which caches the visibility of the associated item as evaluated by this helper.</summary>
        private bool _ItemVisible;

        /// <summary><c>Class member</c> variable which caches the visibility in the navigation tree
        /// of the associated item as evaluated by this helper.</summary>
        private bool _ItemVisibleInNavTree;
    }
}
