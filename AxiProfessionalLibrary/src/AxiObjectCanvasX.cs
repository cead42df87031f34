/*
 * Wraps an ActiveX canvas control for Windows Forms through AxHost and exposes its events as .NET
 * events. AttachInterfaces stores the control's typed interface in ocx, and CreateSink then
 * registers a multicaster sink on that interface's connection point for the events interface,
 * keeping the cookie so DetachSink can disconnect it. Mouse events come in three sets, plain,
 * Display and Object, each with its own event object type, alongside click, key and data events.
 * Every internal RaiseOnOn method forwards to the matching event's subscribers, and each lifecycle
 * step discards its exceptions.
 */
namespace AxiProfessionalLibrary
{
    using System.ComponentModel;


    /// <summary>
    /// The attribute's class id matches the string given to the base constructor; both must stay
    /// equal so one COM class is meant.
    /// </summary>
    [AxHost.ClsidAttribute("{546fe964-b229-11d3-85c2-00105ac8b715}")]
    [DesignTimeVisible(true)]
    public class AxiObjectCanvasX : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts successfully; CreateSink needs it set.
        /// </summary>
        private iProfessionalLibrary.IiObjectCanvasX ocx;

        /// <summary>
        /// Sink passed to the connection point; rebuilt on each CreateSink call with a reference to
        /// this wrapper.
        /// </summary>
        private AxiObjectCanvasXEventMulticaster eventMulticaster;

        /// <summary>
        /// Kept only so DetachSink can disconnect; null when connecting failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxiObjectCanvasX() :
                base("546fe964-b229-11d3-85c2-00105ac8b715")
        {
        }

        /// <summary>
        /// Events without control parameters use EventHandler; the rest use typed delegates whose
        /// event object carries the control's values.
        /// </summary>
        public event System.EventHandler OnClick;

        public event System.EventHandler OnDblClick;

        /// <summary>
        /// OnMouseDown, OnMouseDownDisplay and OnMouseDownObject are separate events with separate
        /// event object types, so subscribing to one does not receive the others.
        /// </summary>
        public event IiObjectCanvasXEvents_OnMouseDownEventHandler OnMouseDown;

        public event IiObjectCanvasXEvents_OnMouseMoveEventHandler OnMouseMove;

        public event IiObjectCanvasXEvents_OnMouseUpEventHandler OnMouseUp;

        public event IiObjectCanvasXEvents_OnMouseDownDisplayEventHandler OnMouseDownDisplay;

        public event IiObjectCanvasXEvents_OnMouseMoveDisplayEventHandler OnMouseMoveDisplay;

        public event IiObjectCanvasXEvents_OnMouseUpDisplayEventHandler OnMouseUpDisplay;

        public event IiObjectCanvasXEvents_OnClickObjectEventHandler OnClickObject;

        public event IiObjectCanvasXEvents_OnNewOPCDataEventHandler OnNewOPCData;

        public event IiObjectCanvasXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;

        public event IiObjectCanvasXEvents_OnKeyPressEventHandler OnKeyPress;

        public event IiObjectCanvasXEvents_OnKeyDownEventHandler OnKeyDown;

        public event IiObjectCanvasXEvents_OnKeyUpEventHandler OnKeyUp;

        public event IiObjectCanvasXEvents_OnDblClickObjectEventHandler OnDblClickObject;

        public event IiObjectCanvasXEvents_OnMouseDownObjectEventHandler OnMouseDownObject;

        public event IiObjectCanvasXEvents_OnMouseUpObjectEventHandler OnMouseUpObject;

