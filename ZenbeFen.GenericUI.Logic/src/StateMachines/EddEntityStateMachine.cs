/*
 * Drives one entity's UI lifecycle by overriding the hooks of a base state machine. Incoming
 * signals first update the parallel Enabled, Visible, Valid and Readonly states, and guards read
 * those states to allow entering, editing and executing. Transition procedures forward each action
 * to the delegate given at construction. Three pending flags remember Leave, Execute and Edit
 * requests, and the entry procedures for Entered, Editing and Left and the ExitEditableState
 * procedure read or clear them and re-send the matching signal. The define on this line keeps the
 * Conditional trace calls in this file compiled in; without it they and their arguments are
 * dropped.
 */
#define TRACE_EddEntityStateMachine

using System;
using System.Diagnostics;
using ZenbeFen.GenericUI.EddEntities;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.StateMachines
{
    public class EddEntityStateMachine : EddEntityStateMachineBase
    {
        #region Private Fields

        /// <summary>
        /// Holds a requested leave until editing is finished. EntryEditing turns it into
        /// FinishEdit, ExitEditableState turns it into a priority Leave and clears it, and
        /// EntryLeft clears it.
        /// </summary>
        private bool _LeavePendingFlag;
        /// <summary>
        /// Holds a requested Execute that EntryEntered replays; EntryEntered clears it whether or
        /// not it was sent.
        /// </summary>
        private bool _ExecutePendingFlag;
        /// <summary>
        /// Holds a requested Edit that EntryEntered replays only when neither a leave nor an
        /// Execute wins first; it is cleared there in every case.
        /// </summary>
        private bool _EditPendingFlag;

        /// <summary>
        /// Receives every transition action together with its args, so the actual edit, write and
        /// execute work happens outside this class.
        /// </summary>
        private readonly EddEntityActionDelegate _ActionMethod;

        #endregion
        
        #region Constructor

        /// <summary>
        /// The entity goes to the base constructor. The DbC check rejects a null delegate, so the
        /// action procedures can invoke _ActionMethod without testing it.
        /// </summary>
        public EddEntityStateMachine(IEddEntity entity, EddEntityActionDelegate actionMethod) : base(entity)
        {
            DbC.RequireParameterNotNull(this, actionMethod);

            _ActionMethod = actionMethod;

            // set flags to FALSE
            _LeavePendingFlag = false;
            _ExecutePendingFlag = false;
            _EditPendingFlag = false;
        }

        #endregion
        
        #region StateMachineBase Implementation

        /// <summary>
        /// Runs before the base handles any signal. The four positive signals (Enabled, Visible,
        /// Valid, Writable) set their parallel state and are marked cancelled. The four negative
        /// ones clear it and stay uncancelled. Any other signal passes through unchanged.
        /// </summary>
        protected override void OnBeforeSendSignal(EddEntityStateMachineBeforeSendSignalEventArgs e)
        {
            DbC.RequireParameterNotNull(this, e);

            // Trace
		    TraceSendSignal(e.Signal, false);
            
            // Override Parallel State Machine's Signal Guards
            switch (e.Signal)
            {
                case EddEntitySignal.Enabled:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Enabled, true);
                        e.Cancel = true;
                        break;
                    }
                case EddEntitySignal.NotEnabled:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Enabled, false);
                        break;
                    }
                case EddEntitySignal.Visible:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Visible, true);
                        e.Cancel = true;
                        break;
                    }
                case EddEntitySignal.NotVisible:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Visible, false);
                        break;
                    }
                case EddEntitySignal.Valid:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Valid, true);
                        e.Cancel = true;
                        break;
                    }
                case EddEntitySignal.NotValid:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Valid, false);
                        break;
                    }
                case EddEntitySignal.Writable:
                    {
                        // Readonly is stored inverted relative to the signal names: Writable sets
                        // it false and the Readonly signal sets it true.
                        ParallelStatesInternal.SetState(EddEntityParallelState.Readonly, false);
                        e.Cancel = true;
                        break;
                    }
                case EddEntitySignal.Readonly:
                    {
                        ParallelStatesInternal.SetState(EddEntityParallelState.Readonly, true);
                        break;
                    }
            }

            // Called for every signal, with Cancel as set by the switch. The trace at the top of
            // this method also runs for every signal, whether cancelled or not.
            base.OnBeforeSendSignal(e);
        }

        #endregion

        #region UML State Entry Procedures

        /// <summary>
        /// Resets all three pending flags, so requests recorded before leaving cannot replay after
        /// the entity is entered again.
        /// </summary>
        protected override void EntryLeft()
        {
            // Trace
            TraceStateEntry(EddEntityState.Left);

            // set flags to FALSE
            _LeavePendingFlag = false;
            _ExecutePendingFlag = false;
            _EditPendingFlag = false;
        }

        /// <summary>
        /// Replays at most one deferred request, in the order Leave, Execute, Edit. The Leave test
        /// calls LeavePendingGuard, which reads the current Enabled and Valid states rather than
        /// _LeavePendingFlag. For example, with Enabled true and Valid false, a priority Leave is
        /// sent even if no leave was requested. Afterwards the Execute and Edit flags are cleared
        /// in every branch. So with both set, only Execute is sent and the Edit request is dropped.
        /// </summary>
        protected override void EntryEntered()
        {
            // Trace
            TraceStateEntry(EddEntityState.Entered);

            // if Leave is pending...
            if (LeavePendingGuard(null))
            {
                // generate Leave signal [PRIORITY]
                TraceSendSignal(EddEntitySignal.Leave, true);
                SendPriority((int)EddEntitySignal.Leave);
            }
            // else if Execute is pending...
            else if (_ExecutePendingFlag)
            {
                // generate Execute signal
                TraceSendSignal(EddEntitySignal.Execute, false);
                Send((int)EddEntitySignal.Execute);
            }
            // else if Edit is pending...
            else if (_EditPendingFlag)
            {
                // generate Edit signal
                TraceSendSignal(EddEntitySignal.Edit, false);
                Send((int)EddEntitySignal.Edit);
            }

            // clear Execute and Edit pending flags
            _ExecutePendingFlag = false;
            _EditPendingFlag = false;
        }

        /// <summary>
        /// If a leave was requested, entering Editing immediately sends FinishEdit with priority to
        /// close the edit. _LeavePendingFlag stays set here; ExitEditableState or EntryLeft clears
        /// it later.
        /// </summary>
        protected override void EntryEditing()
        {
            // Trace
            TraceStateEntry(EddEntityState.Editing);

            // if Leave is pending...
            if (_LeavePendingFlag)
            {
                // generate FinishEdit signal [PRIORITY]
                TraceSendSignal(EddEntitySignal.FinishEdit, true);
                SendPriority((int)EddEntitySignal.FinishEdit);
            }
        }

        /// <summary>
        /// This and the remaining entry procedures only trace; they add no behaviour beyond the log
        /// line.
        /// </summary>
        protected override void EntryEditable()
        {
            // Trace
            TraceStateEntry(EddEntityState.Editable);
        }

        protected override void EntryBeginningEdit()
        {
            // Trace
            TraceStateEntry(EddEntityState.BeginningEdit);
        }

        protected override void EntryEndingEdit()
        {
            // Trace
            TraceStateEntry(EddEntityState.EndingEdit);
        }

        protected override void EntryRestoreValuePending()
        {
            // Trace
            TraceStateEntry(EddEntityState.RestoreValuePending);
        }

        protected override void EntryWriting()
        {
            // Trace
            TraceStateEntry(EddEntityState.Writing);
        }

        protected override void EntryExecutable()
        {
            // Trace
            TraceStateEntry(EddEntityState.Executable);
        }

        protected override void EntryExecuting()
        {
            // Trace
            TraceStateEntry(EddEntityState.Executing);
        }

        protected override void EntryFinishingExecute()
        {
            // Trace
            TraceStateEntry(EddEntityState.FinishingExecute);
        }

        protected override void EntryPreparingExecute()
        {
            // Trace
            TraceStateEntry(EddEntityState.PreparingExecute);
        }

        protected override void EntryNavigable()
        {
            // Trace
            TraceStateEntry(EddEntityState.Navigable);
        }

        protected override void EntryEnterPending()
        {
            // Trace
            TraceStateEntry(EddEntityState.EnterPending);
        }

        protected override void EntryEntering()
        {
            // Trace
            TraceStateEntry(EddEntityState.Entering);
        }

        protected override void EntryLeavePending()
        {
            // Trace
            TraceStateEntry(EddEntityState.LeavePending);
        }

        protected override void EntryLeaving()
        {
            // Trace
            TraceStateEntry(EddEntityState.Leaving);
        }

        #endregion

        #region UML State Exit Procedures

        /// <summary>
        /// Every exit procedure in this region only traces; none of them touches the pending flags
        /// or sends signals.
        /// </summary>
        protected override void ExitEditable()
        {
            // Trace
            TraceStateExit(EddEntityState.Editable);
        }

        protected override void ExitBeginningEdit()
        {
            // Trace
            TraceStateExit(EddEntityState.BeginningEdit);
        }

        protected override void ExitEditing()
        {
            // Trace
            TraceStateExit(EddEntityState.Editing);
        }

        protected override void ExitEndingEdit()
        {
            // Trace
            TraceStateExit(EddEntityState.EndingEdit);
        }

        protected override void ExitRestoreValuePending()
        {
            // Trace
            TraceStateExit(EddEntityState.RestoreValuePending);
        }

        protected override void ExitWriting()
        {
            // Trace
            TraceStateExit(EddEntityState.Writing);
        }

        protected override void ExitExecutable()
        {
            // Trace
            TraceStateExit(EddEntityState.Executable);
        }

        protected override void ExitExecuting()
        {
            // Trace
            TraceStateExit(EddEntityState.Executing);
        }

        protected override void ExitFinishingExecute()
        {
            // Trace
            TraceStateExit(EddEntityState.FinishingExecute);
        }

        protected override void ExitPreparingExecute()
        {
            // Trace
            TraceStateExit(EddEntityState.PreparingExecute);
        }

        protected override void ExitNavigable()
        {
            // Trace
            TraceStateExit(EddEntityState.Navigable);
        }

        protected override void ExitEnterPending()
        {
            // Trace
            TraceStateExit(EddEntityState.EnterPending);
        }

        protected override void ExitEntered()
        {
            // Trace
            TraceStateExit(EddEntityState.Entered);
        }

        protected override void ExitEntering()
        {
            // Trace
            TraceStateExit(EddEntityState.Entering);
        }

        protected override void ExitLeavePending()
        {
            // Trace
            TraceStateExit(EddEntityState.LeavePending);
        }

        protected override void ExitLeaving()
        {
            // Trace
            TraceStateExit(EddEntityState.Leaving);
        }

        protected override void ExitLeft()
        {
            // Trace
            TraceStateExit(EddEntityState.Left);
        }

        #endregion

        #region UML State Guards

        /// <summary>
        /// Entering is allowed only when Enabled and Valid are both true. Visible is not consulted
        /// by any guard in this class.
        /// </summary>
        protected override bool EnterSignalGuard(object[] args)
        {
            return ParallelStates.Enabled && ParallelStates.Valid;
        }

        /// <summary>
        /// Exact negation of EnterSignalGuard: it is true whenever entering would be refused. It
        /// ignores args, so EntryEntered can pass null.
        /// </summary>
        protected override bool LeavePendingGuard(object[] args)
        {
            return !ParallelStates.Enabled || !ParallelStates.Valid;
        }

        /// <summary>
        /// Example: with Enabled and Valid true but Readonly true, EnterSignalGuard returns true
        /// while this guard returns false, so the entity can be entered but not edited.
        /// </summary>
        protected override bool EditSignalGuard(object[] args)
        {
            return ParallelStates.Enabled && ParallelStates.Valid && !ParallelStates.Readonly;
        }

        /// <summary>
        /// Uses the same condition as EditSignalGuard, so editing and executing are always allowed
        /// or refused together.
        /// </summary>
        protected override bool ExecuteSignalGuard(object[] args)
        {
            return ParallelStates.Enabled && ParallelStates.Valid && !ParallelStates.Readonly;
        }
        #endregion

        #region UML State Transition Procedures

        /// <summary>
        /// The three Set...PendingFlag procedures ignore the signal's args and only record the
        /// request for a later entry procedure to replay.
        /// </summary>
        protected override void SetLeavePendingFlag(object[] args)
        {
            _LeavePendingFlag = true;
        }

        protected override void SetExecutePendingFlag(object[] args)
        {
            _ExecutePendingFlag = true;
        }

        protected override void SetEditPendingFlag(object[] args)
        {
            _EditPendingFlag = true;
        }

        /// <summary>
        /// Turns a recorded leave into a priority Leave when the transition out of Editable runs.
        /// It then clears the flag in either case, so one request yields at most one Leave.
        /// </summary>
        protected override void ExitEditableState(object[] args)
        {
            if (_LeavePendingFlag)
            {
                // generate Leave signal [PRIORITY]
                TraceSendSignal(EddEntitySignal.Leave, true);
                SendPriority((int)EddEntitySignal.Leave);
            }

            // clear Leave Pending flag
            _LeavePendingFlag = false;
        }

        protected override void SendEnterSignal(object[] args)
        {
            // Traced as a priority send because it goes through SendPriority, not Send.
            TraceSendSignal(EddEntitySignal.EnterComplete, true);
            SendPriority((int)EddEntitySignal.EnterComplete);
        }

        /// <summary>
        /// Each action procedure traces and then passes its own EddEntityAction value and the
        /// unchanged args to the delegate. An exception thrown by the delegate propagates out of
        /// the transition.
        /// </summary>
        protected override void ExecEnterCommand(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.ExecEnterCommand);

            _ActionMethod(EddEntityAction.ExecEnterCommand, args);
        }

        protected override void ExecLeaveCommand(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.ExecLeaveCommand);

            _ActionMethod(EddEntityAction.ExecLeaveCommand, args);
        }

        protected override void BeginEdit(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.BeginEdit);

            _ActionMethod(EddEntityAction.BeginEdit, args);
        }

        /// <summary>
        /// StoreOriginalValue and RestoreOriginalValue both go through the same delegate, so
        /// keeping and restoring the value is up to the delegate's handling of these two actions.
        /// </summary>
        protected override void StoreOriginalValue(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.StoreOriginalValue);

            _ActionMethod(EddEntityAction.StoreOriginalValue, args);
        }

        protected override void RestoreOriginalValue(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.RestoreOriginalValue);

            _ActionMethod(EddEntityAction.RestoreOriginalValue, args);
        }

        protected override void ExecWriteCommand(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.ExecWriteCommand);

            _ActionMethod(EddEntityAction.ExecWriteCommand, args);
        }

        protected override void UpdateValue(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.UpdateValue);

            _ActionMethod(EddEntityAction.UpdateValue, args);
        }

        protected override void EndEdit(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.EndEdit);

            _ActionMethod(EddEntityAction.EndEdit, args);
        }

        protected override void PrepareExecute(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.PrepareExecute);

            _ActionMethod(EddEntityAction.PrepareExecute, args);
        }

        /// <summary>
        /// Execute, PrepareExecute and FinishExecute differ only in the action value passed on;
        /// their order comes from the transitions that call them.
        /// </summary>
        protected override void Execute(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.Execute);

            _ActionMethod(EddEntityAction.Execute, args);
        }

        protected override void FinishExecute(object[] args)
        {
            // Trace
            TraceTransitionAction(EddEntityAction.FinishExecute);

            _ActionMethod(EddEntityAction.FinishExecute, args);
        }

        #endregion

        #region Trace Methods

        /// <summary>
        /// Calls to this method are compiled only where TRACE_EddEntityStateMachine is defined, as
        /// it is at the top of this file.
        /// </summary>
        [Conditional("TRACE_EddEntityStateMachine")]
        private void TraceStateEntry(EddEntityState state)
        {
            // _Entity may be null; the reference part is then omitted and the message starts with
            // "EddEntity - STATE MACHINE".
            Log.Trace(this, String.Format("EddEntity{0} - STATE MACHINE - State Entry: {1}.",
                _Entity != null ? "(" + _Entity.EntityRef + ")" : String.Empty,
                state
            ));
        }

        [Conditional("TRACE_EddEntityStateMachine")]
        private void TraceStateExit(EddEntityState state)
        {
            Log.Trace(this, String.Format("EddEntity{0} - STATE MACHINE - State Exit: {1}.",
                _Entity != null ? "(" + _Entity.EntityRef + ")" : String.Empty,
                state
            ));
        }

        /// <summary>
        /// Logs EntityState at the moment of sending, before the signal is processed. The priority
        /// argument only adds a " [PRIORITY]" marker to the text.
        /// </summary>
        [Conditional("TRACE_EddEntityStateMachine")]
        private void TraceSendSignal(EddEntitySignal signal, bool priority)
        {
            Log.Trace(this, String.Format("EddEntity{0} - STATE MACHINE - Send SIGNAL: {1}{2}. Current State: {3}.",
                _Entity != null ? "(" + _Entity.EntityRef + ")" : String.Empty,
                signal,
                priority ? " [PRIORITY]" : String.Empty,
                EntityState
            ));
        }

        [Conditional("TRACE_EddEntityStateMachine")]
        private void TraceTransitionAction(EddEntityAction action)
        {
            // Logs only the action name, not the args passed to the delegate.
            Log.Trace(this, String.Format("EddEntity{0} - STATE MACHINE - Transition Action: {1}.",
                _Entity != null ? "(" + _Entity.EntityRef + ")" : String.Empty,
                action
            ));
        }
#endregion
    }
}
