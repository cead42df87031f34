using System;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// Specialized <see cref="EddEntityPresentationComponentBase"/> class
    /// for <see cref="IEddImage"/> instances. This class uses an internal
    /// managed item of type <see cref="EddManagedImageItem"/>. 
    /// 
    /// <see cref="EddImagePresentationComponent"/> is an <see cref="IEddPresentationComponent"/>
    /// and responsible for presenting an <see cref="IEddImage"/> instance on the data
    /// mediator's user interface.
    /// </summary> 
    /// <remarks>
    /// This class implements <see cref="IEddImagePresentationComponent"/> that is
    /// thus guaranteed to be supported.
    /// 
    /// This class exhibits a property <see cref="Image"/> that gives direct access on its
    /// <see cref="IEddImagePictureBox"/>. This is subject to differ from
    /// the <see cref="EddEntityPresentationComponentBase.PresentationElement"/>, especially in
    /// the event of overriding the <see cref="IEddPresentationElement"/>
    /// through inheriting from this class. The <see cref="EddImagePresentationComponent"/>
    /// could then be viewed as a wrapper for the presentation element,
    /// performing the required presentation synchronization duties.
    /// </remarks>
    public class EddImagePresentationComponent : EddEntityPresentationComponentBase, 
                                                 IEddImagePresentationComponent
    {
        #region Constructor

        public EddImagePresentationComponent(EddManagedImageItem managedItem)
            : base(managedItem)
        {
            // As in the grid component, a null _Image means the picture box is not yet created or
            // is already disposed.
            _Image = null;

            _ImageLink = null;
            _ExecuteCommand = null;

            _ElementVisible = true;
        }

        #endregion

        #region Disposal

        /// <summary>
        /// Overridden <see cref="EddEntityPresentationComponentBase.Dispose(bool)" />
        /// method. 
        /// </summary>
        /// <param name="disposing">True, if managed code dispose calls are allowed.</param>
        /// <remarks>
        /// Disposal of a <see cref="EddImagePresentationComponent"/> implies its <see cref="IGuiPresentationElement" />
        /// to be disposed, too.
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // Only disposable commands are released; any other command reference is left for
                // the collector.
                if (_ExecuteCommand is IDisposable)
                {
                    ((IDisposable)_ExecuteCommand).Dispose();
                    _ExecuteCommand = null;
                }

                // Entity events are detached before the link and the picture box are torn down, so
                // no handler can rebuild _ImageLink during disposal.
                UnsubscribeEntityEvents();

                if (_ImageLink != null)
                {
                    // The link's state-machine handler is detached before the link is disposed,
                    // otherwise the link would keep a reference back to this component.
                    if (_ImageLink is IEddEntityStateMachineSupport)
                    {
                        ((IEddEntityStateMachineSupport)_ImageLink).StateMachine.ParallelStatesChanged -= new EventHandler(OnImageLinkParallelStatesChanged);
                    }

                    _ImageLink.Dispose();
                    _ImageLink = null;
                }

                if (_Image != null)
                {
                    _Image.Dispose();
                    _Image = null;
                }
            }

            // The base class disposes the presentation element, so the picture box must already be
            // released here.
            base.Dispose(disposing); // must be done after the disposal of the display object
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Overridden <see cref="EddEntityPresentationComponentBase.InitializeComponent()" />
        /// method: 
        /// 
        /// Creates an <see cref="IEddImagePictureBox"/> instance, assigns this instance to the
        /// <see cref="EddImagePresentationComponent.Image"/> property of this instance. 
        /// 
        /// Initializes image configuration from the underlying <see cref="IEddImage"/>.
        /// </summary>
        /// <remarks>Event bindings will also take place here.</remarks>
        protected override void InitializeComponent()
        {
            _Image = CreateImagePictureBox();
            _Image.SizeMode = GuiPictureBoxSizeMode.Zoom;
            _Image.PresentationComponent = this;

            _Image.Disposed += new EventHandler(OnImageDisposed);
            _Image.Click += new EventHandler(OnImageClick);

            GuiDtmDisplayAreaGetImagesVisibilityMessage msg = new GuiDtmDisplayAreaGetImagesVisibilityMessage(InteractionClient);
            SendMessage(msg);
            Entity.DisplayAreaImagesVisible = msg.ImagesVisibile;

            Entity.ImagePathChanged += new EventHandler(OnEntityImagePathChanged);
            Entity.ImageLinkChanged += new EventHandler(OnEntityImageLinkChanged);
            Entity.LabelChanged += new EventHandler(OnEntityLabelChanged);
            Entity.HelpChanged += new EventHandler(OnEntityHelpChanged);

            Entity.StateMachine.ParallelStatesChanged += new EventHandler(OnEntityStateMachineParallelStatesChanged);

            OnEntityImagePathChanged(Entity, EventArgs.Empty);
            OnEntityStateMachineParallelStatesChanged(Entity, EventArgs.Empty);
            OnEntityImageLinkChanged(Entity, EventArgs.Empty);
            OnEntityLabelChanged(Entity, EventArgs.Empty);
        }

        /// <summary>
        /// Guarded because ManagedItem may already be gone when Dispose runs.
        /// </summary>
        private void UnsubscribeEntityEvents()
        {
            if ((this.ManagedItemInternal != null) && (this.Entity != null))
            {
                this.Entity.ImagePathChanged -= new EventHandler(OnEntityImagePathChanged);
                this.Entity.ImageLinkChanged -= new EventHandler(OnEntityImageLinkChanged);
                this.Entity.LabelChanged -= new EventHandler(OnEntityLabelChanged);
                this.Entity.HelpChanged -= new EventHandler(OnEntityHelpChanged);

                this.Entity.StateMachine.ParallelStatesChanged -= new EventHandler(OnEntityStateMachineParallelStatesChanged); ;
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Overridden <see cref="EddEntityPresentationComponentBase.OnPerformLayout()"/> method. Synchronizes
        /// the <see cref="IEddImagePictureBox"/> with the contents of the underlying ManagedItem's <see cref="IEddImage"/>.
        /// </summary>        
        protected override void OnPerformLayout()
        {
            if (Image != null)
            {
                // Image paths are compared as strings, and the path is assigned only when it
                // differs, so an unchanged path causes no reload.
                if (Image.Image != Entity.ImagePath)
                {
                    Image.Image = Entity.ImagePath;
                }

                bool iv = ManagedItemInternal.GetStyleHelper().ItemVisible;
                if (_ElementVisible != iv)
                {
                    _ElementVisible = iv;
                    Image.Visible = iv;
                }
            }
        }

        #endregion

        #region IGuiInteractionClient Implementation
        /// <summary>
        /// Handles <see cref="ZenbeFen.GenericUI.Presentation.Messages.IGuiDtmDisplayAreaToggleImagesVisibilityMessage">toggle images visibiltiy messages.</see>
        /// </summary>
        /// <param name="message">An <see cref="ZenbeFen.GenericUI.Presentation.Messages.IGuiMessage">IGuiMessage</see>.</param>
        public override void ReceiveMessage(IGuiMessage message)
        {
            // Messages this component sent itself are dropped. Without this, the images-visibility
            // query sent during InitializeComponent could come straight back in.
            if (message.Source != this.InteractionClient)
            {
                if (message is IGuiDtmDisplayAreaToggleImagesVisibilityMessage)
                {
                    this.OnGuiDtmDisplayAreaToggleImagesVisibilityMessage(message as IGuiDtmDisplayAreaToggleImagesVisibilityMessage);
                }
                else
                {
                    base.ReceiveMessage(message);
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Provides direct access on the <see cref="IEddImagePictureBox"/>
        /// that this instance is responsible for controlling.
        /// </summary>
        public IEddImagePictureBox Image
        {
            get
            {
                return _Image;
            }
        }
        #endregion

        #region Non-Public Properties

        /// <summary>
        /// <see cref="EddPresentationComponent{TManagedItem}.ManagedItem">ManagedItem</see> cast to <see cref="EddManagedImageItem"/>.
        /// </summary>
        protected EddManagedImageItem ManagedItemInternal
        {
            get
            {
                return (EddManagedImageItem)ManagedItem;
            }
        }

        /// <summary>
        /// Obtains this class' <see cref="IEddImage">EntityItem</see>.
        /// </summary>
        protected EddImage Entity
        {
            get
            {
                return ManagedItemInternal.Entity;
            }
        }

        #endregion

        #region Item/Element Construction

        /// <summary>
        /// Creates a <see cref="IEddImagePictureBox"/> instance through a call
        /// to <see cref="EddPresentationComponent{TManagedItem}.DtmBridge"/>'s <see cref="DataMediatorBridge.GuiControlFactory"/> property.
        /// </summary>
        /// <exception cref="Infrastructure.DesignByContract.DbCNotNullException">if
        /// <see cref="EddBusinessLogicComponent.DtmBridge"/> is null.</exception>
        /// <exception cref="InvalidOperationException">throws an exception if <see cref="EddEntityPresentationComponentBase.ManagedItem"/>
        /// does not return a valid <see cref="EddEntityParentManagedItem"/>.</exception>
        protected virtual IEddImagePictureBox CreateImagePictureBox()
        {
            CoDIA.Infrastructure.DesignByContract.DbC.RequireMemberNotNull(this,
                                                                     base.DtmBridge);

            IEddImagePictureBox newImage = DtmBridge.GuiControlFactory.CreateEddImagePictureBox();
            newImage.Name = GetPresentationElementQualifiedName(PresentationElementName.Image);
            newImage.DrawBorder = DtmBridge.GuiConfiguration.PresentationSettings.DisplayAreaDrawImageBorder;

            return newImage;
        }

        #endregion

        #region Event Handling

        #region Entity-Specific Events

        /// <summary>
        /// Called when <see cref="IEddImage.ImagePath">Entity.ImagePath</see> changes, invoked by the underlying managed entity's <see cref="EddEntity.PropertyChanged(EddPropertyChangedType)"/> event.
        /// </summary>
        /// <param name="sender">Refers to the sending <see cref="IEddImage">IEddImage</see></param>
        /// <param name="e">EventArgs</param>
        protected virtual void OnEntityImagePathChanged(object sender, EventArgs e)
        {
            if (Image != null)
            {
                // Layout is requested only when the shown path differs from the entity path.
                if (Image.Image != Entity.ImagePath)
                {
                    RequestLayoutUpdate();
                }
            }

        }

        /// <summary>
        /// Called when <see cref="EddEntity.Label">Entity.Label</see> changes, invoked by the underlying managed entity's <see cref="EddEntity.PropertyChanged(EddPropertyChangedType)"/> event.
        /// </summary>
        /// <param name="sender">Refers to the sending <see cref="IEddImage">IEddImage</see></param>
        /// <param name="e">EventArgs</param>
        protected virtual void OnEntityLabelChanged(object sender, EventArgs e)
        {
            // Label and help together form one tooltip, so either change rebuilds all of it.
            SetTooltip();
        }

        /// <summary>
        /// Called when <see cref="EddEntity.Help">Entity.Help</see> changes, invoked by the underlying managed entity's <see cref="EddEntity.PropertyChanged(EddPropertyChangedType)"/> event.
        /// </summary>
        /// <param name="sender">Refers to the sending <see cref="IEddImage">IEddImage</see></param>
        /// <param name="e">EventArgs</param>
        protected virtual void OnEntityHelpChanged(object sender, EventArgs e)
        {
            SetTooltip();
        }

        /// <summary>
        /// Called by this instance's <see cref="EddImage.StateMachine" />'s <see cref="EddEntityStateMachine.ParallelStatesChanged" />
        /// event, effectively detecting when the <see cref="IGuiControl">Image</see>'s <see cref="IGuiControl.Enabled">enabled</see> state has changed in order to request a Layout update.
        /// </summary>
        /// <param name="sender">Refers to this instance's underlying <see cref="IEddImage" /> <see cref="EddEntity.StateMachine">StateMachine</see>'s <see cref="EddEntityStateMachine.ParallelStates">ParallelStates</see>.</param>
        /// <param name="e">EventArgs</param>
        protected virtual void OnEntityStateMachineParallelStatesChanged(object sender, EventArgs e)
        {
            if (Image != null)
            {
                // Enabled is applied at once. Visibility waits for the layout pass.
                Image.Enabled = Entity.StateMachine.ParallelStates.Enabled;

                if (_ElementVisible != ManagedItemInternal.GetStyleHelper().ItemVisible)
                {
                    RequestLayoutUpdate();
                }
            }
        }

        /// <summary>
        /// Handles <see cref="IGuiDtmDisplayAreaToggleImagesVisibilityMessage" />, by setting the underlying <see cref="IEddImage" />'s <see cref="IEddImage.DisplayAreaImagesVisible">visibility</see> to <see cref="IGuiDtmDisplayAreaToggleImagesVisibilityMessage.Visible"></see>.
        /// 
        /// This method is invoked when a <see cref="IGuiDtmDisplayAreaToggleImagesVisibilityMessage" />
        /// is received via <see cref="EddImagePresentationComponent.ReceiveMessage(IGuiMessage)" /> and the <see cref="IGuiMessage.Source" /> of the sending
        /// client is not the same as <see cref="IGuiInteractionClient.InteractionClient">this instance's</see>.
        /// </summary>
        /// <param name="msg">The <see cref="IGuiDtmDisplayAreaToggleImagesVisibilityMessage" />.</param>
        protected virtual void OnGuiDtmDisplayAreaToggleImagesVisibilityMessage(IGuiDtmDisplayAreaToggleImagesVisibilityMessage msg)
        {
            // Throws for a null message before the entity is touched.
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, msg);
            Entity.DisplayAreaImagesVisible = msg.Visible;
        }
        #endregion

        #region Miscellaneous Events
        /// <summary>
        /// The old link and any command still running on it are always torn down first. A new link
        /// is then built only when the entity has a target and the manager allows buttons.
        /// </summary>
        private void OnEntityImageLinkChanged(object sender, EventArgs e)
        {
            if (_ImageLink != null)
            {
                if (_ExecuteCommand is IDisposable)
                {
                    ((IDisposable)_ExecuteCommand).Dispose();
                    _ExecuteCommand = null;
                }

                if (_ImageLink is IEddEntityStateMachineSupport)
                {
                    ((IEddEntityStateMachineSupport)_ImageLink).StateMachine.ParallelStatesChanged -= new EventHandler(OnImageLinkParallelStatesChanged);
                }

                _ImageLink.Dispose();
                _ImageLink = null;
            }

            // When there is no managed item or manager, CanRenderButtonsOnDisplayArea returns
            // true, so the link is still built.
            if ((Entity.ImageLink != null) && CanRenderButtonsOnDisplayArea)
            {
                EddMenu menu = Entity.FilterParent(typeof(EddMenu)) as EddMenu;
                // A link needs an enclosing EddMenu as its parent. Without one, no link is created
                // and clicks do nothing.
                if (menu != null)
                {
                    if (Entity.ImageLink.EntityType == ZenbeFen.GenericUI.EddDataTypes.EddEntityType.Menu)
                    {
                        // The menu takes the image's label and the "WINDOW" style. OnImageClick
                        // opens it in a sub-grid unless the parent menu is dialog-styled.
                        _ImageLink = new EddMenu(Entity.ImageLink, ZenbeFen.GenericUI.EddDataTypes.EddMenuItemQualifiers.None, menu);

                        ((EddMenu)_ImageLink).Label = Entity.Label;
                        ((EddMenu)_ImageLink).Style = "WINDOW";                        

                        _ImageLink.Initialize(DtmBridge);
                    }
                    else if (Entity.ImageLink.EntityType == ZenbeFen.GenericUI.EddDataTypes.EddEntityType.Method)
                    {
                        _ImageLink = new EddMethod(Entity.ImageLink, ZenbeFen.GenericUI.EddDataTypes.EddMenuItemQualifiers.None, menu);
                        ((EddMethod)_ImageLink).Label = Entity.Label;

                        _ImageLink.Initialize(DtmBridge);
                    }
                }
            }

            // The hand cursor is set once right away, then kept in step with the link's enabled,
            // valid and read-only states.
            if (_ImageLink is IEddEntityStateMachineSupport)
            {
                ((IEddEntityStateMachineSupport)_ImageLink).StateMachine.ParallelStatesChanged += new EventHandler(OnImageLinkParallelStatesChanged);
                this.OnImageLinkParallelStatesChanged((IEddEntityStateMachineSupport)_ImageLink, EventArgs.Empty);
            }
        }

        #endregion


        #endregion

        #region GUI Event Handling

        /// <summary>
        /// The handlers are unhooked when the control itself is disposed, even if this component is
        /// still alive.
        /// </summary>
        private void OnImageDisposed(object sender, EventArgs e)
        {
            if (_Image != null)
            {
                _Image.Disposed -= new EventHandler(OnImageDisposed);
                _Image.Click -= new EventHandler(OnImageClick);
            }
        }

        private void OnImageClick(object sender, EventArgs e)
        {
            if (!IsDisposed && IsImageLinkValidAndEnabled)
            {
                if (_ImageLink is EddMenu)
                {
                    // While a menu command is running, further clicks are ignored. _ExecuteCommand
                    // is cleared only when that command finishes, and only if it is disposable.
                    if (_ExecuteCommand == null)
                    {
                        // The comparison ignores case, so "dialog" and "Dialog" both count as
                        // dialog style.
                        bool isDialog = string.Compare(((IEddMenu)_ImageLink).Style, "DIALOG", true) == 0;

                        bool isParentDialog = false;

                        EddMenuPresentationComponent pc = this.Parent as EddMenuPresentationComponent;
                        if (pc != null)
                        {
                            isParentDialog = pc.StyleHelper.IsDialogStyle;
                        }

                        // The menu opens in a dialog when either the link or the parent menu is
                        // dialog-styled; otherwise it opens in a sub-grid.
                        DisplayMode mode = ((isDialog || isParentDialog) ? DisplayMode.InDialog : DisplayMode.InSubGrid);

                        _ExecuteCommand = DtmBridge.EddCommandFactory.CreateEddExecuteCommand((IEddMenu)_ImageLink, mode);
                        _ExecuteCommand.Finished += new GuiCommandFinishedEventHandler(OnImageLinkExecuteCommandFinished);
                        _ExecuteCommand.Execute();
                    }
                }
                else if (_ImageLink is EddMethod)
                {
                    ((EddMethod)_ImageLink).Execute();
                }
            }
        }

        private void OnImageLinkExecuteCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            if (_ExecuteCommand != null)
            {
                _ExecuteCommand.Finished -= new GuiCommandFinishedEventHandler(OnImageLinkExecuteCommandFinished);

                if (_ExecuteCommand is IDisposable)
                {
                    ((IDisposable)_ExecuteCommand).Dispose();
                    _ExecuteCommand = null;
                }
            }
        }

        #region Properties and methods relevant for GUI event handling

        private bool CanRenderButtonsOnDisplayArea
        {
            get
            {
                // With no manager to ask, rendering buttons is allowed by default.
                return ((this.ManagedItemInternal == null) || (this.ManagedItemInternal.Manager == null) || this.ManagedItemInternal.Manager.CanRenderButtonsOnDisplayArea);
            }
        }

        private void OnImageLinkParallelStatesChanged(object sender, EventArgs e)
        {
            if (_Image != null)
            {
                _Image.UseHandCursor = IsImageLinkValidAndEnabled;
            }
        }

        /// <summary>
        /// The link counts as usable only when the image and the link are both enabled and the link
        /// is valid. A method link additionally requires that neither is read-only.
        /// </summary>
        private bool IsImageLinkValidAndEnabled
        {
            get
            {
                IEddEntityStateMachineSupport speImgLink = _ImageLink as IEddEntityStateMachineSupport;
                IEddEntityParallelStates states = speImgLink != null ? speImgLink.StateMachine.ParallelStates : null;

                if (states != null)
                {
                    bool isEnabled = (Entity.StateMachine.ParallelStates.Enabled && states.Enabled && states.Valid);

                    if (_ImageLink.EntityType == ZenbeFen.GenericUI.EddDataTypes.EddEntityType.Method)
                    {
                        isEnabled = isEnabled && (states.Readonly == false) && (Entity.StateMachine.ParallelStates.Readonly == false);
                    }

                    return isEnabled;
                }
                // A missing link, or one without a state machine, is never clickable.
                return false;
            }
        }

        private void SetTooltip()
        {
            string label = Entity.Label;
            string help = Entity.Help;

            bool noColon = false;

            if (Image != null)
            {
                // The line break between label and help is added only when both are non-empty.
                // Example: label "Pressure:" with help "bar" gives "Pressure", a new line, then
                // "bar". With empty help it gives just "Pressure".
                if ((help == string.Empty) || (label == string.Empty) || (help == null) || (label == null))
                {
                    noColon = true;
                }

                // Only one trailing colon is removed. Label "A::" becomes "A:".
                if (label != null && label.EndsWith(":") == true)
                {
                    label = label.Substring(0, label.Length - 1);
                }

                Image.ToolTip = label + (noColon?null:Environment.NewLine) + help;
            }
        } 
        #endregion
        #endregion

        #region Fields

        struct PresentationElementName
        { public static readonly string Image = "Image"; }

        private IEddImagePictureBox _Image;

        /// <summary>
        /// This entity is built and owned by this component, so it is disposed on every link change
        /// and on disposal.
        /// </summary>
        private EddEntity _ImageLink;
        private IEddExecuteCommand _ExecuteCommand;

        private bool _ElementVisible;
        #endregion
    }
}
