using System;

using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Controls;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    /// <summary>
    /// Represents the DTM <see cref="IDtmStatusBar"/> related component.
    /// </summary>
    public class DtmStatusBar : GuiBarControl, IDtmStatusBar
    {
        #region Private Members

        /// <summary>
        /// Holds the Control-Logic instance.
        /// </summary>
        private readonly DtmStatusBarLogic _ControlLogic;

        #endregion
        #region Public constructors

        /// <summary>
        /// Creates an instance of the <see cref="DtmStatusBar"/> type.
        /// </summary>
        public DtmStatusBar()
            : base (GuiBarBehaviour.DefaultVisibleOnStartup)
        {
            // The logic receives this control and holds all of its state. Every IDtmStatusBar
            // member below just forwards to it.
            _ControlLogic = new DtmStatusBarLogic (this);
        }

        #endregion
        #region Protected methods

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">
        /// <c>True</c> if this method is called from the <see cref="IDisposable.Dispose"/> method,
        /// otherwise <c>False</c>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The logic object is disposed only on an explicit Dispose, before the base control is
            // released.
            if (disposing && _ControlLogic != null)
            {
                _ControlLogic.Dispose ();
            }
            base.Dispose (disposing);
        }

        #endregion

        #region IGuiDataComponent, IGuiInteractiveDataComponent Implementation

        /// <summary>
        /// Gets the initialized <see cref="IDtmBridge"/> value.
        /// </summary>
        /// <returns>The initialized <see cref="IDtmBridge"/>.</returns>
        protected internal override IDtmBridge GetDtmBridge()
        {
            // The bridge comes from the logic object. It reflects whichever Initialize overload
            // was called on that object.
            return DtmBridge;
        }

        /// <summary>
        /// Gets the <see cref="DtmBridge"/> used.
        /// </summary>
        /// <returns>The <see cref="DtmBridge"/> used.</returns>
        /// <seealso cref="Initialize"/>
        public IDtmBridge DtmBridge
        {
            get { return ControlLogic.DtmBridge; }
        }

        /// <summary>
        /// Initializes the <see cref="IGuiDataComponent"/> component.
        /// </summary>
        /// <param name="dtmBridge">The initialized <see cref="IDtmBridge"/> object.</param>
        public void Initialize(IDtmBridge dtmBridge)
        {
            // The bridge is handed to the logic object, which tracks IsInitialized and raises
            // Initialized.
            ControlLogic.Initialize (dtmBridge);
        }

        /// <summary>
        /// Gets a value indicating whether the <c>GuiDataComponent</c> was initialized or not.
        /// </summary>
        public bool IsInitialized
        {
            get { return ControlLogic.IsInitialized; }
        }

        /// <summary>
        /// Occurs when the <see cref="GuiDataComponent"/> is initialized.
        /// </summary>
        public event EventHandler Initialized
        {
            // Handlers are stored on the logic object, so subscribers are notified by it rather
            // than by this control.
            add { ControlLogic.Initialized += value; }
            remove { ControlLogic.Initialized -= value; }
        }

        /// <summary>
        /// Sends a message to the related <see cref="IGuiInteractionManager"/>.
        /// </summary>
        /// <param name="message">The message.</param>
        public void SendMessage(IGuiMessage message)
        {
            ControlLogic.SendMessage (message);
        }

        /// <summary>
        /// Receives a message transmitted by the the related <c>IGuiInteractionManager</c>.
        /// </summary>
        /// <param name="message">The message.</param>
        public void ReceiveMessage(IGuiMessage message)
        {
            ControlLogic.ReceiveMessage (message);
        }

        /// <summary>
        /// A second Initialize overload that binds the interaction manager used by SendMessage and
        /// ReceiveMessage. It is separate from the bridge initialization.
        /// </summary>
        public void Initialize(IGuiInteractionManager manager)
        {
            ControlLogic.Initialize (manager);
        }
        
        #endregion
        #region Protected properties

        /// <summary>
        /// Gets the <see cref="DtmStatusBarLogic"/> associated with the control.
        /// </summary>
        protected DtmStatusBarLogic ControlLogic
        {
            get { return _ControlLogic; }
        }
        #endregion

        #region Explicit IGuiControl Implementation

        string IGuiControl.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        bool IGuiControl.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        bool IGuiControl.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        event EventHandler IGuiControl.Click
        {
            add
            {
                base.Click += value;
            }
            remove
            {
                base.Click -= value;
            }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add
            {
                base.EnabledChanged += value;
            }
            remove
            {
                base.EnabledChanged -= value;
            }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }
            remove
            {
                base.VisibleChanged -= value;
            }
        }
        #endregion

        #region Explicit IDisposedProperty Implementation

        bool IDisposedProperty.IsDisposed
        {
            get { return base.IsDisposed; }
        }
        #endregion
    }
}
