/*
 * Wraps a passive state machine so that it acts at once. The derived class builds its states in
 * InitializeStateMachine and names its start in InitialState; both are called from the base
 * constructor. Each Send or SendPriority calls Execute right after handing the event to the base.
 * Transition results are raised again as StateMachineTransitionCompleted.
 */
namespace ZenbeFen.GenericUI.Logic.StateMachines
{
    /// <summary>
    /// Builds the state graph of the derived machine on construction and dispatches every signal
    /// at once, queueing the signals sent while another is being handled.
    /// </summary>
    public abstract class StateMachineBase : Sanford.StateMachineToolkit.PassiveStateMachine, IStateMachine
    {
        protected StateMachineBase()
        {
            // Runs from the base constructor, before the derived constructor body, so it and
            // InitialState must not rely on fields that body sets.
            this.InitializeStateMachine();
            this.Initialize(this.InitialState);
        }

        protected abstract Sanford.StateMachineToolkit.State InitialState { get; }

        protected abstract void InitializeStateMachine();

        public override void Send(int eventID, params object[] args)
        {
            base.Send(eventID, args);
            this.Execute();
        }

        protected override void SendPriority(int eventID, params object[] args)
        {
            base.SendPriority(eventID, args);
            this.Execute();
        }

        protected override void OnTransitionCompleted(Sanford.StateMachineToolkit.TransitionCompletedEventArgs e)
        {
            this.OnStateMachineTransitionCompleted(new StateMachineTransitionCompletedEventArgs(e.StateID, e.EventID, e.ActionResult, e.Error));
        }

        protected virtual void OnStateMachineTransitionCompleted(StateMachineTransitionCompletedEventArgs e)
        {
            StateMachineTransitionCompletedEventHandler handler = this.StateMachineTransitionCompleted;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public event StateMachineTransitionCompletedEventHandler StateMachineTransitionCompleted;
    }
}
