/*
 * Chart entity in the EDD model that delegates its states to an EddEntityStateMachine. SendSignal
 * passes a signal and its arguments to the machine, and the machine calls back into
 * PerformStateTransitionAction for actions. A chart supports no actions, so each callback ends in
 * DbC.Fail. An EddEntityStateController is created with the chart and disposed with it.
 */
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.StateMachines;
using ZenbeFen.GenericUI.Presentation.Components;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.EddEntities
{
    /// <summary>
    /// Implementation for behavior specified in contract IEddChart.
    /// </summary>
    /// <seealso cref="IEddChart"/>
    public class EddChart : EddChartBase, IEddEntityStateMachineSupport
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EddChart(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, EddMenu parentEntity)
            : base(entityRef, menuQualifiers, parentEntity)
        {
            // The parent must be a menu; a null parent is rejected after the base constructor has
            // run.
            DbC.RequireParameterNotNull(this, parentEntity);

            // Machine first, controller second; both are built once per chart.
            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the controller only when disposing is true, while the field is cleared in
            // every case before the base class runs.
            if (disposing)
            {
                if (_StateController != null)
                {
                    _StateController.Dispose();
                }
            }
            _StateController = null;

            base.Dispose(disposing);
        }

        #region IStandardEddEntityStateMachine properties

        /// <summary>
        /// Gets the state machine of the entity.
        /// </summary>
        public IEddEntityStateMachine StateMachine
        {
            get { return _StateMachine; }
        }

        /// <summary>
        /// Gets the current EDD-Entity state in the state diagram.
        /// </summary>
        public EddEntityState EntityState
        {
            get { return StateMachine.EntityState; }
        }
        #endregion
        /// <summary>
        /// Signal and arguments go unchanged to the state machine.
        /// </summary>
        public void SendSignal(EddEntitySignal signal, params object[] args)
        {
            StateMachine.Send(signal, args);
        }

        /// <summary>
        /// Appears when EDD-Entity state transition is completed and if OnEntered event has appeared before.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted
        {
            add { StateMachine.StateMachineTransitionCompleted += value; }
            remove { StateMachine.StateMachineTransitionCompleted -= value; }
        }

        #region Methods
        /// <summary>
        /// Any action raised by the chart's state machine is rejected with the unsupported-action
        /// message.
        /// </summary>
        protected void PerformStateTransitionAction(EddEntityAction action, params object[] args)
        {
            DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, base.EntityRef));
        }

        #endregion
        private readonly IEddEntityStateMachine _StateMachine;
        private EddEntityStateController _StateController;
    }
}
