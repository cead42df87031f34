namespace ZenbeFen.GenericUI.Logic {
    // SUMMARY
    /// <summary>
    /// Defines the state machine entity actions for an entity object of CoDIA's EddEntity framework.
    /// </summary>
    public enum EddEntityAction {
        /// <summary>
        /// These are the actions that the state machine asks the entity to perform.
        /// </summary>
        ExecEnterCommand,
        ExecLeaveCommand,
        BeginEdit,
        /// <summary>
        /// The original value is stored at the start of an edit so that CancelEdit can restore it.
        /// </summary>
        StoreOriginalValue,
        RestoreOriginalValue,
        ExecWriteCommand,     
        UpdateValue,
        EndEdit,
        PrepareExecute,
        Execute,
        FinishExecute,
        BeginEditValue = BeginEdit,
        EndEditValue = StoreOriginalValue,
        CancelEditValue = RestoreOriginalValue,
        StopEditValue = EndEdit,
        BeginExecute = PrepareExecute,
        ExecExecuteCommand = Execute,
        EndExecute = FinishExecute,
        SendOnUpdated = PrepareExecute,
        SendOnDataChangedProcessFinished = FinishExecute,
    }
}
