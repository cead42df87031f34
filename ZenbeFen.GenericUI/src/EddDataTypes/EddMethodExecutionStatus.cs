namespace ZenbeFen.GenericUI.EddDataTypes
{
    // SUMMARY
    /// <summary>
    /// Describes the execution states of an entity of type 'EddMethod'.
    /// </summary>
    // execution status identifiers
    public enum EddMethodExecutionStatus {
        /// <summary>
        /// Identifiers keep their upper-case names. A normal run goes BEGIN_METHOD_SEQUENCE, then
        /// RUNNING or WAITING_*, then END_METHOD_SEQUENCE or ABORTING, then FINISHED. Of all these
        /// states, only WAITING_USER_INPUT allows interruption.
        /// </summary>
        INACTIVE,             // no selected method is currently running
        BEGIN_METHOD_SEQUENCE,// first step when method is started
        END_METHOD_SEQUENCE,  // last step when method terminates
        RUNNING,              // when method sends this signal, it is currently being executed and can't be interrupted
        WAITING_USER_INPUT,   // method is ready to be interrupted
        WAITING_IO,           // method is waiting for an IO function
        WAITING_TIME,         // method is waiting for a time based event
        ABORTING,             // method is aborting
        FINISHED,             // method is completed
        UNKNOWN,               // status is unknown or no action is running
        Inactive = INACTIVE,
        BeginSequence = BEGIN_METHOD_SEQUENCE,
        EndSequence = END_METHOD_SEQUENCE,
        Running = RUNNING,
        WaitingUserInput = WAITING_USER_INPUT,
        WaitingIO = WAITING_IO,
        WaitingTime = WAITING_TIME,
        Aborting = ABORTING,
        Finished = FINISHED,
        EddMethodUnknown = INACTIVE,
        EddMethodNormalCallStarted = BEGIN_METHOD_SEQUENCE,
        EddMethodNormalCallTerminated = END_METHOD_SEQUENCE,
        EddMethodAbortionFinished = FINISHED,
        EddMethodComplexDlgVisible = RUNNING,
        EddMethodQuestionDlgVisible = WAITING_USER_INPUT,
        EddMethodMenuActionDlgVisible = WAITING_IO,
        EddMethodProgressDlgVisible = WAITING_TIME,
        EddMethodEditVariableVisible = ABORTING,
        None = INACTIVE,
    }
}
