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

        Show,    // to the user interface

        Valid,   // to the user interface

        Invalid, // to the user interface

        Readonly, // E42296

        Writable // E42296
    }
}
