/*
 * Wraps an ActiveX control as a Windows Forms control through AxHost and turns the control's
 * events into ordinary .NET events. AttachInterfaces casts the created control object to its typed
 * interface and stores it in ocx. CreateSink reads ocx, so it depends on AttachInterfaces having
 * stored it first; it registers a multicaster object on the control's connection point for the
 * events interface. DetachSink later ends that connection through the saved cookie. Each event has
 * an internal RaiseOnOn method that forwards to its subscribers, and every lifecycle step swallows
 * its exceptions, so a failure leaves a field null instead of stopping the host.
 */
namespace AxiProfessionalLibrary
{
    using System.ComponentModel;


    /// <summary>
    /// The class id in this attribute is the same string passed to the base constructor, so both
    /// name one COM class and must change together; DesignTimeVisible(true) lets the designer show
    /// the control.
    /// </summary>
    [AxHost.ClsidAttribute("{e5f63bad-d2a6-11d3-85c2-00a0cc3a58c9}")]
    [DesignTimeVisible(true)]
    public class AxiAngularLogGaugeX : AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control, null until AttachInterfaces succeeds and still
        /// null if its cast throws, because that exception is discarded.
        /// </summary>
        private iProfessionalLibrary.IiAngularLogGaugeX ocx;

        /// <summary>
        /// Sink object registered for the control's events; a new one is made on each CreateSink
        /// call and holds a reference back to this wrapper.
        /// </summary>
        private AxiAngularLogGaugeXEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle on the event connection that DetachSink uses to stop delivery; it stays null if
        /// CreateSink failed or never ran.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Only hands the class id to AxHost, which creates the ActiveX instance from it; no other
        /// setup happens here.
        /// </summary>
        public AxiAngularLogGaugeX() :
                base("e5f63bad-d2a6-11d3-85c2-00a0cc3a58c9")
        {
        }

        /// <summary>
        /// Control events that carry parameters use typed delegates whose handlers get them in an
        /// event object; events without parameters, such as OnClick, use plain EventHandler with
        /// EventArgs.
        /// </summary>
        public event IiAngularLogGaugeXEvents_OnNewOPCDataEventHandler OnNewOPCData;

        public event IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;

        public event IiAngularLogGaugeXEvents_OnPositionUnderLimitEventHandler OnPositionUnderLimit;

        public event System.EventHandler OnClick;

        public event IiAngularLogGaugeXEvents_OnClickPointerEventHandler OnClickPointer;

        public event System.EventHandler OnCurrentMaxChange;

        public event System.EventHandler OnCurrentMinChange;

        public event IiAngularLogGaugeXEvents_OnCustomizeTickLabelEventHandler OnCustomizeTickLabel;

        public event System.EventHandler OnDblClick;

        public event IiAngularLogGaugeXEvents_OnKeyDownEventHandler OnKeyDown;

        public event IiAngularLogGaugeXEvents_OnKeyPressEventHandler OnKeyPress;

        public event IiAngularLogGaugeXEvents_OnKeyUpEventHandler OnKeyUp;

        public event IiAngularLogGaugeXEvents_OnMouseDownEventHandler OnMouseDown;

        public event IiAngularLogGaugeXEvents_OnMouseMoveEventHandler OnMouseMove;

        public event IiAngularLogGaugeXEvents_OnMouseUpEventHandler OnMouseUp;

        public event IiAngularLogGaugeXEvents_OnPointerPositionChangedEventHandler OnPointerPositionChanged;

        public event System.EventHandler OnPositionChange;

        public event IiAngularLogGaugeXEvents_OnPositionOverLimitEventHandler OnPositionOverLimit;

        public event System.EventHandler OnPositionOverMax;

