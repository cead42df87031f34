using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// A data component that talks to the other parts of the user interface through the
    /// interaction manager. It initializes itself with the bridge of the first
    /// IGuiInitializeDataControlMessage it receives.
    /// </summary>
    public abstract class GuiInteractiveDataComponent : GuiDataComponent, IGuiInteractionClient
    {
        private IGuiInteractionManager _InteractionManager;

        protected override void Dispose(bool disposing)
        {
            if (disposing && _InteractionManager != null)
            {
                _InteractionManager.UnregisterClient(InteractionClient);
                _InteractionManager = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The client registered with the interaction manager.
        /// </summary>
        protected virtual IGuiInteractionClient InteractionClient
        {
            get { return this; }
        }

        public void Initialize(IGuiInteractionManager manager)
        {
            DbC.RequireParameterNotNull(this, manager);

            _InteractionManager = manager;
            _InteractionManager.RegisterClient(InteractionClient);
        }

        public virtual void SendMessage(IGuiMessage message)
        {
            if (_InteractionManager != null)
            {
                _InteractionManager.SendMessage(message);
            }
        }

        public virtual void ReceiveMessage(IGuiMessage message)
        {
            IGuiInitializeDataControlMessage initializeMessage = message as IGuiInitializeDataControlMessage;
            if (initializeMessage != null && !IsInitialized)
            {
                Initialize(initializeMessage.DtmBridge);
            }
        }
    }
}
