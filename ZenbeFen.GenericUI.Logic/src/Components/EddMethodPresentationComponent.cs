using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Components
{
  /// <summary>
  /// Presents an EDD method as a button that runs the method when clicked.
  /// </summary>
  public class EddMethodPresentationComponent : EddEntityPresentationComponentBase, IEddMethodPresentationComponent
  {
    public EddMethodPresentationComponent(EddManagedMethodItem managedItem)
      : base(managedItem)
    {
      // The button is created only in InitializeComponent, so members that use Button check it for
      // null until then.
      _Button = null;
      // Starts as visible, so a first layout with a hidden item sets Button.Visible to false.
      _ElementVisible = true;
    }

    #region Dispose

    /// <summary>
    /// Dispose(bool disposing) executes in two distinct scenarios.  If disposing equals true, the method 
    /// has been called directly or indirectly by a user's code.  Managed and unmanaged resources can be disposed. 
    /// If disposing equals false, the method has been called by the runtime from inside the finalizer and you 
    /// should not reference other objects.  Only unmanaged resources can be disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // dispose
      if (disposing)
      {
        // unsubscribe from all events of subordinate levels
        UnsubscribeEntityEvents();

        // from lowest to highest level, dispose of subordinate components
        if (_Button != null)
        {
          // Events are removed before the button is disposed so no handler runs on a disposed
          // button.
          _Button.Dispose();
          _Button = null;
        }
      }

      base.Dispose(disposing);
    }

    #endregion // Dispose

    /// <summary>
    /// Subscribes to entity and DTM events, then calls the handlers once so the label, tooltip and
    /// enabled state are correct before any event arrives.
    /// </summary>
    protected override void InitializeComponent()
    {
      _Button = CreateEddMethodButton();
      _Button.Click += OnButtonClick;
      _Button.AutoSize = true;
      _Button.PresentationComponent = this;

      // update the gui from the managed item entity when the managed item entity changes
      Entity.LabelChanged += OnEntityLabelChanged;
      Entity.HelpChanged += OnEntityHelpChanged;
      Entity.StateMachine.ParallelStatesChanged += OnEntityStateMachineParallelStatesChanged;

      // update the gui state when the DTM changes data sources or when the DTM user changes
      this.DtmBridge.DtmInfo.DataSourceChanged += OnDtmInfoDataSourceChanged;
      this.DtmBridge.DtmInfo.UserChanged += OnDtmInfoUserChanged;

      // initialize the component
      OnEntityLabelChanged(Entity, EventArgs.Empty);
      OnEntityHelpChanged(Entity, EventArgs.Empty);
      OnEntityStateMachineParallelStatesChanged(Entity, EventArgs.Empty);
    }

    protected override void OnPerformLayout()
    {
      if (Button != null)
      {
        // copy the source data to the button
        if (Button.Text != Entity.Label)
        {
          Button.Text = Entity.Label;
        }

        bool itemVisible = ManagedItemInternal.GetStyleHelper().ItemVisible;
        // _ElementVisible caches the last value pushed to the button, so Visible is set only when
        // the style visibility really changes.
        if (_ElementVisible != itemVisible)
        {
          _ElementVisible = itemVisible;
          Button.Visible = itemVisible;
        }
      }
    }

    #region Button

    public IEddMethodButton Button
    {
      get
      {
        return _Button;
      }
    }

    #endregion // Button

    #region ManagedItemInternal

    protected EddManagedMethodItem ManagedItemInternal
    {
      get
      {
        return (EddManagedMethodItem)this.ManagedItem;
      }
    }

    #endregion

    #region Entity

    protected EddMethod Entity
    {
      get
      {
        return ManagedItemInternal.Entity;
      }
    }

    #endregion // Entity

    #region CreateEddMethodButton()

    protected virtual IEddMethodButton CreateEddMethodButton()
    {
      DbC.RequireMemberNotNull(this, this.DtmBridge);

      IEddMethodButton methodButton = this.DtmBridge.GuiControlFactory.CreateEddMethodButton();
      methodButton.Name = GetPresentationElementQualifiedName(PresentationElementName.Button);
      return methodButton;
    }

    #endregion

    #region OnEntityLabelChanged()

    /// <summary>
    /// Only asks for a layout; the text itself is copied in OnPerformLayout.
    /// </summary>
    protected virtual void OnEntityLabelChanged(object sender, EventArgs e)
    {
      if (Button != null && Button.Text != Entity.Label)
      {
        RequestLayoutUpdate();
      }
    }

    #endregion // OnEntityLabelChanged()

    #region OnEntityHelpChanged()

    protected virtual void OnEntityHelpChanged(object sender, EventArgs e)
    {
      if (Button != null)
      {
        Button.ToolTip = Entity.Help;
      }
    }

    #endregion // OnEntityHelpChanged()

    #region OnEntityStateMachineParallelStatesChanged()

    protected virtual void OnEntityStateMachineParallelStatesChanged(object sender, EventArgs e)
    {
      if (Button != null)
      {
        // The button is read-only when the state machine says so, when the data source is not
        // being edited, or when the user is a guest.
        bool readonlyUser = Entity.StateMachine.ParallelStates.Readonly || (this.DtmBridge.DtmInfo.DataSource.DataSourceState != DtmDataSourceState.DTM_SOURCE_STATE_EDITING);
        readonlyUser = readonlyUser || (this.DtmBridge.DtmInfo.User.UserRole == DtmUserRole.DTM_USROLE_GUEST);

        // Enabled needs both the state machine's Enabled flag and a user who is not read-only.
        Button.Enabled = Entity.StateMachine.ParallelStates.Enabled && !readonlyUser;

        // Visibility is applied only in OnPerformLayout, so a changed style visibility just asks
        // for a layout pass here.
        if (_ElementVisible != ManagedItemInternal.GetStyleHelper().ItemVisible)
        {
          RequestLayoutUpdate();
        }        
      }
    }

    #endregion // OnEntityStateMachineParallelStatesChanged()

    #region UnsubscribeEntityEvents

    /// <summary>
    /// Each group of handlers is removed only while its source can still be reached, so Dispose
    /// does not fail on a half-built or already disposed component.
    /// </summary>
    private void UnsubscribeEntityEvents()
    {
      // Facade level: unsubscribe from all from lower-level events
      if ((ManagedItemInternal != null) && (Entity != null))
      {
        Entity.LabelChanged -= OnEntityLabelChanged;
        Entity.HelpChanged -= OnEntityHelpChanged;
        Entity.StateMachine.ParallelStatesChanged -= OnEntityStateMachineParallelStatesChanged;
      }

      // Base level: unsubscribe from all  DTM events
      if (CanAccessDtmBridge)
      {
        this.DtmBridge.DtmInfo.DataSourceChanged -= OnDtmInfoDataSourceChanged;
        this.DtmBridge.DtmInfo.UserChanged -= OnDtmInfoUserChanged;
      }
    }

    #endregion // UnsubscribeEntityEvents

    #region OnButtonClick 

    /// <summary>
    /// A click after disposal, or with no managed item, does nothing.
    /// </summary>
    private void OnButtonClick(object sender, EventArgs e)
    {
      // execute the entity only if the component is not disposed and the managed item is assigned
      if (!this.IsDisposed && (ManagedItemInternal != null))
      {
        Entity.Execute();
      }
    }

    #endregion // OnButtonClick

    #region OnDtmInfoDataSourceChanged  

    /// <summary>
    /// A change of data source can change the editing state, so the enabled state is worked out
    /// again.
    /// </summary>
    private void OnDtmInfoDataSourceChanged(object sender, EventArgs e)
    {
      // force an update of the enabled/disabled state
      OnEntityStateMachineParallelStatesChanged(Entity, EventArgs.Empty);
    }

    #endregion // OnDtmInfoDataSourceChanged      

    #region OnDtmInfoUserChanged  

    /// <summary>
    /// A change of user can switch to or from the guest role, so the enabled state is worked out
    /// again.
    /// </summary>
    private void OnDtmInfoUserChanged(object sender, EventArgs e)
    {
      // force an update of the enabled/disabled state
      OnEntityStateMachineParallelStatesChanged(Entity, EventArgs.Empty);
    }

    #endregion // OnDtmInfoUserChanged      

    #region CanAccessDtmBridge

    private bool CanAccessDtmBridge
    {
      get
      {
        return ((this.IsDisposed == false) && (this.DtmBridge != null) && (this.DtmBridge.IsDisposed == false));
      }
    }

    #endregion

    #region PresentationElementName

    private struct PresentationElementName
    {
      public static readonly string Button = "Button";
    }

    #endregion

    #region Private Declarations

    private IEddMethodButton _Button;

    private bool _ElementVisible;

    #endregion // Private Declarations
  }
}
