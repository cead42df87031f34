/*
 * Keeps a toolbar button's tooltip, text, enabled state and glyph in step with a menu entity. The
 * constructor subscribes to the entity's change events when it is an IEddMenu and copies the
 * current help, label and image once. Dispose removes those subscriptions. A change to the image
 * path goes back through the menu-items handler, which reads the glyph again.
 */
using System;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation.Components;
using DevExpress.XtraBars;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public partial class GuiBarDDMenuButtonItem : GuiBarButtonItem
    {
        /// <summary>
        /// Every handler reads its values through this field. Dispose sets it to null after
        /// unsubscribing.
        /// </summary>
        private IEddManagedMenuItem _menuItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public GuiBarDDMenuButtonItem(IEddManagedMenuItem menuItem) : base()
        {
            // A null menu item is rejected by contract before any event is subscribed.
            DbC.RequireParameterNotNull(this, menuItem);

            _menuItem = menuItem;
            IEddMenu eddMenu = _menuItem.Entity as IEddMenu;
            if (eddMenu != null)
            {
                SubscribeMenuItemEventHandlers(eddMenu);
            }
            else
            {
                Log.Error(this, "Could not attach observers for ID " + menuItem.ItemID);
            }

            // Trigger updating
            if (eddMenu != null)
            {
                // The handlers are called directly, with a null sender, to copy the current help
                // and label before any change event fires. Enabled is not set here; it changes
                // only when ValidityChanged fires.
                OnHelpChanged(null, EventArgs.Empty);
                OnLabelChanged(null, EventArgs.Empty);
            }
            
            // This call runs even when the entity is not an IEddMenu, because the image lookup
            // takes the managed item rather than its entity.
            OnMenuItemsChanged(null, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the same entity that was subscribed in the constructor, so the menu
            // does not keep this item alive through its event handlers.
            IEddMenu eddMenu = _menuItem.Entity as IEddMenu;
            if (eddMenu != null)
            {
                UnsubscribeMenuItemEventHandlers(eddMenu);
            }
            else
            {
                Log.Error(this, "Could not detach observers for ID " + _menuItem.ItemID);
            }

            _menuItem = null;

            base.Dispose(disposing);
        }


        private void SubscribeMenuItemEventHandlers(IEddMenu menuItem)
        {
            menuItem.HelpChanged += new EventHandler(OnHelpChanged);
            menuItem.LabelChanged += new EventHandler(OnLabelChanged);
            menuItem.MenuItemsChanged += new EventHandler(OnMenuItemsChanged);
            menuItem.ValidityChanged += new EventHandler(OnValidityChanged);
        }

        private void UnsubscribeMenuItemEventHandlers(IEddMenu menuItem)
        {
            // Removing with a new delegate instance works because delegate equality compares the
            // target and the method. These therefore match the handlers added in
            // SubscribeMenuItemEventHandlers.
            menuItem.HelpChanged -= new EventHandler(OnHelpChanged);
            menuItem.LabelChanged -= new EventHandler(OnLabelChanged);
            menuItem.MenuItemsChanged -= new EventHandler(OnMenuItemsChanged);
            menuItem.ValidityChanged -= new EventHandler(OnValidityChanged);
        }

        private void OnHelpChanged(object sender, EventArgs e)
        {
            // The cast relies on the entity being an IEddMenu. This handler is called or
            // subscribed only under that check.
            Tooltip = (_menuItem.Entity as IEddMenu).Help;
        }

        private void OnLabelChanged(object sender, EventArgs e)
        {
            Text = (_menuItem.Entity as IEddMenu).Label;
        }

        private void OnMenuItemsChanged(object sender, EventArgs e)
        {
            IEddImage image = GetImageEntityFromMenu(_menuItem);
            if (image != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, however
                // often the menu items change.
                image.ImagePathChanged -= new EventHandler(OnImagePathChanged);
                image.ImagePathChanged += new EventHandler(OnImagePathChanged);
                // The glyph is updated only when an image is found. Otherwise the previous glyph
                // stays.
                Glyph = image.ImagePath;
            }
        }

        private void OnValidityChanged(object sender, EventArgs e)
        {
            Enabled = (_menuItem.Entity as IEddMenu).Validity;
        }
        
        private void OnImagePathChanged(object sender, EventArgs e)
        {
            OnMenuItemsChanged(sender, e);
        }
    }
}
