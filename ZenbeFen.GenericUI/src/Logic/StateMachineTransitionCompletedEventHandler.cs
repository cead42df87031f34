/*
 * Handler signature for the transition-completed event of IStateMachine.
 */
namespace ZenbeFen.GenericUI.Logic
{
    public delegate void StateMachineTransitionCompletedEventHandler(object sender, StateMachineTransitionCompletedEventArgs e);
}
