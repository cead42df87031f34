namespace ZenbeFen.GenericUI.Logic {
    // SUMMARY
    /// <summary>
    /// Defines the state machine states for an entity object of CoDIA's EddEntity framework.
    /// </summary>
    public enum EddEntityState {
        /// <summary>
        /// Navigable is 0, so it is the default state.
        /// </summary>
        Navigable,
        Left,
        Entering,
        Entered,
        EnterPending,
        LeavePending,
        Leaving,
        Editable,
        BeginningEdit,
        Editing,
        /// <summary>
        /// RestoreValuePending follows a CancelEdit.
        /// </summary>
        RestoreValuePending,
        Writing,
        EndingEdit,
        Executable,
        PreparingExecute,
        Executing,
        FinishingExecute,
        Observing = Entered,
        Modified = Entered,
        PreModified = EndingEdit,
        WrongValue = Editing,
        WriteFailed = Editing,
        WritingValue = Writing,
        Defined = Left,
    }
}
