using System;
using System.Diagnostics;
using System.Text;

using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.StateMachines;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.EddEntities
{
    /// <summary>
    /// Implements the IEddVariable interface.
    /// </summary>
    public class EddVariable : EddVariableBase, IEddEntityStateMachineSupport
    {
        #region Private fields

        // The state machine object that controls the existency of an EddVariable object.
        private readonly IEddEntityStateMachine _StateMachine;
        
        // The EddEntityStateController object that control the EddEntity states.
        private EddEntityStateController _StateController;

        // The commands.
        private IEddEnterCommand _EnterCommand;
        private IEddLeaveCommand _LeaveCommand;
        private IEddWriteCommand _WriteCommand;

        // The lastly modified value of the parameter. It is used when the user modify the value of the parameter.
        private IEddVariableValue _ModifiedValue;

        // Determines whether use the ModifiedValue for providing the value of the variable or
        // the inherited infrastructure.
        private bool _UseModifiedValue;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the EddVariable class.
        /// </summary>
        /// <param name="entityName">The name of the entity.</param>
        public EddVariable(string entityName) :
            base(new EddEntityRef(entityName, EddEntityType.Variable), EddMenuItemQualifiers.None, null)
        {
            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;

            // Empty rather than null, so reading VariableValue while UseModifiedValue is set never
            // returns null before the first edit.
            _ModifiedValue = EddVariableValue.Empty;
            _UseModifiedValue = false;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);

            // Every constructor subscribes to its own value changes, so device updates reach the
            // state machine as VariableValueChanged signals.
            this.VariableValueChanged += new EventHandler(this.OnVariableValueChanged);
        }

        /// <summary>
        /// Initializes a new instance of the EddVariable class.
        /// </summary>
        /// <param name="entityRef">The reference of the entity.</param>
        /// <param name="menuQualifiers">The menu qualifiers of the entity.</param>
        public EddVariable(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers) :
            base(entityRef, menuQualifiers, null)
        {
            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;

            _ModifiedValue = EddVariableValue.Empty;
            _UseModifiedValue = false;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);

            this.VariableValueChanged += new EventHandler(this.OnVariableValueChanged);
        }

        /// <summary>
        /// Initializes a new instance of the EddVariable class.
        /// </summary>
        /// <param name="entityRef">The reference of the entity.</param>
        /// <param name="menuQualifiers">The menu qualifiers of the entity.</param>
        /// <param name="parentEntity">The parent entity of the entity.</param>
        public EddVariable(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity) :
            base(entityRef, menuQualifiers, parentEntity)
        {
            DbC.RequireParameterNotNull(this, parentEntity);

            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;

            _ModifiedValue = EddVariableValue.Empty;
            _UseModifiedValue = false;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);

            this.VariableValueChanged += new EventHandler(this.OnVariableValueChanged);
        }

        /// <summary>
        /// Initializes a new instance of the EddVariable class.
        /// </summary>
        /// <param name="entityRef">The reference of the entity.</param>
        /// <param name="menuQualifiers">The menu qualifiers of the entity.</param>
        /// <param name="parentEntity">The parent entity of the entity.</param>
        public EddVariable(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddEditDisplay parentEntity) :
            base(entityRef, menuQualifiers, parentEntity)
        {
            DbC.RequireParameterNotNull(this, parentEntity);

            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;
            
            _ModifiedValue = EddVariableValue.Empty;
            _UseModifiedValue = false;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);

            this.VariableValueChanged += new EventHandler(this.OnVariableValueChanged);
        }

        /// <summary>
        /// Initializes a new instance of the EddVariable class.
        /// </summary>
        /// <param name="entityRef">The reference of the entity.</param>
        /// <param name="parentEntity">The parent entity of the entity.</param>
        public EddVariable(IEddEntityRef entityRef, EddGrid parentEntity) :
            base(entityRef, EddMenuItemQualifiers.None, parentEntity)
        {
            DbC.RequireParameterNotNull(this, parentEntity);
            // This repeats the null check above; a non null EddGrid always passes it.
            DbC.Require(this, parentEntity != null, "Only Grid is allowed to be passed to this method.");

            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;

            _ModifiedValue = EddVariableValue.Empty;
            _UseModifiedValue = false;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);

            this.VariableValueChanged += new EventHandler(this.OnVariableValueChanged);
        }

        /// <summary>
        /// Initializes a new instance of the EddVariable class.
        /// </summary>
        /// <param name="entityRef">The reference of the entity.</param>
        /// <param name="parentEntity">The parent entity of the entity.</param>
        internal EddVariable(IEddEntityRef entityRef, EddSource parentEntity) :
            base(entityRef, EddMenuItemQualifiers.None, parentEntity)
        {
            // A chart variable is internal and always needs its source as parent.
            DbC.RequireParameterNotNull(this, parentEntity);

            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;

            _ModifiedValue = EddVariableValue.Empty;
            _UseModifiedValue = false;

            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);

            this.VariableValueChanged += new EventHandler(this.OnVariableValueChanged);
        }

        #endregion

        #region Dispodse support

        /// <summary>
        /// Release the allocated resources by EddVariable object(s).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_EnterCommand is IDisposable)
                {
                    ((IDisposable)_EnterCommand).Dispose();
                }

                if (_LeaveCommand is IDisposable)
                {
                    ((IDisposable)_LeaveCommand).Dispose();
                }

                // The write command is unsubscribed before disposal so a late Finished event
                // cannot reach this disposed object; the enter and leave handlers stay attached.
                if (_WriteCommand != null)
                {
                    _WriteCommand.Finished -= new GuiCommandFinishedEventHandler(this.OnWriteCommandFinished);
                    if (_WriteCommand is IDisposable)
                    {
                        ((IDisposable)_WriteCommand).Dispose();
                    }
                }

                if (_StateController != null)
                {
                    _StateController.Dispose();
                }
            }

            _EnterCommand = null;
            _LeaveCommand = null;
            _WriteCommand = null;

            _StateController = null;

            base.Dispose(disposing);
        }

        #endregion
        #region IEddEntity implementation

        /// <summary>
        /// Make the entity active -- the entity start gets up-to-date periodically.
        /// </summary>
        public override void Enter()
        {
            this.SendSignal(EddEntitySignal.Enter);
        }

        /// <summary>
        /// Make the entity passiv -- the entity stop gets up-to-date periodically.
        /// </summary>
        public override void Leave()
        {
            this.SendSignal(EddEntitySignal.Leave);
        }

        /// <summary>
        /// Indicates that the user begin to edit the parameter value.
        /// </summary>
        public override void BeginEdit()
        {
            this.SendSignal(EddEntitySignal.BeginEditValue);
        }

        /// <summary>
        /// Indicates that the user complited the editing of the parameter value.
        /// </summary>
        public override void EndEdit()
        {
            this.SendSignal(EddEntitySignal.EndEditValue);
        }

        /// <summary>
        /// Indicates that the user cancel the editing of the parameter value.
        /// </summary>
        public override void CancelEdit()
        {
            this.SendSignal(EddEntitySignal.CancelEditValue);
        }

        #endregion
        #region IEddResultVariable implementation

        /// <summary>
        /// Gets or sets the value of the variable.
        /// </summary>
        public override IEddVariableValue VariableValue
        {
            get
            {
                // While an edit is held, readers and writers see the user's pending value instead
                // of the value stored by the base class.
                if (!this.UseModifiedValue)
                {
                    return base.VariableValue;
                }
                else
                {
                    return this.ModifiedValue;
                }
            }
            set
            {
                if (this.UseModifiedValue)
                {
                    this.ModifiedValue = value;
                }
                else
                {
                    base.VariableValue = value;
                }
            }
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
            this.StateMachine.Send(signal, args);
        }

        /// <summary>
        /// Indicates that a state transition has been completed.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted
        {
            add { this.StateMachine.StateMachineTransitionCompleted += value; }
            remove { this.StateMachine.StateMachineTransitionCompleted -= value; }
        }

        #endregion

        #region EddVariable specific

        /// <summary>
        /// Gets or sets the lastly modified value of the parameter.
        /// </summary>
        protected IEddVariableValue ModifiedValue 
        {
            get
            {
                return _ModifiedValue;
            }
            set
            {
                _ModifiedValue = value;
            }
        }

        /// <summary>
        /// Determines whether use the ModifiedValue for providing the value of the variable or
        /// the inherited infrastructure.
        /// </summary>
        protected bool UseModifiedValue 
        {
            get 
            { 
                return _UseModifiedValue; 
            }
            set
            {
                _UseModifiedValue = value;

                if (Log.IsEnabledFor.Trace(this))
                {
                    Log.Trace(this, string.Format("EddEntity({0}) - UseModifiedValue: {1}.", this.EntityRef, value.ToString().ToUpper()));
                }
            }
        }

        /// <summary>
        /// Receives notification when the parameter UI value changes. 
        /// </summary>
        protected virtual void OnVariableValueChanged(object sender, EventArgs e)
        {
            // Changes are forwarded only while the variable is observed or edited; in other states
            // the state machine has no transition for this signal.
            if ((this.EntityState == EddEntityState.Observing || this.EntityState == EddEntityState.Editing))
            {
                this.SendSignal(EddEntitySignal.VariableValueChanged);
            }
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
            switch (action)
            {
                #region ExecEnterCommand

                case EddEntityAction.ExecEnterCommand:
                    this.ExecEnterCommand();
                    break;

                #endregion
                #region ExecLeaveCommand

                case EddEntityAction.ExecLeaveCommand:
                    this.ExecLeaveCommand();
                    break;

                #endregion
                #region BeginEditValue

                case EddEntityAction.BeginEditValue:
                    this.SendSignal(EddEntitySignal.BeginEditValueSuccess);
                    break;

                #endregion
                #region EndEditValue

                case EddEntityAction.EndEditValue:
                    // The current value is cloned so later device updates do not change the value
                    // the user confirmed; from here on VariableValue returns this copy until
                    // StopEditValue.
                    this.ModifiedValue = this.VariableValueProperty.VariableValue.Clone();
                    this.UseModifiedValue = true;
                    break;

                #endregion
                #region CancelEditValue

                case EddEntityAction.CancelEditValue:
                    // Cancelling replaces the pending value with the current one and raises a
                    // change so the user interface shows it again.
                    this.ModifiedValue = this.VariableValueProperty.VariableValue.Clone();
                    this.PerformVariableValueChanged();
                    break;

                #endregion
                #region ExecWriteCommand

                case EddEntityAction.ExecWriteCommand:
                    if (Log.IsEnabledFor.Debug(this))
                    {
                        Log.Debug(this, string.Format("EddEntity({0}) - before Write value: [{1}]. OriginalValue = [{2}].",
                            this.EntityRef, this.ModifiedValue, this.VariableValueProperty.VariableValue));
                    }
                    // BF 33790: Add value ObserverValue invalidation on value write, to get the modified value back via Get command
                    if (this.VariableValueObserver != null)
                        this.VariableValueObserver.Invalidate();

                    // The pending value is written, not the base value, because the base still
                    // holds the value read before the edit.
                    this.ExecWriteCommand(this.ModifiedValue);
                    break;

                #endregion
                #region StopEditValue

                case EddEntityAction.StopEditValue:
                    // While a write is still running, the pending value is reset to the current
                    // value so that a later read can show whether the write took effect.
                    if (EntityState == EddEntityState.WritingValue)
                    {
                        // BF 33801: Get actual Value in background when closing the ObserverValueEditor (to alert user, if configured, that write failed in writting state)
                        this.ModifiedValue = this.VariableValueProperty.VariableValue.Clone();
                    }
                    // Switching back must come before the success signal, so the handler of the
                    // next state already reads the base value.
                    this.UseModifiedValue = false;
                    this.SendSignal(EddEntitySignal.StopEditValueSuccess);
                    break;

                #endregion
                #region UpdateParameter

                case EddEntityAction.UpdateValue:
                    // A clone is stored so the base and the pending value never share one object
                    // that a later edit could change in place.
                    this.VariableValueProperty.VariableValue = this.ModifiedValue.Clone();
                    break;

                #endregion
                default:
                    DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, this.EntityRef));
                    break;
            }
        }

        #endregion
        #region Enter command handling

        /// <summary>
        /// Performs the action ExecEnterCommand.
        /// </summary>
        protected void ExecEnterCommand()
        {
            DbC.RequireNotDisposed(this, this.IsDisposed);

            // [BF 33774] Somtime the EddVariable enter commad is still processed also after the DTM removed.
            if (this.DtmBridge != null && !this.DtmBridge.IsDisposed)
            {
                if (_EnterCommand == null)
                {
                    _EnterCommand = this.DtmBridge.EddCommandFactory.CreateEddEnterCommand(this);
                    DbC.Assert(this, _EnterCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Enter", this.EntityRef));
                    _EnterCommand.Finished += new GuiCommandFinishedEventHandler(this.OnEnterCommandFinished);
                }

                if (_EnterCommand.IsExecuting)
                {
                    DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Enter", this.EntityRef));
                    return;
                }

                _EnterCommand.Execute();
            }
        }

        /// <summary>
        /// Handle the command finished event.
        /// </summary>
        protected void OnEnterCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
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
            DbC.RequireNotDisposed(this, this.IsDisposed);

            // [BF 33774] Somtime the EddVariable Leave commad is still processed also after the DTM removed.
            if (this.DtmBridge != null && !this.DtmBridge.IsDisposed)
            {
                if (_LeaveCommand == null)
                {
                    _LeaveCommand = this.DtmBridge.EddCommandFactory.CreateEddLeaveCommand(this);
                    DbC.Assert(this, _LeaveCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Leave", this.EntityRef));
                    _LeaveCommand.Finished += new GuiCommandFinishedEventHandler(this.OnLeaveCommandFinished);
                }

                if (_LeaveCommand.IsExecuting)
                {
                    DbC.Fail(this, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Leave", this.EntityRef));
                    return;
                }

                _LeaveCommand.Execute();
            }
        }

        /// <summary>
        /// Handle the command finished event.
        /// </summary>
        protected void OnLeaveCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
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
        #region Write command handling

        /// <summary>
        /// Performs the action ExecWriteCommand.
        /// </summary>
        protected void ExecWriteCommand(IEddVariableValue value)
        {
            DbC.RequireNotDisposed(this, this.IsDisposed);

            // Each write uses a new command bound to its value, so any previous one is released
            // first; the release asserts that it is not still running.
            this.ReleaseWriteCommand();

            DbC.RequireMemberNotNull(this, this.DtmBridge);
            
            _WriteCommand = this.DtmBridge.EddCommandFactory.CreateEddWriteCommand(this, value);
            DbC.Assert(this, _WriteCommand != null, string.Format(LogicHelper.UnableGetEddCommandErrorFormat, "Write", this.EntityRef));
            _WriteCommand.Finished += new GuiCommandFinishedEventHandler(this.OnWriteCommandFinished);

            _WriteCommand.Execute();
        }

        /// <summary>
        /// Handle the command finished event.
        /// </summary>
        protected void OnWriteCommandFinished(object sender, GuiCommandFinishedEventArgs e)
        {
            if (e.Succeeded)
            {
                this.SendSignal(EddEntitySignal.WriteSuccess);

                // Force an asynchronous value updating (reading) operation.
                this.SendSignal(EddEntitySignal.Leave);
            }
            else
            {
                Log.Error(this, string.Format(LogicHelper.ExecFailedEddCommandErrorFormat, "Write", this.EntityRef), e.Error);
                this.SendSignal(EddEntitySignal.WriteFailure, e.Error);

                // BF 33801: LogDevelop message was not enough to show the write errors. We should give to the user a hint when the write operation is failed.
                string message = this.StatusHelp;
                // StatusHelp of the variable is preferred; the default text is used only when it
                // is null or empty.
                if (string.IsNullOrEmpty(message))
                    message = this.DtmBridge.ResourceManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmParameterState.DefaultWriteFailed);

                // The dialog is optional; the failure is always logged and signalled, whether or
                // not it is shown.
                if (this.DtmBridge.GuiConfiguration.ParameterPresentationSettings.ShowFDTErrorMessageOnWrite)
                {
                    IDtmShowErrorMessageCommand showErrorMessageCommand = this.DtmBridge.DtmCommandFactory.CreateDtmShowErrorMessageCommand(message + "\r\n\r\n" + e.Error.Message);
                    showErrorMessageCommand.Execute();
                }
            }

            // The command is released after either result; releasing means unsubscribing,
            // disposing and clearing the field.
            this.ReleaseWriteCommand();
        }

        /// <summary>
        /// Releases the resources of the _WriteCommand.
        /// </summary>
        private void ReleaseWriteCommand()
        {
            if (_WriteCommand != null)
            {
                DbC.Assert(this, _WriteCommand.IsExecuting == false, string.Format(LogicHelper.AttemptExecExecutingEddCommandErrorFormat, "Write", this.EntityRef));

                // Unsubscribing before disposal keeps a disposed command from calling back into
                // this entity.
                _WriteCommand.Finished -= new GuiCommandFinishedEventHandler(this.OnWriteCommandFinished);

                if (_WriteCommand is IDisposable)
                {
                    ((IDisposable)_WriteCommand).Dispose();
                }

                _WriteCommand = null;
            }
        }

        #endregion

        #region ..Test support

        /// <summary>
        /// Lets tests inside the assembly read the protected DtmBridge.
        /// </summary>
        internal ZenbeFen.GenericUI.DtmBridge.IDtmBridge GetDtmBridge()
        {
            return this.DtmBridge;
        }
        #endregion
    }
}
