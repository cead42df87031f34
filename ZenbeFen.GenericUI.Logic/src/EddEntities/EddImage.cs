/*
 * Image entity that joins the data-layer image base to an entity state machine and an
 * EddImageEntityStateController. That controller applies the usual visibility and read-only rules
 * plus a display-area switch, which is set through DisplayAreaImagesVisible. State queries,
 * signals and transition-completed subscriptions go to the one machine. The image defines no
 * transition actions, so any requested action is reported as a contract failure.
 */
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.StateMachines;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.EddEntities {
  using EddEntities = ZenbeFen.GenericUI.Logic;
  public class EddImage: Data.EddEntities.EddImageBase, IEddEntityStateMachineSupport {
    #region Constructors & Destructor & Overrides

    public EddImage(EddDataTypes.IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity):
      base(entityRef, menuQualifiers, parentEntity) {
      // A parent menu is required, because visibility depends on the image being listed in that
      // menu's items.
      DbC.RequireParameterNotNull(this, parentEntity);

      // The machine is built first because the controller's constructor already signals it.
      _StateMachine = new EddEntityStateMachine(this, PerformStateTransitionAction);
      _StateController = new EddImageEntityStateController(this);
    }

    /// <summary>
    /// The controller is disposed before the base so its subscriptions end while the image is still
    /// live.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing && _StateController != null) {
        _StateController.Dispose();
      }
      _StateController = null;

      base.Dispose(disposing);
    }

    #endregion	
    #region Interface: IEddEntityStateMachineSupport

    public EddEntities.IEddEntityStateMachine StateMachine {
      get { return _StateMachine; }
    }

    public EddEntities.EddEntityState EntityState {
      get { return StateMachine.EntityState; }
    }

    public void SendSignal(EddEntities.EddEntitySignal signal, params object[] args) {
      StateMachine.Send(signal, args);
    }

    public event EddEntities.EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted {
      add { StateMachine.StateMachineTransitionCompleted += value; }
      remove { StateMachine.StateMachineTransitionCompleted -= value; }
    }

    #endregion	

    #region Fields

    private readonly EddEntities.IEddEntityStateMachine _StateMachine;

    /// <summary>
    /// Typed as the image controller, not the base class, so DisplayAreaImagesVisible can be
    /// reached.
    /// </summary>
    private EddImageEntityStateController _StateController;

    #endregion	

    #region Properties

    /// <summary>
    /// Write-only; each assignment makes the controller recompute visibility and signal it if it
    /// changed.
    /// </summary>
    public bool DisplayAreaImagesVisible {
      set { _StateController.DisplayAreaImagesVisible = value; }
    }

    #endregion	

    #region Protected

    /// <summary>
    /// Unsupported for every action value.
    /// </summary>
    protected void PerformStateTransitionAction(EddEntities.EddEntityAction action, params object[] args) {
      DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, EntityRef));
    }

    #endregion	
  }
}
