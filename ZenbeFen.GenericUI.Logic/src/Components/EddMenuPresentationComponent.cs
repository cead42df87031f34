/*
 * Presents one managed menu item as a single UI control and keeps that control and its child
 * presentation components in step with the item. Entity, managed-item and touch-mode events set
 * bits in a shared flag set, _ComponentState, which is guarded by a lock. They then either run
 * UpdatePresentation at once or ask the base class for a layout update. UpdatePresentation
 * consumes the bits in a fixed order: style first, through UpdateMenuControl, which may replace
 * the control and re-raise the other bits; then visibility and enabled state, label, children,
 * help, and finally the pending layout-changed event. Dispose sets _Disposing before anything
 * else, so that later requests are ignored.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.EddCustomStyle;
using ZenbeFen.GenericUI.Logic.EddEntities;

namespace ZenbeFen.GenericUI.Logic.Components
{
    public class EddMenuPresentationComponent :
        EddEntityPresentationComponentBase,
        IEddMenuPresentationComponent
    {
        #region Fields

        /// <summary>
        /// Backing delegate for StyleChanged. It is invoked only from
        /// OnManagedMenuItemStyleChanged, after the style flag has been recorded.
        /// </summary>
        private EventHandler EventStyleChanged = null;
        /// <summary>
        /// Control built by UpdateMenuControl from the item's style. It is null when the style
        /// needs no control of its own, or when buttons cannot be rendered. An old control is
        /// always disposed through SafeDisposeMenuControl before it is replaced.
        /// </summary>
        private IEddMenuControl _MenuControl = null;
        /// <summary>
        /// Child components kept in the same order as the live managed child items by
        /// UpdateChildControls. This component owns them: it disposes surplus ones during sync and
        /// all of them in Dispose.
        /// </summary>
        private readonly EddPresentationComponentCollection _ChildComponents = null;

        /// <summary>
        /// Pending update bits. They are changed through SetState under _ComponentStateSyncObject;
        /// UpdatePresentation also compares the field directly against None at its end.
        /// </summary>
        private EddMenuComponentStates _ComponentState = EddMenuComponentStates.None;
        /// <summary>
        /// Lock object guarding every GetState and SetState access to _ComponentState.
        /// </summary>
        private readonly object _ComponentStateSyncObject = null;
        /// <summary>
        /// Becomes true as the first step of Dispose. The request methods, UpdateChildControls and
        /// CanAccessDtmBridge all check it, so no new update starts once disposal has begun.
        /// </summary>
        private bool _Disposing = false;
        /// <summary>
        /// Command created on the first button click and reused for later clicks; it is disposed
        /// together with the component.
        /// </summary>
        private IEddExecuteCommand _ExecuteCommand = null;
        /// <summary>
        /// Gate for child rendering. While it is false, UpdateChildControls does nothing, and the
        /// layout-changed event is raised only on the plugin-style initialization path.
        /// </summary>
        private bool _CanRenderPresentationElements = false;
        /// <summary>
        /// Layout container remembered so that UpdateMenuControl can pass it to each newly created
        /// control. The ParentLayoutContainer getter reads the control instead of this field.
        /// </summary>
        private IEddMenuLayout _ParentLayoutContainer = null;

        #endregion

        #region PresentationElementNames

        /// <summary>
        /// Suffixes passed to GetPresentationElementQualifiedName when naming each kind of control
        /// created below.
        /// </summary>
        private struct PresentationElementName
        {
            public static readonly string BarControl = "BarControl";
            public static readonly string Button = "Button";
            public static readonly string GroupBox = "GroupBox";
            public static readonly string Panel = "Panel";
            public static readonly string TabControl = "TabControl";
            public static readonly string TabPage = "TabPage";
        }

        #endregion

        #region Enums

        /// <summary>
        /// Bit flags; several can be pending at once and are combined with |. GetState and SetState
        /// treat None (0) as a special case rather than as a mask.
        /// </summary>
        [Flags]
        protected enum EddMenuComponentStates
        {
            None = 0,
            MenuStyleChanged = 1,
            ChildItemsChanged = 2,
            /// <summary>
            /// Means RaiseLayoutChangedEvent still has to be called. It is set when the control is
            /// replaced, or through RequestLayoutChangedEvent.
            /// </summary>
            LayoutChangedEventPending = 4,
            EntityLabelChanged = 8,
            EntityHelpChanged = 16,
            EntityParallelStatesChanged = 32,
            /// <summary>
            /// Marks the first layout after a control was created. It lets UpdatePresentation run
            /// the layout steps even when layoutChangesAllowed is false, and it is cleared together
            /// with LayoutChangedEventPending once the event is raised.
            /// </summary>
            PresentationInitialization = 64
        }

        #endregion

        #region Events

        /// <summary>
        /// Explicit accessors over the private EventStyleChanged delegate.
        /// </summary>
        public event EventHandler StyleChanged
        {
            add { EventStyleChanged += value; }
            remove { EventStyleChanged -= value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// All state starts empty. No control exists until UpdateMenuControl runs inside the first
        /// UpdatePresentation pass.
        /// </summary>
        public EddMenuPresentationComponent(EddManagedMenuItem managedItem)
            : base(managedItem)
        {
            _MenuControl = null;
            _ChildComponents = new EddPresentationComponentCollection();
            _ExecuteCommand = null;
            _ComponentState = EddMenuComponentStates.None;
            _ComponentStateSyncObject = new object();
            _Disposing = false;
            _CanRenderPresentationElements = false;
            _ParentLayoutContainer = null;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets _Disposing before detaching anything, so that events raised while controls or
        /// children are disposed queue no new updates. Handlers are removed first, then the
        /// control, the command and the children are disposed; the base Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _Disposing = true;

            if (disposing)
            {
                _ParentLayoutContainer = null;

                // Unsubscribe from entity events
                UnsubscribeEntityEvents();

                // Dispose menu control
                SafeDisposeMenuControl();

                // Dispose ExecuteCommand
                if (_ExecuteCommand is IDisposable)
                {
                    ((IDisposable)_ExecuteCommand).Dispose();
                    _ExecuteCommand = null;
                }

                if (_ChildComponents != null)
                {
                    foreach (IEddPresentationComponent childComponent in _ChildComponents)
                    {
                        // Each child is disposed before the collection is cleared, so no component
                        // survives outside the collection.
                        childComponent.Dispose();
                    }
                    _ChildComponents.Clear();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribes every handler and then seeds every flag except LayoutChangedEventPending in
        /// one direct pass. PresentationInitialization makes that pass build the control, state,
        /// label and children even though direct updates pass layoutChangesAllowed = false.
        /// </summary>
        protected override void InitializeComponent()
        {
            // Subscribe to entity events
            Entity.LabelChanged += new EventHandler(OnEntityLabelChanged);
            Entity.HelpChanged += new EventHandler(OnEntityHelpChanged);
            Entity.StateMachine.ParallelStatesChanged += new EventHandler(OnEntityStateMachineParallelStatesChanged);

            // Subscribe to managed item events
            ManagedItemInternal.StyleChanged += new EventHandler(OnManagedMenuItemStyleChanged);
            ManagedItemInternal.ChildItemsChanged += new EventHandler(OnManagedItemChildItemsChanged);

            // Subscribe to DtmBridge events
            this.DtmBridge.DtmInfo.TouchModeChanged += new EventHandler(OnDtmInfoTouchModeChanged);

            // Initially (re)update all...
            UpdatePresentationDirect(
                EddMenuComponentStates.MenuStyleChanged |
                EddMenuComponentStates.ChildItemsChanged |
                EddMenuComponentStates.EntityLabelChanged |
                EddMenuComponentStates.EntityHelpChanged |
                EddMenuComponentStates.EntityParallelStatesChanged |
                EddMenuComponentStates.PresentationInitialization
            );
        }

        /// <summary>
        /// Only marks the event as pending and asks for a layout update. The event itself is raised
        /// later by UpdatePresentation, once rendering is allowed and layout changes are permitted.
        /// </summary>
        public override void RequestLayoutChangedEvent()
        {
            UpdatePresentationRequest(EddMenuComponentStates.LayoutChangedEventPending);
        }

        /// <summary>
        /// The only caller in this class that passes true, so every layout step, including style
        /// rebuild and child sync, runs here.
        /// </summary>
        protected override void OnPerformLayout()
        {
            this.UpdatePresentation(true);
        }

        public IEddMenuControl MenuControl
        {
            get
            {
                return _MenuControl;
            }
        }

        /// <summary>
        /// Returns a new array snapshot, so later child syncs do not change an array already handed
        /// out.
        /// </summary>
        public IEddPresentationComponent[] PresentationElements
        {
            get
            {
                return this.ChildComponentsInternal.ToArray();
            }
        }

        /// <summary>
        /// True only when both the managed item and its manager exist and the manager enables the
        /// setting.
        /// </summary>
        public bool UseLabelOverEditorLayout
        {
            get
            {
                return
                    (this.ManagedItemInternal != null
                        && this.ManagedItemInternal.Manager != null
                        && this.ManagedItemInternal.Manager.UseLabelOverEditorLayout
                    );
            }
        }

        /// <summary>
        /// Defaults to true when the managed item or its manager is missing; otherwise the manager
        /// decides.
        /// </summary>
        public bool CanRenderButtonsOnDisplayArea
        {
            get
            {
                return
                    (this.ManagedItemInternal == null
                        || this.ManagedItemInternal.Manager == null
                        || this.ManagedItemInternal.Manager.CanRenderButtonsOnDisplayArea
                    );
            }
        }

        /// <summary>
        /// Setting the same value does nothing. For plugin styles, a change only re-requests the
        /// visibility and enabled update. For other styles, switching to true selects the managed
        /// item and requests a child sync. Switching to false only stores the value, and existing
        /// child components stay in place.
        /// </summary>
        public bool CanRenderPresentationElements
        {
            get
            {
                return _CanRenderPresentationElements;
            }
            set
            {
                if (_CanRenderPresentationElements != value)
                {
                    // PluginStyles are "collections" of different items at runtime and have to re-render child elements.
                    if (ManagedItemInternal.StyleHelper.IsPluginStyle)
                    {
                        _CanRenderPresentationElements = value;
                        UpdatePresentationRequest(EddMenuComponentStates.EntityParallelStatesChanged); // invalidate menu control properties - can be further improved (only invalidate for childelements)
                        return;
                    }

                    _CanRenderPresentationElements = value;
                    if (value)
                    {
                        this.ManagedItemInternal.Select();
                        UpdatePresentationRequest(EddMenuComponentStates.ChildItemsChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 when there is no control or the control is not an IEddMenuLayout.
        /// </summary>
        public int ColumnCount
        {
            get
            {
                IEddMenuLayout layout = _MenuControl as IEddMenuLayout;
                if (layout != null)
                {
                  return layout.ColumnCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// The getter reports the control's value and returns null when no layout control exists,
        /// even after a value was set. The setter also stores the value in the field, so a control
        /// created later receives it.
        /// </summary>
        public IEddMenuLayout ParentLayoutContainer
        {
            get
            {
                IEddMenuLayout layout = _MenuControl as IEddMenuLayout;
                if (layout != null)
                {
                    return layout.ParentLayoutContainer;
                }
                return null;
            }
            set
            {
                _ParentLayoutContainer = value;
                IEddMenuLayout layout = _MenuControl as IEddMenuLayout;
                if (layout != null)
                {
                    layout.ParentLayoutContainer = value;
                }
            }
        }

        /// <summary>
        /// Not supported here; the call only reports through LogDevelop.NotImplementedFail.
        /// </summary>
        public void UpdateLayout()
        {
            LogDevelop.NotImplementedFail(this, "The IEddMenuLayout.UpdateLayout isn't supported.");
        }

        /// <summary>
        /// Gets the disposing.
        /// </summary>
        /// <value>The disposing.</value>
        public bool Disposing
        {
            // True from the first statement of Dispose onward.
            get
            {
                return _Disposing;
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Typed view of the base ManagedItem, which the constructor receives as an
        /// EddManagedMenuItem.
        /// </summary>
        protected EddManagedMenuItem ManagedItemInternal
        {
            get
            {
                return (EddManagedMenuItem)this.ManagedItem;
            }
        }

        protected internal EddManagedMenuItemStyleHelper StyleHelper
        {
            get
            {
                return this.ManagedItemInternal.StyleHelper;
            }
        }

        /// <summary>
        /// May be null; UpdatePresentation treats a null entity as disposed and skips the pass.
        /// </summary>
        protected EddMenu Entity
        {
            get
            {
                return this.ManagedItemInternal.Entity;
            }
        }

        protected EddPresentationComponentCollection ChildComponentsInternal
        {
            get
            {
                return _ChildComponents;
            }
        }

        /// <summary>
        /// With None, returns true only when no flag at all is pending. Otherwise, every bit of the
        /// mask must be set. Example: a mask of EntityLabelChanged | EntityHelpChanged is 24; with
        /// _ComponentState = 8, 8 &amp; 24 = 8, which is not 24, so the result is false.
        /// </summary>
        protected bool GetState(EddMenuComponentStates state)
        {
            bool result;

            lock (_ComponentStateSyncObject)
            {
                if (state == EddMenuComponentStates.None)
                {
                    result = (_ComponentState == EddMenuComponentStates.None);
                }
                else
                {
                    result = ((_ComponentState & state) == state);
                }
            }
            return result;
        }

        /// <summary>
        /// Passing true sets the bits, and true with None clears everything. Passing false clears
        /// only the given bits, and false with None changes nothing. Example: clearing
        /// LayoutChangedEventPending | EntityLabelChanged (12) from 13 leaves 13 &amp; ~12 = 1.
        /// </summary>
        protected void SetState(EddMenuComponentStates state, bool value)
        {
            lock (_ComponentStateSyncObject)
            {
                if (value)
                {
                    if (state == EddMenuComponentStates.None)
                    {
                        _ComponentState = EddMenuComponentStates.None;
                    }
                    else
                    {
                        _ComponentState |= state;
                    }
                }
                else
                {
                    if (state != EddMenuComponentStates.None)
                    {
                        _ComponentState &= ~state;
                    }
                }
            }
        }

        /// <summary>
        /// Deferred path. It records the bits and asks for a layout update, and the bits stay
        /// pending until a later UpdatePresentation pass consumes them. It is ignored during
        /// disposal or when passed None.
        /// </summary>
        protected void UpdatePresentationRequest(EddMenuComponentStates state)
        {
            if (!_Disposing && state != EddMenuComponentStates.None)
            {
                this.SetState(state, true);
                this.RequestLayoutUpdate(); // fires PresentationChanged on management API
            }
        }

        /// <summary>
        /// Immediate path with layoutChangesAllowed = false. Outside initialization, only the help
        /// step takes effect at once. Other bits stay pending, and the final step of
        /// UpdatePresentation then requests a layout pass for them when rendering is allowed.
        /// </summary>
        protected void UpdatePresentationDirect(EddMenuComponentStates state)
        {
            if (!_Disposing && state != EddMenuComponentStates.None)
            {
                this.SetState(state, true);
                this.UpdatePresentation(false); // does not fire PresentationChanged on management API
            }
        }

        /// <summary>
        /// Updates the presentation.
        /// </summary>
        /// <remarks>This method ensures a certain order in which events are raised
        /// and the different UpdatePresentation methods are called.</remarks>
        protected virtual void UpdatePresentation(bool layoutChangesAllowed)
        {
            // Returning early leaves every pending bit set, so the work is retried on a later
            // pass.
            if (this.Entity == null)
            {
                Log.Warn(this, "Ignore UpdatePresentation call for Menu because Entity is disposed.");
                return;
            }
            if (!this.CanAccessDtmBridge)
            {
                Log.Warn(this, "Ignore UpdatePresentation call for Menu as DtmBridge isn't accessible: " + this.Entity.EntityName);
                return;
            }

            // Used to signal internal re-newal of parallel states for group style items
            bool receivePendingLayoutChangedEvent = false;

            // becomes true if the first page of this group/tabcontrol should be shown (performed on the first layout requested)
            bool initPresentation = GetState(EddMenuComponentStates.PresentationInitialization);

            // Perform layout
            if (layoutChangesAllowed || initPresentation)
            {
                if (GetState(EddMenuComponentStates.MenuStyleChanged))
                {
                    // Cleared before the rebuild, so a style change that arrives during
                    // UpdateMenuControl stays pending instead of being lost.
                    this.SetState(EddMenuComponentStates.MenuStyleChanged, false);
                    bool menuControlChanged = UpdateMenuControl();
                    if (menuControlChanged)
                    {
                        // A created or removed control must be announced again. A new non-null
                        // control holds none of the old state, so visibility, label, help and
                        // children are all re-applied; for a removed control, only the event and
                        // initialization bits are set.
                        this.SetState(EddMenuComponentStates.LayoutChangedEventPending | EddMenuComponentStates.PresentationInitialization, true);

                        if (this.MenuControl != null)
                        {
                            receivePendingLayoutChangedEvent = true;
                            this.SetState(EddMenuComponentStates.ChildItemsChanged | EddMenuComponentStates.EntityLabelChanged | EddMenuComponentStates.EntityHelpChanged | EddMenuComponentStates.EntityParallelStatesChanged, true);
                        }
                    }
                }

                // Update state of menu control
                if (this.MenuControl != null)
                {
                    if (GetState(EddMenuComponentStates.EntityParallelStatesChanged))
                    {
                        this.SetState(EddMenuComponentStates.EntityParallelStatesChanged, false);
                        // Visibility comes from the style helper, while enabled state comes from
                        // the entity's parallel states; both are refreshed by the same flag.
                        MenuControl.Visible = ManagedItemInternal.StyleHelper.ItemVisible;
                        MenuControl.Enabled = Entity.StateMachine.ParallelStates.Enabled;
                    }

                    if (GetState(EddMenuComponentStates.EntityLabelChanged))
                    {
                        this.SetState(EddMenuComponentStates.EntityLabelChanged, false);
                        this.MenuControl.Text = this.Entity.Label;
                    }

                    // Calls UpdatePresentation(bool) also on child elements
                    if (GetState(EddMenuComponentStates.ChildItemsChanged))
                    {
                        // Cleared before the sync, so a child change raised while syncing remains
                        // pending for another pass.
                        this.SetState(EddMenuComponentStates.ChildItemsChanged, false);
                        this.UpdateChildControls(receivePendingLayoutChangedEvent);
                    }
                }
            }

            // Help property changes will not bother the parent container (Performed always)
            if (this.MenuControl != null)
            {
                // Runs outside the layout gate, so a help change reaches the tooltip even on a
                // direct pass that forbids layout changes.
                if (this.GetState(EddMenuComponentStates.EntityHelpChanged))
                {
                    this.SetState(EddMenuComponentStates.EntityHelpChanged, false);
                    this.MenuControl.ToolTip = this.Entity.Help;
                }
            }

          // Update after module style change for presentation elements - here the "unknown tab page" tracking can be started
          bool doUpdateElement = initPresentation && StyleHelper.IsPluginStyle && MenuControl != null;

          // Perform layout update
          if (this.CanRenderPresentationElements || doUpdateElement)
          {
            if (layoutChangesAllowed || doUpdateElement)
            {
              if (GetState(EddMenuComponentStates.LayoutChangedEventPending))
              {
                // Clearing both bits together means the initialization path runs only once for
                // each control created.
                this.SetState(EddMenuComponentStates.LayoutChangedEventPending | EddMenuComponentStates.PresentationInitialization, false);
                this.RaiseLayoutChangedEvent();
              }
            }

            // Invalidate panel component 
            if (this.CanRenderPresentationElements && _ComponentState != EddMenuComponentStates.None)
            {
              this.RequestLayoutUpdate();
            }
          }
        }

        /// <summary>
        /// Synchronize child components with managed items and mark them for updates
        /// </summary>
        /// <param name="forceUpdatePresentation">If set to <c>true</c>, child controls will be updated in any case.</param>
        protected virtual void UpdateChildControls(bool forceUpdatePresentation)
        {
            if (_Disposing)
            {
                // Skip request: Object already disposed.
                return;
            }
            if (!this.CanRenderPresentationElements)
            {
                // Skip request: Don't expect client to call ChildItem or DataComponent method.
                return;
            }

            // Buttons and plugin styles host no child components here. Their children are neither
            // created nor removed, and the control is not refreshed by this method.
            if (!(this.MenuControl is IEddMenuButton) && !StyleHelper.IsPluginStyle) // #5900
            {
              bool childComponentsChanged = false;

              // Merge walk: position counts the live items placed so far, and the components
              // before it already match those items in order.
              IEddManagedItem[] managedItems = this.ManagedItemInternal.ChildItems;
              int position = 0;
              for (int i = 0; i < managedItems.Length; i++)
              {
                IEddManagedItem childItem = managedItems[i];

                // Don't render presentation for disposed items
                bool isDisposedItem = false;
                // IsDisposed is consulted only for items that also implement IDisposedProperty;
                // all other items count as live.
                if (childItem is IDisposedProperty)
                {
                  isDisposedItem = childItem.IsDisposed;
                }
                if (isDisposedItem)
                {
                  continue;
                }

                IEddPresentationComponent childComponent = null;
                // The search starts at position because the entries before it already match the
                // live managed items in order; a match at or after it is moved into place.
                int index = this.ChildComponentsInternal.IndexOf(childItem, position);
                // Any index below position, including a not-found result, leads to creating a new
                // component. Example: components [B, A] and items [A, B]. A is found at 1, moved
                // to 0, and counts as a change. B is then found at 1, which equals position, and
                // counts as no change.
                if (index >= position)
                {
                  // move existing presentation (swap positions)
                  this.ChildComponentsInternal.ChangeIndex(index, position);
                  // A component found exactly at position is already in place and does not count
                  // as a change.
                  childComponentsChanged = childComponentsChanged || !((index == position));
                }
                else
                {
                  // create missing presentations
                  childComponent = childItem.CreatePresentation();
                  // The component is inserted first and then initialized: its parent is set, then
                  // the user-interface object is passed, then the bridge.
                  this.ChildComponentsInternal.Insert(position, childComponent);

                  childComponent.Parent = this;
                  childComponent.Initialize(DtmBridge.DtmUserInterface);
                  childComponent.Initialize(DtmBridge);

                  childComponentsChanged = true;
                }
                // Advanced only for live items, so a disposed item leaves no slot.
                position++;
              }

              // Remove excessive presentation components
              while (this.ChildComponentsInternal.Count > position)
              {
                IEddPresentationComponent childComponent = this.ChildComponentsInternal[this.ChildComponentsInternal.Count - 1];
                this.ChildComponentsInternal.RemoveAt(this.ChildComponentsInternal.Count - 1);

                childComponent.Dispose();
                childComponentsChanged = true;
              }

              // Update control if required
              if (childComponentsChanged || forceUpdatePresentation)
              {
                // FIX: Update must be called regardless of the component state:
                //      Exception case (forceUpdatePresentation): Parent component changes menu control object but only client
                //      knows if there is something to update...
                if (this.MenuControl != null && !this.MenuControl.IsDisposed)
                {
                  this.MenuControl.UpdatePresentation(this);
                }
              }
            }
        }

        /// <summary>
        /// Synchronize MenuControl with the managed item style.
        /// </summary>
        protected virtual bool UpdateMenuControl()
        {
            bool invalidatePresentation = false;

            EddManagedMenuItemStyleHelper styleHelper = this.StyleHelper;
            if (styleHelper.IsValidStyle)
            {
                // Run-time created temp component: presented as tab page, group box or panel
                if (styleHelper.IsPluginStyle) // For #2625
                {
                    TopLevelObjectStyle pluginStyle = styleHelper.GetPluginStyle();
                    if (pluginStyle.IsPluginDefined)
                    {
                        if (pluginStyle.IsBaseStylePage)
                        {
                            SafeDisposeMenuControl();
                            _MenuControl = this.CreateEddMenuTabPage();
                            invalidatePresentation = true;
                        }
                        else if (pluginStyle.IsBaseStyleGroup)
                        {
                            SafeDisposeMenuControl();
                            _MenuControl = this.CreateEddMenuGroupBox();
                            invalidatePresentation = true;
                        }
                        else
                        {
                            SafeDisposeMenuControl();
                            _MenuControl = this.CreateEddMenuPanel();
                            invalidatePresentation = true;
                        }
                    }
                }
                else if (styleHelper.IsCollectionStyle)
                {
                    // Collections embedded in tab pages are wizards when run-time 
                    if (this.Parent == null)
                    {
                        // Tabcontrols are containers for childitems but collections aren't
                        if (styleHelper.ContainsPages)
                        {
                            if (!(this._MenuControl is IEddMenuTabControl))
                            {
                                SafeDisposeMenuControl();
                                _MenuControl = this.CreateEddMenuTabControl();
                                invalidatePresentation = true;
                            }
                        }
                        else
                        {
                            if (!(this._MenuControl is IEddMenuPanel))
                            {
                                SafeDisposeMenuControl();
                                _MenuControl = this.CreateEddMenuPanel();
                                invalidatePresentation = true;
                            }
                        }
                    }
                    else
                    {
                        // A nested component has no control of its own. The result is true only if
                        // there was a control to remove; a null control gives false.
                        invalidatePresentation = (_MenuControl != null);
                        SafeDisposeMenuControl();
                    }
                }
                else if (styleHelper.IsTableStyle)
                {
                    // Tables embedded in tab pages are wizards when run-time 
                    if (this.Parent == null)
                    {
                        // Tabcontrols are containers for childitems but collections aren't
                        if (styleHelper.ContainsPages)
                        {
                            if (!(this._MenuControl is IEddMenuTabControl))
                            {
                                SafeDisposeMenuControl();
                                _MenuControl = this.CreateEddMenuTabControl();
                                invalidatePresentation = true;
                            }
                        }
                        else
                        {
                            if (!(this._MenuControl is IEddMenuPanel))
                            {
                                SafeDisposeMenuControl();
                                _MenuControl = this.CreateEddMenuPanel();
                                invalidatePresentation = true;
                            }
                        }
                    }
                    else
                    {
                        invalidatePresentation = (_MenuControl != null);
                        SafeDisposeMenuControl();
                    }
                }
                else if (styleHelper.IsWizardStyle)
                {
                    // Only wizards can be root containers (Parent == null; #5284), but not tab pages!
                    if (this.Parent == null)
                    {
                        // Wizards at runtime
                        if (!(this._MenuControl is IEddMenuTabControl))
                        {
                            SafeDisposeMenuControl();
                            _MenuControl = this.CreateEddMenuTabControl();
                            invalidatePresentation = true;
                        }
                    }
                    else
                    {
                        invalidatePresentation = (_MenuControl != null);
                        SafeDisposeMenuControl();
                    }
                }
                else if (styleHelper.IsPageStyle)
                {
                    if (!(this._MenuControl is IEddMenuTabPage))
                    {
                        SafeDisposeMenuControl();
                        _MenuControl = this.CreateEddMenuTabPage();
                        invalidatePresentation = true;
                    }
                }
                else if (styleHelper.IsGroupStyle)
                {
                    if (!(this._MenuControl is IEddMenuGroupBox))
                    {
                        SafeDisposeMenuControl();
                        _MenuControl = this.CreateEddMenuGroupBox();
                        invalidatePresentation = true;
                    }
                }
                else if (styleHelper.IsDialogStyle || styleHelper.IsWindowStyle) // #5798
                {
                    // Dialog styles can be used standalone, embedded in TabPages or as buttons
                    // Main-Dialogs have Parent == null, embedded dialogs have a Parent in the presentation hierarchy
                    if (this.Parent != null)
                    {
                        // An embedded dialog or window is shown as a button. When buttons cannot
                        // be rendered, the control stays null but the result is still true, and
                        // because null is not IEddMenuButton, each later style pass repeats this
                        // branch.
                        if (!(this._MenuControl is IEddMenuButton))
                        {
                            SafeDisposeMenuControl();
                            if (this.CanRenderButtonsOnDisplayArea)
                            {
                                _MenuControl = this.CreateEddMenuButton();
                                // The click handler is attached only to a button created here; the
                                // button is disposed with its handler through
                                // SafeDisposeMenuControl.
                                this.MenuControl.Click += new EventHandler(OnMenuButtonClick);
                            }
                            invalidatePresentation = true;
                        }
                    }
                    else if (styleHelper.ContainsPages)
                    {
                        // FIX for #5238
                        if (!(this._MenuControl is IEddMenuTabControl))
                        {
                            SafeDisposeMenuControl();
                            this._MenuControl = this.CreateEddMenuTabControl();
                            invalidatePresentation = true;
                        }
                    }
                    else
                    {
                        if (!(this._MenuControl is IEddMenuPanel))
                        {
                            SafeDisposeMenuControl();
                            this._MenuControl = this.CreateEddMenuPanel();
                            invalidatePresentation = true;
                        }
                    }
                }
                else if (styleHelper.IsMenuStyle) // #599
                {
                    // Always create control since number of actions may change with states at run-time
                    if (!(this._MenuControl is IEddMenuBarControl))
                    {
                        SafeDisposeMenuControl();
                        if (this.CanRenderButtonsOnDisplayArea)
                        {
                            _MenuControl = this.CreateEddMenuBarControl();
                        }
                        invalidatePresentation = true;
                    }
                }
                else
                {
                    // Unknown or invalid styles remove any control, reporting a change only when
                    // one existed.
                    invalidatePresentation = (_MenuControl != null);
                    SafeDisposeMenuControl();
                }
            }
            else
            {
                invalidatePresentation = (_MenuControl != null);
                SafeDisposeMenuControl();
            }

            // Initialize for new MenuControls
            if (invalidatePresentation && this._MenuControl != null)
            {
                // Update MenuControl's parent layout container and imply
                // the parent layout container of this component
                if (this._ParentLayoutContainer != null)
                {
                    IEddMenuLayout layout = _MenuControl as IEddMenuLayout;
                    if (layout != null)
                    {
                        layout.ParentLayoutContainer = this._ParentLayoutContainer;
                    }
                }
                // Assign presentation component
                this._MenuControl.PresentationComponent = this;
            }

            // Applied on every call, even when the tab control was kept, so a touch-mode change
            // reaches the control once the style step runs.
            if (this._MenuControl is IEddMenuTabControl)
            {
                ((IEddMenuTabControl)this._MenuControl).TouchModeEnabled = this.DtmBridge.DtmInfo.TouchModeEnabled;
            }

            return invalidatePresentation;
        }

        /// <summary>
        /// Each factory method requires a bridge, creates the control through the bridge's factory,
        /// and names it with the element suffix.
        /// </summary>
        protected virtual IEddMenuButton CreateEddMenuButton()
        {
            this.RequireMemberNotNull(this.DtmBridge);
            IEddMenuButton control = this.DtmBridge.GuiControlFactory.CreateEddMenuButton();
            control.Name = this.GetPresentationElementQualifiedName(PresentationElementName.Button);
            return control;
        }

        protected virtual IEddMenuBarControl CreateEddMenuBarControl()
        {
            this.RequireMemberNotNull(this.DtmBridge);
            IEddMenuBarControl control = this.DtmBridge.GuiControlFactory.CreateEddMenuBarControl();
            control.Name = this.GetPresentationElementQualifiedName(PresentationElementName.BarControl);
            return control;
        }

        protected virtual IEddMenuGroupBox CreateEddMenuGroupBox()
        {
            this.RequireMemberNotNull(this.DtmBridge);

            IEddMenuGroupBox control = this.DtmBridge.GuiControlFactory.CreateEddMenuGroupBox();
            control.Name = this.GetPresentationElementQualifiedName(PresentationElementName.GroupBox);
            // Border and caption visibility come from the display-area presentation settings.
            IPresentationSettings settings = this.DtmBridge.GuiConfiguration.PresentationSettings;
            control.DrawBorder = settings.DisplayAreaGroupBoxDrawBorder;
            control.ShowCaption = settings.DisplayAreaGroupBoxDrawCaption;
            return control;
        }

        protected virtual IEddMenuPanel CreateEddMenuPanel()
        {
            this.RequireMemberNotNull(this.DtmBridge);
            IEddMenuPanel control = this.DtmBridge.GuiControlFactory.CreateEddMenuPanel();
            control.Name = this.GetPresentationElementQualifiedName(PresentationElementName.Panel);
            Log.Info(this, string.Format("'{0}' created for '{1}'", control.GetType().Name, control.Name));
            return control;
        }

        protected virtual IEddMenuTabControl CreateEddMenuTabControl()
        {
            this.RequireMemberNotNull(this.DtmBridge);
            IEddMenuTabControl control = this.DtmBridge.GuiControlFactory.CreateEddMenuTabControl();
            control.Name = this.GetPresentationElementQualifiedName(PresentationElementName.TabControl);
            Log.Info(this, string.Format("'{0}' created for '{1}'", control.GetType().Name, control.Name));
            return control;
        }

        protected virtual IEddMenuTabPage CreateEddMenuTabPage()
        {
            this.RequireMemberNotNull(this.DtmBridge);
            IEddMenuTabPage control = this.DtmBridge.GuiControlFactory.CreateEddMenuTabPage();
            control.Name = this.GetPresentationElementQualifiedName(PresentationElementName.TabPage);
            Log.Info(this, string.Format("'{0}' created for '{1}'", control.GetType().Name, control.Name));
            return control;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The handlers are removed with new delegate instances; delegate equality compares target
        /// and method, so these remove the earlier subscriptions. Entity handlers are skipped for a
        /// null entity, and the touch-mode handler is skipped for a missing or disposed bridge.
        /// </summary>
        private void UnsubscribeEntityEvents()
        {
            if (this.ManagedItem != null)
            {
                if (this.Entity != null)
                {
                    this.Entity.LabelChanged -= new EventHandler(OnEntityLabelChanged);
                    this.Entity.HelpChanged -= new EventHandler(OnEntityHelpChanged);
                    this.Entity.StateMachine.ParallelStatesChanged -= new EventHandler(OnEntityStateMachineParallelStatesChanged);
                }

                this.ManagedItemInternal.StyleChanged -= new EventHandler(OnManagedMenuItemStyleChanged);
                this.ManagedItemInternal.ChildItemsChanged -= new EventHandler(OnManagedItemChildItemsChanged);

                if (this.DtmBridge != null && !this.DtmBridge.IsDisposed)
                {
                    this.DtmBridge.DtmInfo.TouchModeChanged -= new EventHandler(OnDtmInfoTouchModeChanged);
                }
            }
        }

        /// <summary>
        /// Setting the field to null after disposal makes repeated calls harmless and lets the type
        /// tests in UpdateMenuControl see that no control exists.
        /// </summary>
        private void SafeDisposeMenuControl()
        {
            if (this._MenuControl != null)
            {
                this._MenuControl.Dispose();
                this._MenuControl = null;
            }
        }

        /// <summary>
        /// False during disposal or when the bridge is missing or disposed; updates are skipped
        /// then.
        /// </summary>
        private bool CanAccessDtmBridge
        {
            // Also gates UpdatePresentation, which returns early and keeps its flags whenever this
            // is false.
            get
            {
                return !_Disposing
                  && this.DtmBridge != null
                  && !this.DtmBridge.IsDisposed;
            }
        }

        #endregion

        #region Event handlers

        private void OnEntityLabelChanged(object sender, EventArgs e)
        {
            // Deferred, because a label change is applied only in a pass that allows layout
            // changes.
            UpdatePresentationRequest(EddMenuComponentStates.EntityLabelChanged);
        }

        private void OnEntityHelpChanged(object sender, EventArgs e)
        {
            // Direct, because the help step runs even when layout changes are not allowed.
            UpdatePresentationDirect(EddMenuComponentStates.EntityHelpChanged);
        }

        private void OnEntityStateMachineParallelStatesChanged(object sender, EventArgs e)
        {
            // Direct; outside initialization, the bit waits for the next pass that allows layout
            // changes.
            UpdatePresentationDirect(EddMenuComponentStates.EntityParallelStatesChanged);
        }

        private void OnDtmInfoTouchModeChanged(object sender, EventArgs e)
        {
            // Reuses the style flag, because UpdateMenuControl re-applies TouchModeEnabled to tab
            // controls on every call.
            UpdatePresentationDirect(EddMenuComponentStates.MenuStyleChanged);
        }

        private void OnManagedMenuItemStyleChanged(object sender, EventArgs e)
        {
            // Subscribers of StyleChanged are notified only after the direct update has run and
            // the style flag has been recorded.
            UpdatePresentationDirect(EddMenuComponentStates.MenuStyleChanged);
            if (EventStyleChanged != null)
            {
                EventStyleChanged(this, EventArgs.Empty);
            }
        }

        private void OnManagedItemChildItemsChanged(object sender, EventArgs e)
        {
            UpdatePresentationDirect(EddMenuComponentStates.ChildItemsChanged);
        }

        private void OnMenuButtonClick(object sender, EventArgs e)
        {
            // Disables the button while the command runs; OnMenuExecuteCommandFinished enables it
            // again.
            if (this.MenuControl is IEddMenuButton)
            {
                this.MenuControl.Enabled = false;

                if (_ExecuteCommand == null)
                {
                    // A dialog style opens in dialog display mode; a window style opens in client
                    // display mode.
                    DisplayMode displayMode = (this.StyleHelper.IsDialogStyle)
                      ? displayMode = DisplayMode.MODE_DIALOG_DISPLAY
                      : displayMode = DisplayMode.MODE_CLIENT_DISPLAY;
                    // Created once and subscribed once, so repeated clicks reuse the same command
                    // and handler.
                    _ExecuteCommand = this.DtmBridge.EddCommandFactory.CreateEddExecuteCommand(this.Entity, displayMode);
                    _ExecuteCommand.Finished += new GuiCommandFinishedEventHandler(OnMenuExecuteCommandFinished);
                }
                _ExecuteCommand.Execute();
            }
        }

        private void OnMenuExecuteCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Re-enables the control only if it is still a button, since the style may have
            // replaced it while the command ran.
            if (this.MenuControl is IEddMenuButton)
            {
                this.MenuControl.Enabled = true;
            }
        }

        #endregion
    }
}
