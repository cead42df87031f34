/*
 * Runs a window that tracks one EDD method while it executes. Messages from the method module
 * reach ProcessMessage, which marshals onto the UI thread and then applies whichever fields each
 * message carries: caption, method name, prompt, status text, icon, button states, choice lists
 * and selected values. UpdateVisibleElements keeps a single value-editor slot, _MethodValueEditor,
 * and rebuilds or reuses it for the mode in the visible-elements mask: a combo box, a check list,
 * an embedded variable editor, or an embedded menu display with one button per choice. The dialog,
 * abort and choice buttons report back by passing a GuiEddMethodDialogResultMessage to the module.
 * Initialize must supply the module before any mode that reads MethodModule is built.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using System.Collections.Specialized;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using GuiMessages = ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    public class EddMethodForm : GuiForm, IEddMethodForm
    {
        /// <summary>
        /// Entity name of the root menu that the EddMenu created in EditVariable mode is built on.
        /// The edited variable is attached to that menu.
        /// </summary>
        private static readonly string _cstrMethodGUI_MainMenu = "__DDC_ADDONS.0.__DDC__METHODGUI_MENU";
        /// <summary>
        /// Used both as DefaultSize and as MinimumSize while no menu display is embedded.
        /// </summary>
        private static readonly Size _MinFormSize = new Size(400, 200);
        /// <summary>
        /// Always the MaximumSize. While a menu display is embedded it is also the MinimumSize, so
        /// in that mode the form is held at exactly 800x600.
        /// </summary>
        private static readonly Size _MaxFormSize = new Size(800, 600);

        /// <summary>
        /// Lets ProcessMessage re-post itself onto the thread that owns the form.
        /// </summary>
        private delegate void ProcessMessageDelegate(IGuiMessage msg);

        /// 	<summary>
        /// 	Construct a new method form.
        /// 	</summary>
        public EddMethodForm()
        {
            // Must run first, because the LayoutController below needs the _MethodElementsPanel
            // that InitializeComponent creates.
            InitializeComponent();
            // Root layout controller of the form. The layout controllers of the embedded variable
            // panel and of the menu display are parented to it. It is marked not embedded, while
            // the menu display's own controller is marked embedded.
            _LayoutController = new LayoutController(_MethodElementsPanel, this);
            _LayoutController.IsEmbedded = false;
        }

        /// <summary>
        /// Stays null until Initialize. Every button handler checks it before sending a result.
        /// </summary>
        private IEddMethodModule _MethodModule = null;
        /// 	<summary>
        /// 	Get reference to the presentation module.
        /// 	</summary>
        public IEddMethodModule MethodModule
        {
            get
            {
                return _MethodModule;
            }
        }

        /// <summary>
        /// Last mask passed to UpdateVisibleElements. ProcessMessage reads it to defer a new method
        /// name while the multiple-choice editor is shown. UpdateMethodStatusAndIcon reads it to
        /// keep the running image hidden in custom-choice mode.
        /// </summary>
        private GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements _VisibleElements = GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.None;

        private EddHandlingFlags _CustomChoiceHandling = EddHandlingFlags.ReadOnly | EddHandlingFlags.AutoRefresh;
        private EddHandlingFlags _CustomMultiChoiceHandling = EddHandlingFlags.ReadOnly | EddHandlingFlags.AutoRefresh;
        /// <summary>
        /// Choice lists and the last selected values are kept across messages, so an editor rebuilt
        /// by a later update can be refilled without the module resending them.
        /// </summary>
        private IEddEnumItem[] _Choises = null;
        private IEddEnumItem[] _MultiChoises = null;
        private object _ChoisesResult = null;
        private object _MultiChoisesResult = null;
        /// <summary>
        /// Set only by ProcessMessage and read by UpdateVisibleElements to decide whether the
        /// current variable editor can be kept.
        /// </summary>
        private string _EditVariableName = null;
        private EddVariablePresentationComponent _EditVariableComponent = null;
        private EddVariable _EditVariable = null;
        /// <summary>
        /// The menu manager and _MenuDisplay are created together in custom-choice mode and are
        /// both torn down by DisposeMethodValueEditor.
        /// </summary>
        private EddMenuManager _MenuDisplayManager = null;
        private string _MethodNameText = null;
        /// <summary>
        /// True when a method name arrived while multiple choice was visible. The stored name is
        /// written to the label by the next message that carries a VisibleElements mask.
        /// </summary>
        private bool _MethodNameTextChangePending = false;

        private GuiTableLayoutPanel _MethodElementsPanel;
        private GuiFlowLayoutPanel _MethodButtonsPanel;
        private GuiBarControl _MethodStatusBar;
        private GuiBarStaticTextItem _MethodStatus;
        private GuiAnimatedPictureBox _MethodIcon;
        private GuiLabel _MethodName;
        private GuiLabel _MethodPromptMessage;
        private GuiButton _MethodDialogButton;
        private GuiButton _MethodAbortButton;
        /// <summary>
        /// The one control placed in cell (1,3) of the elements panel. It can be a GuiComboBox, a
        /// GuiCheckListBox, an EddSingleColumnLayoutPanel or null. In custom-choice mode it stays
        /// null, because the menu display is added to the form itself.
        /// </summary>
        private Control _MethodValueEditor;
        private DtmDisplayArea _MenuDisplay = null;
        private GuiFlowLayoutPanel _MenuDisplayButtonsPanel = null;
        private readonly LayoutController _LayoutController;

        /// 	<summary>
        /// 	Process gui message.
        /// 	</summary>
        /// 	<param name="msg">Gui message object to process.</param>
        public void ProcessMessage(IGuiMessage msg)
        {
            try
            {
                // Messages from other threads are posted with SafeBeginInvoke and this call
                // returns at once, so the caller does not wait for the form to apply them.
                if (InvokeRequired)
                {
                    GuiHelper.SafeBeginInvoke(this, new ProcessMessageDelegate(ProcessMessage), msg);
                    return;
                }

                if (msg is GuiMessages.GuiEddMethodShowFormMessage)
                {
                    // Switching TopMost on and then off raises the window above other tools
                    // without leaving it permanently topmost. Focus is moved only when the form
                    // was hidden before this message.
                    bool wasVisible = Visible;
                    TopMost = true;
                    Show();
                    TopMost = false;
                    if (!wasVisible)
                    {
                        if (_MethodValueEditor != null)
                        {
                            _MethodValueEditor.Focus();
                        }
                        else if (_MethodDialogButton.Visible)
                        {
                            _MethodDialogButton.Focus();
                        }
                    }
                }//if
                else if (msg is GuiMessages.GuiEddMethodHideFormMessage)
                    Hide();
                else if (msg is GuiMessages.GuiEddMethodUpdateFormMessage)
                {

                    // Layout is suspended on three levels so that the many property changes below
                    // cause one layout pass. The levels are resumed in reverse order at the end of
                    // this branch.
                    this.SuspendLayout();
                    _MethodElementsPanel.SuspendLayout();
                    _MethodButtonsPanel.SuspendLayout();

                    GuiMessages.GuiEddMethodUpdateFormMessage updateMsg = msg as GuiMessages.GuiEddMethodUpdateFormMessage;

                    // Each part of an update is applied only when its field is non-null or
                    // defined, so one message can change any subset of the form.
                    if (updateMsg.FormCaption != null)
                    {
                        this.Text = updateMsg.FormCaption;
                    }

                    if (updateMsg.MethodName != null)
                    {
                        _MethodNameText = updateMsg.MethodName;

                        // While the check list is shown, the label is left unchanged and the name
                        // is applied later, when the next layout change arrives.
                        if ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.MultipleChoise) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.MultipleChoise)
                        {
                            _MethodNameTextChangePending = true;
                        }//if
                        else
                        {
                            _MethodName.Text = _MethodNameText;
                            if (_MethodDialogButton.Visible)
                            {
                                _MethodDialogButton.Focus();
                            }//if
                        }//else
                    }

                    if (updateMsg.MethodPromptMessage != null)
                    {
                        _MethodPromptMessage.Text = updateMsg.MethodPromptMessage;
                        _MethodPromptMessage.Invalidate();
                    }

                    // A VisibleElements value equal to int.MinValue marks a message that leaves
                    // the element layout unchanged.
                    if (updateMsg.VisibleElements != (GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements)int.MinValue)
                    {
                        // The deferred name is applied before the layout is rebuilt, so the label
                        // matches the elements the new mask shows.
                        if (_MethodNameTextChangePending == true)
                        {
                            _MethodName.Text = _MethodNameText;
                            _MethodNameTextChangePending = false;
                        }//if

                        // Choices from the same message are taken before the elements are
                        // rebuilt, so new editors and custom buttons use the current list.
                        if (updateMsg.Choises != null)
                        {
                            _Choises = updateMsg.Choises;
                            _CustomChoiceHandling = updateMsg.CustomHandling;
                        }//if

                        UpdateVisibleElements(updateMsg.VisibleElements);
                    }

                    // Always called. UpdateMethodStatusAndIcon itself skips an Undefined icon and
                    // a None status.
                    UpdateMethodStatusAndIcon(updateMsg.MethodStatus, updateMsg.Icon);

                    // Undefined leaves both buttons as they are. Hidden disables both but does not
                    // hide them. Any other value is read as bit flags: for example,
                    // AbortButtonEnabled alone enables Abort and disables the dialog button.
                    if (updateMsg.ButtonsState != GuiMessages.GuiEddMethodUpdateFormMessage.MethodButtonsState.Undefined)
                    {
                        if (updateMsg.ButtonsState == GuiMessages.GuiEddMethodUpdateFormMessage.MethodButtonsState.Hidden)
                        {
                            _MethodAbortButton.Enabled = false;
                            _MethodDialogButton.Enabled = false;
                        }//if
                        else
                        {
                            _MethodAbortButton.Enabled = (updateMsg.ButtonsState & GuiMessages.GuiEddMethodUpdateFormMessage.MethodButtonsState.AbortButtonEnabled) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodButtonsState.AbortButtonEnabled;
                            _MethodDialogButton.Enabled = (updateMsg.ButtonsState & GuiMessages.GuiEddMethodUpdateFormMessage.MethodButtonsState.DialogButtonEnabled) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodButtonsState.DialogButtonEnabled;
                        }//else
                        if (_MethodDialogButton.Visible)
                        {
                            _MethodDialogButton.Focus();
                        }//if
                    }//if

                    // This second pass refills an editor that already exists. It covers messages
                    // that carry choices without a new layout. Only a combo box or a radio-group
                    // check list takes the single-choice list; a multi-select check list is left
                    // untouched.
                    if (updateMsg.Choises != null)
                    {
                        _Choises = updateMsg.Choises;
                        _CustomChoiceHandling = updateMsg.CustomHandling;
                        bool choisesListIsReadOnly = (_CustomChoiceHandling & EddHandlingFlags.ReadOnly) == 0;



                        if (_MethodValueEditor is GuiComboBox)
                        {
                            ((_MethodValueEditor as GuiComboBox).DataSource) = _Choises;
                            (_MethodValueEditor as GuiComboBox).Properties.ReadOnly = choisesListIsReadOnly;
                            (_MethodValueEditor as GuiComboBox).Properties.Appearance.Options.UseBackColor = choisesListIsReadOnly;
                            SetChoisesEditorValue(_MethodValueEditor, _Choises, _ChoisesResult);
                            _MethodValueEditor.Focus();
                        }//if
                        else if (_MethodValueEditor is GuiCheckListBox && (_MethodValueEditor as GuiCheckListBox).IsRadioGroup)
                        {
                            ((_MethodValueEditor as GuiCheckListBox).DataSource) = _Choises;
                            (_MethodValueEditor as GuiCheckListBox).ReadOnly = choisesListIsReadOnly;
                            SetChoisesEditorValue(_MethodValueEditor, _Choises, _ChoisesResult);
                            _MethodValueEditor.Focus();
                        }//else if
                    }//if

                    // The value is stored even when no matching editor exists. With a null editor,
                    // SetChoisesEditorValue only logs an error, and the stored value is used when
                    // an editor is built later.
                    if (updateMsg.ChoisesValue != null)
                    {
                        _ChoisesResult = updateMsg.ChoisesValue;

                        SetChoisesEditorValue(_MethodValueEditor, _Choises, _ChoisesResult);
                        if (_MethodValueEditor != null)
                        {
                            _MethodValueEditor.Focus();
                        }//if
                    }//if

                    // Multi-choice data goes only to a check list that is not a radio group. For
                    // any other editor it is just stored for the next rebuild.
                    if (updateMsg.MultiChoises != null)
                    {
                        _MultiChoises = updateMsg.MultiChoises;
                        _CustomMultiChoiceHandling = updateMsg.CustomHandling;

                        if (_MethodValueEditor is GuiCheckListBox && (_MethodValueEditor as GuiCheckListBox).IsRadioGroup == false)
                        {
                            (_MethodValueEditor as GuiCheckListBox).DataSource = _MultiChoises;
                            (_MethodValueEditor as GuiCheckListBox).ReadOnly = ((_CustomMultiChoiceHandling & EddHandlingFlags.ReadOnly) == 0);
                            // When no result has been stored yet, the check list keeps whatever
                            // value it already holds.
                            if (_MultiChoisesResult != null)
                            {
                                (_MethodValueEditor as GuiCheckListBox).EditValue = _MultiChoisesResult;
                            }//if
                            _MethodValueEditor.Focus();
                        }//if
                    }//if

                    if (updateMsg.MultiChoisesValue != null)
                    {
                        _MultiChoisesResult = updateMsg.MultiChoisesValue;

                        if (_MethodValueEditor is GuiCheckListBox && (_MethodValueEditor as GuiCheckListBox).IsRadioGroup == false)
                        {
                            (_MethodValueEditor as GuiCheckListBox).EditValue = _MultiChoisesResult;
                            _MethodValueEditor.Focus();
                        }//if
                    }//if

                    // The name is stored after UpdateVisibleElements has already run for this
                    // message, so it is read by the next call that rebuilds the elements.
                    if (updateMsg.EditVariableName != null)
                    {
                        _EditVariableName = updateMsg.EditVariableName;
                    }//if

                    _MethodButtonsPanel.ResumeLayout();
                    _MethodElementsPanel.ResumeLayout();
                    this.ResumeLayout();

                }

            }
            catch (Exception ex)
            {
                // Any exception raised while applying a message is passed to
                // ErrorHelper.UnrecoverableError instead of propagating to the caller or the
                // message loop.
                ErrorHelper.UnrecoverableError(this, ex);
            }

        }//ProcessMessage

        /// 	<summary>
        /// 	Update resources.
        /// 	</summary>
        protected virtual void UpdateResources()
        {
            // Without a live, undisposed bridge, the buttons keep the "Ok" and "Abort" texts set
            // in InitializeComponent.
            if (_MethodModule != null && _MethodModule.DtmBridge != null && !_MethodModule.DtmBridge.IsDisposed)
            {
                _MethodDialogButton.Text = _MethodModule.DtmBridge.ResourceManager.GetString(GuiResources.MethodGUI.DialogButtonText);
                _MethodAbortButton.Text = _MethodModule.DtmBridge.ResourceManager.GetString(GuiResources.MethodGUI.AbortButtonText);
            }//if
        }//UpdateResources

        /// 	<summary>
        /// 	Initialize presenter with module reference.
        /// 	</summary>
        /// 	<param name="methodModule">Reference to the module.</param>
        public void Initialize(IEddMethodModule methodModule)
        {
            // A null module is rejected here. DtmBridge and its ObserverManager are then
            // dereferenced without further checks, so both must already exist.
            DbC.RequireParameterNotNull(this, methodModule);
            _MethodModule = methodModule;

            // Gives the root layout controller the synchronizing object that the bridge's observer
            // manager uses for consumer updates.
            _LayoutController.SetConsumerSynchronizingObject(methodModule.DtmBridge.ObserverManager.GetObserverUpdatesConsumerSynchronizingObject());

            UpdateResources();
        }//Initialize

        /// <summary>
        /// EDD method abort button.
        /// </summary>
        protected GuiButton MethodAbortButton
        {
            get
            {
                return _MethodAbortButton;
            }//get
        }

        /// <summary>
        /// EDD method dialog button.
        /// </summary>
        protected GuiButton MethodDialogButton
        {
            get
            {
                return _MethodDialogButton;
            }//get
        }
        #region Private methods

        /// 	<summary>
        /// 	Dispose form.
        /// 	</summary>
        /// 	<param name="disposing">Indicates whether the control was disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the helpers that are not child controls are disposed explicitly. The panels,
            // buttons, editor and menu display are children of the form and are disposed by
            // base.Dispose with it.
            if (disposing == true)
            {
                if (_EditVariableComponent != null)
                {
                    _EditVariable = null;
                    _EditVariableComponent.Dispose();
                    _EditVariableComponent = null;
                }//if
                if (_MenuDisplayManager != null)
                {
                    _MenuDisplayManager.Dispose();
                    _MenuDisplayManager = null;
                    _MenuDisplay = null;
                }//if
            }//if

            base.Dispose(disposing);
        }//Dispose

        /// <summary>
        /// Surely show the method form in fron each other tool.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Each time the form becomes visible it is activated and raised, in addition to the
            // TopMost toggle in ProcessMessage.
            if (Visible)
            {
                this.Activate();
                this.BringToFront();
            }//if
            
            base.OnVisibleChanged(e);
        }//OnVisibleChanged

        /// <summary>
        /// Uses the minimum size as the initial size; AutoSize then grows the form to fit its
        /// content.
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return _MinFormSize;
            }//get
        }//DefaultSize

        /// <summary>
        /// Centers the form on its screen before it is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.UpdateLocation();
            base.OnLoad(e);
        }//OnLoad

        /// <summary>
        /// UpdateVisibleElements switches MinimumSize between 400x200 and 800x600 when a menu
        /// display is added or removed. Re-centering here keeps the resized form on screen.
        /// </summary>
        protected override void OnMinimumSizeChanged(EventArgs e)
        {
            this.UpdateLocation();
            base.OnMinimumSizeChanged(e);
        }//OnMinimumSizeChanged

        /// <summary>
        /// Initalize form components.
        /// </summary>
        private void InitializeComponent()
        {
            _MethodElementsPanel = new GuiTableLayoutPanel();
            _MethodButtonsPanel = new GuiFlowLayoutPanel();
            _MethodStatusBar = new GuiBarControl(GuiBarBehaviour.UseParentToRender);
            _MethodStatus = new GuiBarStaticTextItem();
            _MethodIcon = new GuiAnimatedPictureBox();
            _MethodName = new GuiLabel();
            _MethodPromptMessage = new GuiLabel();
            _MethodDialogButton = new GuiButton();
            _MethodAbortButton = new GuiButton();
            _MethodValueEditor = null;

            SuspendLayout();

            _MethodElementsPanel.SuspendLayout();
            _MethodButtonsPanel.SuspendLayout();

            //
            // _MethodElementsPanel
            //
            this._MethodElementsPanel.Name = "_MethodElementsPanel";
            this._MethodElementsPanel.Dock = DockStyle.Fill;
            this._MethodElementsPanel.ColumnCount = 2;
            this._MethodElementsPanel.RowCount = 4;
            this._MethodElementsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this._MethodElementsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this._MethodElementsPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this._MethodElementsPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this._MethodElementsPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this._MethodElementsPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            this._MethodElementsPanel.Controls.Add(new GuiOnePixelControl(), 0, 0);
            this._MethodElementsPanel.Controls.Add(new GuiOnePixelControl(), 1, 0);            
            this._MethodElementsPanel.Controls.Add(_MethodName, 0, 1);
            this._MethodElementsPanel.Controls.Add(_MethodIcon, 0, 2);
            this._MethodElementsPanel.Controls.Add(_MethodPromptMessage, 1, 2);

            this._MethodElementsPanel.SetColumnSpan(_MethodName, 2);

            //
            // _MethodButtonsPanel
            //
            this._MethodButtonsPanel.Name = "_MethodButtonsPanel";
            this._MethodButtonsPanel.Dock = DockStyle.Bottom;
            this._MethodButtonsPanel.FlowDirection = FlowDirection.RightToLeft;
            this._MethodButtonsPanel.WrapContents = false;
            this._MethodButtonsPanel.Controls.Add(_MethodAbortButton);
            this._MethodButtonsPanel.Controls.Add(_MethodDialogButton);

            //
            // _MethodStatus
            //
            this._MethodStatus.Name = "_MethodStatus";
            this._MethodStatus.TextVisible = true;
            this._MethodStatus.Text = "Ready";
            this._MethodStatus.AutoSize = GuiBarStaticTexAutoSizeStyle.TextBounds;

            //
            // _MethodStatusBar
            //
            this._MethodStatusBar.Name = "_MethodStatusBar";
            this._MethodStatusBar.Dock = DockStyle.Bottom;
            this._MethodStatusBar.Items.Add(_MethodStatus);

            //
            // _MethodIcon
            //
            this._MethodIcon.Name = "_MethodIcon";
            this._MethodIcon.Margin = new Padding(8);

            //
            // _MethodName
            //
            this._MethodName.Name = "_MethodName";
            this._MethodName.Margin = new Padding(12);
            this._MethodName.Appearance.Font = new Font(_MethodName.Appearance.Font.FontFamily, _MethodName.Appearance.Font.Size + 2, FontStyle.Bold);
            this._MethodName.Appearance.Options.UseFont = true;

            //
            // _MethodPromptMessage
            //
            this._MethodPromptMessage.Name = "_MethodPromptMessage";
            this._MethodPromptMessage.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this._MethodPromptMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this._MethodPromptMessage.AutoSize = true;
            this._MethodPromptMessage.Margin = new Padding(8);

            //
            // _MethodDialogButton
            //
            this._MethodDialogButton.Name = "_MethodDialogButton";
            this._MethodDialogButton.Text = "Ok";
            this._MethodDialogButton.TabIndex = 1;
            this._MethodDialogButton.MinimumSize = new Size(75, 0);
            this._MethodDialogButton.Click += new EventHandler(OnMethodDialogButtonClick);

            //
            // _MethodAbortButton
            //
            this._MethodAbortButton.Name = "_MethodAbortButton";
            this._MethodAbortButton.TabIndex = 2;
            this._MethodAbortButton.Text = "Abort";
            this._MethodAbortButton.MinimumSize = new Size(75, 0);
            this._MethodAbortButton.Click += new EventHandler(OnMethodAbortButtonClick);
            
            //
            // EddMethodForm
            //
            this.Name = "EddMethodForm";
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.MinimumSize = _MinFormSize;
            this.MaximumSize = _MaxFormSize;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;

            this.Controls.Add(_MethodElementsPanel);
            this.Controls.Add(_MethodButtonsPanel);
            this.Controls.Add(_MethodStatusBar);

            _MethodButtonsPanel.ResumeLayout();
            _MethodElementsPanel.ResumeLayout();
            ResumeLayout();
        }//InitializeComponent

        /// <summary>
        /// Update visible elements.
        /// </summary>
        /// <param name="visibleElements">Visible element tags.</param>
        private void UpdateVisibleElements(GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements visibleElements)
        {
            // Suspended again here because this method is also the only place that swaps editors.
            // ResumeLayout at the end lets the form autosize once.
            this.SuspendLayout();
            _MethodElementsPanel.SuspendLayout();
            _MethodButtonsPanel.SuspendLayout();

            // The branches below are tested in a fixed order: SingleChoise, then MultipleChoise,
            // then EditVariable, then CustomChoise. Only the first matching flag builds an editor.
            // With none of them set, the editor is disposed.
            _VisibleElements = visibleElements;

            _MethodPromptMessage.Visible = ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.MethodPromptMessage) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.MethodPromptMessage);
            _MethodIcon.Visible = ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.Icon) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.Icon);
            _MethodDialogButton.Visible = ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.DialogButton) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.DialogButton);

            if ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.SingleChoise) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.SingleChoise)
            {

                // A combo box already in place is reused and only refilled. Any other editor is
                // disposed first, so only one value editor exists at a time.
                GuiComboBox comboBox = _MethodValueEditor as GuiComboBox;

                if (comboBox == null)
                {
                    DisposeMethodValueEditor();
                    comboBox = new GuiComboBox();
                    comboBox.Margin = new Padding(4, 4, 12, 12);
                    comboBox.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                    // The initial width is the form's width. After that, the left and right
                    // anchors stretch the box within its column.
                    comboBox.Width = this.Width;
                    comboBox.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                    comboBox.Properties.Appearance.Options.UseBackColor = false;

                    _MethodValueEditor = comboBox;
                }

                comboBox.DataSource = _Choises;
                comboBox.Properties.ReadOnly = (_CustomChoiceHandling & EddHandlingFlags.ReadOnly) == 0;
                comboBox.Properties.Appearance.Options.UseBackColor = comboBox.Properties.ReadOnly;

                // Only when ReadOnly is set and AutoRefresh is clear is the selection reset to -1
                // instead of restored. With the default flags ReadOnly|AutoRefresh, the masked
                // value equals both flags, not ReadOnly alone, so the stored result is restored.
                if ((_CustomChoiceHandling & (EddHandlingFlags.ReadOnly | EddHandlingFlags.AutoRefresh)) == EddHandlingFlags.ReadOnly)
                {
                    // If the user confirms without picking anything, the -1 is still the value,
                    // and OnMethodDialogButtonClick turns the negative result into an Abort.
                    comboBox.EditValue = -1;
                }//if
                else
                {
                    SetChoisesEditorValue(comboBox, _Choises, _ChoisesResult);
                }//else

            }//if
            else if ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.MultipleChoise) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.MultipleChoise)
            {

                // A check list already in place is reused. IsRadioGroup is forced off, because
                // this mode allows several checked items.
                GuiCheckListBox checkListBox = _MethodValueEditor as GuiCheckListBox;

                if (checkListBox == null)
                {
                    DisposeMethodValueEditor();
                    checkListBox = new GuiCheckListBox();
                    checkListBox.Margin = new Padding(4, 4, 4, 12);
                    _MethodValueEditor = checkListBox;
                }//if

                checkListBox.IsRadioGroup = false;
                checkListBox.DataSource = _MultiChoises;

                // The same flag rule as for the combo box: with ReadOnly set and AutoRefresh
                // clear, EditValue starts at 0 instead of the stored multi-choice result.
                if ((_CustomMultiChoiceHandling & (EddHandlingFlags.ReadOnly | EddHandlingFlags.AutoRefresh)) == EddHandlingFlags.ReadOnly)
                {
                    checkListBox.EditValue = 0;
                }//if
                else
                {
                    checkListBox.EditValue = _MultiChoisesResult;
                }//else

                checkListBox.ReadOnly = (_CustomMultiChoiceHandling & EddHandlingFlags.ReadOnly) == 0;
            }//else if
            else if ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.EditVariable) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.EditVariable)
            {
                // The variable editor is rebuilt when no component or editor exists, when no name
                // is set, or when the editor's Name does not contain the variable name. This is a
                // substring test, so any editor whose Name includes the name counts as current.
                if (_EditVariableComponent == null || _EditVariableComponent.Editor == null || string.IsNullOrEmpty(_EditVariableName) || _EditVariableComponent.Editor.Name.IndexOf(_EditVariableName) == -1)
                {
                    // Disposal happens even when no variable name is set, which leaves the cell
                    // empty.
                    DisposeMethodValueEditor();

                    if (!string.IsNullOrEmpty(_EditVariableName))
                    {
                        // The variable is created under a fresh root menu that carries the
                        // module's parameter access type.
                        EddMenu rootMenu = new EddMenu(new EddEntityRef(_cstrMethodGUI_MainMenu, EddEntityType.Menu));
                        rootMenu.Access = MethodModule.ParametersAccessType;

                        _EditVariable = new EddVariable(new EddEntityRef(_EditVariableName, EddEntityType.Variable), EddMenuItemQualifiers.None, rootMenu);
                        _EditVariable.Initialize(MethodModule.DtmBridge);

                        _EditVariableComponent = new EddVariablePresentationComponent(_EditVariable);
                        _EditVariableComponent.Settings = MethodModule.DtmBridge.GuiConfiguration.ParameterPresentationSettings;
                        // DisposeMethodValueEditor and Dispose dispose only the component and
                        // clear _EditVariable.
                        _EditVariableComponent.ShouldDisposeEntity = true;
                        // With this set, a value is accepted when focus leaves the editor.
                        // OnMethodDialogButtonClick then waits for the variable to reach the
                        // Defined state before sending its result.
                        _EditVariableComponent.AcceptValueOnLostFocus = true;
                        _EditVariableComponent.UsedByMethodGUI = true;
                        _EditVariableComponent.Initialize(MethodModule.DtmBridge);

                        // The panel, not the component's editor, becomes _MethodValueEditor. Its
                        // layout controller is parented to the form's before the content is added.
                        EddSingleColumnLayoutPanel panel = new EddSingleColumnLayoutPanel();
                        _MethodValueEditor = panel;
                        panel.LayoutController.SetParent(_LayoutController);
                        panel.UpdateContent(_EditVariableComponent);
                    }//if
                }//if

            }//if
            else if ((_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.CustomChoise) == GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.CustomChoise)
            {
                // Labels are trimmed and empty ones dropped. The last remaining label names the
                // menu to display, and the others become buttons. For example, labels "A", " ",
                // "B", "M" give buttons A (Tag 0) and B (Tag 1) and the menu "M". _Choises must be
                // set before this branch runs.
                StringCollection methodChoises = new StringCollection();
                string definedMenu = null;

                foreach (IEddEnumItem item in _Choises)
                {
                    string choice = item.Label.Trim();
                    if (string.IsNullOrEmpty(choice) == false)
                    {
                        methodChoises.Add(choice);
                    }//if
                }//foreach

                if (methodChoises.Count > 0)
                {
                    definedMenu = methodChoises[methodChoises.Count - 1];
                    methodChoises.RemoveAt(methodChoises.Count - 1);
                }//if

                // The dialog button stays visible only when no extra choice buttons remain. This
                // overrides the DialogButton flag applied above.
                _MethodDialogButton.Visible = methodChoises.Count == 0;

                // The manager, the display and the buttons panel are created once and reused while
                // the form stays in custom-choice mode. Only the menu and the buttons are
                // refreshed on later calls.
                if (_MenuDisplayManager == null)
                {
                    DisposeMethodValueEditor();

                    _MenuDisplayManager = new EddMenuManager();
                    _MenuDisplayManager.Initialize(MethodModule.DtmBridge);
                    // Buttons are not drawn inside the display area; the choice buttons are built
                    // in _MenuDisplayButtonsPanel below instead.
                    _MenuDisplayManager.CanRenderButtonsOnDisplayArea = false;

                    _MenuDisplay = new DtmDisplayArea();
                    _MenuDisplay.Dock = DockStyle.Fill;

                    // The display's controller is marked embedded and chained to the form's root
                    // controller, like the variable panel's controller.
                    LayoutController displayLayoutController = _MenuDisplay.GetLayoutController() as LayoutController;
                    if (displayLayoutController != null)
                    {
                        displayLayoutController.IsEmbedded = true;
                        displayLayoutController.SetParent(_LayoutController);
                    }//if

                    // Two Initialize overloads are called: first with the bridge, then with the
                    // bridge's user interface.
                    _MenuDisplay.Initialize(MethodModule.DtmBridge);
                    _MenuDisplay.Initialize(MethodModule.DtmBridge.DtmUserInterface);
                    _MenuDisplay.UseTabPagesNavigator = false;

                    _MenuDisplayButtonsPanel = new GuiFlowLayoutPanel();
                    _MenuDisplayButtonsPanel.Margin = Padding.Empty;
                    _MenuDisplayButtonsPanel.Padding = Padding.Empty;
                    // Placed inside the right-to-left button row, next to the dialog and abort
                    // buttons.
                    _MethodButtonsPanel.Controls.Add(_MenuDisplayButtonsPanel);
                }//if

                // definedMenu is null when no usable label exists.
                _MenuDisplayManager.SetRootMenuByName(definedMenu, MethodModule.ParametersAccessType);
                _MenuDisplay.RootItem = _MenuDisplayManager.RootMenuItem;

                // Disposing a control removes it from its parent's Controls collection, which is
                // what shrinks the count and ends this loop. Existing buttons are reused, so the
                // click handler is attached only once per button.
                while (_MenuDisplayButtonsPanel.Controls.Count > methodChoises.Count)
                {
                    _MenuDisplayButtonsPanel.Controls[_MenuDisplayButtonsPanel.Controls.Count - 1].Dispose();
                }//while
                while (_MenuDisplayButtonsPanel.Controls.Count < methodChoises.Count)
                {
                    GuiButton button = new GuiButton();
                    button.MinimumSize = new Size(75, 0);
                    button.Click += new EventHandler(OnMenuDisplayButtonClick);
                    _MenuDisplayButtonsPanel.Controls.Add(button);
                }//while

                // Each button's Tag holds its index in the filtered list. OnMenuDisplayButtonClick
                // sends that index as the result.
                for (int index = 0; index < methodChoises.Count; index++)
                {
                    GuiButton button = _MenuDisplayButtonsPanel.Controls[index] as GuiButton;
                    button.Text = methodChoises[index];
                    button.Tag = index;
                }//for
            }//if
            else
            {
                // No editor flag is set, so any previous editor, menu display and choice buttons
                // are released.
                DisposeMethodValueEditor();
            }//else

            // Added only when the editor is not yet in the panel, so a reused editor keeps its
            // cell.
            if (_MethodValueEditor != null && _MethodValueEditor.Parent != _MethodElementsPanel)
            {
                _MethodElementsPanel.Controls.Add(_MethodValueEditor, 1, 3);
            }//if

            // Embedding means a menu display exists. The elements panel then docks to the top so
            // the display can fill the rest, and the form is fixed at the maximum size.
            bool isEmbedmentUsed = _MenuDisplay != null;

            _MethodElementsPanel.Dock = isEmbedmentUsed ? DockStyle.Top : DockStyle.Fill;
            this.MinimumSize = isEmbedmentUsed ? _MaxFormSize : _MinFormSize;

            // BringToFront puts the display first in the z-order. Docking handles that control
            // last, so its Fill takes the space left between the top-docked panel and the
            // bottom-docked bars.
            if (isEmbedmentUsed && _MenuDisplay.Parent != _MethodElementsPanel)
            {
                this.Controls.Add(_MenuDisplay);
                _MenuDisplay.BringToFront();
            }//if

            _MethodButtonsPanel.ResumeLayout();
            _MethodElementsPanel.ResumeLayout();
            this.ResumeLayout();

            // Focus moves to the dialog button whenever it is visible, after layout has resumed.
            if (_MethodDialogButton.Visible)
            {
                _MethodDialogButton.Focus();
            }//if
        }//UpdateVisibleElements

        /// <summary>
        /// Selects a value for the editor. The chosen value is the first item whose value is
        /// numerically equal to choisesResult, or the first item when none matches. For example,
        /// values 1, 2, 3 with result 2 give 2, and result 5 gives 1. With no choices the value is
        /// 0, converted to the type of the editor's current EditValue.
        /// </summary>
        private void SetChoisesEditorValue(Control editor, IEddEnumItem[] choises, object choisesResult)
        {
            object resultValue = 0;
            bool convertTypes = true;
            bool choisesExist = choises != null && choises.Length > 0;

            if (choisesExist == true)
            {
                resultValue = choises[0].Value;
                convertTypes = false;

                foreach (IEddEnumItem item in choises)
                {
                    if (GuiHelper.CompareNumerics(item.Value, choisesResult) == 0)
                    {
                        resultValue = item.Value;
                        break;
                    }//if
                }//foreach
            }//if

            GuiComboBox cb = editor as GuiComboBox;

            if (cb != null)
            {
                // Conversion happens only in the no-choices case, so 0 matches the type the editor
                // already holds. A null EditValue keeps the int.
                if (convertTypes && cb.EditValue != null)
                {
                    resultValue = Convert.ChangeType(resultValue, cb.EditValue.GetType());
                }//if

                cb.EditValue = resultValue;

                return;
            }//if

            GuiCheckListBox clb = editor as GuiCheckListBox;

            if (clb != null)
            {
                if (convertTypes && clb.EditValue != null)
                {
                    resultValue = Convert.ChangeType(resultValue, clb.EditValue.GetType());
                }//if

                clb.EditValue = resultValue;

                return;
            }//if

            // Reached for a null editor or a variable or menu editor. Only a log entry is written,
            // and nothing is changed.
            Log.Error(this, "Failed to set the choises editor value. The type of the editor control is unexpected.");
        }//SetChoisesEditorValue

        private void UpdateLocation()
        {
            // Uses the full screen bounds, not the working area. For example, on a 1920x1080
            // screen an 800x600 form lands at X+560, Y+240. Math.Max keeps the top-left corner on
            // the screen when the form is larger than the screen.
            Rectangle desktopBounds = Screen.FromControl(this).Bounds;

            int left = desktopBounds.X + Math.Max(0, (desktopBounds.Width - this.Width) / 2);
            int top = desktopBounds.Y + Math.Max(0, (desktopBounds.Height - this.Height) / 2);

            Location = new Point(left, top);
        }//UpdateLocation

        /// <summary>
        /// Releases whichever editor is active. The order matters: clearing _MethodValueEditor
        /// together with the menu display stops that reference from being disposed a second time in
        /// the next step. The buttons panel is disposed last, which also removes it from the button
        /// row.
        /// </summary>
        private void DisposeMethodValueEditor()
        {
            if (_EditVariableComponent != null)
            {
                _EditVariable = null;
                _EditVariableComponent.Dispose();
                _EditVariableComponent = null;
            }//if
            if (_MenuDisplay != null)
            {
                // The root item is detached before disposal.
                _MenuDisplay.RootItem = null;
                _MenuDisplay.Dispose();
                _MenuDisplay = null;
                _MethodValueEditor = null;
            }//if
            if (_MethodValueEditor != null)
            {
                _MethodValueEditor.Dispose();
                _MethodValueEditor = null;
            }//if
            if (_MenuDisplayManager != null)
            {
                _MenuDisplayManager.Dispose();
                _MenuDisplayManager = null;
                _MenuDisplay = null;
            }//if
            if (_MenuDisplayButtonsPanel != null)
            {
                _MenuDisplayButtonsPanel.Dispose();
                _MenuDisplayButtonsPanel = null;
            }//if
        }//DisposeMethodValueEditor

        /// 	<summary>
        /// 	Update method status and icon to match the method execution status.
        /// 	</summary>
        /// 	<param name="status">Current process status.</param>
        /// 	<param name="icon">Icon to show.</param>
        private void UpdateMethodStatusAndIcon(EddMethodExecutionStatus status, GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon icon)
        {
            // An Undefined icon and a None status both mean "unchanged". For a None status, the
            // last status stored in _MethodStatus.Tag decides which icon to show.
            if (icon != GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.Undefined)
            {
                UpdateMethodIcon(icon);
            }//if

            if (status != EddMethodExecutionStatus.None)
            {
                UpdateMethodStatus(status);
            }//if
            else if (_MethodStatus.Tag is EddMethodExecutionStatus)
            {
                status = (EddMethodExecutionStatus)_MethodStatus.Tag;
            }//else if

            // If UpdateMethodStatus returned early without a resource manager, the new status is
            // still used here for the icon choice.
            if (status != EddMethodExecutionStatus.None)
            {
                switch (status)
                {
                    case EddMethodExecutionStatus.Running:
                    case EddMethodExecutionStatus.WaitingIO:
                    case EddMethodExecutionStatus.WaitingTime:
                    case EddMethodExecutionStatus.Aborting:
                        IResourceManager resourceManager;

                        // The resource manager is fetched inside the condition. The running image
                        // is skipped in custom-choice mode, where the icon cell is not used for
                        // progress.
                        if (MethodModule != null && MethodModule.DtmBridge != null && (resourceManager = MethodModule.DtmBridge.ResourceManager) != null && (_VisibleElements & GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.CustomChoise) != GuiMessages.GuiEddMethodUpdateFormMessage.MethodElements.CustomChoise)
                        {
                            ((IGuiPictureBox)_MethodIcon).Image = resourceManager.GetImage(GuiResources.Images.Common.Running);
                            _MethodIcon.Visible = true;
                        }//if

                        break;
                    default:
                        // Once the method leaves a running state and the message brings no new
                        // icon, the last explicit icon is restored from _MethodIcon.Tag. For
                        // example, Query, then Running, then Finished shows the question mark
                        // again.
                        if (icon == GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.Undefined && _MethodIcon.Tag is GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon)
                        {
                            UpdateMethodIcon((GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon)_MethodIcon.Tag);
                        }//if
                        break;
                }//switch                
            }//if

        }//UpdateMethodStatusAndIcon
        /// <summary>
        /// Set method status text.
        /// </summary>
        /// <param name="methodStatus">Execution status.</param>
        private void UpdateMethodStatus(EddMethodExecutionStatus methodStatus)
        {
            // Without a resource manager nothing changes, not even the stored Tag, so a later None
            // status falls back to the previous status.
            if (MethodModule != null && MethodModule.DtmBridge != null && MethodModule.DtmBridge.ResourceManager != null)
            {

                IResourceManager resourceManager = MethodModule.DtmBridge.ResourceManager;
                // Stored so that later messages with a None status can still decide the icon.
                _MethodStatus.Tag = methodStatus;

                switch (methodStatus)
                {
                    case EddMethodExecutionStatus.Aborting:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.Aborting);
                        break;
                    case EddMethodExecutionStatus.BeginSequence:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.BeginSequence);
                        break;
                    case EddMethodExecutionStatus.EndSequence:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.EndSequence);
                        break;
                    case EddMethodExecutionStatus.Finished:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.Finished);
                        break;
                    case EddMethodExecutionStatus.Inactive:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.Inactive);
                        break;
                    case EddMethodExecutionStatus.Running:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.Running);
                        break;
                    case EddMethodExecutionStatus.WaitingIO:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.WaitingIO);
                        break;
                    case EddMethodExecutionStatus.WaitingTime:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.WaitingTime);
                        break;
                    case EddMethodExecutionStatus.WaitingUserInput:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.WaitingUserInput);
                        // When the method waits for the user, focus moves to the dialog button so
                        // Enter confirms.
                        if (_MethodDialogButton.Visible)
                        {
                            _MethodDialogButton.Focus();
                        }
                        break;
                    default:
                        _MethodStatus.Text = resourceManager.GetString(GuiResources.EddMethodStatus.Unknown);
                        break;
                }//switch
            }//if
        }//UpdateMethodStatus

        private void UpdateMethodIcon(GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon methodIcon)
        {
            // Remembers the last explicit icon so it can be restored after a running state ends.
            _MethodIcon.Tag = methodIcon;

            switch (methodIcon)
            {
                case GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.None:
                    _MethodIcon.Visible = false;
                    break;
                case GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.Query:
                    ((IGuiPictureBox)_MethodIcon).Image = SystemIcons.Question.ToBitmap();
                    _MethodIcon.Visible = true;
                    break;
                case GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.Warning:
                    ((IGuiPictureBox)_MethodIcon).Image = SystemIcons.Exclamation.ToBitmap();
                    _MethodIcon.Visible = true;
                    break;
                case GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.Info:
                    ((IGuiPictureBox)_MethodIcon).Image = SystemIcons.Information.ToBitmap();
                    _MethodIcon.Visible = true;
                    break;
                case GuiMessages.GuiEddMethodUpdateFormMessage.MethodIcon.Error:
                    ((IGuiPictureBox)_MethodIcon).Image = SystemIcons.Error.ToBitmap();
                    _MethodIcon.Visible = true;
                    break;
                default:
                    // Undefined or any unlisted value fails the contract check.
                    // UpdateMethodStatusAndIcon only calls this method with a defined icon or a
                    // stored Tag.
                    DbC.Fail(this, "Unhandled case in IconChange.");
                    break;
            }//switch
        }//UpdateMethodIcon

        /// <summary>
        /// The result depends on the current editor. A check list sends its EditValue. A combo box
        /// sends its EditValue, or sets Abort when the value is null or negative. Other editors
        /// send no result value after first letting pending edits settle.
        /// </summary>
        private void OnMethodDialogButtonClick(object sender, EventArgs e)
        {
            if (_MethodModule != null)
            {
                GuiMessages.GuiEddMethodDialogResultMessage resultMessage = new GuiMessages.GuiEddMethodDialogResultMessage();

                if (_MethodValueEditor is GuiCheckListBox)
                {
                    resultMessage.Result = (_MethodValueEditor as GuiCheckListBox).EditValue;
                }//if
                else if (_MethodValueEditor is GuiComboBox)
                {
                    resultMessage.Result = (_MethodValueEditor as GuiComboBox).EditValue;
                    if (resultMessage.Result == null || Convert.ToInt32(resultMessage.Result) < 0)
                    {
                        resultMessage.Abort = true;
                    }//if
                }//else if
                else if (_MethodValueEditor != null)
                {
                    // wait until changes are made to the entity state
                    if (_EditVariable != null)
                    {
                        // Blocks the handler, pumping messages, until the variable's state becomes
                        // Defined. Pumping lets queued events, such as accepting the value on lost
                        // focus, run meanwhile. The loop has no timeout.
                        while (_EditVariable.StateMachine.EntityState != EddEntityState.Defined)
                        {
                            Application.DoEvents();
                        }//while
                    }//if
                    else
                    {
                        // Without a variable, the handler pauses 300 ms and pumps messages once
                        // before replying.
                        Thread.Sleep(300);
                        Application.DoEvents();
                    }//else

                }//else if
                _MethodModule.ProcessMessage(resultMessage);
            }//if
        }//OnMethodDialogButtonClick

        /// <summary>
        /// Sends only an abort, without reading any editor value.
        /// </summary>
        private void OnMethodAbortButtonClick(object sender, EventArgs e)
        {
            if (_MethodModule != null)
            {
                GuiMessages.GuiEddMethodDialogResultMessage resultMessage = new GuiMessages.GuiEddMethodDialogResultMessage();
                resultMessage.Abort = true;
                _MethodModule.ProcessMessage(resultMessage);
            }//if
        }//OnMethodAbortButtonClick

        /// <summary>
        /// Result is the index stored in the button's Tag when the buttons were built.
        /// </summary>
        private void OnMenuDisplayButtonClick(object sender, EventArgs e)
        {
            GuiButton button = sender as GuiButton;

            if (_MethodModule != null && button != null)
            {
                GuiMessages.GuiEddMethodDialogResultMessage resultMessage = new GuiMessages.GuiEddMethodDialogResultMessage();
                resultMessage.Result = button.Tag;
                _MethodModule.ProcessMessage(resultMessage);
            }//if
        }//OnMenuDisplayButtonClick
        #endregion

        #region IGuiForm Members

        /// <summary>
        /// Forwards to the form's inherited Closed event, so handlers added through the interface
        /// fire on a normal close.
        /// </summary>
        event EventHandler IGuiForm.Closed
        {
            add
            {
                this.Closed += value;
            }//add
            remove
            {
                this.Closed -= value;
            }//remove
        }//event

        #endregion

        #region IGuiControl Members

        /// <summary>
        /// These explicit IGuiControl members read and write the inherited Control properties
        /// directly and keep no state of their own.
        /// </summary>
        string IGuiControl.Name
        {
            get
            {
                return this.Name;
            }//get
            set
            {
                this.Name = value;
            }//set
        }//IGuiControl.Name

        bool IGuiControl.Enabled
        {
            get
            {
                return this.Enabled;
            }//get
            set
            {
                this.Enabled = value;
            }//set
        }//IGuiControl.Enabled

        bool IGuiControl.Visible
        {
            get
            {
                return this.Visible;
            }//get
            set
            {
                this.Visible = value;
            }//set
        }//IGuiControl.Visible

        /// <summary>
        /// Interface event subscriptions are attached to and removed from the form's inherited
        /// events, so both routes share one handler list.
        /// </summary>
        event EventHandler IGuiControl.Click
        {
            add
            {
                this.Click += value;
            }//add
            remove
            {
                this.Click -= value;
            }//remove
        }//IGuiControl.Click

        event EventHandler IGuiControl.EnabledChanged
        {
            add
            {
                this.EnabledChanged += value;
            }//add
            remove
            {
                this.EnabledChanged -= value;
            }//remove
        }//IGuiControl.EnabledChanged

        event EventHandler IGuiControl.VisibleChanged
        {
            add
            {
                this.VisibleChanged += value;
            }//add
            remove
            {
                this.VisibleChanged -= value;
            }//remove
        }//IGuiControl.VisibleChanged

        #endregion

        #region IDisposedProperty Members

        /// 	<summary>
        /// 	Check if the object was disposed of.
        /// 	</summary>
        /// 	<value>True if the object was disposed of and shouldn't be used.</value>
        bool IDisposedProperty.IsDisposed
        {
            // Reports the inherited Control.IsDisposed flag, which becomes true once the form has
            // been disposed.
            get
            {
                return this.IsDisposed;
            }//get
        }//IDisposedProperty.IsDisposed

        #endregion
    }//class EddMethodForm
}//namespace ZenbeFen.GenericUI.Presentation.DxControls