        public event System.EventHandler OnPositionUnderMin;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxiAngularLogGaugeXEventMulticaster(this);
                // The multicaster must exist before this call because the cookie joins it, as the
                // sink, to the connection point that ocx offers for the events interface named by
                // typeof; if this throws, no event below is ever raised.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iProfessionalLibrary.IiAngularLogGaugeXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If cookie is null this call throws NullReferenceException, which the catch
                // ignores, so detaching without a successful CreateSink does nothing.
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
                // The cast throws if the object from GetOcx lacks the typed interface; the catch
                // then leaves ocx unset, and CreateSink will not connect events.
                this.ocx = ((iProfessionalLibrary.IiAngularLogGaugeX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Calls subscribers synchronously in the order they were added, passing sender and the
        /// event object through unchanged; with no subscribers the delegate is null and the call is
        /// skipped, since invoking null would throw.
        /// </summary>
        internal void RaiseOnOnNewOPCData(object sender, IiAngularLogGaugeXEvents_OnNewOPCDataEvent e)
        {
            if ((this.OnNewOPCData != null))
            {
                this.OnNewOPCData(sender, e);
            }
        }

        internal void RaiseOnOnBeforeNewOPCData(object sender, IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEvent e)
        {
            if ((this.OnBeforeNewOPCData != null))
            {
                this.OnBeforeNewOPCData(sender, e);
            }
        }

        internal void RaiseOnOnPositionUnderLimit(object sender, IiAngularLogGaugeXEvents_OnPositionUnderLimitEvent e)
        {
            if ((this.OnPositionUnderLimit != null))
            {
                this.OnPositionUnderLimit(sender, e);
            }
        }

        /// <summary>
        /// Parameterless events forward the EventArgs they receive rather than creating a new one.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }

        internal void RaiseOnOnClickPointer(object sender, IiAngularLogGaugeXEvents_OnClickPointerEvent e)
        {
            if ((this.OnClickPointer != null))
            {
                this.OnClickPointer(sender, e);
            }
        }

        internal void RaiseOnOnCurrentMaxChange(object sender, System.EventArgs e)
        {
            if ((this.OnCurrentMaxChange != null))
            {
                this.OnCurrentMaxChange(sender, e);
            }
        }

        internal void RaiseOnOnCurrentMinChange(object sender, System.EventArgs e)
        {
            if ((this.OnCurrentMinChange != null))
            {
                this.OnCurrentMinChange(sender, e);
            }
        }

        internal void RaiseOnOnCustomizeTickLabel(object sender, IiAngularLogGaugeXEvents_OnCustomizeTickLabelEvent e)
        {
            if ((this.OnCustomizeTickLabel != null))
            {
                this.OnCustomizeTickLabel(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }

        internal void RaiseOnOnKeyDown(object sender, IiAngularLogGaugeXEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }

        internal void RaiseOnOnKeyPress(object sender, IiAngularLogGaugeXEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnKeyUp(object sender, IiAngularLogGaugeXEvents_OnKeyUpEvent e)
        {
            if ((this.OnKeyUp != null))
            {
                this.OnKeyUp(sender, e);
            }
        }

        internal void RaiseOnOnMouseDown(object sender, IiAngularLogGaugeXEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, IiAngularLogGaugeXEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, IiAngularLogGaugeXEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding as the others; a handler may change fields of the shared event object,
        /// and later handlers see those changes.
        /// </summary>
        internal void RaiseOnOnPointerPositionChanged(object sender, IiAngularLogGaugeXEvents_OnPointerPositionChangedEvent e)
        {
            if ((this.OnPointerPositionChanged != null))
            {
                this.OnPointerPositionChanged(sender, e);
            }
        }

        internal void RaiseOnOnPositionChange(object sender, System.EventArgs e)
        {
            if ((this.OnPositionChange != null))
            {
                this.OnPositionChange(sender, e);
            }
        }

        internal void RaiseOnOnPositionOverLimit(object sender, IiAngularLogGaugeXEvents_OnPositionOverLimitEvent e)
        {
            if ((this.OnPositionOverLimit != null))
            {
                this.OnPositionOverLimit(sender, e);
            }
        }

        internal void RaiseOnOnPositionOverMax(object sender, System.EventArgs e)
        {
            if ((this.OnPositionOverMax != null))
            {
                this.OnPositionOverMax(sender, e);
            }
        }

        /// <summary>
        /// No try block surrounds the call, so an exception from a handler propagates to whoever
        /// invoked this method and skips the remaining handlers.
        /// </summary>
        internal void RaiseOnOnPositionUnderMin(object sender, System.EventArgs e)
        {
            if ((this.OnPositionUnderMin != null))
            {
                this.OnPositionUnderMin(sender, e);
            }
        }
    }
}
