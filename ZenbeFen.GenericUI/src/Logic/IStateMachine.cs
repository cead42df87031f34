/*
 * State machine keyed by int IDs: the current state, Send with an event ID and arguments, and a
 * transition-completed event.
 */
namespace ZenbeFen.GenericUI.Logic {
    public interface IStateMachine {

        int CurrentStateID { get; }
        void Send(int eventID,
                  params object[] args);

        event StateMachineTransitionCompletedEventHandler StateMachineTransitionCompleted;
    }
}
