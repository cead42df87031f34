namespace ZenbeFen.GenericUI.Logic {
    // SUMMARY
    /// <summary>
    /// Defines the state machine events for an entity object of EddEntity framework.
    /// </summary>
    public enum EddEntitySignal {
        /// <summary>
        /// Signals marked "from user interface" are requests; those marked "to user interface"
        /// report results.
        /// </summary>
        Enter,              // from user interface

        EnterSuccess,       // to user interface

        EnterFailed,        // to user interface

        Leave,              // from user interface

        LeaveSuccess,       // to user interface

        LeaveFailed,        // to user interface

        /// <summary>
        /// Execution runs in three phases, each with its own success and failure signal.
        /// </summary>
        Execute,            // from user interface

        PrepareExecuteSuccess,          // to user interface

        PrepareExecuteFailed,           // to user interface

        ExecuteSuccess,                 // to user interface
        
        ExecuteFailed,                  // to user interface

        FinishExecuteSuccess,           // to user interface

        FinishExecuteFailed,            // to user interface

        Edit,               // from user interface

        BeginEditSuccess,   // to user interface

        BeginEditFailed,    // to user interface

            /// <summary>
            /// AcceptEdit, CancelEdit and their replies are valid only while editing.
            /// </summary>
            AcceptEdit,         // from user interface

            WriteSuccess,       // to user interface

            WriteFailed,        // to user interface

            CancelEdit,         // from user interface

            OriginalValueChanged, // to user interface

        EndEditSuccess,     // to user interface

        EndEditFailed,      // to user interface

        /// <summary>
        /// Enable through Writable change the parallel states, not the main EntityState.
        /// </summary>
        Enable,  // to the user interface

        Disable, // to the user interface

        Hide,    // to the user interface

        Visible,    // to the user interface

        Valid,   // to the user interface

        Invalid, // to the user interface

        Readonly, // E42296

        Writable, // E42296
        ENTER = Enter,
        ENTER_SUCCESS = EnterSuccess,
        ENTER_FAILURE = EnterFailed,
        LEAVE = Leave,
        LEAVE_SUCCESS = LeaveSuccess,
        LEAVE_FAILURE = LeaveFailed,
        EXECUTE = Execute,
        PREPARE_EXECUTE_SUCCESS = PrepareExecuteSuccess,
        PREPARE_EXECUTE_FAILURE = PrepareExecuteFailed,
        EXECUTE_SUCCESS = ExecuteSuccess,
        EXECUTE_FAILURE = ExecuteFailed,
        FINISH_EXECUTE_SUCCESS = FinishExecuteSuccess,
        FINISH_EXECUTE_FAILURE = FinishExecuteFailed,
        EDIT = Edit,
        BEGIN_EDIT_SUCCESS = BeginEditSuccess,
        BEGIN_EDIT_FAILURE = BeginEditFailed,
        MODIFY_VALUE = AcceptEdit,
        WRITE_SUCCESS = WriteSuccess,
        WRITE_FAILURE = WriteFailed,
        CANCEL = CancelEdit,
        END = CancelEdit,
        END_EDIT_SUCCESS = EndEditSuccess,
        END_EDIT_FAILURE = EndEditFailed,
        DEACTIVATE = Leave,
        CLOSE = Leave,
        RELOAD = Leave,
        DISCONNECT = Leave,
        Enabled = Enable,
        NotEnabled = Disable,
        Show = Execute,
        NotVisible = Hide,
        Invisible = Hide,
        NotValid = Invalid,
        FinishEdit = CancelEdit,
        EnterComplete = Enter,
        BeginEnter = Enter,
        BeginLeave = Leave,
        Entered = EnterSuccess,
        Leaved = LeaveSuccess,
        EnterFailure = EnterFailed,
        LeaveFailure = LeaveFailed,
        WriteFailure = WriteFailed,
        ExecuteFailure = ExecuteFailed,
        BeginEditValue = Edit,
        BeginEditValueSuccess = BeginEditSuccess,
        EndEditValue = AcceptEdit,
        CancelEditValue = CancelEdit,
        StopEditValueSuccess = EndEditSuccess,
        VariableValueChanged = OriginalValueChanged,
        BeginExecuteSuccess = PrepareExecuteSuccess,
        EndExecuteSuccess = FinishExecuteSuccess,
        OnEntered = EnterSuccess,
        OnEnterErrorOccurred = EnterFailed,
        OnLeaved = LeaveSuccess,
        OnLeaveErrorOccurred = LeaveFailed,
        OnExecuted = ExecuteSuccess,
        OnExecuteErrorOccurred = ExecuteFailed,
        OnUpdated = PrepareExecuteSuccess,
        OnDataChangedProcessFinished = FinishExecuteSuccess,
        check_state = CancelEdit,
        userchange_value_rejected = WriteFailed,
        write_data_done = WriteSuccess,
        transaction_aborted_range = CancelEdit,
        transaction_aborted_method = CancelEdit,
    }
}
