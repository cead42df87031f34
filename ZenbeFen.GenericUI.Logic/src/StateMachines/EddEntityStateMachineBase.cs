/*
 * Drives the editing, executing and entering/leaving lifecycle of one entity as a hierarchical
 * state machine on the Sanford toolkit. There are 17 states: Navigable (entering and leaving) is
 * the starting parent, and Editable and Executable are separate top-level parents that the machine
 * passes into and back out of. Subclasses supply the guard and action logic through abstract
 * methods and can hook state entry and exit through empty virtual methods. Callers push signals
 * through Send, which first raises BeforeSendSignal so subscribers can cancel the signal.
 * Completed transitions are re-raised as the entity-specific StateMachineTransitionCompleted
 * event. Initialization runs through InitializeStateMachine, which builds states, guards, actions,
 * transitions, parent links, history and initial substates in a fixed order.
 */
#region Using Directives

using System;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;

#endregion

namespace ZenbeFen.GenericUI.Logic.StateMachines
{
    /// <summary>
    /// Defines a base implementation of the IEddEntityStateMachine interface.
    /// </summary>
    public abstract class EddEntityStateMachineBase : StateMachineBase, IEddEntityStateMachine
    {
        #region Design Patterns Fields

        /// <summary>
        /// Companion parallel-state object built from the same entity in the constructor; it is
        /// exposed as an interface to callers, as the concrete type to subclasses, and its
        /// StatesChanged event backs ParallelStatesChanged.
        /// </summary>
        private readonly EddEntityParallelStates _ParallelStates;
        /// <summary>
        /// Entity this machine controls, checked against null in the constructor and kept for
        /// subclasses; nothing in this class reads it after construction.
        /// </summary>
        protected readonly ZenbeFen.GenericUI.EddEntities.IEddEntity _Entity;

        #endregion

        #region Guard & Action Methods

        /// <summary>
        /// Guard on every transition driven by the ENTER signal and on several ENTER_SUCCESS,
        /// LEAVE_SUCCESS and LEAVE_FAILURE paths into Entering or Entered; returning false blocks
        /// that transition, receiving the args passed to Send.
        /// </summary>
        protected abstract bool EnterSignalGuard(object[] args);
        /// <summary>
        /// Guard paired against EnterSignalGuard on the same signals: in Entering it sends
        /// ENTER_SUCCESS to Leaving instead of Entered, and in EnterPending it sends LEAVE_SUCCESS
        /// or LEAVE_FAILURE to Left instead of Entering, so the two guards decide which path a
        /// shared signal takes.
        /// </summary>
        protected abstract bool LeavePendingGuard(object[] args);
        /// <summary>
        /// Guard on EDIT from Left and from Entered; when it returns false, the EDIT transition of
        /// that substate does not fire.
        /// </summary>
        protected abstract bool EditSignalGuard(object[] args);
        /// <summary>
        /// Guard on EXECUTE from Left and from Entered, blocking the move toward Entering or into
        /// Executable when it returns false.
        /// </summary>
        protected abstract bool ExecuteSignalGuard(object[] args);
        /// <summary>
        /// Action on every Editable self-transition (DEACTIVATE, CLOSE, RELOAD, LEAVE, DISCONNECT);
        /// it records the request while an edit is in progress instead of leaving.
        /// </summary>
        protected abstract void SetLeavePendingFlag(object[] args);
        /// <summary>
        /// Runs when BEGIN_EDIT_SUCCESS moves BeginningEdit into Editing, before any MODIFY_VALUE
        /// write can happen.
        /// </summary>
        protected abstract void StoreOriginalValue(object[] args);
        /// <summary>
        /// Runs on every exit from Editable back to Navigable: after a BEGIN_EDIT_FAILURE, and as
        /// the second action after UpdateValue when an edit ends.
        /// </summary>
        protected abstract void ExitEditableState(object[] args);
        /// <summary>
        /// Runs before EndEdit on END or CANCEL from Editing, and alone when a pending restore sees
        /// WRITE_FAILURE and returns to Editing.
        /// </summary>
        protected abstract void RestoreOriginalValue(object[] args);
        /// <summary>
        /// Moves the edit toward EndingEdit; it is called from Editing (after
        /// RestoreOriginalValue), from Writing on WRITE_SUCCESS and from RestoreValuePending on
        /// WRITE_SUCCESS.
        /// </summary>
        protected abstract void EndEdit(object[] args);
        /// <summary>
        /// Only action on MODIFY_VALUE; its outcome is expected back as WRITE_SUCCESS,
        /// WRITE_FAILURE or CANCEL while the machine waits in Writing.
        /// </summary>
        protected abstract void ExecWriteCommand(object[] args);
        /// <summary>
        /// First of the two actions on END_EDIT_SUCCESS or END_EDIT_FAILURE from EndingEdit; it
        /// runs on both outcomes.
        /// </summary>
        protected abstract void UpdateValue(object[] args);
        /// <summary>
        /// Runs on both EXECUTE_SUCCESS and EXECUTE_FAILURE as the machine moves to
        /// FinishingExecute.
        /// </summary>
        protected abstract void FinishExecute(object[] args);
        /// <summary>
        /// Runs only after PREPARE_EXECUTE_SUCCESS, as the machine enters Executing; a preparation
        /// failure goes straight back to Navigable without it.
        /// </summary>
        protected abstract void Execute(object[] args);
        /// <summary>
        /// Set before the enter command when EXECUTE reaches Left, and before SendEnterSignal when
        /// EXECUTE falls through to Navigable.
        /// </summary>
        protected abstract void SetExecutePendingFlag(object[] args);
        /// <summary>
        /// Runs after a pending flag is set when EDIT or EXECUTE is handled by Navigable itself
        /// rather than by a substate.
        /// </summary>
        protected abstract void SendEnterSignal(object[] args);
        /// <summary>
        /// Edit counterpart of SetExecutePendingFlag, used on EDIT from Left and on the EDIT
        /// fallback in Navigable.
        /// </summary>
        protected abstract void SetEditPendingFlag(object[] args);
        /// <summary>
        /// Starts the enter work when the machine moves into Entering: from Left on ENTER, EDIT or
        /// EXECUTE, and from EnterPending once the running leave reports back.
        /// </summary>
        protected abstract void ExecEnterCommand(object[] args);
        /// <summary>
        /// Runs on EDIT from Entered as the machine leaves Navigable for Editable, whose first
        /// substate is BeginningEdit.
        /// </summary>
        protected abstract void BeginEdit(object[] args);
        /// <summary>
        /// Starts the leave work on the way into Leaving: from Entered on DEACTIVATE, RELOAD or
        /// LEAVE, and from Entering or LeavePending once an enter reports success.
        /// </summary>
        protected abstract void ExecLeaveCommand(object[] args);
        /// <summary>
        /// Runs on EXECUTE from Entered as the machine moves into Executable, whose first substate
        /// is PreparingExecute.
        /// </summary>
        protected abstract void PrepareExecute(object[] args);

