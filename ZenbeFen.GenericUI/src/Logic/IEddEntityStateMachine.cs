/*
 * EDD entity state machine built on IStateMachine: it takes EddEntitySignal values, exposes
 * EddEntityState and the parallel flags, and raises events before a signal is sent and after a
 * transition.
 */
namespace ZenbeFen.GenericUI.Logic {

    using System;

    // Interface of a EDD-entity-state-machine.
    public interface IEddEntityStateMachine : IStateMachine {
        IEddEntityParallelStates ParallelStates { get; }

        event EventHandler ParallelStatesChanged;

        EddEntityState EntityState { get; }
        void Send(EddEntitySignal signal, params object[] args);
        event EddEntityStateMachineBeforeSendSignalEventHandler BeforeSendSignal;
        /// <summary>
        /// Same name as the base event but a different handler type, so it hides that event; an
        /// implementer must provide both, at least one explicitly.
        /// </summary>
        event EddEntityStateMachineTransitionCompletedEventHandler StateMachineTransitionCompleted;
    }
}
