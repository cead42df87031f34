/*
 * Hosts a COM control inside Windows Forms through AxHost and republishes the control's events as
 * .NET events. AttachInterfaces stores the typed interface in ocx. CreateSink then passes ocx as
 * the event source and registers eventMulticaster at the control's IiSwitchRocker3WayXEvents
 * connection point, so it depends on ocx having been stored first. Event calls from the control go
 * to eventMulticaster, and the internal Raise methods fire the matching public event. DetachSink
 * ends that link through the cookie that CreateSink saved.
 */
namespace AxiProfessionalLibrary
{
    using System.ComponentModel;


    /// <summary>
    /// The GUID here is the same one handed to the base constructor, which AxHost uses to create
    /// the control; changing one without the other makes the attribute and the hosted COM class
    /// disagree.
    /// </summary>
    [AxHost.ClsidAttribute("{e5f63b96-d2a6-11d3-85c2-00a0cc3a58c9}")]
    [DesignTimeVisible(true)]
    public class AxiSwitchRocker3WayX : AxHost
    {
        /// <summary>
        /// Typed view of the hosted control; null until AttachInterfaces succeeds, and CreateSink
        /// passes it as the source whose events are subscribed.
        /// </summary>
        private iProfessionalLibrary.IiSwitchRocker3WayX ocx;

        /// <summary>
        /// Sink object registered at the connection point; it is constructed with a reference to
        /// this host.
        /// </summary>
        private AxiSwitchRocker3WayXEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle to the connection-point link; DetachSink needs it to unsubscribe.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxiSwitchRocker3WayX() :
                base("e5f63b96-d2a6-11d3-85c2-00a0cc3a58c9")
        {
        }

        /// <summary>
        /// Field-like events: subscribers attach here, and within this class only the matching
        /// Raise method invokes them.
        /// </summary>
        public event System.EventHandler OnValueChange;

        public event System.EventHandler OnUpClick;

        public event System.EventHandler OnDownClick;

        public event IiSwitchRocker3WayXEvents_OnKeyPressEventHandler OnKeyPress;

        public event System.EventHandler OnClick;

        public event System.EventHandler OnDblClick;

        public event IiSwitchRocker3WayXEvents_OnMouseDownEventHandler OnMouseDown;

        public event IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler OnMouseMove;

        public event IiSwitchRocker3WayXEvents_OnMouseUpEventHandler OnMouseUp;

        public event IiSwitchRocker3WayXEvents_OnKeyDownEventHandler OnKeyDown;

        public event IiSwitchRocker3WayXEvents_OnKeyUpEventHandler OnKeyUp;

        public event System.EventHandler OnValueChangeUser;

        public event IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler OnNewOPCData;

        public event IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;

        protected override void CreateSink()
        {
            // If building the sink or the cookie throws, the exception is discarded and cookie
            // keeps its prior value, so after a failed first call no events are delivered.
            try
            {
                this.eventMulticaster = new AxiSwitchRocker3WayXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiSwitchRocker3WayXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never stored a cookie, it is null here; the resulting
                // NullReferenceException is caught and discarded.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // A null from GetOcx casts to null without throwing. An object lacking the
                // interface throws InvalidCastException, which is discarded and leaves ocx
                // unchanged.
                this.ocx = ((iProfessionalLibrary.IiSwitchRocker3WayX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Passes sender and e through unchanged; with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnOnValueChange(object sender, System.EventArgs e)
        {
            if ((this.OnValueChange != null))
            {
                this.OnValueChange(sender, e);
            }
        }

        internal void RaiseOnOnUpClick(object sender, System.EventArgs e)
        {
            if ((this.OnUpClick != null))
            {
                this.OnUpClick(sender, e);
            }
        }

        internal void RaiseOnOnDownClick(object sender, System.EventArgs e)
        {
            if ((this.OnDownClick != null))
            {
                this.OnDownClick(sender, e);
            }
        }

        /// <summary>
        /// Key and mouse events forward their own argument objects rather than System.EventArgs.
        /// The same subscriber check applies.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiSwitchRocker3WayXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }

        internal void RaiseOnOnMouseDown(object sender, IiSwitchRocker3WayXEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, IiSwitchRocker3WayXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, IiSwitchRocker3WayXEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, IiSwitchRocker3WayXEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }

        internal void RaiseOnOnKeyUp(object sender, IiSwitchRocker3WayXEvents_OnKeyUpEvent e)
        {
            if ((this.OnKeyUp != null))
            {
                this.OnKeyUp(sender, e);
            }
        }

        internal void RaiseOnOnValueChangeUser(object sender, System.EventArgs e)
        {
            if ((this.OnValueChangeUser != null))
            {
                this.OnValueChangeUser(sender, e);
            }
        }

        /// <summary>
        /// OPC data events follow the same pattern. Because the caller supplies sender, it is not
        /// necessarily this host.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiSwitchRocker3WayXEvents_OnNewOPCDataEvent e)
        {
            if ((this.OnNewOPCData != null))
            {
                this.OnNewOPCData(sender, e);
            }
        }

        internal void RaiseOnOnBeforeNewOPCData(object sender, IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.OnBeforeNewOPCData != null))
            {
                this.OnBeforeNewOPCData(sender, e);
            }
        }
    }
}
