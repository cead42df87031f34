namespace ZenbeFen.GenericUI.Logic {
    // SUMMARY
    /// <summary>
    /// Defines a state machin support for a EDD presnetation entity.
    /// </summary>
    // REMARKS
    /// <remarks>
    /// You can use this combination interface to implement in an EDD presentation entity. It defines the API to work with the entity's state machine.
    /// To get the controller aggregation work the entity must implement at least the public interface and is then part of the controller classes.
    /// </remarks>
    public interface IEddEntityStateMachineSupport {
        /// <summary>
        /// Mirrors the state machine so that entities can expose it directly.
        /// </summary>
        IEddEntityStateMachine StateMachine { get; }
        EddEntityState EntityState { get; }
        /// <summary>
        /// Forwards the signal to StateMachine.Send.
        /// </summary>
        void SendSignal(EddEntitySignal signal, params object[] args);
        event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted;
    }
}
