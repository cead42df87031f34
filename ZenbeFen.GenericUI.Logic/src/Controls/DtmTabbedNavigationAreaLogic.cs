/*
 * Connects a tabbed navigation control to the GUI message system. Incoming messages become changes
 * on the control, and tab selections on the control become outgoing messages. The constructor
 * stores the control and subscribes to its tab changes. OnInitialized then hooks the DTM user
 * interface lock level, so DtmBridge must be set before initialization. Whether the control is
 * enabled depends on two counters: the lock level read from the user interface and an own level
 * changed by lock messages. The root menu item arrives by message, is passed to the control, and
 * its child changes are relayed to the control.
 */
#region Using Directives

using System;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using CoDIA.Infrastructure.DesignByContract;

#endregion

namespace ZenbeFen.GenericUI.Logic.Controls
{
    /// <summary>
    /// ZenbeFen.GenericUI logic for this tabbed navigation area
    /// </summary>
    public class DtmTabbedNavigationAreaLogic : GuiInteractiveDataComponent
    {
        #region Constructor / Factory Methods

        public DtmTabbedNavigationAreaLogic(IDtmTabbedNavigationArea control)
        {
            // The contract check rejects a null control before it is stored and subscribed to.
            DbC.RequireParameterNotNull(this, control);

            _Control = control;
            // From construction on, every tab selection change on the control is rebroadcast as a
            // selected-item message with the control as source.
            _Control.SelectedTabChanged += OnControlSelectedTabChanged;
        }

        #endregion Constructor / Factory Methods
        
        #region Properties
        
        protected override IGuiInteractionClient InteractionClient
        {
            // The control itself is the interaction client, so messages raised here carry the
            // control as source and ReceiveMessage can recognize them.
            get { return Control; }
        }

        #endregion

        #region Event handler
        
        public override void ReceiveMessage(IGuiMessage message)
        {
            // Messages whose source is this control are dropped entirely, even for the base class,
            // so this logic never reacts to its own broadcasts such as the selected-item message.
            if (message.Source != InteractionClient)
            {
                // The type tests run in this order and the first match wins; any unmatched message
                // falls through to the base class.
                if (message is IGuiDtmRootMenuMessage)
                {
                    OnGuiDtmRootMenuMessage(message as IGuiDtmRootMenuMessage);
                }
                else if (message is IGuiDtmNavigationAreaToggleVisibilityMessage)
                {
                    OnGuiDtmNavigationAreaToggleVisibilityMessage(message as IGuiDtmNavigationAreaToggleVisibilityMessage);
                }
                else if (message is GuiDtmNavigationAreaLockMessage)
                {
                    OnGuiDtmNavigationAreaLockMessage(message as GuiDtmNavigationAreaLockMessage);
                }
                else if (message is GuiDtmNavigationAreaOpenMenuMessage)
                {
                    OnGuiDtmNavigationAreaOpenMenuMessage(message as GuiDtmNavigationAreaOpenMenuMessage);
                }
                else if (message is GuiDtmGetRootMenuMessage)
                {
                    OnGuiDtmGetRootMenuMessage(message as GuiDtmGetRootMenuMessage);
                }
                else
                {
                    base.ReceiveMessage(message);
                }
            }
        }

        #endregion Event handler

        #region Overwrites

        protected override void OnInitialized()
        {
            // The lock-level hook and the initial lock state are set before base initialization
            // runs.
            InitializeComponent();
            base.OnInitialized();
        }

        /// <summary>
        /// Name, Enabled, Visible and the three events pass straight through to the control, so
        /// handlers attach to the control and not to this object.
        /// </summary>
        public string Name
        {
            get { return Control.Name; }
            set { Control.Name = value; }
        }

        public event EventHandler Click
        {
            add { Control.Click += value; }
            remove { Control.Click -= value; }
        }

        public bool Enabled
        {
            get { return Control.Enabled; }
            set { Control.Enabled = value; }
        }

        public event EventHandler EnabledChanged
        {
            add { Control.EnabledChanged += value; }
            remove { Control.EnabledChanged -= value; }
        }

        public bool Visible
        {
            get { return Control.Visible; }
            set { Control.Visible = value; }
        }

        public event EventHandler VisibleChanged
        {
            add { Control.VisibleChanged += value; }
            remove { Control.VisibleChanged -= value; }
        }

        protected IDtmTabbedNavigationArea Control
        {
            get
            {
                return _Control;
            }
        }

        #endregion Overwrites

        #region Virtual Methods

