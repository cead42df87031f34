// Stand-in for the Sanford.StateMachineToolkit library (third party): a hierarchical state with substates, history and transitions.
using System.Collections.Generic;

namespace Sanford.StateMachineToolkit
{
    /// <summary>
    /// Entering a state records it as its superstate's history. EnterDown descends from a state to
    /// a leaf, taking at each level that level's history if the level keeps one and has been
    /// entered before, else its InitialState.
    /// </summary>
    public class State
    {
        private readonly EntryHandler entry;
        private readonly ExitHandler exit;
        private readonly SubstateCollection substates;
        private readonly TransitionCollection transitions = new TransitionCollection();
        internal State history;

        public State(int id, EntryHandler entry, ExitHandler exit)
        {
            ID = id;
            this.entry = entry;
            this.exit = exit;
            substates = new SubstateCollection(this);
        }

        public int ID { get; private set; }

        public State Superstate { get; internal set; }

        public State InitialState { get; set; }

        public HistoryType HistoryType { get; set; }

        public SubstateCollection Substates
        {
            get { return substates; }
        }

        public TransitionCollection Transitions
        {
            get { return transitions; }
        }

        internal void Enter()
        {
            if (Superstate != null)
            {
                Superstate.history = this;
            }
            if (entry != null)
            {
                entry();
            }
        }

        internal void Exit()
        {
            if (exit != null)
            {
                exit();
            }
        }

        internal State EnterDown()
        {
            State state = this;
            while (state.substates.Count > 0)
            {
                State next = state.HistoryType != HistoryType.None && state.history != null ? state.history : state.InitialState;
                next.Enter();
                state = next;
            }
            return state;
        }

        internal bool Contains(State state)
        {
            for (State s = state; s != null; s = s.Superstate)
            {
                if (s == this)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class SubstateCollection : List<State>
    {
        private readonly State owner;

        internal SubstateCollection(State owner)
        {
            this.owner = owner;
        }

        public new void Add(State substate)
        {
            substate.Superstate = owner;
            base.Add(substate);
        }
    }

    public class TransitionCollection : Dictionary<int, List<Transition>>
    {
        public void Add(int eventID, Transition transition)
        {
            List<Transition> list;
            if (!TryGetValue(eventID, out list))
            {
                list = new List<Transition>();
                base.Add(eventID, list);
            }
            list.Add(transition);
        }
    }
}