        #endregion

        #region Constructor & Initializer

        /// <summary>
        /// The constructor only stores the entity and builds the parallel states; the state graph
        /// is built later through InitializeStateMachine.
        /// </summary>
        protected EddEntityStateMachineBase(ZenbeFen.GenericUI.EddEntities.IEddEntity entity)
        {
            // Rejects a null entity before any field is set, because the parallel states below are
            // built from it.
            DbC.RequireParameterNotNull(this, entity);
            this._Entity = entity;
            this._ParallelStates = new EddEntityParallelStates(entity);
        }

        #endregion

        #region StateMachine Constructor & Initializer

        #region State Declarations

        /// <summary>
        /// One field per state; three of them (Navigable, Editable, Executable) become parents of
        /// the others in InitializeRelationships.
        /// </summary>
        private Sanford.StateMachineToolkit.State stateEditable;
        private Sanford.StateMachineToolkit.State stateBeginningEdit;
        private Sanford.StateMachineToolkit.State stateEditing;
        private Sanford.StateMachineToolkit.State stateEndingEdit;
        private Sanford.StateMachineToolkit.State stateRestoreValuePending;
        private Sanford.StateMachineToolkit.State stateWriting;
        private Sanford.StateMachineToolkit.State stateExecutable;
        private Sanford.StateMachineToolkit.State stateExecuting;
        private Sanford.StateMachineToolkit.State stateFinishingExecute;
        private Sanford.StateMachineToolkit.State statePreparingExecute;
        private Sanford.StateMachineToolkit.State stateNavigable;
        private Sanford.StateMachineToolkit.State stateEnterPending;
        private Sanford.StateMachineToolkit.State stateEntered;
        private Sanford.StateMachineToolkit.State stateEntering;
        private Sanford.StateMachineToolkit.State stateLeavePending;
        private Sanford.StateMachineToolkit.State stateLeaving;
        private Sanford.StateMachineToolkit.State stateLeft;


        #endregion

        #region Guard Declarations

        /// <summary>
        /// Delegates wrapping the abstract guards so that transitions can hold them; they are
        /// filled in InitializeGuards.
        /// </summary>
        private Sanford.StateMachineToolkit.GuardHandler guardEnterSignalGuard;
        private Sanford.StateMachineToolkit.GuardHandler guardLeavePendingGuard;
        private Sanford.StateMachineToolkit.GuardHandler guardEditSignalGuard;
        private Sanford.StateMachineToolkit.GuardHandler guardExecuteSignalGuard;

        #endregion

        #region Action Declarations

        /// <summary>
        /// Delegates wrapping the abstract actions, filled in InitializeActions and attached to
        /// transitions in InitializeTransitions.
        /// </summary>
        private Sanford.StateMachineToolkit.ActionHandler actionSetLeavePendingFlag;
        private Sanford.StateMachineToolkit.ActionHandler actionStoreOriginalValue;
        private Sanford.StateMachineToolkit.ActionHandler actionExitEditableState;
        private Sanford.StateMachineToolkit.ActionHandler actionRestoreOriginalValue;
        private Sanford.StateMachineToolkit.ActionHandler actionEndEdit;
        private Sanford.StateMachineToolkit.ActionHandler actionExecWriteCommand;
        private Sanford.StateMachineToolkit.ActionHandler actionUpdateValue;
        private Sanford.StateMachineToolkit.ActionHandler actionFinishExecute;
        private Sanford.StateMachineToolkit.ActionHandler actionExecute;
        private Sanford.StateMachineToolkit.ActionHandler actionSetExecutePendingFlag;
        private Sanford.StateMachineToolkit.ActionHandler actionSendEnterSignal;
        private Sanford.StateMachineToolkit.ActionHandler actionSetEditPendingFlag;
        private Sanford.StateMachineToolkit.ActionHandler actionExecEnterCommand;
        private Sanford.StateMachineToolkit.ActionHandler actionBeginEdit;
        private Sanford.StateMachineToolkit.ActionHandler actionExecLeaveCommand;
        private Sanford.StateMachineToolkit.ActionHandler actionPrepareExecute;

        #endregion

        #region StateMachine Initialization Methods

        /// <summary>
        /// The order is needed: transitions reference the state, guard and action fields created by
        /// the first three steps, which would still be null if these ran later, and initial
        /// substates are assigned only after the parent links exist.
        /// </summary>
        private void Initialize()
        {
            this.InitializeStates();
            this.InitializeGuards();
            this.InitializeActions();
            this.InitializeTransitions();
            this.InitializeRelationships();
            this.InitializeHistoryTypes();
            this.InitializeInitialStates();
        }

