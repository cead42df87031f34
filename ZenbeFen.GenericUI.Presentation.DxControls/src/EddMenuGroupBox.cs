/*
 * Hosts an embedded menu panel inside a group box and ties it to a menu presentation component and
 * a layout controller. The constructor builds the panel first, then creates this control's own
 * layout controller and makes it the panel's parent. Assigning PresentationComponent checks that
 * the component points back at this control and subscribes to its layout events. It then either
 * renders through a plug-in style or lets the component render its presentation elements. Tooltip,
 * layout and IGuiControl members mostly forward to the tooltip controller, the panel or the base
 * control.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using ZenbeFen.GenericUI.GenericInterfaces;
  using ZenbeFen.GenericUI.Presentation.Components;
  using ZenbeFen.GenericUI.Presentation.Controls;
  using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
  using CoDIA.Infrastructure.DesignByContract;
  using CoDIA.Infrastructure.Logging;
  using DevExpress.Utils;

  public class EddMenuGroupBox : GuiGroupBox, IEddMenuGroupBox, IEddMenuLayout
  {
    public EddMenuGroupBox()
    {
      this._PresentationComponent = null;
      this._Disposing = false;
      this._ToolTip = String.Empty;
      // The controller is registered for this control so that SetToolTip in the ToolTip setter can
      // attach text to it.
      this._ToolTipController = new GuiToolTipController();
      this._ToolTipController.AddClientControl(this);
      // This must run before the next two lines, because it creates the _MenuPanel they use.
      this.InitializeComponentLayout();
      this._LayoutController = new LayoutController(this);
      this._MenuPanel.SetParentLayoutController(this._LayoutController);
      this._MenuPanel.IsEmbedded = true;
    }

    #region Dispose method
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if disposing, false otherwise.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Set before anything else so that layout-change callbacks arriving during teardown return
        // at once.
        this._Disposing = true;
        this.SuspendLayout();
        // Detaching from the component first stops it from calling back into a control that is
        // being disposed.
        this.UnsubscribePresentationComponentEvents();

        // Cuts the panel's link to this control's layout controller before the base class disposes
        // the child controls.
        this._MenuPanel.SetParentLayoutController(null);

        // ToolTip controller
        if (this._ToolTipController != null)
        {
          this._ToolTipController.RemoveClientControl(this);
          this._ToolTipController.Dispose();
          this._ToolTipController = null;
        }
      }

      base.Dispose(disposing);
    }
    #endregion

    #region IEddMenuGroupBox Members

    public string ToolTip
    {
      get
      {
        return this._ToolTip;
      }
      set
      {
        // Assigning an unchanged value does nothing and raises no ToolTipChanged.
        if (this._ToolTip != value)
        {
          this._ToolTip = value;

          this._ToolTipController.SetToolTip(this, value);

          this.OnToolTipChanged();
        }
      }
    }

    public event EventHandler ToolTipChanged;
    #endregion

    #region IEddEmbeddedPresentationElement Members

    public void UpdatePresentation(IEddMenuPresentationComponent presentationComponent)
    {
      // The component must point back at this control through MenuControl; otherwise the DbC
      // contract fails before the panel is touched.
      DbC.RequireParameterNotNull(this, presentationComponent);
      DbC.Require(this, presentationComponent.MenuControl == this,
        "The 'presentationComponent' doesn't relates to this control.");

      // Only the component's element list goes to the panel, which lays it out in embedded mode
      // (IsEmbedded is set in the constructor).
      this.MenuPanel.UpdatePresentationEmbedded(presentationComponent.PresentationElements);
    }
    #endregion

    #region IDataComponentDependentView Members

    /// <summary>
    /// Null until first assigned; the setter only accepts an IEddMenuPresentationComponent whose
    /// MenuControl is this control.
    /// </summary>
    public IEddPresentationComponent PresentationComponent
    {
      get
      {
        return this._PresentationComponent;
      }
      set
      {
        DbC.Require(this, value is IEddMenuPresentationComponent &&
          (value as IEddMenuPresentationComponent).MenuControl == this,
            "The 'value' doesn't owns this control.");

        // Handlers are removed from the old component before the field is replaced, so it stops
        // raising LayoutChanged into this control.
        this.UnsubscribePresentationComponentEvents();

        this._PresentationComponent = (IEddMenuPresentationComponent)value;
        // The component receives the same layout controller that the constructor made the panel's
        // parent, so both share one layout hierarchy.
        this._PresentationComponent.AssignLayoutController(this._LayoutController);

        // Subscribe new component events
        this.SubscribePresentationComponentEvents();

        this.MenuPanel.UseLabelOverEditorLayout = ((IEddMenuPresentationComponent)value).UseLabelOverEditorLayout;

        // Plug-in style
        EddCustomStyle.TopLevelObjectStyle pluginStyle = this.MenuPanel.GetPluginStyle(value);
        // With a plug-in style, the panel renders through the plug-in, using the entity name of
        // the component's managed item. That item must be an IEddManagedEntityItem for the cast to
        // succeed.
        if (pluginStyle.IsPluginDefined)
        {
          this.MenuPanel.UpdatePresentationPlugin(value.DtmBridge, pluginStyle,
            ((IEddManagedEntityItem)this._PresentationComponent.ManagedItem).Entity.EntityName);
        }
        else
        {
          // Without a plug-in, the component is told it may render its own presentation elements.
          _PresentationComponent.CanRenderPresentationElements = true;
        }
      }
    }
    #endregion

    #region IEddLayoutControl Members

    public void SetParentLayoutController(IGuiLayoutController layoutController)
    {
      // Null is accepted and clears the parent; any other controller must be a LayoutController,
      // or the contract fails.
      DbC.Require(this, layoutController == null || (layoutController is LayoutController),
        "Cannot cast 'layoutController' argument to LayoutController type.");

      this._LayoutController.SetParent(layoutController as LayoutController);
    }
    #endregion

    #region IEddMenuLayout Members

    public int ColumnCount
    {
      get
      {
        // Falls back to a single column when no panel exists.
        if (this._MenuPanel != null)
        {
          return this._MenuPanel.ColumnCount;
        }

        return 1;
      }
    }

    public IEddMenuLayout ParentLayoutContainer
    {
      get
      {
        if (this._MenuPanel != null)
        {
          return this._MenuPanel.ParentLayoutContainer;
        }

        return null;
      }
      set
      {
        // With no panel the assigned value is dropped, and the getter keeps returning null.
        if (this._MenuPanel != null)
        {
          this._MenuPanel.ParentLayoutContainer = value;
        }
      }
    }

    public void UpdateLayout()
    {
      // Calling this only reports through the development log, since layout runs through the panel
      // and its layout controller.
      LogDevelop.NotImplementedFail(this, "The IEddMenuLayout.UpdateLayout isn't supported.");
    }
    #endregion

    #region Property accessors

    protected EddMenuPanel MenuPanel
    {
      get
      {
        return this._MenuPanel;
      }
    }

    #endregion

    #region EventHandler execution methods

    protected virtual void OnToolTipChanged()
    {
      // Copying the delegate to a local means a handler removed on another thread between the null
      // check and the call cannot cause a null call.
      EventHandler eh = this.ToolTipChanged;
      if (eh != null)
      {
        eh(this, EventArgs.Empty);
      }
    }
    #endregion

    #region Layout handling Methods

    private void InitializeComponentLayout()
    {
      // Layout is suspended while the panel is docked and added, so the group box lays out once
      // when ResumeLayout runs.
      this.SuspendLayout();
      {
        this._MenuPanel = new EddMenuPanel();
        this._MenuPanel.SuspendLayout();
        {
          this._MenuPanel.Dock = DockStyle.Fill;
          this._MenuPanel.Name = "EddMenuGroupBox_MenuPanel";
          this._MenuPanel.TabIndex = 0;

          this.Controls.Add(this._MenuPanel);
        }
        this._MenuPanel.ResumeLayout();
      }
      this.ResumeLayout();
    }
    #endregion

    #region Component-related subscription methods

    private void SubscribePresentationComponentEvents()
    {
      // note: see PresentationComponent property setter
      //       components could be still unassigned

      if (this._PresentationComponent != null)
      {
        // Layout-related events
        this._PresentationComponent.LayoutChanged += OnPresentationComponentLayoutChanged;
      }
    }

    private void UnsubscribePresentationComponentEvents()
    {
      if (this._PresentationComponent != null)
      {
        // Layout-related events

        this._PresentationComponent.LayoutChanged -= OnPresentationComponentLayoutChanged;
      }
    }

    private void OnPresentationComponentLayoutChanged(Object sender, EventArgs e)
    {
      if (this._Disposing)
      {
        return;
      }
    }
    #endregion

    #region IGuiControl Members

    /// <summary>
    /// The IGuiControl and IDisposedProperty members below forward each call to the matching
    /// WinForms Control member.
    /// </summary>
    string IGuiControl.Name
    {
      get
      {
        return this.Name;
      }
      set
      {
        this.Name = value;
      }
    }

    bool IGuiControl.Enabled
    {
      get
      {
        return this.Enabled;
      }
      set
      {
        this.Enabled = value;
      }
    }

    bool IGuiControl.Visible
    {
      get
      {
        return this.Visible;
      }
      set
      {
        this.Visible = value;
      }
    }

    event EventHandler IGuiControl.Click
    {
      add
      {
        this.Click += value;
      }
      remove
      {
        this.Click -= value;
      }
    }

    event EventHandler IGuiControl.EnabledChanged
    {
      add
      {
        this.EnabledChanged += value;
      }
      remove
      {
        this.EnabledChanged -= value;
      }
    }

    event EventHandler IGuiControl.VisibleChanged
    {
      add
      {
        this.VisibleChanged += value;
      }
      remove
      {
        this.VisibleChanged -= value;
      }
    }
    #endregion

    #region IDisposedProperty Members

    bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
    {
      get
      {
        return this.IsDisposed;
      }
    }
    #endregion

    private EddMenuPanel _MenuPanel;
    private String _ToolTip;
    private IEddMenuPresentationComponent _PresentationComponent;
    private Boolean _Disposing;
    /// <summary>
    /// Created once in the constructor and kept for the control's lifetime;
    /// SetParentLayoutController only changes its parent.
    /// </summary>
    private readonly LayoutController _LayoutController;
    /// <summary>
    /// Set to null after disposal in Dispose, so the null check there keeps a second Dispose call
    /// from touching it again.
    /// </summary>
    private ToolTipController _ToolTipController;
  }
}
