/*
 * Owns the managed item tree that starts at one root menu, rebuilds it whenever a menu name is
 * set, and raises RootMenuItemChanged. The root item is given this manager. The protected internal
 * virtual members are the points a derived manager overrides to change behaviour for its tree: the
 * style helper factories, ForceLoadCompleteMenuStructure, BrowseOnly and the style-change hook. By
 * default they create the plain helpers and return false.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// Builds the managed item tree of one root menu and supplies its items with the style helpers
    /// and the settings that the kind of manager asks for.
    /// </summary>
    public class EddMenuManager : GuiInteractiveDataComponent, IEddMenuManager
    {
        private EddManagedMenuItem _RootMenuItem;
        private bool _UseLabelOverEditorLayout;
        /// <summary>
        /// Starts true, while UseLabelOverEditorLayout starts false.
        /// </summary>
        private bool _CanRenderButtonsOnDisplayArea = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RootMenuItemChanged = null;
                // The root item belongs to this manager and is disposed with it.
                if (_RootMenuItem != null)
                {
                    _RootMenuItem.Dispose();
                    _RootMenuItem = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the root item by a new one built from the menu of the given name.
        /// </summary>
        public void SetRootMenuByName(string menuName, EddAccessType accessType)
        {
            DbC.RequireParameterNotNull(this, menuName);
            DbC.RequireMemberNotNull(this, DtmBridge);

            // An empty name (e.g. no toolbar menu in the init string) sets no root item.
            if (menuName.Length == 0)
            {
                return;
            }
            // The old root is kept until after the change event, so handlers run while the old
            // tree is not yet disposed.
            EddManagedMenuItem previous = _RootMenuItem;
            _RootMenuItem = new EddManagedMenuItem(new EddEntityMenuItem(new EddEntityRef(menuName, EddEntityType.Menu), 0), accessType, this);
            // If Initialize throws, the field already holds the new item, and the old one is
            // neither disposed nor announced as replaced.
            _RootMenuItem.Initialize(DtmBridge);
            OnRootMenuItemChanged();
            if (previous != null)
            {
                previous.Dispose();
            }
        }

        protected virtual void OnRootMenuItemChanged()
        {
            EventHandler handler = RootMenuItemChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public IEddManagedMenuItem RootMenuItem
        {
            get { return _RootMenuItem; }
        }

        public event EventHandler RootMenuItemChanged;

        public bool UseLabelOverEditorLayout
        {
            get { return _UseLabelOverEditorLayout; }
            set { _UseLabelOverEditorLayout = value; }
        }

        public bool CanRenderButtonsOnDisplayArea
        {
            get { return _CanRenderButtonsOnDisplayArea; }
            set { _CanRenderButtonsOnDisplayArea = value; }
        }

        /// <summary>
        /// Whether the menus of this manager show their variables in the navigation area.
        /// </summary>
        public bool DisplayVariablesInNavigationArea
        {
            get
            {
                // Both must hold. A derived manager can switch this off by overriding the property
                // below; otherwise the presentation setting decides, and with no bridge the answer
                // is false.
                return GetDisplayVariablesInNavigationAreaValueFromConfiguration
                    && DtmBridge != null && DtmBridge.GuiConfiguration.PresentationSettings.NavigationAreaVariablesVisible;
            }
        }

        protected virtual bool GetDisplayVariablesInNavigationAreaValueFromConfiguration
        {
            get { return true; }
        }

        protected internal virtual bool ForceLoadCompleteMenuStructure
        {
            get { return false; }
        }

        protected internal virtual bool BrowseOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Empty by default; a hook for derived managers when an item's style changes.
        /// </summary>
        protected internal virtual void OnNotifyManagedItemStyleChanged(EddManagedItem item)
        {
        }

        /// <summary>
        /// Each factory returns a new helper for the given item. A derived manager overrides one of
        /// them to give that kind of item a different helper.
        /// </summary>
        protected internal virtual EddManagedItemStyleHelper CreateManagedItemStyleHelper(EddManagedItem managedItem)
        {
            return new EddManagedItemStyleHelper(managedItem);
        }

        protected internal virtual EddManagedEntityItemStyleHelper CreateManagedEntityItemStyleHelper(EddManagedEntityItem managedItem)
        {
            return new EddManagedEntityItemStyleHelper(managedItem);
        }

        protected internal virtual EddManagedMenuItemStyleHelper CreateManagedMenuItemStyleHelper(EddManagedMenuItem managedItem)
        {
            return new EddManagedMenuItemStyleHelper(managedItem);
        }

        protected internal virtual EddManagedVariableItemStyleHelper CreateManagedVariableItemStyleHelper(EddManagedVariableItem managedItem)
        {
            return new EddManagedVariableItemStyleHelper(managedItem);
        }
    }
}
