/*
 * Wraps an ActiveX switch control for Windows Forms through AxHost and exposes its events as .NET
 * events. AttachInterfaces stores the typed interface in ocx, CreateSink uses ocx to register a
 * multicaster sink for the events interface and keeps the resulting cookie, and DetachSink
 * disconnects through that cookie. Directional click, X and Y value change, mouse, key and data
 * events each have an internal RaiseOnOn method that forwards to their subscribers. All three
 * lifecycle steps discard exceptions, so a failed step leaves its field null.
 */
namespace AxiProfessionalLibrary
{
    using System.ComponentModel;


    /// <summary>
    /// Same class id as the base constructor argument; the two must match to name one COM class.
    /// </summary>
    [AxHost.ClsidAttribute("{c2626f24-d294-11d3-85c2-00a0cc3a58c9}")]
    [DesignTimeVisible(true)]
    public class AxiSwitchQuadX : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; CreateSink relies on it.
        /// </summary>
        private iProfessionalLibrary.IiSwitchQuadX ocx;

        /// <summary>
        /// Sink joined to the control's connection point; recreated on each CreateSink call.
        /// </summary>
        private AxiSwitchQuadXEventMulticaster eventMulticaster;

        /// <summary>
        /// Null if CreateSink failed, in which case DetachSink does nothing.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxiSwitchQuadX() :
                base("c2626f24-d294-11d3-85c2-00a0cc3a58c9")
        {
        }

        /// <summary>
        /// The four directional click events and the value change events carry no parameters, so
        /// handlers receive only sender and EventArgs.
        /// </summary>
        public event System.EventHandler OnClickLeft;

        public event System.EventHandler OnClickUp;

        public event System.EventHandler OnClickRight;

        public event System.EventHandler OnClickDown;

        public event System.EventHandler OnValueXChange;

        public event System.EventHandler OnValueYChange;

        public event IiSwitchQuadXEvents_OnKeyPressEventHandler OnKeyPress;

        public event System.EventHandler OnClick;

        public event System.EventHandler OnDblClick;

        public event IiSwitchQuadXEvents_OnMouseDownEventHandler OnMouseDown;

        public event IiSwitchQuadXEvents_OnMouseMoveEventHandler OnMouseMove;

        public event IiSwitchQuadXEvents_OnMouseUpEventHandler OnMouseUp;

        public event IiSwitchQuadXEvents_OnKeyDownEventHandler OnKeyDown;

        public event IiSwitchQuadXEvents_OnKeyUpEventHandler OnKeyUp;

        /// <summary>
        /// OnValueXChangeUser and OnValueYChangeUser are raised by their own methods, separate from
        /// OnValueXChange and OnValueYChange, so a subscriber to one pair gets nothing from the
        /// other.
        /// </summary>
        public event System.EventHandler OnValueXChangeUser;

        public event System.EventHandler OnValueYChangeUser;

        public event IiSwitchQuadXEvents_OnNewOPCDataEventHandler OnNewOPCData;

        public event IiSwitchQuadXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxiSwitchQuadXEventMulticaster(this);
                // Needs ocx from AttachInterfaces; if it is null or the connection fails, the
                // catch leaves the cookie null and no event below fires.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiSwitchQuadXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // A null cookie makes this throw NullReferenceException, which is swallowed.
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
                // A failed cast is swallowed, leaving ocx null.
                this.ocx = ((iProfessionalLibrary.IiSwitchQuadX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Forwards sender and e to every subscriber in order, skipping the call when the delegate
        /// is null because nothing is subscribed.
        /// </summary>
        internal void RaiseOnOnClickLeft(object sender, System.EventArgs e)
        {
            if ((this.OnClickLeft != null))
            {
                this.OnClickLeft(sender, e);
            }
        }

        internal void RaiseOnOnClickUp(object sender, System.EventArgs e)
        {
            if ((this.OnClickUp != null))
            {
                this.OnClickUp(sender, e);
            }
        }

        internal void RaiseOnOnClickRight(object sender, System.EventArgs e)
        {
            if ((this.OnClickRight != null))
            {
                this.OnClickRight(sender, e);
            }
        }

        internal void RaiseOnOnClickDown(object sender, System.EventArgs e)
        {
            if ((this.OnClickDown != null))
            {
                this.OnClickDown(sender, e);
            }
        }

        internal void RaiseOnOnValueXChange(object sender, System.EventArgs e)
        {
            if ((this.OnValueXChange != null))
            {
                this.OnValueXChange(sender, e);
            }
        }

        internal void RaiseOnOnValueYChange(object sender, System.EventArgs e)
        {
            if ((this.OnValueYChange != null))
            {
                this.OnValueYChange(sender, e);
            }
        }

        /// <summary>
        /// Typed events pass their event object unchanged, so every handler sees any changes an
        /// earlier handler made to it.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiSwitchQuadXEvents_OnKeyPressEvent e)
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

        internal void RaiseOnOnMouseDown(object sender, IiSwitchQuadXEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, IiSwitchQuadXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, IiSwitchQuadXEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, IiSwitchQuadXEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }

        internal void RaiseOnOnKeyUp(object sender, IiSwitchQuadXEvents_OnKeyUpEvent e)
        {
            if ((this.OnKeyUp != null))
            {
                this.OnKeyUp(sender, e);
            }
        }

        internal void RaiseOnOnValueXChangeUser(object sender, System.EventArgs e)
        {
            if ((this.OnValueXChangeUser != null))
            {
                this.OnValueXChangeUser(sender, e);
            }
        }

        internal void RaiseOnOnValueYChangeUser(object sender, System.EventArgs e)
        {
            if ((this.OnValueYChangeUser != null))
            {
                this.OnValueYChangeUser(sender, e);
            }
        }

        internal void RaiseOnOnNewOPCData(object sender, IiSwitchQuadXEvents_OnNewOPCDataEvent e)
        {
            if ((this.OnNewOPCData != null))
            {
                this.OnNewOPCData(sender, e);
            }
        }

        /// <summary>
        /// No try block here, so a handler exception reaches the caller and stops the remaining
        /// handlers.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiSwitchQuadXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.OnBeforeNewOPCData != null))
            {
                this.OnBeforeNewOPCData(sender, e);
            }
        }
    }
}
