// Stand-in for the Sanford.StateMachineToolkit library (third party): the machine that queues events and dispatches them one at a time on the sender's thread.
using System;
using System.Collections.Generic;

namespace Sanford.StateMachineToolkit
{
    /// <summary>
    /// Queues events from Send at the back and from SendPriority at the front, and Execute drains
    /// the queue on the calling thread. A nested Execute returns at once, so an event sent from an
    /// action runs after the current one. Dispatch fires the first transition whose guard passes,
    /// searching from the current state up through its superstates.
    /// </summary>
    public abstract class PassiveStateMachine
    {
        private readonly LinkedList<KeyValuePair<int, object[]>> queue = new LinkedList<KeyValuePair<int, object[]>>();
        private State currentState;
        private bool executing;

        public int CurrentStateID
        {
            get { return currentState.ID; }
        }

        protected void Initialize(State initialState)
        {
            initialState.Enter();
            currentState = initialState.EnterDown();
        }

        public virtual void Send(int eventID, params object[] args)
        {
            lock (queue)
            {
                queue.AddLast(new KeyValuePair<int, object[]>(eventID, args));
            }
        }

        protected virtual void SendPriority(int eventID, params object[] args)
        {
            lock (queue)
            {
                queue.AddFirst(new KeyValuePair<int, object[]>(eventID, args));
            }
        }

        public void Execute()
        {
            if (executing)
            {
                return;
            }
            executing = true;
            try
            {
                while (true)
                {
                    KeyValuePair<int, object[]> e;
                    lock (queue)
                    {
                        if (queue.Count == 0)
                        {
                            return;
                        }
                        e = queue.First.Value;
                        queue.RemoveFirst();
                    }
                    Dispatch(e.Key, e.Value);
                }
            }
            finally
            {
                executing = false;
            }
        }

        private void Dispatch(int eventID, object[] args)
        {
            for (State source = currentState; source != null; source = source.Superstate)
            {
                List<Transition> transitions;
                if (!source.Transitions.TryGetValue(eventID, out transitions))
                {
                    continue;
                }
                foreach (Transition transition in transitions)
                {
                    if (transition.Guard == null || transition.Guard(args))
                    {
                        Exception error = Fire(source, transition, args);
                        OnTransitionCompleted(new TransitionCompletedEventArgs(currentState.ID, eventID, null, error));
                        return;
                    }
                }
            }
        }

        private Exception Fire(State source, Transition transition, object[] args)
        {
            Exception error = null;
            State target = transition.Target;
            State common = null;
            if (target != null)
            {
                common = source.Superstate;
                while (common != null && (common == target || !common.Contains(target)))
                {
                    common = common.Superstate;
                }
                for (State s = currentState; s != common; s = s.Superstate)
                {
                    s.Exit();
                }
            }
            try
            {
                foreach (ActionHandler action in transition.Actions)
                {
                    action(args);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            if (target != null)
            {
                List<State> path = new List<State>();
                for (State s = target; s != common; s = s.Superstate)
                {
                    path.Insert(0, s);
                }
                foreach (State s in path)
                {
                    s.Enter();
                }
                currentState = target.EnterDown();
            }
            return error;
        }

        /// <summary>
        /// The base method does nothing here, so only an override sees a completed transition,
        /// where the library's raises its TransitionCompleted event.
        /// </summary>
        protected virtual void OnTransitionCompleted(TransitionCompletedEventArgs e)
        {
        }
    }

    public class TransitionCompletedEventArgs : EventArgs
    {
        public TransitionCompletedEventArgs(int stateID, int eventID, object actionResult, Exception error)
        {
            StateID = stateID;
            EventID = eventID;
            ActionResult = actionResult;
            Error = error;
        }

        public int StateID { get; private set; }

        public int EventID { get; private set; }

        public object ActionResult { get; private set; }

        public Exception Error { get; private set; }
    }
}
