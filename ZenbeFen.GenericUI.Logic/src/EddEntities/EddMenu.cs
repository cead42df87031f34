/*
 * Menu entity that adds enter and leave handling to the common visibility and read-only control.
 * Enter and Leave only send BeginEnter or BeginLeave. The state machine then calls
 * PerformStateTransitionAction, which runs the matching command. When that command finishes, its
 * handler sends the outcome signal back to the machine. Each command is created on first use from
 * DtmBridge's factory, kept and reused, and disposed with the menu. A menu built without a parent
 * acts as a root, and the controller then treats it as having a valid, visible parent.
 */
using System;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.StateMachines;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.EddEntities {
  using EddEntities = ZenbeFen.GenericUI.Logic;
  public class EddMenu: Data.EddEntities.EddMenuBase, IEddEntityStateMachineSupport {
    #region Constructors & Destructor & Overrides

    /// <summary>
    /// Root menu with no qualifiers and no parent.
    /// </summary>
    public EddMenu(EddDataTypes.IEddEntityRef entityRef):
      this(entityRef, EddMenuItemQualifiers.None, null) {
    }

    public EddMenu(EddDataTypes.IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers):
      this(entityRef, menuQualifiers, null) {
    }

    public EddMenu(EddDataTypes.IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity):
      base(entityRef, menuQualifiers, parentEntity) {

      // Commands are created on first execution, not here.
      _EnterCommand = null;
      _LeaveCommand = null;

      // The machine is created before the controller because the controller signals it during
      // construction.
      _StateMachine = new EddEntityStateMachine(this, PerformStateTransitionAction);
      _StateController = new EddEntityStateController(this);
    }

    /// <summary>
    /// Commands are disposed only if they implement IDisposable; fields are cleared in either case,
    /// so a second call does nothing further.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing) {
        if(_EnterCommand is IDisposable) {
          (_EnterCommand as IDisposable).Dispose();
        }

        if(_LeaveCommand is IDisposable) {
          (_LeaveCommand as IDisposable).Dispose();
        }

        if(_StateController != null) {
          _StateController.Dispose();
        }
      }

      _EnterCommand = null;
      _LeaveCommand = null;
      _StateController = null;

      base.Dispose(disposing);
    }

    #endregion
    #region IEddMenuItemsProperty Members

    /// <summary>
    /// Only starts the transition; the machine decides whether and when ExecEnterCommand runs.
    /// </summary>
    public override void Enter() {
      SendSignal(EddEntities.EddEntitySignal.BeginEnter);
    }

    public override void Leave() {
      SendSignal(EddEntities.EddEntitySignal.BeginLeave);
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

    private EddEntityStateController _StateController;

    private IEddEnterCommand _EnterCommand;

    private IEddLeaveCommand _LeaveCommand;

    #endregion	

    #region Protected

    /// <summary>
    /// The cast fails if the parent is not an EddMenu; a root menu yields null.
    /// </summary>
    protected internal EddMenu ParentEntityInternal {
      get { return (EddMenu)ParentEntity; }
    }

    #endregion	
    #region Protected virtual methods

    /// <summary>
    /// Only the two command actions are valid for a menu; any other action value is a contract
    /// failure.
    /// </summary>
    protected void PerformStateTransitionAction(EddEntities.EddEntityAction action, params object[] args) {
      switch(action) {
        case EddEntities.EddEntityAction.ExecEnterCommand: {
            ExecEnterCommand();
            break;
          }
        case EddEntities.EddEntityAction.ExecLeaveCommand: {
            ExecLeaveCommand();
            break;
          }
        default: {
            DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, EntityRef));
            break;
          }
      }
    }

    /// <summary>
    /// Create the command once and subscribe its Finished handler only at creation, so the handler
    /// is never attached twice. A command that is still executing is not started again; the call
    /// reports a failure and returns.
    /// </summary>
    protected void ExecEnterCommand() {
      DbC.RequireNotDisposed(this, IsDisposed);

      // Create command:
      if(_EnterCommand == null) {
        DbC.RequireMemberNotNull(this, DtmBridge);

        _EnterCommand = DtmBridge.EddCommandFactory.CreateEddEnterCommand(this);
        DbC.Assert(this, _EnterCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Enter", EntityRef));

        _EnterCommand.Finished += OnEnterCommandFinished;
      }

      // Execute command:
      if(_EnterCommand.IsExecuting) {
        DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Enter", EntityRef));
        return;
      }
      _EnterCommand.Execute();
    }

    /// <summary>
    /// Success sends Entered; failure logs the error and sends EnterFailed with the exception as
    /// the signal argument.
    /// </summary>
    protected void OnEnterCommandFinished(object sender, GuiCommandFinishedEventArgs e) {
      if(e.Succeeded) { // Execution is succedeed
        SendSignal(EddEntities.EddEntitySignal.Entered);
      }
      else { // Execution has failed
        Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Enter", EntityRef), e.Error);
        SendSignal(EddEntities.EddEntitySignal.EnterFailed, e.Error);
      }
    }

    /// <summary>
    /// Same pattern as ExecEnterCommand: created lazily, subscribed once, refused while already
    /// running.
    /// </summary>
    protected void ExecLeaveCommand() {
      DbC.RequireNotDisposed(this, IsDisposed);

      // Create command:
      if(_LeaveCommand == null) {
        DbC.RequireMemberNotNull(this, DtmBridge);

        _LeaveCommand = DtmBridge.EddCommandFactory.CreateEddLeaveCommand(this);
        DbC.Assert(this, _LeaveCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Leave", EntityRef));

        _LeaveCommand.Finished += OnLeaveCommandFinished;
      }

      // Execute command:
      if(_LeaveCommand.IsExecuting) {
        DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Leave", EntityRef));
        return;
      }
      _LeaveCommand.Execute();
    }

    /// <summary>
    /// Success sends Leaved; failure logs and sends LeaveFailed carrying the error.
    /// </summary>
    protected void OnLeaveCommandFinished(object sender, GuiCommandFinishedEventArgs e) {
      if(e.Succeeded) { // Execution is succedeed
        SendSignal(EddEntities.EddEntitySignal.Leaved);
      }
      else { // Execution has failed
        Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Leave", EntityRef), e.Error);
        SendSignal(EddEntities.EddEntitySignal.LeaveFailed, e.Error);
      }
    }

    #endregion
  }
}
