using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.StateMachines;

namespace ZenbeFen.GenericUI.Logic.EddEntities
{
    /// <summary>
    /// A business logic EDD WaveForm implementation.
    /// </summary>
    public class EddWaveForm : EddWaveFormBase, IEddEntityStateMachineSupport
    {
        /// <summary>
        /// Contains the WaveForm State Machine.
        /// </summary>
        private readonly IEddEntityStateMachine _StateMachine;

        /// <summary>
        /// Contains EDD WaveForm State Controller.
        /// </summary>
        private EddEntityStateController _StateController;

        #region Constructors
        
        /// <summary>
        /// The parent entity must not be null; the entity reference is passed to the base class
        /// unchecked here.
        /// </summary>
        public EddWaveForm(IEddEntityRef entityRef, EddEntity parentEntity)
            :
            base(entityRef, parentEntity)
        {
            DbC.RequireParameterNotNull(this, parentEntity);
            // The state machine calls back into PerformStateTransitionAction for every action it
            // asks this waveform to perform, so the callback must exist before any signal can be
            // sent.
            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(PerformStateTransitionAction));
            // The controller is built after the state machine, so it can see a fully built entity.
            _StateController = new EddEntityStateController(this);
        }
        #endregion
        #region EddEntity Implementation members.
        /// <summary>
        /// Disposes all resources.
        /// </summary>
        /// <param name="disposing"><b>True</b> to relase both the managed and unmanaged resources; otherwise, <b>false</b> to release only the unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The controller is disposed only when managed resources are being released, and only
            // once, because the field is cleared right after.
            if(disposing && _StateController != null)
            {
                _StateController.Dispose();
            }
            // Clearing the field makes a second Dispose call skip the controller and keeps a
            // disposed controller from being reached through this entity.
            _StateController = null;
            // The base class is disposed last, so the controller is released while the entity it
            // watches still exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Using EDD WaveForm information updates the concrete DTM representation.
        /// </summary>
        public override void Refresh()
        {
            LogDevelop.NotImplementedFail(this, "The EddWaveForm.Refresh doen't implemented.");
        }

        /// <summary>
        /// Writes the concrete DTM WaveForm values to corresponded EDD EntityData.
        /// </summary>
        public override void Write(IEddWaveFormPoint[] wafeformData)
        {
            LogDevelop.NotImplementedFail(this, "The EddWaveForm.Write doen't implemented.");
        }
        #endregion
        #region EddEntity Functional members implementation.
        /// <summary>
        /// Performs an actions which neccessary when this EDD WaveForm gets entered state.
        /// </summary>
        public override void Enter()
        {
            LogDevelop.NotImplementedFail(this, "The EddWaveForm.Enter doen't implemented.");
        }
        /// <summary>
        /// Performs an actions which neccessary when this EDD WaveForm gets leaved state.
        /// </summary>
        public override void Leave()
        {
            LogDevelop.NotImplementedFail(this, "The EddWaveForm.Leave doen't implemented.");
        }
        #endregion
        #region IEddEntityStateMachineSupport Members
        /// <summary>
        /// Gets EDD WaveForm State Machine.
        /// </summary>
        /// <value>
        /// The <see cref="IEddEntityStateMachine"/> interface object which represented by EDD WaveForm State Machine.
        /// </value>
        public IEddEntityStateMachine StateMachine
        {
            get
            {
                return _StateMachine;
            }
        }

        /// <summary>
        /// Gets EDD WaveForm state value.
        /// </summary>
        /// <value>
        /// The <see cref="EddEntityState"/> value which represented EDD WaveForm state.
        /// </value>
        public EddEntityState EntityState
        {
            // The state is read from the state machine each time, so it always matches the last
            // completed transition.
            get { return StateMachine.EntityState; }
        }

        /// <summary>
        /// Posts a signal to the Edd WaveForm state machine.
        /// </summary>
        /// <param name="signal">A signal which must be processed.</param>
        /// <param name="args">Contains additional parameters which may be required to process the signal.</param>
        public void SendSignal(EddEntitySignal signal, params object[] args)
        {
            // Signals pass straight to the state machine; the args array reaches it as given,
            // possibly empty.
            StateMachine.Send(signal, args);
        }

        /// <summary>
        /// Occurs after state transition complete.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted
        {
            // Handlers are attached to the state machine itself, so they stay with it and not with
            // this wrapper.
            add { StateMachine.StateMachineTransitionCompleted += value; }
            remove { StateMachine.StateMachineTransitionCompleted -= value; }
        }
        #endregion
        #region EddEntityStateMachine implementation members
        /// <summary>
        /// Every action the state machine asks for fails the contract, whatever the action or its
        /// arguments, because this waveform accepts none.
        /// </summary>
        protected void PerformStateTransitionAction(EddEntityAction action, params object[] args)
        {
            DbC.Fail
            (
                this,
                string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, EntityRef)
            );
        }
        #endregion
    }
}