        /// <summary>
        /// Each state gets a distinct integer ID from 0 to 16 together with its virtual entry and
        /// exit hooks. EntityState casts CurrentStateID straight to EddEntityState, so these IDs
        /// must stay aligned with that enum's values.
        /// </summary>
        private void InitializeStates()
        {
            Sanford.StateMachineToolkit.EntryHandler stateEditable_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryEditable);
            Sanford.StateMachineToolkit.ExitHandler stateEditable_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitEditable);
            // For example, Editable is built with ID 7, so while Editable is current, EntityState
            // returns (EddEntityState)7.
            this.stateEditable = new Sanford.StateMachineToolkit.State(7, stateEditable_entry, stateEditable_exit);
            Sanford.StateMachineToolkit.EntryHandler stateBeginningEdit_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryBeginningEdit);
            Sanford.StateMachineToolkit.ExitHandler stateBeginningEdit_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitBeginningEdit);
            this.stateBeginningEdit = new Sanford.StateMachineToolkit.State(8, stateBeginningEdit_entry, stateBeginningEdit_exit);
            Sanford.StateMachineToolkit.EntryHandler stateEditing_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryEditing);
            Sanford.StateMachineToolkit.ExitHandler stateEditing_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitEditing);
            this.stateEditing = new Sanford.StateMachineToolkit.State(9, stateEditing_entry, stateEditing_exit);
            Sanford.StateMachineToolkit.EntryHandler stateEndingEdit_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryEndingEdit);
            Sanford.StateMachineToolkit.ExitHandler stateEndingEdit_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitEndingEdit);
            this.stateEndingEdit = new Sanford.StateMachineToolkit.State(12, stateEndingEdit_entry, stateEndingEdit_exit);
            Sanford.StateMachineToolkit.EntryHandler stateRestoreValuePending_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryRestoreValuePending);
            Sanford.StateMachineToolkit.ExitHandler stateRestoreValuePending_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitRestoreValuePending);
            this.stateRestoreValuePending = new Sanford.StateMachineToolkit.State(10, stateRestoreValuePending_entry, stateRestoreValuePending_exit);
            Sanford.StateMachineToolkit.EntryHandler stateWriting_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryWriting);
            Sanford.StateMachineToolkit.ExitHandler stateWriting_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitWriting);
            this.stateWriting = new Sanford.StateMachineToolkit.State(11, stateWriting_entry, stateWriting_exit);
            Sanford.StateMachineToolkit.EntryHandler stateExecutable_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryExecutable);
            Sanford.StateMachineToolkit.ExitHandler stateExecutable_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitExecutable);
            this.stateExecutable = new Sanford.StateMachineToolkit.State(13, stateExecutable_entry, stateExecutable_exit);
            Sanford.StateMachineToolkit.EntryHandler stateExecuting_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryExecuting);
            Sanford.StateMachineToolkit.ExitHandler stateExecuting_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitExecuting);
            this.stateExecuting = new Sanford.StateMachineToolkit.State(15, stateExecuting_entry, stateExecuting_exit);
            Sanford.StateMachineToolkit.EntryHandler stateFinishingExecute_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryFinishingExecute);
            Sanford.StateMachineToolkit.ExitHandler stateFinishingExecute_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitFinishingExecute);
            this.stateFinishingExecute = new Sanford.StateMachineToolkit.State(16, stateFinishingExecute_entry, stateFinishingExecute_exit);
            Sanford.StateMachineToolkit.EntryHandler statePreparingExecute_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryPreparingExecute);
            Sanford.StateMachineToolkit.ExitHandler statePreparingExecute_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitPreparingExecute);
            this.statePreparingExecute = new Sanford.StateMachineToolkit.State(14, statePreparingExecute_entry, statePreparingExecute_exit);
            Sanford.StateMachineToolkit.EntryHandler stateNavigable_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryNavigable);
            Sanford.StateMachineToolkit.ExitHandler stateNavigable_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitNavigable);
            this.stateNavigable = new Sanford.StateMachineToolkit.State(0, stateNavigable_entry, stateNavigable_exit);
            Sanford.StateMachineToolkit.EntryHandler stateEnterPending_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryEnterPending);
            Sanford.StateMachineToolkit.ExitHandler stateEnterPending_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitEnterPending);
            this.stateEnterPending = new Sanford.StateMachineToolkit.State(4, stateEnterPending_entry, stateEnterPending_exit);
            Sanford.StateMachineToolkit.EntryHandler stateEntered_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryEntered);
            Sanford.StateMachineToolkit.ExitHandler stateEntered_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitEntered);
            this.stateEntered = new Sanford.StateMachineToolkit.State(3, stateEntered_entry, stateEntered_exit);
            Sanford.StateMachineToolkit.EntryHandler stateEntering_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryEntering);
            Sanford.StateMachineToolkit.ExitHandler stateEntering_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitEntering);
            this.stateEntering = new Sanford.StateMachineToolkit.State(2, stateEntering_entry, stateEntering_exit);
            Sanford.StateMachineToolkit.EntryHandler stateLeavePending_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryLeavePending);
            Sanford.StateMachineToolkit.ExitHandler stateLeavePending_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitLeavePending);
            this.stateLeavePending = new Sanford.StateMachineToolkit.State(5, stateLeavePending_entry, stateLeavePending_exit);
            Sanford.StateMachineToolkit.EntryHandler stateLeaving_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryLeaving);
            Sanford.StateMachineToolkit.ExitHandler stateLeaving_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitLeaving);
            this.stateLeaving = new Sanford.StateMachineToolkit.State(6, stateLeaving_entry, stateLeaving_exit);
            Sanford.StateMachineToolkit.EntryHandler stateLeft_entry = new Sanford.StateMachineToolkit.EntryHandler(EntryLeft);
            Sanford.StateMachineToolkit.ExitHandler stateLeft_exit = new Sanford.StateMachineToolkit.ExitHandler(ExitLeft);
            this.stateLeft = new Sanford.StateMachineToolkit.State(1, stateLeft_entry, stateLeft_exit);
        }

        /// <summary>
        /// Binds each guard field to its abstract method, so subclass overrides run when a
        /// transition is tested.
        /// </summary>
        private void InitializeGuards()
        {
            this.guardEnterSignalGuard = new Sanford.StateMachineToolkit.GuardHandler(this.EnterSignalGuard);
            this.guardLeavePendingGuard = new Sanford.StateMachineToolkit.GuardHandler(this.LeavePendingGuard);
            this.guardEditSignalGuard = new Sanford.StateMachineToolkit.GuardHandler(this.EditSignalGuard);
            this.guardExecuteSignalGuard = new Sanford.StateMachineToolkit.GuardHandler(this.ExecuteSignalGuard);
        }

        /// <summary>
        /// Binds each action field to its abstract method; one delegate instance is shared by every
        /// transition that uses that action.
        /// </summary>
        private void InitializeActions()
        {
            this.actionSetLeavePendingFlag = new Sanford.StateMachineToolkit.ActionHandler(this.SetLeavePendingFlag);
            this.actionStoreOriginalValue = new Sanford.StateMachineToolkit.ActionHandler(this.StoreOriginalValue);
            this.actionExitEditableState = new Sanford.StateMachineToolkit.ActionHandler(this.ExitEditableState);
            this.actionRestoreOriginalValue = new Sanford.StateMachineToolkit.ActionHandler(this.RestoreOriginalValue);
            this.actionEndEdit = new Sanford.StateMachineToolkit.ActionHandler(this.EndEdit);
            this.actionExecWriteCommand = new Sanford.StateMachineToolkit.ActionHandler(this.ExecWriteCommand);
            this.actionUpdateValue = new Sanford.StateMachineToolkit.ActionHandler(this.UpdateValue);
            this.actionFinishExecute = new Sanford.StateMachineToolkit.ActionHandler(this.FinishExecute);
            this.actionExecute = new Sanford.StateMachineToolkit.ActionHandler(this.Execute);
            this.actionSetExecutePendingFlag = new Sanford.StateMachineToolkit.ActionHandler(this.SetExecutePendingFlag);
            this.actionSendEnterSignal = new Sanford.StateMachineToolkit.ActionHandler(this.SendEnterSignal);
            this.actionSetEditPendingFlag = new Sanford.StateMachineToolkit.ActionHandler(this.SetEditPendingFlag);
            this.actionExecEnterCommand = new Sanford.StateMachineToolkit.ActionHandler(this.ExecEnterCommand);
            this.actionBeginEdit = new Sanford.StateMachineToolkit.ActionHandler(this.BeginEdit);
            this.actionExecLeaveCommand = new Sanford.StateMachineToolkit.ActionHandler(this.ExecLeaveCommand);
            this.actionPrepareExecute = new Sanford.StateMachineToolkit.ActionHandler(this.PrepareExecute);
        }

        /// <summary>
        /// Each transition is registered on its source state under the integer value of an
        /// EddEntitySignal, with an optional guard and an ordered list of actions. Some signals are
        /// registered twice on one state with different guards, and the guards choose the path.
        /// </summary>
        private void InitializeTransitions()
        {
            // A successful begin moves the edit into Editing and captures the original value
            // first, so that a later END or CANCEL has something to restore.
            Sanford.StateMachineToolkit.Transition stateBeginningEditt14 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditing);
            stateBeginningEditt14.Actions.Add(this.actionStoreOriginalValue);
            this.stateBeginningEdit.Transitions.Add((int)EddEntitySignal.BEGIN_EDIT_SUCCESS, stateBeginningEditt14);
            // A failed begin leaves Editable entirely and returns to Navigable, whose shallow
            // history resumes the substate it last held (Entered, since EDIT came from there).
            Sanford.StateMachineToolkit.Transition stateBeginningEditt15 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            stateBeginningEditt15.Actions.Add(this.actionExitEditableState);
            this.stateBeginningEdit.Transitions.Add((int)EddEntitySignal.BEGIN_EDIT_FAILURE, stateBeginningEditt15);
            // The five shutdown-type signals (DEACTIVATE, CLOSE, RELOAD, LEAVE, DISCONNECT) target
            // Editable itself, and Editable keeps shallow history, so the edit stays where it is;
            // only SetLeavePendingFlag records the request.
            Sanford.StateMachineToolkit.Transition stateEditablet24 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditable);
            stateEditablet24.Actions.Add(this.actionSetLeavePendingFlag);
            this.stateEditable.Transitions.Add((int)EddEntitySignal.DEACTIVATE, stateEditablet24);
            Sanford.StateMachineToolkit.Transition stateEditablet25 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditable);
            stateEditablet25.Actions.Add(this.actionSetLeavePendingFlag);
            this.stateEditable.Transitions.Add((int)EddEntitySignal.CLOSE, stateEditablet25);
            Sanford.StateMachineToolkit.Transition stateEditablet28 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditable);
            stateEditablet28.Actions.Add(this.actionSetLeavePendingFlag);
            this.stateEditable.Transitions.Add((int)EddEntitySignal.RELOAD, stateEditablet28);
            Sanford.StateMachineToolkit.Transition stateEditablet3 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditable);
            stateEditablet3.Actions.Add(this.actionSetLeavePendingFlag);
            this.stateEditable.Transitions.Add((int)EddEntitySignal.LEAVE, stateEditablet3);
            Sanford.StateMachineToolkit.Transition stateEditablet29 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditable);
            stateEditablet29.Actions.Add(this.actionSetLeavePendingFlag);
            this.stateEditable.Transitions.Add((int)EddEntitySignal.DISCONNECT, stateEditablet29);
            // END and CANCEL behave the same: the original value is restored first and only then
            // is the edit ended, so EndEdit sees the restored value.
            Sanford.StateMachineToolkit.Transition stateEditingt19 = new Sanford.StateMachineToolkit.Transition(null, this.stateEndingEdit);
            stateEditingt19.Actions.Add(this.actionRestoreOriginalValue);
            stateEditingt19.Actions.Add(this.actionEndEdit);
            this.stateEditing.Transitions.Add((int)EddEntitySignal.END, stateEditingt19);
            Sanford.StateMachineToolkit.Transition stateEditingt20 = new Sanford.StateMachineToolkit.Transition(null, this.stateEndingEdit);
            stateEditingt20.Actions.Add(this.actionRestoreOriginalValue);
            stateEditingt20.Actions.Add(this.actionEndEdit);
            this.stateEditing.Transitions.Add((int)EddEntitySignal.CANCEL, stateEditingt20);
            // A value change does not change state directly; the write command runs and Writing
            // waits for its result signal.
            Sanford.StateMachineToolkit.Transition stateEditingt16 = new Sanford.StateMachineToolkit.Transition(null, this.stateWriting);
            stateEditingt16.Actions.Add(this.actionExecWriteCommand);
            this.stateEditing.Transitions.Add((int)EddEntitySignal.MODIFY_VALUE, stateEditingt16);
            // Both end-edit outcomes do the same thing: refresh the value, close the editable
            // state and return to Navigable through its history.
            Sanford.StateMachineToolkit.Transition stateEndingEditt22 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            stateEndingEditt22.Actions.Add(this.actionUpdateValue);
            stateEndingEditt22.Actions.Add(this.actionExitEditableState);
            this.stateEndingEdit.Transitions.Add((int)EddEntitySignal.END_EDIT_FAILURE, stateEndingEditt22);
            Sanford.StateMachineToolkit.Transition stateEndingEditt21 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            stateEndingEditt21.Actions.Add(this.actionUpdateValue);
            stateEndingEditt21.Actions.Add(this.actionExitEditableState);
            this.stateEndingEdit.Transitions.Add((int)EddEntitySignal.END_EDIT_SUCCESS, stateEndingEditt21);
            // EDIT from Entered is the only transition into Editable, so an edit always starts
            // from an entered entity, passing EditSignalGuard and running BeginEdit.
            Sanford.StateMachineToolkit.Transition stateEnteredt13 = new Sanford.StateMachineToolkit.Transition(this.guardEditSignalGuard, this.stateBeginningEdit);
            stateEnteredt13.Actions.Add(this.actionBeginEdit);
            this.stateEntered.Transitions.Add((int)EddEntitySignal.EDIT, stateEnteredt13);
            // DEACTIVATE, RELOAD and LEAVE from Entered all start the leave command and wait in
            // Leaving for its result.
            Sanford.StateMachineToolkit.Transition stateEnteredt24 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeaving);
            stateEnteredt24.Actions.Add(this.actionExecLeaveCommand);
            this.stateEntered.Transitions.Add((int)EddEntitySignal.DEACTIVATE, stateEnteredt24);
            Sanford.StateMachineToolkit.Transition stateEnteredt28 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeaving);
            stateEnteredt28.Actions.Add(this.actionExecLeaveCommand);
            this.stateEntered.Transitions.Add((int)EddEntitySignal.RELOAD, stateEnteredt28);
            Sanford.StateMachineToolkit.Transition stateEnteredt3 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeaving);
            stateEnteredt3.Actions.Add(this.actionExecLeaveCommand);
            this.stateEntered.Transitions.Add((int)EddEntitySignal.LEAVE, stateEnteredt3);
            // EXECUTE from Entered leaves Navigable for Executable, gated by ExecuteSignalGuard,
            // and starts preparation.
            Sanford.StateMachineToolkit.Transition stateEnteredt6 = new Sanford.StateMachineToolkit.Transition(this.guardExecuteSignalGuard, this.stateExecutable);
            stateEnteredt6.Actions.Add(this.actionPrepareExecute);
            this.stateEntered.Transitions.Add((int)EddEntitySignal.EXECUTE, stateEnteredt6);
            // ENTER_SUCCESS has two transitions on Entering: with EnterSignalGuard it settles in
            // Entered, and with LeavePendingGuard it goes on to Leaving and runs the leave
            // command. The guards decide which one applies.
            Sanford.StateMachineToolkit.Transition stateEnteringt1 = new Sanford.StateMachineToolkit.Transition(this.guardEnterSignalGuard, this.stateEntered);
            this.stateEntering.Transitions.Add((int)EddEntitySignal.ENTER_SUCCESS, stateEnteringt1);
            // A failed enter drops back to Left with no action.
            Sanford.StateMachineToolkit.Transition stateEnteringt2 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeft);
            this.stateEntering.Transitions.Add((int)EddEntitySignal.ENTER_FAILURE, stateEnteringt2);
            // A LEAVE arriving while the enter command is still running does not cancel it; the
            // machine waits in LeavePending for the enter result.
            Sanford.StateMachineToolkit.Transition stateEnteringt3 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeavePending);
            this.stateEntering.Transitions.Add((int)EddEntitySignal.LEAVE, stateEnteringt3);
            Sanford.StateMachineToolkit.Transition stateEnteringt4 = new Sanford.StateMachineToolkit.Transition(this.guardLeavePendingGuard, this.stateLeaving);
            stateEnteringt4.Actions.Add(this.actionExecLeaveCommand);
            this.stateEntering.Transitions.Add((int)EddEntitySignal.ENTER_SUCCESS, stateEnteringt4);
            // In EnterPending a new LEAVE cancels the queued enter, so the machine simply goes
            // back to waiting in Leaving.
            Sanford.StateMachineToolkit.Transition stateEnterPendingt3 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeaving);
            this.stateEnterPending.Transitions.Add((int)EddEntitySignal.LEAVE, stateEnterPendingt3);
            // Once the running leave reports back, whether it succeeded or failed, a queued enter
            // that passes EnterSignalGuard is started here.
            Sanford.StateMachineToolkit.Transition stateEnterPendingt5 = new Sanford.StateMachineToolkit.Transition(this.guardEnterSignalGuard, this.stateEntering);
            stateEnterPendingt5.Actions.Add(this.actionExecEnterCommand);
            this.stateEnterPending.Transitions.Add((int)EddEntitySignal.LEAVE_FAILURE, stateEnterPendingt5);
            Sanford.StateMachineToolkit.Transition stateEnterPendingt4 = new Sanford.StateMachineToolkit.Transition(this.guardEnterSignalGuard, this.stateEntering);
            stateEnterPendingt4.Actions.Add(this.actionExecEnterCommand);
            this.stateEnterPending.Transitions.Add((int)EddEntitySignal.LEAVE_SUCCESS, stateEnterPendingt4);
            // If LeavePendingGuard holds instead, the leave result takes the machine to Left
            // without running the enter command.
            Sanford.StateMachineToolkit.Transition stateEnterPendingt6 = new Sanford.StateMachineToolkit.Transition(this.guardLeavePendingGuard, this.stateLeft);
            this.stateEnterPending.Transitions.Add((int)EddEntitySignal.LEAVE_FAILURE, stateEnterPendingt6);
            Sanford.StateMachineToolkit.Transition stateEnterPendingt7 = new Sanford.StateMachineToolkit.Transition(this.guardLeavePendingGuard, this.stateLeft);
            this.stateEnterPending.Transitions.Add((int)EddEntitySignal.LEAVE_SUCCESS, stateEnterPendingt7);
            // Both execute outcomes lead to FinishingExecute and run FinishExecute, so finishing
            // work happens whether or not execution succeeded.
            Sanford.StateMachineToolkit.Transition stateExecutingt10 = new Sanford.StateMachineToolkit.Transition(null, this.stateFinishingExecute);
            stateExecutingt10.Actions.Add(this.actionFinishExecute);
            this.stateExecuting.Transitions.Add((int)EddEntitySignal.EXECUTE_FAILURE, stateExecutingt10);
            Sanford.StateMachineToolkit.Transition stateExecutingt9 = new Sanford.StateMachineToolkit.Transition(null, this.stateFinishingExecute);
            stateExecutingt9.Actions.Add(this.actionFinishExecute);
            this.stateExecuting.Transitions.Add((int)EddEntitySignal.EXECUTE_SUCCESS, stateExecutingt9);
            // Both finish outcomes return to Navigable; shallow history puts the machine back in
            // Entered, the substate it left on EXECUTE.
            Sanford.StateMachineToolkit.Transition stateFinishingExecutet12 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            this.stateFinishingExecute.Transitions.Add((int)EddEntitySignal.FINISH_EXECUTE_FAILURE, stateFinishingExecutet12);
            Sanford.StateMachineToolkit.Transition stateFinishingExecutet11 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            this.stateFinishingExecute.Transitions.Add((int)EddEntitySignal.FINISH_EXECUTE_SUCCESS, stateFinishingExecutet11);
            // In LeavePending the queued leave depends on the enter result: a failed enter ends in
            // Left with no leave command, and a successful one starts the leave and moves to
            // Leaving.
            Sanford.StateMachineToolkit.Transition stateLeavePendingt2 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeft);
            this.stateLeavePending.Transitions.Add((int)EddEntitySignal.ENTER_FAILURE, stateLeavePendingt2);
            Sanford.StateMachineToolkit.Transition stateLeavePendingt1 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeaving);
            stateLeavePendingt1.Actions.Add(this.actionExecLeaveCommand);
            this.stateLeavePending.Transitions.Add((int)EddEntitySignal.ENTER_SUCCESS, stateLeavePendingt1);
            // A fresh ENTER cancels the queued leave; the machine returns to Entering without
            // rerunning the enter command, which is still running.
            Sanford.StateMachineToolkit.Transition stateLeavePendingt0 = new Sanford.StateMachineToolkit.Transition(this.guardEnterSignalGuard, this.stateEntering);
            this.stateLeavePending.Transitions.Add((int)EddEntitySignal.ENTER, stateLeavePendingt0);
            // Both leave outcomes end in Left.
            Sanford.StateMachineToolkit.Transition stateLeavingt5 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeft);
            this.stateLeaving.Transitions.Add((int)EddEntitySignal.LEAVE_FAILURE, stateLeavingt5);
            Sanford.StateMachineToolkit.Transition stateLeavingt4 = new Sanford.StateMachineToolkit.Transition(null, this.stateLeft);
            this.stateLeaving.Transitions.Add((int)EddEntitySignal.LEAVE_SUCCESS, stateLeavingt4);
            // ENTER during a running leave is queued as EnterPending rather than started at once;
            // the enter command runs later from EnterPending once the leave reports back.
            Sanford.StateMachineToolkit.Transition stateLeavingt0 = new Sanford.StateMachineToolkit.Transition(this.guardEnterSignalGuard, this.stateEnterPending);
            this.stateLeaving.Transitions.Add((int)EddEntitySignal.ENTER, stateLeavingt0);
            // EDIT on a left entity first enters it: the edit flag is set before ExecEnterCommand,
            // so the request survives until the entity is entered.
            Sanford.StateMachineToolkit.Transition stateLeftt13 = new Sanford.StateMachineToolkit.Transition(this.guardEditSignalGuard, this.stateEntering);
            stateLeftt13.Actions.Add(this.actionSetEditPendingFlag);
            stateLeftt13.Actions.Add(this.actionExecEnterCommand);
            this.stateLeft.Transitions.Add((int)EddEntitySignal.EDIT, stateLeftt13);
            // EXECUTE on a left entity works the same way, with the execute flag set before the
            // enter command.
            Sanford.StateMachineToolkit.Transition stateLeftt6 = new Sanford.StateMachineToolkit.Transition(this.guardExecuteSignalGuard, this.stateEntering);
            stateLeftt6.Actions.Add(this.actionSetExecutePendingFlag);
            stateLeftt6.Actions.Add(this.actionExecEnterCommand);
            this.stateLeft.Transitions.Add((int)EddEntitySignal.EXECUTE, stateLeftt6);
            // Plain ENTER from Left runs only the enter command, with no pending flag.
            Sanford.StateMachineToolkit.Transition stateLeftt0 = new Sanford.StateMachineToolkit.Transition(this.guardEnterSignalGuard, this.stateEntering);
            stateLeftt0.Actions.Add(this.actionExecEnterCommand);
            this.stateLeft.Transitions.Add((int)EddEntitySignal.ENTER, stateLeftt0);
            // Fallbacks on the parent: under hierarchical dispatch an EXECUTE or EDIT that no
            // current Navigable substate takes (for example in Entering, or when a guard refuses)
            // reaches these self-transitions. They set the matching flag and send an enter signal
            // instead of acting directly.
            Sanford.StateMachineToolkit.Transition stateNavigablet6 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            stateNavigablet6.Actions.Add(this.actionSetExecutePendingFlag);
            stateNavigablet6.Actions.Add(this.actionSendEnterSignal);
            this.stateNavigable.Transitions.Add((int)EddEntitySignal.EXECUTE, stateNavigablet6);
            Sanford.StateMachineToolkit.Transition stateNavigablet13 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            stateNavigablet13.Actions.Add(this.actionSetEditPendingFlag);
            stateNavigablet13.Actions.Add(this.actionSendEnterSignal);
            this.stateNavigable.Transitions.Add((int)EddEntitySignal.EDIT, stateNavigablet13);
            // A failed preparation returns to Navigable without executing; success runs Execute
            // and moves to Executing.
            Sanford.StateMachineToolkit.Transition statePreparingExecutet8 = new Sanford.StateMachineToolkit.Transition(null, this.stateNavigable);
            this.statePreparingExecute.Transitions.Add((int)EddEntitySignal.PREPARE_EXECUTE_FAILURE, statePreparingExecutet8);
            Sanford.StateMachineToolkit.Transition statePreparingExecutet7 = new Sanford.StateMachineToolkit.Transition(null, this.stateExecuting);
            statePreparingExecutet7.Actions.Add(this.actionExecute);
            this.statePreparingExecute.Transitions.Add((int)EddEntitySignal.PREPARE_EXECUTE_SUCCESS, statePreparingExecutet7);
            // RestoreValuePending is reached by CANCEL during a write. If the write still
            // succeeds, the edit ends. If it fails, the original value is restored and editing
            // resumes.
            Sanford.StateMachineToolkit.Transition stateRestoreValuePendingt17 = new Sanford.StateMachineToolkit.Transition(null, this.stateEndingEdit);
            stateRestoreValuePendingt17.Actions.Add(this.actionEndEdit);
            this.stateRestoreValuePending.Transitions.Add((int)EddEntitySignal.WRITE_SUCCESS, stateRestoreValuePendingt17);
            Sanford.StateMachineToolkit.Transition stateRestoreValuePendingt18 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditing);
            stateRestoreValuePendingt18.Actions.Add(this.actionRestoreOriginalValue);
            this.stateRestoreValuePending.Transitions.Add((int)EddEntitySignal.WRITE_FAILURE, stateRestoreValuePendingt18);
            // CANCEL during a write does not abort it; the machine waits in RestoreValuePending
            // for the write result.
            Sanford.StateMachineToolkit.Transition stateWritingt20 = new Sanford.StateMachineToolkit.Transition(null, this.stateRestoreValuePending);
            this.stateWriting.Transitions.Add((int)EddEntitySignal.CANCEL, stateWritingt20);
            Sanford.StateMachineToolkit.Transition stateWritingt21 = new Sanford.StateMachineToolkit.Transition(null, this.stateEndingEdit);
            stateWritingt21.Actions.Add(this.actionEndEdit);
            this.stateWriting.Transitions.Add((int)EddEntitySignal.WRITE_SUCCESS, stateWritingt21);
            Sanford.StateMachineToolkit.Transition stateWritingt18 = new Sanford.StateMachineToolkit.Transition(null, this.stateEditing);
            this.stateWriting.Transitions.Add((int)EddEntitySignal.WRITE_FAILURE, stateWritingt18);
        }

        /// <summary>
        /// Builds a three-part hierarchy: six entering/leaving substates under Navigable, five edit
        /// substates under Editable and three execute substates under Executable. Editable and
        /// Executable are not placed under Navigable.
        /// </summary>
        private void InitializeRelationships()
        {
            this.stateEditable.Substates.Add(this.stateBeginningEdit);
            this.stateEditable.Substates.Add(this.stateEditing);
            this.stateEditable.Substates.Add(this.stateEndingEdit);
            this.stateNavigable.Substates.Add(this.stateEntered);
            this.stateNavigable.Substates.Add(this.stateEntering);
            this.stateNavigable.Substates.Add(this.stateEnterPending);
            // Executable gets no history, so every entry starts again at its initial substate,
            // PreparingExecute.
            this.stateExecutable.Substates.Add(this.stateExecuting);
            this.stateExecutable.Substates.Add(this.stateFinishingExecute);
            this.stateNavigable.Substates.Add(this.stateLeavePending);
            this.stateNavigable.Substates.Add(this.stateLeaving);
            this.stateNavigable.Substates.Add(this.stateLeft);
            this.stateExecutable.Substates.Add(this.statePreparingExecute);
            this.stateEditable.Substates.Add(this.stateRestoreValuePending);
            this.stateEditable.Substates.Add(this.stateWriting);
        }

        /// <summary>
        /// Only the two parents that are re-entered from outside have shallow history; every other
        /// state has none.
        /// </summary>
        private void InitializeHistoryTypes()
        {
            this.stateBeginningEdit.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            // Shallow history on Editable is what keeps an in-progress edit in place when the
            // shutdown-type self-transitions re-target Editable.
            this.stateEditable.HistoryType = Sanford.StateMachineToolkit.HistoryType.Shallow;
            this.stateEditing.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateEndingEdit.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateEntered.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateEntering.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateEnterPending.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateExecutable.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateExecuting.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateFinishingExecute.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateLeavePending.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateLeaving.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateLeft.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            // Shallow history on Navigable lets the returns from Editable and Executable resume
            // the last active substate instead of restarting at Left.
            this.stateNavigable.HistoryType = Sanford.StateMachineToolkit.HistoryType.Shallow;
            this.statePreparingExecute.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateRestoreValuePending.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
            this.stateWriting.HistoryType = Sanford.StateMachineToolkit.HistoryType.None;
        }

        /// <summary>
        /// Each initial substate is one of the substates linked in InitializeRelationships, so this
        /// step must run after that one.
        /// </summary>
        private void InitializeInitialStates()
        {
            this.stateEditable.InitialState = this.stateBeginningEdit;
            this.stateExecutable.InitialState = this.statePreparingExecute;
            this.stateNavigable.InitialState = this.stateLeft;
        }

        #endregion

        #region State Entry Methods

        /// <summary>
        /// Empty entry hooks, one per state, wired into the State objects in InitializeStates;
        /// subclasses override the ones they need.
        /// </summary>
        protected virtual void EntryEditable()
        {
        }

        protected virtual void EntryBeginningEdit()
        {
        }

        protected virtual void EntryEditing()
        {
        }

        protected virtual void EntryEndingEdit()
        {
        }

        protected virtual void EntryRestoreValuePending()
        {
        }

        protected virtual void EntryWriting()
        {
        }

        protected virtual void EntryExecutable()
        {
        }

        protected virtual void EntryExecuting()
        {
        }

        protected virtual void EntryFinishingExecute()
        {
        }

        protected virtual void EntryPreparingExecute()
        {
        }

        protected virtual void EntryNavigable()
        {
        }

        protected virtual void EntryEnterPending()
        {
        }

        protected virtual void EntryEntered()
        {
        }

        protected virtual void EntryEntering()
        {
        }

        protected virtual void EntryLeavePending()
        {
        }

        protected virtual void EntryLeaving()
        {
        }

        protected virtual void EntryLeft()
        {
        }

        #endregion

        #region State Exit Methods

        /// <summary>
        /// Empty exit hooks, the counterpart of the entry hooks, also wired in InitializeStates.
        /// </summary>
        protected virtual void ExitEditable()
        {
        }

        protected virtual void ExitBeginningEdit()
        {
        }

        protected virtual void ExitEditing()
        {
        }

        protected virtual void ExitEndingEdit()
        {
        }

        protected virtual void ExitRestoreValuePending()
        {
        }

        protected virtual void ExitWriting()
        {
        }

        protected virtual void ExitExecutable()
        {
        }

        protected virtual void ExitExecuting()
        {
        }

        protected virtual void ExitFinishingExecute()
        {
        }

        protected virtual void ExitPreparingExecute()
        {
        }

        protected virtual void ExitNavigable()
        {
        }

        protected virtual void ExitEnterPending()
        {
        }

        protected virtual void ExitEntered()
        {
        }

        protected virtual void ExitEntering()
        {
        }

        protected virtual void ExitLeavePending()
        {
        }

        protected virtual void ExitLeaving()
        {
        }

        protected virtual void ExitLeft()
        {
        }

        #endregion

        /// <summary>
        /// The machine starts in Navigable, whose InitialState is Left, so a new entity begins as
        /// not entered.
        /// </summary>
        protected override Sanford.StateMachineToolkit.State InitialState
        {
            get { return this.stateNavigable; }
        }

        /// <summary>
        /// Sealed, so subclasses cannot skip or reorder the graph construction; this is the only
        /// call to Initialize.
        /// </summary>
        protected sealed override void InitializeStateMachine()
        {
            this.Initialize();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The base arguments are checked against null, because they are read right away to build
        /// the entity-specific arguments.
        /// </summary>
        protected override void OnStateMachineTransitionCompleted(StateMachineTransitionCompletedEventArgs e)
        {
            DbC.RequireParameterNotNull(this, e);
            // This call binds to the virtual overload that takes
            // EddEntityStateMachineTransitionCompletedEventArgs, not to this method, so it does
            // not recurse; subscribers to the entity event are notified before the base handling
            // runs.
            OnStateMachineTransitionCompleted(new EddEntityStateMachineTransitionCompletedEventArgs(e.StateID, e.EventID, e.ActionResult, e.Error));
            base.OnStateMachineTransitionCompleted(e);
        }

        /// <summary>
        /// Gives subclasses the concrete parallel-states type, while the public ParallelStates
        /// property exposes only the interface.
        /// </summary>
        protected EddEntityParallelStates ParallelStatesInternal
        {
            get
            {
                return this._ParallelStates;
            }
        }

        /// <summary>
        /// Raises StateMachineTransitionCompleted; a subclass override that skips this call stops
        /// the event.
        /// </summary>
        protected virtual void OnStateMachineTransitionCompleted(EddEntityStateMachineTransitionCompletedEventArgs e)
        {
            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            EddEntityStateMachineTransitionCompletedEventHandler handler = StateMachineTransitionCompleted;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises BeforeSendSignal with the same local-copy pattern; handlers may set Cancel on the
        /// shared arguments object, and Send reads it afterwards.
        /// </summary>
        protected virtual void OnBeforeSendSignal(EddEntityStateMachineBeforeSendSignalEventArgs e)
        {
            EddEntityStateMachineBeforeSendSignalEventHandler handler = BeforeSendSignal;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region IEddEntityStateMachine Members

        /// <summary>
        /// Returns the same instance held in _ParallelStates, typed as the interface.
        /// </summary>
        public IEddEntityParallelStates ParallelStates
        {
            get { return this._ParallelStates; }
        }

        /// <summary>
        /// Subscriptions are passed straight to the parallel states' StatesChanged event, so this
        /// class keeps no handler list of its own.
        /// </summary>
        public event EventHandler ParallelStatesChanged
        {
            add
            {
                this._ParallelStates.StatesChanged += value;
            }
            remove
            {
                this._ParallelStates.StatesChanged -= value;
            }
        }

        /// <summary>
        /// Reads the base CurrentStateID and casts it; the result is only meaningful because
        /// InitializeStates uses IDs that follow EddEntityState.
        /// </summary>
        public EddEntityState EntityState
        {
            get
            {
                return (EddEntityState)CurrentStateID;
            }
        }

        /// <summary>
        /// Every external signal goes through here. Subscribers see the signal and its args first,
        /// and the args are then passed unchanged to the guards and actions of the transition that
        /// fires.
        /// </summary>
        public void Send(EddEntitySignal signal, params object[] args)
        {
            EddEntityStateMachineBeforeSendSignalEventArgs e = new EddEntityStateMachineBeforeSendSignalEventArgs(signal, args);
            this.OnBeforeSendSignal(e);
            // Any subscriber that sets Cancel drops the signal completely; the state does not
            // change and no guard or action runs.
            if (!e.Cancel)
            {
                // The toolkit works with integer event IDs, so the signal is cast to the int value
                // used when the transitions were registered.
                base.Send((int)signal, args);
            }
        }

        /// <summary>
        /// Raised before each signal is dispatched, giving subscribers the chance to cancel it.
        /// </summary>
        public event EddEntityStateMachineBeforeSendSignalEventHandler BeforeSendSignal;

        /// <summary>
        /// Entity-typed version of the base transition-completed notification, raised before the
        /// base handling in the override above.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler StateMachineTransitionCompleted;

        #endregion
    }
}
