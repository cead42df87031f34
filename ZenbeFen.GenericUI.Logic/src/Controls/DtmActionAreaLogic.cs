/*
 * Builds the action buttons for a DTM user interface and keeps the area's enabled state in step
 * with the GUI lock level. On initialization the configured edit mode decides the buttons. Test
 * mode yields one close button and takes visibility from the presentation settings. Any other mode
 * yields apply, cancel and ok, with apply disabled. The array is exposed through ActionButtons and
 * announced through ActionButtonsChanged.
 */
using System;
using ZenbeFen.GenericUI.Commands;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Logic.Controls
{
    /// <summary>
    /// Contains the action button elements.
    /// </summary>
    public class DtmActionAreaLogic
        : Components.GuiInteractiveDataComponent
    {
        // - fields -

        private readonly IDtmActionArea _Control;
        /// <summary>
        /// Stays null until initialization, then holds the close button alone or apply, cancel and
        /// ok in that order.
        /// </summary>
        private IGuiButton[] _ActionButtons;


        // - constructor -

        public DtmActionAreaLogic(IDtmActionArea control)
        {
            DbC.RequireParameterNotNull(this, control);

            _Control = control;
        }


        // - properties -

        protected override IGuiInteractionClient InteractionClient
        {
            get { return Control; }
        }


        /// <summary>
        /// Needs DtmBridge to be set. Also subscribes to lock level changes and applies the current
        /// level once, so the area starts with the right enabled state.
        /// </summary>
        protected override void OnInitialized()
        {
            InitializeComponent();

            base.OnInitialized();
        }


        // - public methods -

        public IGuiButton[] ActionButtons
        {
            get { return _ActionButtons; }
        }
        public event EventHandler ActionButtonsChanged;


        // - protected properties -

        protected IDtmActionArea Control
        {
            get { return _Control; }
        }


        // - protected methods -

        protected virtual void InitializeComponent()
        {
            DbC.RequireMemberNotNull(this, DtmBridge);

            DtmBridge.DtmUserInterface.GuiLockLevelChanged += OnGuiLockLevelChanged;
            OnGuiLockLevelChanged(DtmBridge.DtmUserInterface, EventArgs.Empty);

            if(DtmBridge.GuiConfiguration.DtmSettings.EditMode == DtmDataTypes.DtmEditMode.Test)
            {
                // set initial presentation state
                Control.Visible = DtmBridge.GuiConfiguration.PresentationSettings.ActionAreaVisible;


                IGuiButton closeButton = DtmBridge.GuiControlFactory.CreateButton();
                closeButton.AutoSize = true;
                closeButton.Name = "CloseButton";
                // set initial (multi-language) text
                closeButton.Text = DtmBridge.ResourceManager.GetString(GuiResources.DtmActionArea.CloseButton);
                // subscribe event handlers
                closeButton.Click += OnCloseButtonClick;

                _ActionButtons = new IGuiButton[] {closeButton};

                OnActionButtonsChanged();
            }
            else
            {
                // create the buttons
                IGuiButton okButton = DtmBridge.GuiControlFactory.CreateButton();
                okButton.AutoSize = true;
                okButton.Name = "OkButton";
                // set initial (multi-language) text
                okButton.Text = DtmBridge.ResourceManager.GetString(GuiResources.DtmActionArea.OkButton);
                // subscribe event handlers
                okButton.Click += OnOkButtonClick;

                IGuiButton cancelButton = DtmBridge.GuiControlFactory.CreateButton();
                cancelButton.AutoSize = true;
                cancelButton.Name = "CancelButton";
                // set initial (multi-language) text
                cancelButton.Text = DtmBridge.ResourceManager.GetString(GuiResources.DtmActionArea.CancelButton);
                // subscribe event handlers
                cancelButton.Click += OnCancelButtonClick;

                IGuiButton applyButton = DtmBridge.GuiControlFactory.CreateButton();
                applyButton.AutoSize = true;
                applyButton.Enabled = false;
                applyButton.Name = "ApplyButton";
                // set initial (multi-language) text
                applyButton.Text = DtmBridge.ResourceManager.GetString(GuiResources.DtmActionArea.ApplyButton);
                // subscribe event handlers
                applyButton.Click += OnApplyButtonClick;

                _ActionButtons = new IGuiButton[]
                                     {
                                         applyButton,
                                         cancelButton,
                                         okButton
                                     };

                OnActionButtonsChanged();
            }
        }

        protected virtual void CloseDtmUserInterface()
        {
            DbC.RequireMemberNotNull(this, DtmBridge);
            // The factory supplies a new close command on every call.
            IDtmCloseUserInterfaceCommand cmd = DtmBridge.DtmCommandFactory.CreateDtmCloseUserInterfaceCommand();
            cmd.Execute();
        }


        // - event handling -

        /// <summary>
        /// Closes the DTM user interface.
        /// </summary>
        protected virtual void OnCloseButtonClick(object sender, EventArgs e)
        {
            CloseDtmUserInterface();
        }


        /// <summary>
        /// Handle the OkButton click event.
        /// </summary>
        protected virtual void OnOkButtonClick(object sender, EventArgs e)
        {
            LogDevelop.NotImplementedPass(this, "The OK Button handle not implemented.");
        }


        /// <summary>
        /// Handle the CancelButton click event.
        /// </summary>
        protected virtual void OnCancelButtonClick(object sender, EventArgs e)
        {
            LogDevelop.NotImplementedPass(this, "The Cancel Button handle not implemented.");
        }


        /// <summary>
        /// Handle the ApplyButton click event.
        /// </summary>
        protected virtual void OnApplyButtonClick(object sender, EventArgs e)
        {
            LogDevelop.NotImplementedPass(this, "The Apply Button handle not implemented.");
        }


        /// <summary>
        /// Fires the ActionButtonsChanged event.
        /// </summary>
        protected virtual void OnActionButtonsChanged()
        {
            // The local copy means a handler removed after the null check is never called through
            // null. Listeners get Control, not this object, as sender.
            EventHandler handler = ActionButtonsChanged;
            if(handler != null)
            {
                handler(Control, EventArgs.Empty);
            }
        }

        private void OnGuiLockLevelChanged(object sender, EventArgs e)
        {
            IDtmUserInterface sendingControl = sender as IDtmUserInterface;
            // Senders that are not an IDtmUserInterface, or are disposed, are ignored and Enabled
            // is left as it was.
            if((sendingControl != null) && (!sendingControl.IsDisposed))
            {
                // Only lock level 0 enables the area; level 1, for example, sets Enabled to false.
                Control.Enabled = (sendingControl.GuiLockLevel == 0);
            }
        }
    }
}
