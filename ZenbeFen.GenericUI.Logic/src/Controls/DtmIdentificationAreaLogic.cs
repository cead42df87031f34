/*
 * Wraps a presentation control for the identification area: name, enabled state, visibility and
 * their events pass straight through to it, while this object owns the menu item shown as content
 * plus a content manager and a content presentation, both created on first use. Messages from
 * other sources can reload content by menu name, replace content and logos directly, or set
 * visibility. Once SetContentByName has created the manager, the manager's events push its content
 * item and logos back into this object. Assigning a different Content disposes the old
 * presentation, and the manager too unless the new item belongs to it. Initialization hooks the
 * GUI lock level, which can disable the control, and asks the toolbar for a visibility toggle
 * item.
 */
using System;

using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Controls
{

    public class DtmIdentificationAreaLogic : GuiInteractiveDataComponent,
                                              IDtmIdentificationArea
    {

        #region Fields

        /// <summary>
        /// Every IGuiControl member, the logos and InteractionClient delegate to this control, and
        /// it is also the sender of the events this object raises.
        /// </summary>
        private readonly IDtmIdentificationArea _Control;
        private IEddManagedMenuItem _Content;
        /// <summary>
        /// Created by the ContentManager getter on first use and released only by
        /// SafeDisposeContentManager, which also unhooks its events.
        /// </summary>
        private DtmIdentificationAreaContentManager _ContentManager;
        /// <summary>
        /// Built from _Content on first read of ContentPresentation and discarded on every Content
        /// change, so it never outlives the item it was built from.
        /// </summary>
        private IEddMenuPresentationComponent _ContentPresentation;

        #endregion Fields

        /// <summary>
        /// Only stores the control; the manager and presentation stay null until first use, because
        /// building them needs DtmBridge.
        /// </summary>
        public DtmIdentificationAreaLogic(IDtmIdentificationArea control)
        {
            DbC.RequireParameterNotNull(this, control);

            this._Control = control;
            this._Content = null;
            this._ContentPresentation = null;
            this._ContentManager = null;
        }

        #region Methods

        #region Overrides

        /// <summary>
        /// The manager is released first, which also unhooks its events, then the presentation; the
        /// content item is only dropped, not disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDisposeContentManager();
                this.SafeDisposeContentPresentation();
                this._Content = null;
            }

            base.Dispose(disposing);
        }

        protected override IGuiInteractionClient InteractionClient
        {
            get { return this.Control; }
        }

        public override void ReceiveMessage(IGuiMessage message)
        {
            // Messages whose source is the wrapped control are dropped entirely, without reaching
            // the base handler either.
            if (message.Source != this.InteractionClient)
            {
                if (message is IGuiDtmIdentificationAreaUpdateContentMessage)
                {
                    this.OnGuiDtmIdentificationAreaUpdateContentMessage(message as IGuiDtmIdentificationAreaUpdateContentMessage);
                }
                else if (message is IGuiDtmIdentificationAreaCustomUpdateContentMessage)
                {
                    this.OnGuiDtmIdentificationAreaCustomUpdateContentMessage(message as IGuiDtmIdentificationAreaCustomUpdateContentMessage);
                }
                else if (message is IGuiDtmIdentificationAreaToggleVisibilityMessage)
                {
                    this.OnGuiDtmIdentificationAreaToggleVisibilityMessage(message as IGuiDtmIdentificationAreaToggleVisibilityMessage);
                }
                else
                {
                    base.ReceiveMessage(message);
                }
            }
        }

        protected override void OnInitialized()
        {
            // Runs before base initialization, so the lock state is applied and the toolbar
            // request sent before base.OnInitialized runs.
            this.InitializeComponent();

            base.OnInitialized();
        }

        #endregion Overrides


        #region IGuiControl Member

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

        #endregion IGuiControl Member

        #region IDtmIdentificationArea Member

        public IEddManagedMenuItem Content
        {
            get { return this._Content; }
            set
            {
                // Assigning the current reference again does nothing and raises no events.
                if (this._Content != value)
                {
                    // Raised before anything is disposed, so handlers still see the old Content
                    // and its presentation.
                    this.OnContentChanging();

                    // The manager survives only when the new item reports it as its Manager, as
                    // when OnContentManagerContentItemChanged feeds its own item back; a null
                    // value or an item from elsewhere disposes it.
                    if (this._ContentManager != null
                        && (value == null || value.Manager != this._ContentManager))
                    {
                        this.SafeDisposeContentManager();
                    }

                    // The presentation was built from the old item, so it is always dropped; the
                    // next ContentPresentation read rebuilds it from the new one.
                    this.SafeDisposeContentPresentation();

                    this._Content = value;

                    this.OnContentChanged();
                }
            }
        }

        public event EventHandler ContentChanged;

        /// <summary>
        /// Reaching ContentManager creates and initializes the manager on first call; the loaded
        /// item reaches Content only if the manager then raises ContentItemChanged.
        /// </summary>
        public void SetContentByName(string contentMenuName, EddDataTypes.EddAccessType accessType)
        {
            DbC.RequireMemberNotNull(this, this.DtmBridge);

            this.ContentManager.SetRootMenuByName(contentMenuName, accessType);
        }

        public IDtmIdentificationAreaPictureBox LogoLeftSide
        {
            get { return this.Control.LogoLeftSide; }
        }

        public IDtmIdentificationAreaPictureBox LogoRightSide
        {
            get { return this.Control.LogoRightSide; }
        }

        public IEddMenuPresentationComponent ContentPresentation
        {
            get 
            {
                // With no Content this returns null and builds nothing.
                if (this._ContentPresentation == null
                    && this.Content != null)
                {
                    DbC.RequireParameterNotNull(this, this.DtmBridge);

                    this._ContentPresentation = this.Content.CreatePresentation() as IEddMenuPresentationComponent;
                    // The assertion fails when CreatePresentation yields null or an object that
                    // isn't an IEddMenuPresentationComponent.
                    DbC.Assert(this, this._ContentPresentation != null, "Failed to create the ContentPresentation component.");

                    // Initialized with the user interface first, then with the bridge, the same
                    // order the content manager uses.
                    this._ContentPresentation.Initialize(this.DtmBridge.DtmUserInterface);

                    this._ContentPresentation.Initialize(this.DtmBridge);
                }

                return this._ContentPresentation; 
            }
        }

        public event EventHandler ContentChanging;

        #endregion IDtmIdentificationArea Member

        protected IDtmIdentificationArea Control
        {
            get { return this._Control; }
        }

        /// <summary>
        /// Subscribes to lock changes and then calls the handler once so the current lock level
        /// applies at once; Content assigned before initialization gets ContentChanged raised again
        /// here.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            DbC.RequireMemberNotNull(this, this.DtmBridge);

            this.DtmBridge.DtmUserInterface.GuiLockLevelChanged += this.OnGuiLockLevelChanged;
            this.OnGuiLockLevelChanged(this.DtmBridge.DtmUserInterface, EventArgs.Empty);

            if (this.Content != null)
            {
                this.OnContentChanged();
            }

            this.SendMessage(new GuiDtmToolBarAddSpecialItemMessage(typeof(IDtmToolBarToggleIdentificationAreaVisibilityItem)));
        }

        protected virtual void OnGuiDtmIdentificationAreaUpdateContentMessage(IGuiDtmIdentificationAreaUpdateContentMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            this.SetContentByName(msg.IdentificationAreaMenuName, msg.IdentificationAreaMenuAccessType);
        }

        /// <summary>
        /// Logos are assigned only when the control has the matching picture box; Content is set
        /// last, which may dispose the manager if msg.Content does not belong to it.
        /// </summary>
        protected virtual void OnGuiDtmIdentificationAreaCustomUpdateContentMessage(IGuiDtmIdentificationAreaCustomUpdateContentMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            if (this.LogoLeftSide != null)
            {
                this.LogoLeftSide.Image = msg.LogoLeftSide;
            }

            if (this.LogoRightSide != null)
            {
                this.LogoRightSide.Image = msg.LogoRightSide;
            }

            this.Content = msg.Content;
        }

        protected virtual void OnGuiDtmIdentificationAreaToggleVisibilityMessage(IGuiDtmIdentificationAreaToggleVisibilityMessage msg)
        {
            DbC.RequireParameterNotNull(this, msg);

            this.Control.Visible = msg.Visible;
        }

        /// <summary>
        /// Override to supply a derived manager; returning null trips the assertion in the
        /// ContentManager getter.
        /// </summary>
        protected virtual DtmIdentificationAreaContentManager CreateContentManager()
        {
            return new DtmIdentificationAreaContentManager();
        }

        protected virtual void OnContentChanging()
        {
            EventHandler handler = this.ContentChanging;
            if (handler != null)
            {
                // The sender is the wrapped control, not this logic object.
                handler(this.Control, EventArgs.Empty);
            }
        }

        protected virtual void OnContentChanged()
        {
            EventHandler handler = this.ContentChanged;
            if (handler != null)
            {
                handler(this.Control, EventArgs.Empty);
            }
        }

        private DtmIdentificationAreaContentManager ContentManager
        {
            get
            {
                if (this._ContentManager == null)
                {
                    DbC.RequireMemberNotNull(this, this.DtmBridge);

                    this._ContentManager = this.CreateContentManager();
                    DbC.Assert(this, this._ContentManager != null, "Failed to initialize the ContentManager property.");

                    // Handlers are attached before Initialize, so any change the manager raises
                    // during initialization already reaches them.
                    this._ContentManager.ContentItemChanged += this.OnContentManagerContentItemChanged;
                    this._ContentManager.LogoLeftSideChanged += this.OnContentManagerLogoLeftSideChanged;
                    this._ContentManager.LogoRightSideChanged += this.OnContentManagerLogoRightSideChanged;

                    this._ContentManager.Initialize(this.DtmBridge.DtmUserInterface);
                    this._ContentManager.Initialize(this.DtmBridge);
                }

                return this._ContentManager;
            }
        }

        private void SafeDisposeContentPresentation()
        {
            if (this._ContentPresentation != null)
            {
                this._ContentPresentation.Dispose();
                this._ContentPresentation = null;
            }
        }

        private void SafeDisposeContentManager()
        {
            if (this._ContentManager != null)
            {
                // Unhooked before Dispose, so nothing the manager raises while disposing comes
                // back into this object.
                this._ContentManager.ContentItemChanged -= this.OnContentManagerContentItemChanged;
                this._ContentManager.LogoLeftSideChanged -= this.OnContentManagerLogoLeftSideChanged;
                this._ContentManager.LogoRightSideChanged -= this.OnContentManagerLogoRightSideChanged;
                this._ContentManager.Dispose();
                this._ContentManager = null;
            }
        }

        #region Control Event Handler Member

        private void OnContentManagerContentItemChanged(object sender, EventArgs e)
        {
            // Because the item comes from this manager, the Content setter keeps the manager alive
            // when the item's Manager matches it.
            this.Content = this.ContentManager.ContentItem;
        }

        private void OnContentManagerLogoLeftSideChanged(object sender, EventArgs e)
        {
            if (this.LogoLeftSide != null)
            {
                this.LogoLeftSide.Image = this.ContentManager.LogoLeftSide;
            }
        }

        private void OnContentManagerLogoRightSideChanged(object sender, EventArgs e)
        {
            if (this.LogoRightSide != null)
            {
                this.LogoRightSide.Image = this.ContentManager.LogoRightSide;
            }
        }

        private void OnGuiLockLevelChanged(object sender, EventArgs e)
        {
            // When the configuration does not ask to lock on disconnect, the enabled state is
            // never touched here.
            if (!this.DtmBridge.GuiConfiguration.PresentationSettings.LockIdentificationAreaOnDisconnect)
            {
                return;
            }

            IDtmUserInterface userInterface = sender as IDtmUserInterface;
            if (userInterface == null || userInterface.IsDisposed)
            {
                return;
            }

            // Any nonzero level disables the control; for example level 2 gives Enabled false, and
            // only level 0 enables it again.
            this.Control.Enabled = userInterface.GuiLockLevel == 0;
        }

        #endregion Control Event Handler Member

        #endregion Methods
    }
}
