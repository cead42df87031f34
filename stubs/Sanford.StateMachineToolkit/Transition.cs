// Stand-in for the Sanford.StateMachineToolkit library (third party): a guarded transition with its actions.
using System.Collections.Generic;

namespace Sanford.StateMachineToolkit
{
    public class Transition
    {
        private readonly List<ActionHandler> actions = new List<ActionHandler>();

        public Transition(GuardHandler guard, State target)
        {
            Guard = guard;
            Target = target;
        }

        public GuardHandler Guard { get; private set; }

        public State Target { get; private set; }

        public List<ActionHandler> Actions
        {
            get { return actions; }
        }
    }
}