        public event IiObjectCanvasXEvents_OnMouseMoveObjectEventHandler OnMouseMoveObject;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxiObjectCanvasXEventMulticaster(this);
                // Connects the multicaster to ocx for the events interface given by typeof; any
                // failure, including a null ocx, is swallowed and leaves no events flowing.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiObjectCanvasXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // Throws on a null cookie, which the catch ignores, so calling this before a
                // successful CreateSink has no effect.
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
                // The catch discards a failed cast, leaving ocx unset and CreateSink unable to
                // connect.
                this.ocx = ((iProfessionalLibrary.IiObjectCanvasX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Forwards sender and e unchanged to each subscriber in order; when nothing is subscribed
        /// the delegate is null and the check avoids a NullReferenceException.
        /// </summary>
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

        internal void RaiseOnOnMouseDown(object sender, IiObjectCanvasXEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, IiObjectCanvasXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, IiObjectCanvasXEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownDisplay(object sender, IiObjectCanvasXEvents_OnMouseDownDisplayEvent e)
        {
            if ((this.OnMouseDownDisplay != null))
            {
                this.OnMouseDownDisplay(sender, e);
            }
        }

        internal void RaiseOnOnMouseMoveDisplay(object sender, IiObjectCanvasXEvents_OnMouseMoveDisplayEvent e)
        {
            if ((this.OnMouseMoveDisplay != null))
            {
                this.OnMouseMoveDisplay(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpDisplay(object sender, IiObjectCanvasXEvents_OnMouseUpDisplayEvent e)
        {
            if ((this.OnMouseUpDisplay != null))
            {
                this.OnMouseUpDisplay(sender, e);
            }
        }

        /// <summary>
        /// Object events have their own event object type, distinct from the plain and Display
        /// mouse events, so handlers get whatever values that type carries.
        /// </summary>
        internal void RaiseOnOnClickObject(object sender, IiObjectCanvasXEvents_OnClickObjectEvent e)
        {
            if ((this.OnClickObject != null))
            {
                this.OnClickObject(sender, e);
            }
        }

        internal void RaiseOnOnNewOPCData(object sender, IiObjectCanvasXEvents_OnNewOPCDataEvent e)
        {
            if ((this.OnNewOPCData != null))
            {
                this.OnNewOPCData(sender, e);
            }
        }

        /// <summary>
        /// Raised through the same null check; handlers run synchronously before this method
        /// returns.
        /// </summary>
        internal void RaiseOnOnBeforeNewOPCData(object sender, IiObjectCanvasXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.OnBeforeNewOPCData != null))
            {
                this.OnBeforeNewOPCData(sender, e);
            }
        }

        internal void RaiseOnOnKeyPress(object sender, IiObjectCanvasXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, IiObjectCanvasXEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }

        internal void RaiseOnOnKeyUp(object sender, IiObjectCanvasXEvents_OnKeyUpEvent e)
        {
            if ((this.OnKeyUp != null))
            {
                this.OnKeyUp(sender, e);
            }
        }

        internal void RaiseOnOnDblClickObject(object sender, IiObjectCanvasXEvents_OnDblClickObjectEvent e)
        {
            if ((this.OnDblClickObject != null))
            {
                this.OnDblClickObject(sender, e);
            }
        }

        internal void RaiseOnOnMouseDownObject(object sender, IiObjectCanvasXEvents_OnMouseDownObjectEvent e)
        {
            if ((this.OnMouseDownObject != null))
            {
                this.OnMouseDownObject(sender, e);
            }
        }

        internal void RaiseOnOnMouseUpObject(object sender, IiObjectCanvasXEvents_OnMouseUpObjectEvent e)
        {
            if ((this.OnMouseUpObject != null))
            {
                this.OnMouseUpObject(sender, e);
            }
        }

        /// <summary>
        /// An exception from a handler is not caught here and reaches the caller, skipping any
        /// handlers after it.
        /// </summary>
        internal void RaiseOnOnMouseMoveObject(object sender, IiObjectCanvasXEvents_OnMouseMoveObjectEvent e)
        {
            if ((this.OnMouseMoveObject != null))
            {
                this.OnMouseMoveObject(sender, e);
            }
        }
    }
}
