/*
 * Runs the logic for a display area that shows the presentation of one root menu item and keeps it
 * in step with GUI messages. ReceiveMessage sends messages from other sources to handlers.
 * Selection messages go through SetView to the RootItem setter, which disposes the old
 * presentation and builds a new one in UpdateRootItemPresentation. A tab pages navigator and a
 * wizard pages navigator are created through the bridge's control factory.
 * GetRootItemPagesNavigator binds one of them to the root tab control and unbinds the other,
 * depending on the root item's wizard style. Presentation layout events are passed on as
 * LayoutChanged, the GUI lock level enables or disables the root control, and the _Disposing flag
 * stops this work once disposal begins.
 */
using System;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation.Messages;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Logic.Controls
{
    /// <summary>
    /// Implements IDtmDisplayArea in two ways: Name, Enabled, Visible and their events pass
    /// straight to the wrapped control, while the root item, its presentation and both navigators
    /// are owned here.
    /// </summary>
    public class DtmDisplayAreaLogic : GuiInteractiveDataComponent, IDtmDisplayArea
    {
        #region instance data initialization. 
        /// <summary>
        /// The control must not be null. The images flag starts true, and the navigators stay null
        /// until InitializeComponent or the UseTabPagesNavigator setter creates them.
        /// </summary>
        public DtmDisplayAreaLogic(IDtmDisplayArea control)
        {
            DbC.RequireParameterNotNull(this, control);
            this._Control = control;

            this._RootItem = null;
            this._RootItemPresentation = null;
            this._ImagesVisible = true;
            this._Disposing = false;
            this._UseTabPagesNavigator = false;
            this._TabControlPagesNavigator = null;
            this._WizardPagesNavigator = null;
        }

        protected override void Dispose(bool disposing)
        {
            // The flag is set first so that handlers which fire during teardown return early, and
            // so that GetRootItemControl returns null from this point on.
            this._Disposing = true;
            this.LayoutChanged = null; // Don't delete, this must happen before we call the base Dispose function
            if (disposing)
            {
                if (this._RootItemPresentation != null)
                {
                    // Removing a freshly built delegate works because delegate equality compares
                    // the target and the method. Removing a handler that is not attached leaves
                    // the event unchanged.
                    this._RootItemPresentation.LayoutChanged -= new EventHandler(this.OnRootItemPresentationLayoutChanged);
                    this._RootItemPresentation.LayoutControllerChanged -= new EventHandler(this.OnRootItemPresentationLayoutControllerChanged);
                }

                if (this._DtmUserInterface != null)
                {
                    // Detaching from the lock-level event stops the user interface object from
                    // calling OnGuiLockLevelChanged on this object after disposal.
                    this._DtmUserInterface.GuiLockLevelChanged -= new EventHandler(this.OnGuiLockLevelChanged);
                }
                this._DtmUserInterface = null;

                this.SafeDisposeRootItemPresentation();
                if (this._TabControlPagesNavigator != null)
                {
                    this._TabControlPagesNavigator.Dispose();
                    this._TabControlPagesNavigator = null;
                }

                if (this._WizardPagesNavigator != null)
                {
                    this._WizardPagesNavigator.Dispose();
                    this._WizardPagesNavigator = null;
                }
                this._RootItem = null;
            }

            base.Dispose(disposing);
        }

        protected override IGuiInteractionClient InteractionClient
        {
            // ReceiveMessage compares each message's Source with this value, so messages sent by
            // the wrapped control are ignored.
            get { return this.Control; }
        }

        #endregion

        #region public functions
        public override void ReceiveMessage(IGuiMessage message)
        {
            // A message from this control's own client is dropped completely; not even the base
            // class sees it.
            if (message.Source != this.InteractionClient)
            {
                // The first type match wins, and each handled message returns at once. Only a
                // message that matches none of the types goes on to base.ReceiveMessage.
                if (message is IGuiDtmRootMenuMessage)
                {
                    this.OnGuiShowDtmRootMenuMessage(message as IGuiDtmRootMenuMessage);
                    return;
                }
                if (message is IGuiDtmNavigationAreaSelectedItemMessage)
                {
                    this.OnGuiDtmNavigationAreaSelectedItemMessage(message as IGuiDtmNavigationAreaSelectedItemMessage);
                    return;
                }
                if (message is IGuiDtmDisplayAreaGetImagesVisibilityMessage)
                {
                    this.OnGuiDtmDisplayAreaGetImagesVisibilityMessage(message as IGuiDtmDisplayAreaGetImagesVisibilityMessage);
                    return;
                }
                if (message is IGuiDtmDisplayAreaToggleImagesVisibilityMessage)
                {
                    this.OnGuiDtmDisplayAreaToggleImagesVisibilityMessage(message as IGuiDtmDisplayAreaToggleImagesVisibilityMessage);
                    return;
                }
                if (message is IGuiDtmTabbedNavigationAreaSelectedItemMessage)
                {
                    this.OnGuiDtmTabbedNavigationAreaSelectedItemMessage(message as IGuiDtmTabbedNavigationAreaSelectedItemMessage);
                    return;
                }
                if (message is GuiDtmDisplayAreaGetCurrentMenuMessage)
                {
                    this.OnGuiDtmDisplayAreaGetCurrentMenuMessage(message as GuiDtmDisplayAreaGetCurrentMenuMessage);
                    return;
                }
                if (message is GuiDtmDisplayAreaOpenMenuMessage)
                {
                    this.OnGuiDtmDisplayAreaOpenMenuMessage(message as GuiDtmDisplayAreaOpenMenuMessage);
                    return;
                }
                base.ReceiveMessage(message);
            }
        }

        #endregion

        #region initialization
        protected override void OnInitialized()
        {
            // Subscriptions, navigators and the root presentation are set up before the base class
            // finishes its own initialization.
            this.InitializeComponent();
            base.OnInitialized();
        }

        /// <summary>
        /// This and the following members only forward to the wrapped control; no value is stored
        /// here.
        /// </summary>
        public string Name
        {
            get { return this.Control.Name; }
            set { this.Control.Name = value; }
        }

        public event EventHandler Click
        {
            add { this.Control.Click += value; }
            remove { this.Control.Click -= value; }
        }

        public bool Enabled
        {
            get { return this.Control.Enabled; }
            set { this.Control.Enabled = value; }
        }

        public event EventHandler EnabledChanged
        {
            add { this.Control.EnabledChanged += value; }
            remove { this.Control.EnabledChanged -= value; }
        }

        public bool Visible
        {
            get { return this.Control.Visible; }
            set { this.Control.Visible = value; }
        }

        public event EventHandler VisibleChanged
        {
            add { this.Control.VisibleChanged += value; }
            remove { this.Control.VisibleChanged -= value; }
        }
        #endregion

        #region Public API for interface: IDtmDisplayArea
        public IEddManagedMenuItem RootItem
        {
            get { return this._RootItem; }
            set
            {
                // The check compares references, so setting the current item again does not
                // rebuild the presentation. The old presentation is disposed before the field
                // changes. Setting null leaves no presentation, because UpdateRootItemPresentation
                // needs a non-null item.
                if (this._RootItem != value)
                {
                    this.SafeDisposeRootItemPresentation();
                    this._RootItem = value;
                    this.UpdateRootItemPresentation();
                }
            }
        }

        public bool ImagesVisible
        {
            // Read-only here; only the toggle-images message changes the value.
            get { return this._ImagesVisible; }
        }

        public bool UseTabPagesNavigator
        {
            get { return this._UseTabPagesNavigator; }
            set
            {
                // InitializeTabControlPagesNavigator runs only when the value actually changes.
                // Going from false to true creates the navigator, and going back to false disposes
                // it.
                if (this._UseTabPagesNavigator != value)
                {
                    this._UseTabPagesNavigator = value;
                    this.InitializeTabControlPagesNavigator();
                }
            }
        }

        public IGuiLayoutController GetLayoutController()
        {
            return this.Control.GetLayoutController();
        }

        /// <summary>
        /// Returns true only when the root control is a tab control. The menu is passed on
        /// unchanged, even when it is null.
        /// </summary>
        private bool SelectPage(IEddManagedMenuItem menu)
        {
            bool handled = false;

            IEddMenuTabControl root = this.GetRootItemControl() as IEddMenuTabControl;
            if (root != null)
            {
                root.SelectTabByItem(menu);
                handled = true;
            }

            return handled;
        }

        public IEddMenuPresentationComponent RootItemPresentation
        {
            get { return this._RootItemPresentation; }
        }

        public IEddMenuControl GetRootItemControl()
        {
            // Returns null while disposing or when no presentation exists. Callers cast the result
            // with "as" and treat null as "no tab control".
            if (!this._Disposing && this._RootItemPresentation != null)
            {
                return this._RootItemPresentation.MenuControl;
            }
            return null;
        }

        public IGuiTabControlPagesNavigator GetRootItemPagesNavigator()
        {
            // Returns null during disposal or when the root item is missing or disposed.
            if (!this._Disposing && this.RootItem != null && !this.RootItem.IsDisposed)
            {
                IEddMenuTabControl rootControl = this.GetRootItemControl() as IEddMenuTabControl;

                // Only one navigator is bound to the root tab control at a time, and the other is
                // bound to null. For a wizard-style root, the tab navigator is unbound, the wizard
                // navigator is bound and then returned. rootControl is null when the root control
                // is not a tab control.
                if (this.RootItem.StyleInfo.IsWizardStyle)
                {
                    // Un-bind the pages toggler when using the wizard navigator.
                    if (this._TabControlPagesNavigator != null)
                    {
                        this._TabControlPagesNavigator.Bind((IGuiTabControl)null); // unbind
                    }

                    if (this._WizardPagesNavigator != null)
                    {
                        this._WizardPagesNavigator.Bind(rootControl);
                    }
                    return this.WizardPagesNavigator;
                }

                // Un-bind the wizard navigator.
                if (this._TabControlPagesNavigator != null)
                {
                    this._TabControlPagesNavigator.Bind(rootControl);
                }
                if (this._WizardPagesNavigator != null)
                {
                    this._WizardPagesNavigator.Bind((IGuiTabControl)null);  // unbind
                }

                // This is null when UseTabPagesNavigator is false, because the tab navigator has
                // then been disposed or never created.
                return this.TabControlPagesNavigator;

            }
            return null;
        }

        /// <summary>
        /// "new" hides the base class event. Code that holds this object through the base type
        /// subscribes to the base event, not to this one, and Dispose clears only this one.
        /// </summary>
        public new event EventHandler LayoutChanged;
        #endregion

        #region overridable protected elements
        protected IDtmDisplayArea Control
        {
            get { return this._Control; }
        }

        /// <summary>
        /// Requires a bridge. Its user interface is kept so that Dispose can unsubscribe from the
        /// same object. The configuration value can create the tab navigator through the property
        /// setter. The toolbar is asked to add the image toggle item, then the wizard navigator is
        /// created. The presentation is built last, so both navigators may first be bound to null
        /// and get the real control later from GetRootItemPagesNavigator.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            DbC.RequireMemberNotNull(this, this.DtmBridge);

            this.DtmBridge.DtmUserInterface.GuiLockLevelChanged += new EventHandler(this.OnGuiLockLevelChanged);
            this._DtmUserInterface = this.DtmBridge.DtmUserInterface;

            this.UseTabPagesNavigator = this.DtmBridge.GuiConfiguration.PresentationSettings.DisplayAreaUseTabsNavigator;

            this.SendMessage(new GuiDtmToolBarAddSpecialItemMessage(typeof(IDtmToolBarToggleDisplayAreaImagesVisibilityItem)));

            this.InitializeWizardPagesNavigator();

            this.UpdateRootItemPresentation();
        }

        protected virtual void InitializeTabControlPagesNavigator()
        {
            // Does nothing during disposal.
            if (!this._Disposing)
            {
                IEddMenuTabControl tabControl = this.GetRootItemControl() as IEddMenuTabControl;

                if (this.UseTabPagesNavigator)
                {
                    // The navigator is created at most once and only with a live bridge. If the
                    // bridge is not ready, the navigator stays null while the flag is true, and
                    // the setter calls this again only when the flag changes.
                    if (this._TabControlPagesNavigator == null && this.DtmBridge != null && !this.DtmBridge.IsDisposed)
                    {
                        this._TabControlPagesNavigator = this.DtmBridge.GuiControlFactory.CreateTabControlPagesNavigator();
                        this._TabControlPagesNavigator.Initialize(this.DtmBridge);
                        this._TabControlPagesNavigator.Bind(tabControl);

                        // if we happen to have a tabControl available - trigger re-layout
                        if (tabControl != null)
                        {
                            // LayoutChanged is raised only when the new navigator was bound to an
                            // actual tab control.
                            this.OnLayoutChanged(EventArgs.Empty);
                        }
                    }
                }
                else if (this._TabControlPagesNavigator != null)
                {
                    // Turning the setting off disposes the navigator at once instead of just
                    // unbinding it.
                    this._TabControlPagesNavigator.Dispose();
                    this._TabControlPagesNavigator = null;

                    if (tabControl != null)
                    {
                        tabControl.TabHeaderVisible = true; // show the header again
                    }
                }
            }
        }

        protected virtual void InitializeWizardPagesNavigator()
        {
            // Unlike the tab navigator, the wizard navigator is created whatever the settings say.
            // It is bound to the current root tab control, or to null if there is none yet.
            if (!this._Disposing && this._WizardPagesNavigator == null && this.DtmBridge != null && !this.DtmBridge.IsDisposed)
            {
                this._WizardPagesNavigator = this.DtmBridge.GuiControlFactory.CreateWizardPagesNavigator();
                this._WizardPagesNavigator.Initialize(this.DtmBridge);
                IEddMenuTabControl tabControl = this.GetRootItemControl() as IEddMenuTabControl;
                this._WizardPagesNavigator.Bind(tabControl);
            }
        }

        protected IGuiTabControlPagesNavigator TabControlPagesNavigator
        {
            get { return this._TabControlPagesNavigator; }
        }

        protected IGuiTabControlPagesNavigator WizardPagesNavigator
        {
            get { return this._WizardPagesNavigator; }
        }

        protected virtual void UpdateRootItemPresentation()
        {
            // A presentation is built only for a live root item with a live bridge, and never
            // during disposal.
            if (!this._Disposing && this._RootItem != null && !this._RootItem.IsDisposed && this.DtmBridge != null && !this.DtmBridge.IsDisposed)
            {
                this._RootItemPresentation = this._RootItem.CreatePresentation() as IEddMenuPresentationComponent;
                DbC.Assert(this, this._RootItemPresentation != null, "Failed to create the RootItemPresentation component.");
                // Subscribing before Initialize ensures that layout events raised during
                // initialization already reach this object.
                this._RootItemPresentation.LayoutChanged += new EventHandler(this.OnRootItemPresentationLayoutChanged);
                this._RootItemPresentation.LayoutControllerChanged += new EventHandler(this.OnRootItemPresentationLayoutControllerChanged);

                // Initialized in two steps, first with the user interface and then with the
                // bridge.
                this._RootItemPresentation.Initialize(this.DtmBridge.DtmUserInterface);
                this._RootItemPresentation.Initialize(this.DtmBridge);
            }
        }

        protected virtual void OnLayoutChanged(EventArgs e)
        {
            // The event is null when it has no subscribers, and also after Dispose has cleared it.
            if (this.LayoutChanged != null)
            {
                this.LayoutChanged(this, e);
            }
        }

        protected virtual void OnGuiShowDtmRootMenuMessage(IGuiDtmRootMenuMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);
            // Goes through the setter, so a message carrying the current root item changes
            // nothing.
            this.RootItem = msg.RootMenuItem;
        }

        protected virtual void OnGuiDtmNavigationAreaSelectedItemMessage(IGuiDtmNavigationAreaSelectedItemMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            /* Support both properties
             */
            IEddManagedItem selectedItem = msg.SelectedItem;
            // The tree's selection is used only when SelectedItem is null; if both are set,
            // SelectedItem is used.
            if (selectedItem == null && msg.SelectedNavigationTree != null)
            {
                // SelectedItem overrights the above SelectedNavigationTree.SelectedItem
                selectedItem = msg.SelectedNavigationTree.SelectedItem;
            }

            this.SetView(selectedItem);
        }
        protected virtual void OnGuiDtmTabbedNavigationAreaSelectedItemMessage(IGuiDtmTabbedNavigationAreaSelectedItemMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            this.SetView(msg.SelectedItem);
        }

        protected virtual void OnGuiDtmDisplayAreaToggleImagesVisibilityMessage(IGuiDtmDisplayAreaToggleImagesVisibilityMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            // Only the flag is stored; nothing is redrawn here.
            this._ImagesVisible = msg.Visible;
        }

        protected virtual void OnGuiDtmDisplayAreaGetImagesVisibilityMessage(IGuiDtmDisplayAreaGetImagesVisibilityMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            // The query is answered by writing into the message object.
            msg.ImagesVisibile = this.ImagesVisible;
        }

        protected virtual void OnGuiDtmDisplayAreaGetCurrentMenuMessage(GuiDtmDisplayAreaGetCurrentMenuMessage msg)
        {
            // CurrentMenu is always the root item, which may be null. SelectedTab stays null
            // unless the root control is a tab control whose selected tab is a menu tab page with
            // a menu item behind it.
            msg.CurrentMenu = this._RootItem;
            msg.SelectedTab = null;
            IEddMenuTabControl tabControl = this.GetRootItemControl() as IEddMenuTabControl;
            if (tabControl != null)
            {
                IEddMenuTabPage tabPage = tabControl.SelectedTab as IEddMenuTabPage;
                if (tabPage != null)
                {
                    msg.SelectedTab = tabPage.PresentationComponent.ManagedItem as IEddManagedMenuItem;
                }
            }
        }
        #endregion

        #region internal logic

        private void SafeDisposeRootItemPresentation()
        {
            // Handlers are detached before Dispose so that events raised while disposing do not
            // come back here. The field is cleared so GetRootItemControl returns null.
            if (this._RootItemPresentation != null)
            {
                this._RootItemPresentation.LayoutControllerChanged -= new EventHandler(this.OnRootItemPresentationLayoutControllerChanged);
                this._RootItemPresentation.LayoutChanged -= new EventHandler(this.OnRootItemPresentationLayoutChanged);
                this._RootItemPresentation.Dispose();
                this._RootItemPresentation = null;
            }
        }

        private void OnRootItemPresentationLayoutChanged(object sender, EventArgs e)
        {
            // Runs the lock-level handler with the bridge's user interface, so the root control's
            // enabled state is updated at once.
            if (!this._Disposing)
            {
                // Force DTM's GuiLockLevel logic to be run even when we add/remove a tab from the pages navigator,
                //    so that the enabled state of the bound EddMenuControl is updated without waiting for a GuiRefresh.

                this.OnGuiLockLevelChanged(this.DtmBridge.DtmUserInterface, EventArgs.Empty);

                // The change is then passed on to this object's own subscribers with empty
                // arguments.
                this.OnLayoutChanged(EventArgs.Empty);
            }
        }

        private void OnRootItemPresentationLayoutControllerChanged(object sender, EventArgs e)
        {
            if (!this._Disposing)
            {
                // The distinct argument type lets subscribers tell a layout-controller change from
                // a plain layout change by checking the type.
                this.OnLayoutChanged(new LayoutControllerChangedEventArgs());
            }
        }

        private void OnGuiLockLevelChanged(object sender, EventArgs e)
        {
            // Nothing happens unless the sender is a live IDtmUserInterface and a live root
            // control exists.
            IDtmUserInterface ui = sender as IDtmUserInterface;
            IEddMenuControl root = this.GetRootItemControl();

            if (ui != null && !ui.IsDisposed && root != null && !root.IsDisposed)
            {
                // Enabled only at lock level exactly 0; a level of 1 or 2 disables the root
                // control.
                root.Enabled = ui.GuiLockLevel == 0;
            }
        }

        private void SetView(IEddManagedItem selectedItem)
        {
            // A menu item becomes the root directly, and null clears the root.
            if (selectedItem == null || selectedItem is IEddManagedMenuItem)
            {
                this.RootItem = selectedItem as IEddManagedMenuItem;
            }
            else
            {
                // For any other item, its parent menu item (requested with true) becomes the root.
                // The setter rebuilds the presentation before returning, so the next line already
                // sees the new control.
                this.RootItem = selectedItem.GetParentManagedMenuItem(true);

                IEddMenuTabControl tabControl = this.GetRootItemControl() as IEddMenuTabControl;
                if (tabControl != null)
                {
                    // Make sure the tab is on top (if it is engulfed by a tab pageself.
                    tabControl.SelectTabByItem(selectedItem);
                }
            }
        }

        private void OnGuiDtmDisplayAreaOpenMenuMessage(GuiDtmDisplayAreaOpenMenuMessage msg)
        {
            // If msg.Menus contains more than 1 item : only first item will be used.

            DbC.RequireParameterNotNull(this, msg);

            // Requires a root item whose style contains pages and at least one requested menu.
            if (this.RootItem != null && this.RootItem.StyleInfo.ContainsPages && msg.Menus.Count>=1)
            {
                IEddManagedMenuItem pageToOpen = null;
                IEddManagedMenuItem curPage;
                // The loop does not stop at a match, so when several children have the same entity
                // name, the last one is chosen.
                foreach (IEddManagedItem item in this.RootItem.ChildItems)
                {
                    if (item is IEddManagedMenuItem )
                    {
                        curPage = item as IEddManagedMenuItem;
                        // The entity name is compared with the ToString text of the first
                        // requested menu. For example, if Menus[0] gives "Setup", only children
                        // whose EntityName is "Setup" match.
                        if (curPage.Entity.EntityName == msg.Menus[0].ToString())
                        { 
                            pageToOpen=curPage;
                        }
                    }
                   
                }
                // If no child matched, pageToOpen is still null and is passed on as null.
                this.SelectPage(pageToOpen);
            }
        }

        #endregion

        #region private vars
        /// <summary>
        /// Set once in the constructor and never null.
        /// </summary>
        private readonly IDtmDisplayArea                  _Control;
        private IEddManagedMenuItem                       _RootItem;
        /// <summary>
        /// Null when there is no root item, before initialization, or after disposal.
        /// </summary>
        private IEddMenuPresentationComponent             _RootItemPresentation;

        private bool                                      _ImagesVisible;

        private bool                                      _UseTabPagesNavigator;
        private IGuiTabControlPagesNavigator              _TabControlPagesNavigator;
        private IGuiTabControlPagesNavigator              _WizardPagesNavigator;

        /// <summary>
        /// Set once in Dispose and never reset.
        /// </summary>
        private bool                                      _Disposing;
        /// <summary>
        /// Kept so that Dispose unsubscribes from the same object that InitializeComponent
        /// subscribed to.
        /// </summary>
        private IDtmUserInterface                         _DtmUserInterface;

        /// <summary>
        /// Carries no data; only its type marks a layout-controller change.
        /// </summary>
        public class LayoutControllerChangedEventArgs     : EventArgs
        {
            public LayoutControllerChangedEventArgs()
            {
            }
        }
        #endregion
    }
}
