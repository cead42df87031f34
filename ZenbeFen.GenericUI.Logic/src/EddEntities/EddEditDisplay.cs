/*
 * Edit-display entity whose Show, Enter and Leave calls become signals to its state machine. The
 * machine answers with actions through PerformStateTransitionAction, which runs the matching EDD
 * command or sends follow-up signals. Enter, Leave and Execute commands are created lazily from
 * the bridge's command factory. Each command's Finished event becomes a success or error signal
 * fed back to the machine, closing the loop from signal to action to command to result signal.
 * Commands and the state controller are disposed with the entity.
 */
using System;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.StateMachines;
using ZenbeFen.GenericUI.Commands;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.EddEntities
{
    /// <summary>
    /// Implementation for behavior specified in contract IEddEditDisplay.
    /// </summary>
    /// <seealso cref="IEddEditDisplay"/>
    public class EddEditDisplay : EddEditDisplayBase, IEddEntityStateMachineSupport
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EddEditDisplay(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity)
            : base(entityRef, menuQualifiers, parentEntity)
        {
            // A null parent menu is rejected after the base constructor has run.
            DbC.RequireParameterNotNull(this, parentEntity);

            // All three commands start unset; each is created by the first action that needs it.
            _EnterCommand = null;
            _LeaveCommand = null;
            _ExecuteCommand = null;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Commands are disposed only if they implement IDisposable; a command never
                // created is null and fails the type test.
                if (_EnterCommand is IDisposable)
                    ((IDisposable)_EnterCommand).Dispose();
                if (_LeaveCommand is IDisposable)
                    ((IDisposable)_LeaveCommand).Dispose();
                if (_ExecuteCommand is IDisposable)
                    ((IDisposable)_ExecuteCommand).Dispose();

                if (_StateController != null)
                {
                    _StateController.Dispose();
                }
            }

            // References are cleared even when disposing is false, so nothing is reused after
            // disposal.
            _EnterCommand = null;
            _LeaveCommand = null;
            _ExecuteCommand = null;
            _StateController = null;

            base.Dispose(disposing);
        }

        #region IEddEditDisplay

        /// <summary>
        /// Show, Enter and Leave do no work themselves; the state machine determines what, if
        /// anything, follows each signal.
        /// </summary>
        public override void Show()
        {
            SendSignal(EddEntitySignal.Show);
        }

        public override void Enter()
        {
            SendSignal(EddEntitySignal.Enter);
        }

        public override void Leave()
        {
            SendSignal(EddEntitySignal.Leave);
        }
        #endregion

        #region IStandardEddEntityStateMachine properties

        /// <summary>
        /// Gets the state machine of the entity.
        /// </summary>
        public IEddEntityStateMachine StateMachine
        {
            get { return _StateMachine; }
        }

        /// <summary>
        /// Gets the current EDD-Entity state in the state diagram.
        /// </summary>
        public EddEntityState EntityState
        {
            get { return StateMachine.EntityState; }
        }
        #endregion

        public void SendSignal(EddEntitySignal signal, params object[] args)
        {
            StateMachine.Send(signal, args);
        }

        /// <summary>
        /// Появляется после завершениия перехода между состояниями.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted
        {
            add { StateMachine.StateMachineTransitionCompleted += value; }
            remove { StateMachine.StateMachineTransitionCompleted -= value; }
        }

        #region Methods
        /// <summary>
        /// Dispatches the actions the state machine requests. Command actions start a command, and
        /// the resulting signal is sent from that command's Finished handler.
        /// </summary>
        protected void PerformStateTransitionAction(EddEntityAction action, params object[] args)
        {
            switch (action)
            {
                case EddEntityAction.ExecEnterCommand:
                    ExecEnterCommand();
                    break;
                case EddEntityAction.ExecLeaveCommand:
                    ExecLeaveCommand();
                    break;
                case EddEntityAction.SendOnUpdated:
                    // Turns the action into an OnUpdated signal for the same machine.
                    SendSignal(EddEntitySignal.OnUpdated);
                    break;
                case EddEntityAction.ExecExecuteCommand:
                    ExecExecuteCommand();
                    break;

                case EddEntityAction.SendOnDataChangedProcessFinished:
                    // The order matters here: the finish signal reaches the machine before the
                    // Leave request that follows it.
                    SendSignal(EddEntitySignal.OnDataChangedProcessFinished);
                    SendSignal(EddEntitySignal.Leave);
                    break;

                default:
                    // Any other action is reported as unsupported for this entity.
                    DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, base.EntityRef));
                    break;
            }
        }

        #region EddEditDisplay methods
        /// <summary>
        /// Exec Enter-EDD-Command.
        /// </summary>
        protected void ExecEnterCommand()
        {
            // Precondition shared by all three Exec methods: the entity is not disposed.
            DbC.RequireNotDisposed(this, IsDisposed);

            // Created only once, so the Finished handler is attached exactly once; later calls
            // reuse the same command.
            if (_EnterCommand == null)
            {
                //- Create EDD-command and attach to finished event:
                DbC.RequireMemberNotNull(this, DtmBridge);
                _EnterCommand = DtmBridge.EddCommandFactory.CreateEddEnterCommand(this);
                DbC.Assert(this, _EnterCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Enter", base.EntityRef));
                _EnterCommand.Finished += new GuiCommandFinishedEventHandler(OnEnterCommandFinished);
            }

            // A command that is still running is not restarted; the attempt fails through DbC.Fail
            // instead.
            if (_EnterCommand.IsExecuting)
            {
                DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Enter", base.EntityRef));
            }
            else
            {
                _EnterCommand.Execute();
            }
        }

        /// <summary>
        /// Handles the Enter command finished event.
        /// </summary>
        protected void OnEnterCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Success sends OnEntered; failure logs the error and sends OnEnterErrorOccurred with
            // the error as its argument.
            if (e.Succeeded)
            {
                SendSignal(EddEntitySignal.OnEntered);
            }
            else
            {
                CoDIA.Infrastructure.Logging.Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Enter", base.EntityRef), e.Error);
                SendSignal(EddEntitySignal.OnEnterErrorOccurred, e.Error);
            }
        }

        /// <summary>
        /// Exec Leave-EDD-Command.
        /// </summary>
        protected void ExecLeaveCommand()
        {
            DbC.RequireNotDisposed(this, IsDisposed);

            if (_LeaveCommand == null)
            {
                // Unlike Enter and Execute, Leave tolerates a missing or disposed bridge, or one
                // without a command factory, by sending OnLeaved directly.
                if (DtmBridge != null && !DtmBridge.IsDisposed && DtmBridge.EddCommandFactory != null)
                {
                    //- Create EDD-command and attach to finished event:
                    _LeaveCommand = DtmBridge.EddCommandFactory.CreateEddLeaveCommand(this);
                    DbC.Assert(this, _LeaveCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Leave", base.EntityRef));
                    _LeaveCommand.Finished += new GuiCommandFinishedEventHandler(OnLeaveCommandFinished);
                }
                else
                {
                    //- Force exit from Leaving for disconnect (offline) EDD-reader:
                    SendSignal(EddEntitySignal.OnLeaved);
                    // No command is cached in this case, so the next Leave checks the bridge again
                    // and may create the command then.
                    return;
                }
            }

            if (_LeaveCommand.IsExecuting)
            {
                DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Leave", base.EntityRef));
            }
            else
            {
                _LeaveCommand.Execute();
            }
        }

        /// <summary>
        /// Handles the Leave command finished event.
        /// </summary>
        protected void OnLeaveCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Same result mapping as Enter: OnLeaved on success, otherwise OnLeaveErrorOccurred
            // carrying the error.
            if (e.Succeeded)
            {
                SendSignal(EddEntitySignal.OnLeaved);
            }
            else
            {
                CoDIA.Infrastructure.Logging.Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Leave", base.EntityRef), e.Error);
                SendSignal(EddEntitySignal.OnLeaveErrorOccurred, e.Error);
            }
        }

        /// <summary>
        /// Exec Execute-EDD-Command.
        /// </summary>
        protected void ExecExecuteCommand()
        {
            DbC.RequireNotDisposed(this, IsDisposed);

            // Execute follows the Enter pattern: it requires a bridge, creates the command once
            // and refuses to start it while it is executing.
            if (_ExecuteCommand == null)
            {
                //- Create EDD-command and attach to finished event:
                DbC.RequireMemberNotNull(this, DtmBridge);
                _ExecuteCommand = DtmBridge.EddCommandFactory.CreateEddExecuteCommand(this);
                DbC.Assert(this, _ExecuteCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Execute", base.EntityRef));
                _ExecuteCommand.Finished += new GuiCommandFinishedEventHandler(OnExecuteCommandFinished);
            }

            if (_ExecuteCommand.IsExecuting)
            {
                DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Execute", base.EntityRef));
            }
            else
            {
                _ExecuteCommand.Execute();
            }
        }

        /// <summary>
        /// Handles the Execute command finished event.
        /// </summary>
        protected void OnExecuteCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            // Success sends OnExecuted; failure is logged with the error and sent as
            // OnExecuteErrorOccurred.
            if (e.Succeeded)
            {
                SendSignal(EddEntitySignal.OnExecuted);
            }
            else
            {
                CoDIA.Infrastructure.Logging.Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Execute", base.EntityRef), e.Error);
                SendSignal(EddEntitySignal.OnExecuteErrorOccurred, e.Error);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Set in the constructor and never replaced; unlike the fields below, it is not cleared on
        /// disposal.
        /// </summary>
        private readonly IEddEntityStateMachine _StateMachine;
        private EddEntityStateController _StateController;
        private IEddEnterCommand _EnterCommand;
        private IEddLeaveCommand _LeaveCommand;
        private IEddExecuteCommand _ExecuteCommand;
    }
}
