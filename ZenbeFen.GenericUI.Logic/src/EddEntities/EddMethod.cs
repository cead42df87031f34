/*
 * Runs an EDD method entity through a state machine instead of acting directly. Enter, Leave and
 * Execute only send signals. The state machine calls back into PerformStateTransitionAction with
 * an action, which either starts a command or answers at once with a success signal. Each command
 * is built on first use from the DtmBridge command factory and kept for later calls. When a
 * command finishes, its Finished handler turns the outcome into a success or failure signal for
 * the same machine.
 */
using System;

using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.StateMachines;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.EddEntities
{
    /// <summary>
    /// Implements the IEddMethod interface.
    /// </summary>
    public class EddMethod : EddMethodBase, IEddEntityStateMachineSupport
    {
        #region Private fields

        // The state machine object that controls the existence of an EddMethod object.
        private readonly IEddEntityStateMachine _StateMachine;
        
        // The EddEntityStateController object that control the EddEntity states.
        private EddEntityStateController _StateController;

        // The commands.
        private IEddEnterCommand _EnterCommand;
        /// <summary>
        /// Each command field stays null until its Exec method first runs, then holds the same
        /// command for later runs until Dispose.
        /// </summary>
        private IEddLeaveCommand _LeaveCommand;
        private IEddExecuteCommand _ExecuteCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the EddMethod class.
        /// </summary>
        /// <param name="entityRef">The reference of the entity.</param>
        /// <param name="menuQualifiers">The menu qualifiers of the entity.</param>
        /// <param name="parentEntity">The parent entity of the entity.</param>
        public EddMethod(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity) :
            base(entityRef, menuQualifiers, parentEntity)
        {
            // By the time this check runs, the base constructor has already received parentEntity.
            DbC.RequireParameterNotNull(this, parentEntity);

            // Initialize private members.
            _EnterCommand = null;
            _LeaveCommand = null;
            _ExecuteCommand = null;

            // The machine gets this object and PerformStateTransitionAction as its callback, so
            // every action chosen for a signal comes back through that method. The field is
            // readonly and is not cleared in Dispose.
            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            // This object owns the controller and disposes it in Dispose.
            _StateController = new EddEntityStateController(this);
        }

        #endregion

        #region Dispodse support

        /// <summary>
        /// Release the allocated resources by EddMethod object(s).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Commands and the controller are disposed only when disposing is true, but the fields
            // below are cleared in both cases.
            if (disposing)
            {
                // The is test is false for null, so a command that was never created is skipped
                // without a separate null check.
                if (_EnterCommand is IDisposable)
                {
                    ((IDisposable)_EnterCommand).Dispose();
                }

                if (_LeaveCommand is IDisposable)
                {
                    ((IDisposable)_LeaveCommand).Dispose();
                }

                if (_ExecuteCommand is IDisposable)
                {
                    ((IDisposable)_ExecuteCommand).Dispose();
                }

                if (_StateController != null)
                {
                    _StateController.Dispose();
                }
            }

            _EnterCommand = null;
            _LeaveCommand = null;
            _ExecuteCommand = null;
            _StateController = null;

            // The base class is disposed last, after this class has released its own resources.
            base.Dispose(disposing);
        }

        #endregion
        #region IEddEntity implementation

        public override void Execute()
        {
            // Whether anything runs depends on the state machine's current state; the machine
            // picks the actions it calls back.
            this.SendSignal(EddEntitySignal.Execute);
        }

        public override void Enter()
        {
            this.SendSignal(EddEntitySignal.Enter);
        }

        public override void Leave()
        {
            this.SendSignal(EddEntitySignal.Leave);
        }

        #endregion
        #region IEddEntityStateMachineSupport implementation

        /// <summary>
        /// Gets the IEddEntityStateMachine object.
        /// </summary>
        public IEddEntityStateMachine StateMachine { get { return _StateMachine; } }

        /// <summary>
        /// Gets the current EddEntityState value.
        /// </summary>
        public EddEntityState EntityState { get { return this.StateMachine.EntityState; } }

        /// <summary>
        /// Send signal.
        /// </summary>
        public void SendSignal(EddEntitySignal signal, params object[] args)
        {
            // The args are passed through unchanged; the failure handlers use them to attach the
            // command error to the signal.
            this.StateMachine.Send(signal, args);
        }

        /// <summary>
        /// Indicates that a state transition has been completed.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted
        {
            // Subscriptions go straight to the state machine's event, so this class keeps no
            // handler list of its own.
            add { this.StateMachine.StateMachineTransitionCompleted += value; }
            remove { this.StateMachine.StateMachineTransitionCompleted -= value; }
        }

        #endregion

        #region PerformStateTransitionAction

        /// <summary>
        /// Perform action required by a state transition.
        /// </summary>
        /// <param name="action">The required action.</param>
        /// <param name="args">The arguments of the action.</param>
        protected void PerformStateTransitionAction(EddEntityAction action, params object[] args)
        {
            // This method runs as the state machine's callback, so a SendSignal here goes back
            // into the same machine that invoked it. The args parameter is not used by any case.
            switch (action)
            {
                case EddEntityAction.ExecEnterCommand:
                    this.ExecEnterCommand();
                    break;

                case EddEntityAction.ExecLeaveCommand:
                    this.ExecLeaveCommand();
                    break;

                // BeginExecute has no work of its own here, so success is reported at once.
                case EddEntityAction.BeginExecute:
                    this.SendSignal(EddEntitySignal.BeginExecuteSuccess);
                    break;

                case EddEntityAction.ExecExecuteCommand:
                    this.ExecExecuteCommand();
                    break;

                // EndExecute likewise answers with success at once.
                case EddEntityAction.EndExecute:
                    this.SendSignal(EddEntitySignal.EndExecuteSuccess);
                    break;

                default:
                    // Any action without a case here is a contract failure that names the action
                    // and the entity.
                    DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, this.EntityRef));
                    break;
            }
        }

        #region Enter command handling

        /// <summary>
        /// Performs the action ExecEnterCommand.
        /// </summary>
        protected void ExecEnterCommand()
        {
            // A disposed entity must not start commands.
            DbC.RequireNotDisposed(this, this.IsDisposed);

            // The command is created and subscribed only once, so reusing it never attaches a
            // second Finished handler.
            if (_EnterCommand == null)
            {
                // DtmBridge is needed only when the command is first created.
                DbC.RequireMemberNotNull(this, this.DtmBridge);

                _EnterCommand = this.DtmBridge.EddCommandFactory.CreateEddEnterCommand(this);
                DbC.Assert(this, _EnterCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Enter", this.EntityRef));
                _EnterCommand.Finished += new GuiCommandFinishedEventHandler(this.OnEnterCommandFinished);
            }

            // A second Enter while the first is still running is rejected. The return stops the
            // command from being started again if DbC.Fail returns.
            if (_EnterCommand.IsExecuting)
            {
                DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Enter", this.EntityRef));
                return;
            }

            // The result does not come back from this call; it arrives through Finished in
            // OnEnterCommandFinished.
            _EnterCommand.Execute();
        }

        /// <summary>
        /// Handle the command finished event.
        /// </summary>
        protected void OnEnterCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Success sends EnterSuccess. Failure logs the error and sends EnterFailure with
            // e.Error as the signal argument.
            if (e.Succeeded)
            {
                this.SendSignal(EddEntitySignal.EnterSuccess);
            }
            else
            {
                Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Enter", this.EntityRef), e.Error);
                this.SendSignal(EddEntitySignal.EnterFailure, e.Error);
            }
        }

        #endregion
        #region Leave command handling

        /// <summary>
        /// Performs the action ExecLeaveCommand.
        /// </summary>
        protected void ExecLeaveCommand()
        {
            // Follows the same pattern as ExecEnterCommand, with its own command field and
            // Finished handler.
            DbC.RequireNotDisposed(this, this.IsDisposed);

            if (_LeaveCommand == null)
            {
                DbC.RequireMemberNotNull(this, this.DtmBridge);

                _LeaveCommand = this.DtmBridge.EddCommandFactory.CreateEddLeaveCommand(this);
                DbC.Assert(this, _LeaveCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Leave", this.EntityRef));
                _LeaveCommand.Finished += new GuiCommandFinishedEventHandler(this.OnLeaveCommandFinished);
            }

            // A Leave that overlaps a running Leave is rejected in the same way as Enter.
            if (_LeaveCommand.IsExecuting)
            {
                DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Leave", this.EntityRef));
                return;
            }

            _LeaveCommand.Execute();
        }

        /// <summary>
        /// Handle the command finished event.
        /// </summary>
        protected void OnLeaveCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Maps the Leave outcome to LeaveSuccess, or to LeaveFailure with the error after
            // logging it.
            if (e.Succeeded)
            {
                this.SendSignal(EddEntitySignal.LeaveSuccess);
            }
            else
            {
                Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Leave", this.EntityRef), e.Error);
                this.SendSignal(EddEntitySignal.LeaveFailure, e.Error);
            }
        }

        #endregion
        #region Execute command handling

        /// <summary>
        /// Performs the action ExecExecuteCommand.
        /// </summary>
        protected void ExecExecuteCommand()
        {
            // Follows the same pattern as ExecEnterCommand for the Execute command, which the
            // machine requests through ExecExecuteCommand.
            DbC.RequireNotDisposed(this, this.IsDisposed);

            if (_ExecuteCommand == null)
            {
                DbC.RequireMemberNotNull(this, this.DtmBridge);

                _ExecuteCommand = this.DtmBridge.EddCommandFactory.CreateEddExecuteCommand(this);
                DbC.Assert(this, _ExecuteCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Execute", this.EntityRef));
                _ExecuteCommand.Finished += new GuiCommandFinishedEventHandler(this.OnExecuteCommandFinished);
            }

            // A running Execute command cannot be started again; the attempt is reported and
            // ignored.
            if (_ExecuteCommand.IsExecuting)
            {
                DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Execute", this.EntityRef));
                return;
            }

            _ExecuteCommand.Execute();
        }

        /// <summary>
        /// Handle the command finished event.
        /// </summary>
        protected void OnExecuteCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Maps the Execute outcome to ExecuteSuccess, or to ExecuteFailure with the error
            // after logging it.
            if (e.Succeeded)
            {
                this.SendSignal(EddEntitySignal.ExecuteSuccess);
            }
            else
            {
                Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Execute", this.EntityRef), e.Error);
                this.SendSignal(EddEntitySignal.ExecuteFailure, e.Error);
            }
        }

        #endregion

        #endregion
    }
}
