/*
 * Graph entity that joins the data-layer graph base to an entity state machine and an
 * EddEntityStateController. The controller drives the machine's visibility and read-only states
 * from the graph's properties and its parent menu. The interface members all delegate to the one
 * machine. The graph defines no transition actions, so any action the machine asks it to perform
 * is reported as a contract failure.
 */
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.StateMachines;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.EddEntities {
  using EddEntities = ZenbeFen.GenericUI.Logic;
  public class EddGraph: Data.EddEntities.EddGraphBase, IEddEntityStateMachineSupport {
    #region Constructors & Destructor & Overrides

    public EddGraph(EddDataTypes.IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity):
      base(entityRef, menuQualifiers, parentEntity) {
      // A graph must sit inside a menu; the controller watches that parent's item list.
      DbC.RequireParameterNotNull(this, parentEntity);

      // The machine must exist before the controller, because the controller's constructor already
      // sends signals to it.
      _StateMachine = new EddEntityStateMachine(this, PerformStateTransitionAction);
      _StateController = new EddEntityStateController(this);
    }

    /// <summary>
    /// Disposing the controller removes its event subscriptions while the graph is still
    /// undisposed; the null check and reset make a repeated call harmless.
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

    /// <summary>
    /// Handlers are attached directly to the state machine, so they stay registered on it rather
    /// than on the graph.
    /// </summary>
    public event EddEntities.EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted {
      add { StateMachine.StateMachineTransitionCompleted += value; }
      remove { StateMachine.StateMachineTransitionCompleted -= value; }
    }

    #endregion	

    #region Fields

    private readonly EddEntities.IEddEntityStateMachine _StateMachine;

    private EddEntityStateController _StateController;

    #endregion	

    #region Protected

    /// <summary>
    /// Every action reaches the contract failure, whatever its value.
    /// </summary>
    protected void PerformStateTransitionAction(EddEntities.EddEntityAction action, params object[] args) {
      DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, EntityRef));
    }

    #endregion	
  }
}
