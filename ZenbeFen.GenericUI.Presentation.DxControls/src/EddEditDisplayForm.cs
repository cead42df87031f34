/*
 * Shows an edit-display entity's items in a small form: read-only items go into a display group,
 * the rest into an edit group, and a close button ends the dialog. The constructor builds the
 * controls and a tree of layout controllers, with the table panel's controller as root, one
 * controller per group box under it, and each column panel's controller under its group.
 * Initialize must be called with the bridge and entity before any items appear; it localizes the
 * captions, subscribes to the entity's label and items events, and runs both handlers once to show
 * the current state. Dispose releases the item components and unsubscribes from the entity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
  // Classes __________________________________________________________

  public class EddEditDisplayForm : GuiEmbeddedForm, IEddEditDisplayForm
  {
    /// <summary>
    /// Escape always closes the form; Enter closes it only while the close button has focus, so an
    /// Enter pressed in an item editor keeps its normal dialog-key handling.
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
      switch (keyData)
      {
        case Keys.Escape:
          OnCloseButtonClick(_CloseButton, EventArgs.Empty);
          return true;
        case Keys.Enter:
          if (_CloseButton.Focused)
          {
            OnCloseButtonClick(_CloseButton, EventArgs.Empty);
            return true;
          }
          return base.ProcessDialogKey(keyData);
        default:
          return base.ProcessDialogKey(keyData);
      }
    }

    /// <summary>
    /// Escape and Enter are routed through ProcessDialogKey and marked handled by its result;
    /// base.OnKeyDown is skipped for them, so KeyDown subscribers never see these two keys.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Escape:
          e.Handled = ProcessDialogKey(Keys.Escape);
          break;
        case Keys.Enter:
          e.Handled = ProcessDialogKey(Keys.Enter);
          break;
        default:
          base.OnKeyDown(e);
          break;
      }
    }

    #region Initialization ___________________________________________

    public void Initialize(IDtmBridge dtmBridge, IEddEditDisplay entity)
    {
      DbC.RequireParameterNotNull(this, dtmBridge);
      DbC.RequireParameterNotNull(this, entity);
      _DtmBridge = dtmBridge;
      _Entity = entity;
      _DisplayParametersGroup.Text = _DtmBridge.ResourceManager
                                               .GetString(GuiResources.DtmEditDisplayForm.DisplayItems);
      _EditParametersGroup.Text = _DtmBridge.ResourceManager
                                            .GetString(GuiResources.DtmEditDisplayForm.EditItems);
      _CloseButton.Text = _DtmBridge.ResourceManager
                                    .GetString(GuiResources.DtmEditDisplayForm.CloseButton);
      // Subscribing before the direct calls below means the label and items are shown immediately
      // and also track every later change.
      _Entity.LabelChanged += OnEntityLabelChanged;
      _Entity.EditDisplayItemsChanged += OnEditDisplayItemsChanged;
      OnEntityLabelChanged(_Entity, EventArgs.Empty);
      OnEditDisplayItemsChanged();
    }

    /// <summary>
    /// Rebuilds every item component from the entity's current item list. Returns early while the
    /// form is disposing or after Dispose has set the list to null.
    /// </summary>
    protected virtual void OnEditDisplayItemsChanged()
    {
      if (this.Disposing || _PresentationComponents == null)
      {
        return;
      }
      // Layout is suspended on the whole nested chain so removing and re-adding items is laid out
      // once, when the matching resumes run in reverse order at the end.
      _ZeroLayoutPanel.SuspendLayout();
      _DisplayParametersGroup.SuspendLayout();
      _EditParametersGroup.SuspendLayout();
      _DisplayParametersPanel.SuspendLayout();
      _EditParametersPanel.SuspendLayout();
      // Old components are disposed and removed first, so each rebuild starts from an empty list.
      foreach (EddVariablePresentationComponent info in _PresentationComponents)
      {
        info.Dispose();
      }
      _PresentationComponents.Clear();
      var displayInfos = new ArrayList();
      var editInfos = new ArrayList();
      foreach (IEddEditDisplayItem item in _Entity.EditDisplayItems)
      {
        // Only variable references are supported; any other entity type is logged as an error and
        // skipped, so it appears in neither group.
        if (item.EntityRef.EntityType != EddEntityType.Variable)
        {
          Log.Error(this, string.Format("The '{0}' entity type doesn't supported.", item.EntityRef.EntityType));
          continue;
        }
        // The item's ReadOnly flag becomes the variable's ReadOnly qualifier, and the same flag
        // later picks the display or edit list. The as-cast passes null when the entity is not an
        // EddEditDisplay.
        var variable = new EddVariable(item.EntityRef,
                                       item.ReadOnly ? EddMenuItemQualifiers.ReadOnly : EddMenuItemQualifiers.None,
                                       _Entity as EddEditDisplay);
        variable.Label = item.Label;
        variable.Help = item.Help;
        variable.Initialize(_DtmBridge);
        var variableInfo = new EddVariablePresentationComponent(variable);
        // Settings are assigned before the component's Initialize, and the variable itself is
        // initialized before its component is created.
        variableInfo.Settings = _DtmBridge.GuiConfiguration.ParameterPresentationSettings;
        variableInfo.Initialize(_DtmBridge);
        _PresentationComponents.Add(variableInfo);
        (item.ReadOnly ? displayInfos : editInfos).Add(variableInfo);
      }
      _DisplayParametersPanel.UpdateContent(displayInfos);
      _EditParametersPanel.UpdateContent(editInfos);
      // A group with no items is hidden; for example, three read-only items and no editable ones
      // leave only the display group visible.
      _DisplayParametersGroup.Visible = displayInfos.Count > 0;
      _EditParametersGroup.Visible = editInfos.Count > 0;
      _EditParametersPanel.ResumeLayout();
      _DisplayParametersPanel.ResumeLayout();
      _EditParametersGroup.ResumeLayout();
      _DisplayParametersGroup.ResumeLayout();
      _ZeroLayoutPanel.ResumeLayout();
    }

    #endregion

    #region Dispose __________________________________________________

    /// <summary>
    /// Only when disposing is the list disposed and set to null, which makes later rebuild calls
    /// return early; removing the handlers stops the entity from calling back into this form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_PresentationComponents != null)
        {
          foreach (EddVariablePresentationComponent info in _PresentationComponents)
          {
            info.Dispose();
          }
          _PresentationComponents = null;
        }
        if (_Entity != null)
        {
          _Entity.EditDisplayItemsChanged -= OnEditDisplayItemsChanged;
          _Entity.LabelChanged -= OnEntityLabelChanged;
        }
      }
      // Cleared on both paths, so the guarded items handler and the label handler ignore any late
      // notification.
      _DtmBridge = null;
      _Entity = null;
      base.Dispose(disposing);
    }

    #endregion

    #region Hidden members ___________________________________________

    private IDtmBridge _DtmBridge;
    private IEddEditDisplay _Entity;
    private ArrayList _PresentationComponents;
    /// <summary>
    /// Layout controllers for the table and the two group boxes; the column panels' own controllers
    /// are attached beneath the group controllers in the constructor.
    /// </summary>
    private readonly LayoutController _ZeroLayoutController;
    private readonly LayoutController _EditGroupLayoutController;
    private readonly LayoutController _DisplayGroupZeroLayoutController;
    private GuiTableLayoutPanel _ZeroLayoutPanel;
    private GuiGroupBox _DisplayParametersGroup;
    private GuiGroupBox _EditParametersGroup;
    private EddSingleColumnLayoutPanel _DisplayParametersPanel;
    private EddSingleColumnLayoutPanel _EditParametersPanel;
    private GuiButton _CloseButton;

    public EddEditDisplayForm()
      : base()
    {
      _DtmBridge = null;
      _Entity = null;
      // Created before InitializeComponent and stays non-null until Dispose.
      _PresentationComponents = new ArrayList();
      InitializeComponent();
      // Built after InitializeComponent because it needs the panel instance; only this root has
      // IsEmbedded and UseConsumerSynchronizingObject turned off.
      _ZeroLayoutController
        = new LayoutController(_ZeroLayoutPanel)
          {
            IsEmbedded = false,
            UseConsumerSynchronizingObject = false
          };
      _EditGroupLayoutController = new LayoutController(_EditParametersGroup);
      _EditGroupLayoutController.SetParent(_ZeroLayoutController);
      _DisplayGroupZeroLayoutController = new LayoutController(_DisplayParametersGroup);
      _DisplayGroupZeroLayoutController.SetParent(_ZeroLayoutController);
      // Each panel's controller is parented to the controller of the group box that contains it,
      // matching the control nesting from InitializeComponent.
      _DisplayParametersPanel.LayoutController.SetParent(_DisplayGroupZeroLayoutController);
      _EditParametersPanel.LayoutController.SetParent(_EditGroupLayoutController);
    }

    protected override Size DefaultSize
    {
      get { return new Size(400, 300); }
    }

    /// <summary>
    /// Each column panel fills its group box, and the table has one column and three rows: display
    /// group, edit group, close button. The captions set here are replaced by the localized strings
    /// in Initialize.
    /// </summary>
    private void InitializeComponent()
    {
      this._ZeroLayoutPanel = new GuiTableLayoutPanel();
      this._DisplayParametersGroup = new GuiGroupBox();
      this._EditParametersGroup = new GuiGroupBox();
      this._DisplayParametersPanel = new EddSingleColumnLayoutPanel();
      this._EditParametersPanel = new EddSingleColumnLayoutPanel();
      this._CloseButton = new GuiButton();
      this.SuspendLayout();
      this._ZeroLayoutPanel.SuspendLayout();
      this._DisplayParametersGroup.SuspendLayout();
      this._EditParametersGroup.SuspendLayout();
      this._DisplayParametersPanel.SuspendLayout();
      this._EditParametersPanel.SuspendLayout();
      this._DisplayParametersPanel.Dock = DockStyle.Fill;
      this._DisplayParametersPanel.Name = "_DisplayParametersPanel";
      this._EditParametersPanel.Dock = DockStyle.Fill;
      this._EditParametersPanel.Name = "_EditParametersPanel";
      this._DisplayParametersGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this._DisplayParametersGroup.Padding = new Padding(8, 4, 8, 4);
      this._DisplayParametersGroup.Controls.Add(this._DisplayParametersPanel);
      this._DisplayParametersGroup.Name = "_DisplayParametersGroup";
      this._DisplayParametersGroup.Text = "Display Items";
      this._EditParametersGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this._EditParametersGroup.Padding = new Padding(8, 4, 8, 4);
      this._EditParametersGroup.Controls.Add(this._EditParametersPanel);
      this._EditParametersGroup.Name = "_EditParametersGroup";
      this._EditParametersGroup.Text = "Edit Items";
      this._CloseButton.Anchor = AnchorStyles.Right;
      this._CloseButton.MinimumSize = new Size(75, 0);
      this._CloseButton.DialogResult = DialogResult.OK;
      this._CloseButton.Name = "_CloseButton";
      this._CloseButton.Text = "OK";
      this._CloseButton.Click += OnCloseButtonClick;
      this._ZeroLayoutPanel.Dock = DockStyle.Fill;
      this._ZeroLayoutPanel.Padding = new Padding(8);
      this._ZeroLayoutPanel.ColumnCount = 1;
      this._ZeroLayoutPanel.RowCount = 3;
      this._ZeroLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this._ZeroLayoutPanel.RowStyles.Add(new RowStyle());
      this._ZeroLayoutPanel.RowStyles.Add(new RowStyle());
      this._ZeroLayoutPanel.RowStyles.Add(new RowStyle());
      this._ZeroLayoutPanel.Controls.Add(this._DisplayParametersGroup, 0, 0);
      this._ZeroLayoutPanel.Controls.Add(this._EditParametersGroup, 0, 1);
      this._ZeroLayoutPanel.Controls.Add(this._CloseButton, 0, 2);
      this._ZeroLayoutPanel.Name = "_ZeroLayoutPanel";
      this.MinimumSize = new Size(400, 0);
      this.Controls.Add(this._ZeroLayoutPanel);
      this.Name = "EddEditDisplayForm";
      this.Text = "Edit Display";
      this.Load += OnFormLoad;
      this._EditParametersPanel.ResumeLayout();
      this._DisplayParametersPanel.ResumeLayout();
      this._EditParametersGroup.ResumeLayout();
      this._DisplayParametersGroup.ResumeLayout();
      this._ZeroLayoutPanel.ResumeLayout();
      this.ResumeLayout();
    }

    #endregion

    #region Events handling __________________________________________

    private void OnCloseButtonClick(object sender, EventArgs e)
    {
      // Disabling the button first means a further click on it has no effect while the form
      // closes.
      _CloseButton.Enabled = false;
      Close();
    }

    private void OnEditDisplayItemsChanged(object sender, EventArgs e)
    {
      // Ignores notifications once the form, the entity reference or the bridge is gone, and
      // otherwise delegates to the rebuild overload.
      if (this.Disposing || this.IsDisposed ||
          _Entity == null || _DtmBridge == null || _DtmBridge.IsDisposed)
      {
        return;
      }
      OnEditDisplayItemsChanged();
    }

    private void OnEntityLabelChanged(object sender, EventArgs e)
    {
      if (_Entity != null)
      {
        this.Text = _Entity.Label;
      }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
      // An empty region keeps the form from being drawn; the timer clears it after 300 ms, so the
      // form first appears after its initial layout has had that time to run.
      this.Region = new Region(Rectangle.Empty);
      var timer = new Timer();
      timer.Tick += OnResumeLayoutTimerElapsed;
      timer.Interval = 300;
      timer.Enabled = true;
      _CloseButton.Focus();
    }

    private void OnResumeLayoutTimerElapsed(object sender, EventArgs e)
    {
      try
      {
        // The timer stops and disposes itself on its first tick, so this runs once per load. Any
        // exception here is reported as unrecoverable.
        var timer = sender as Timer;
        timer.Enabled = false;
        timer.Dispose();
        this.Region = null;
        EmulateFormFocus();
      }
      catch (Exception ex)
      {
        ErrorHelper.UnrecoverableError(this, ex);
      }
    }

    #endregion

    #region IGuiForm Members _________________________________________

    /// <summary>
    /// Explicit interface members forward to the inherited Form and Control events and properties.
    /// </summary>
    event EventHandler IGuiForm.Closed
    {
      add { Closed += value; }
      remove { Closed -= value; }
    }

    #endregion

    #region IGuiControl Members ____________________________________

    string IGuiControl.Name
    {
      get { return Name; }
      set { Name = value; }
    }

    bool IGuiControl.Enabled
    {
      get { return Enabled; }
      set { Enabled = value; }
    }

    bool IGuiControl.Visible
    {
      get { return Visible; }
      set { Visible = value; }
    }

    event EventHandler IGuiControl.Click
    {
      add { Click += value; }
      remove { Click -= value; }
    }

    event EventHandler IGuiControl.EnabledChanged
    {
      add { EnabledChanged += value; }
      remove { EnabledChanged -= value; }
    }

    event EventHandler IGuiControl.VisibleChanged
    {
      add { VisibleChanged += value; }
      remove { VisibleChanged -= value; }
    }

    #endregion

    #region IDisposedProperty Members ______________________________

    bool IDisposedProperty.IsDisposed
    {
      get { return IsDisposed; }
    }

    #endregion
  }
}