        /// <summary>
        /// Init all GUI components in the control
        /// </summary>
        protected virtual void InitializeComponent()
        {
            DbC.RequireMemberNotNull(this, DtmBridge);
            DtmBridge.DtmUserInterface.GuiLockLevelChanged += OnGuiLockLevelChanged;
            OnGuiLockLevelChanged(DtmBridge.DtmUserInterface, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the GUI message "IGuiDtmRootMenuMessage"
        /// </summary>
        protected virtual void OnGuiDtmRootMenuMessage(IGuiDtmRootMenuMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);
            // The message's root item replaces the current one; the RootItem setter moves the
            // child-change subscription to the new item.
            RootItem = msg.RootMenuItem;
        }

        /// <summary>
        /// Handles the GUI message "IGuiDtmNavigationAreaToggleVisibilityMessage"
        /// </summary>
        protected virtual void OnGuiDtmNavigationAreaToggleVisibilityMessage(IGuiDtmNavigationAreaToggleVisibilityMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);
            // This is a plain assignment, not a flip, so visibility follows the flag carried in
            // the message.
            Control.Visible = msg.NavigationAreaVisible;
        }

        #endregion Virtual Methods

        #region Methods

        /// <summary>
        /// This is hooked up to the GUI RootItem property.
        /// </summary>
        private IEddManagedMenuItem RootItem 
        {
            get { return _rootItem; }
            set
            {
                // The handler is removed from the previous root first, so a replaced root no
                // longer refreshes the control.
                if (_rootItem != null)
                {
                    _rootItem.ChildItemsChanged -= OnRootItemChildItemsChanged;
                }

                _rootItem = value;
                // The value must be non-null here, because the subscription uses it directly.
                _rootItem.ChildItemsChanged += OnRootItemChildItemsChanged;

                Control.RootItem = _rootItem;
            }
        }

        private void OnGuiLockLevelChanged(object sender, EventArgs e)
        {
            IDtmUserInterface ui = sender as IDtmUserInterface;
            // Only a user interface that is not disposed updates the level; otherwise the last
            // stored lock level stays.
            if ((ui != null) && (!ui.IsDisposed))
            {
                _GuiLockLevel = ui.GuiLockLevel;
                PerformLockUnlock();
            }
        }

        private void OnRootItemChildItemsChanged(object sender, EventArgs e)
        {
            Control.OnRootItemChildItemsChanged();
        }

        private void OnControlSelectedTabChanged(object sender, EventArgs e)
        {
            // SelectedItem is read when the event fires, so the message carries the newly selected
            // item.
            SendMessage(new GuiDtmTabbedNavigationAreaSelectedItemMessage(InteractionClient, Control.SelectedItem));
        }

        private void OnGuiDtmNavigationAreaLockMessage(GuiDtmNavigationAreaLockMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            // Each lock message adds or removes one level, so locks nest: two SetLock messages
            // need two unlock messages before the own level is back at 0.
            if (msg.SetLock)
            {
                _OwnLockLevel++;
            }
            else
            {
                _OwnLockLevel--;
            }

            PerformLockUnlock();
        }

        private void PerformLockUnlock()
        {
            // The control is disabled while either level is nonzero; for example, a GUI level of 0
            // and an own level of 1 give lockit true and Enabled false.
            bool lockit = (_GuiLockLevel != 0) || (_OwnLockLevel != 0);
            Control.Enabled = !lockit;
        }

        private void OnGuiDtmGetRootMenuMessage(GuiDtmGetRootMenuMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);
            // The query is answered by filling RootMenuItem on the message itself, which stays
            // null if no root message has arrived yet.
            msg.RootMenuItem = RootItem;
        }

        
        private void OnGuiDtmNavigationAreaOpenMenuMessage(GuiDtmNavigationAreaOpenMenuMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            //Select the menu item in the tree to open
            if (msg.Menus.Count > 0)
            {
                IEddManagedMenuItem menu;
                foreach (IEddManagedItem item in RootItem.ChildItems)
                {
                    menu = item as IEddManagedMenuItem;
                    if ((menu != null) && menu.Entity.EntityName == msg.Menus[0].ToString())
                    {
                        Control.SelectedItem = menu;
                    }
                }
            }
            // For a deeper path, the selection is announced and the entries from index 1 on go to
            // the display area; for example, a path of three menus forwards the last two.
            if (msg.Menus.Count > 1)
            {
                SendMessage(new GuiDtmTabbedNavigationAreaSelectedItemMessage(InteractionClient, Control.SelectedItem));
                SendMessage(new GuiDtmDisplayAreaOpenMenuMessage(msg.Menus.GetRange(1, msg.Menus.Count - 1)));
            }
        }
        
        #endregion Methods

        #region Internal Fields

        private readonly IDtmTabbedNavigationArea _Control;
        /// <summary>
        /// Counter of nested lock messages, combined with _GuiLockLevel in PerformLockUnlock.
        /// </summary>
        private int _OwnLockLevel;
        /// <summary>
        /// Last lock level read from the DTM user interface in OnGuiLockLevelChanged.
        /// </summary>
        private int _GuiLockLevel;
        private IEddManagedMenuItem _rootItem;
        
        #endregion Internal Fields
    }
}
