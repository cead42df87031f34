using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.StateMachines;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.EddEntities
{
    /// <summary>
    /// Implements a IEddSource object.
    /// </summary>
    public class EddSource : EddSourceBase, IEddEntityStateMachineSupport
    {
        #region Private fields

        // The state machine object that controls the existency of an EddSource object.
        private readonly IEddEntityStateMachine _StateMachine;
        
        // The EddEntityStateController object that control the EddEntity states.
        private EddEntityStateController _StateController;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the EddSource class.
        /// </summary>
        /// <param name="entityRef">The EDD entity reference of this entity.</param>
        /// <param name="parentEntity">The parent entity of this entity.</param>
        public EddSource(IEddEntityRef entityRef, EddEntity parentEntity) :
            base(entityRef, parentEntity)
        {
            // A source always needs a parent entity; a null parent is rejected.
            DbC.RequireParameterNotNull(this, parentEntity);

            // The state machine is built for the common entity interface even though this class
            // supports no transition actions.
            _StateMachine = new EddEntityStateMachine(this, new EddEntityActionDelegate(this.PerformStateTransitionAction));
            _StateController = new EddEntityStateController(this);
        }

        #endregion

        #region Dispodse support

        /// <summary>
        /// Release the allocated resources by EddSource object(s).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the controller is owned here; it is released on an explicit Dispose, and the
            // field is cleared on both paths.
            if (disposing && _StateController != null)
            {
                _StateController.Dispose();
            }

            _StateController = null;

            base.Dispose(disposing);
        }

        #endregion
        #region IEddEntity implementation

        /// <summary>
        /// Refresh the content of the entity.
        /// </summary>
        public override void Refresh()
        {
            // Refresh, Enter and Leave report a not implemented failure and do not send any
            // signal, so the state machine of a source never leaves its initial state through
            // them.
            LogDevelop.NotImplementedFail(this, "The EddSource.Refresh doen't implemented.");
        }

        public override void Enter()
        {
            LogDevelop.NotImplementedFail(this, "The EddSource.Enter doen't implemented.");
        }

        public override void Leave()
        {
            LogDevelop.NotImplementedFail(this, "The EddSource.Leave doen't implemented.");
        }

        #endregion
        #region IEddEntityStateMachineSupport implementation

        /// <summary>
        /// Gets the IEddEntityStateMachine object.
        /// </summary>
        public IEddEntityStateMachine StateMachine { get { return _StateMachine; } }

        /// <summary>
        /// Gets the current EddEntityState value.
        /// </summary>
        public EddEntityState EntityState { get { return this.StateMachine.EntityState; } }

        /// <summary>
        /// Send signal.
        /// </summary>
        public void SendSignal(EddEntitySignal signal, params object[] args)
        {
            this.StateMachine.Send(signal, args);
        }

        /// <summary>
        /// Indicates that a state transition has been completed.
        /// </summary>
        public event EddEntityStateMachineTransitionCompletedEventHandler EntityStateTransitionCompleted
        {
            add { this.StateMachine.StateMachineTransitionCompleted += value; }
            remove { this.StateMachine.StateMachineTransitionCompleted -= value; }
        }

        #endregion

        #region PerformStateTransitionAction

        /// <summary>
        /// Perform action required by a state transition.
        /// </summary>
        /// <param name="action">The required action.</param>
        /// <param name="args">The arguments of the action.</param>
        protected void PerformStateTransitionAction(EddEntityAction action, params object[] args)
        {
            // Every action is reported as unsupported, because no signal that reaches this entity
            // is expected to need one.
            DbC.Fail(this, string.Format(LogicHelper.UnsupportedActionByEddEntityErrorFormat, action, this.EntityRef));
        }

        #endregion
    }
}
