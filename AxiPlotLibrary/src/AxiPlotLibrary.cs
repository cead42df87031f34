/*
 * Carries plot-control notifications from the code that detects them to application handlers. Four
 * small classes each bundle the five values of a mouse-wheel notification, filled once by a
 * constructor. The partial AxHost subclass has one internal raise method per event. Code in this
 * assembly builds an argument object and calls the matching method, which hands sender and that
 * same object to the public event's subscribers. The only state involved is each event's delegate
 * field: subscriptions write it and its raise method reads it. No raise method calls another or
 * depends on call order.
 */
namespace AxiPlotLibrary{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    
    /// <summary>
    /// Argument object for a wheel notification aimed at a channel. It derives only from object,
    /// not EventArgs, and shares no base type with the three look-alike classes below, so one kind
    /// cannot be passed where another is expected even though the fields match. Being a class, it
    /// reaches handlers by reference, so the raiser and every handler share the same fields.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelChannelEvent {
        
        /// <summary>
        /// Public and writable, and nothing checks its range, so negative or out-of-range values
        /// pass through exactly as given.
        /// </summary>
        public int index;

        /// <summary>
        /// Stored as the int the caller supplies; its sign and size are neither normalised nor
        /// clamped here.
        /// </summary>
        public int wheelData;

        /// <summary>
        /// Declared short, unlike the int fields around it. A caller holding an int variable must
        /// cast it explicitly, and values outside -32768..32767 do not fit.
        /// </summary>
        public short shift;

        /// <summary>
        /// Kept as given, with no coordinate conversion anywhere in this class.
        /// </summary>
        public int screenX;

        /// <summary>
        /// Set together with screenX by the constructor, but either can be changed on its own
        /// afterwards because both are public fields.
        /// </summary>
        public int screenY;
        
        /// <summary>
        /// Copies each parameter into the field of the same name, with no validation, defaults or
        /// derived values. For example, (3, 5, 1, 200, 150) yields index 3, wheelData 5, shift 1,
        /// screenX 200 and screenY 150.
        /// </summary>
        public IiXYPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY) {
            // The this. prefix is required because each parameter shadows the field of the same
            // name. Without it the assignment would write the parameter to itself and leave the
            // field at 0.
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }
    
    /// <summary>
    /// Same five fields and constructor as the channel variant, but a separate type, used for wheel
    /// notifications over a limit. A handler typed for this class never receives an instance of the
    /// channel class.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelLimitEvent {
        
        /// <summary>
        /// Only an int; nothing else in the object links it to the item it refers to, and it is not
        /// validated.
        /// </summary>
        public int index;

        /// <summary>
        /// Copied verbatim; the class applies no scaling or rounding to it.
        /// </summary>
        public int wheelData;

        /// <summary>
        /// An int constant that fits the range converts to short implicitly, but an int variable
        /// needs an explicit (short) cast.
        /// </summary>
        public short shift;

        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Plain field copy in parameter order: (1, 2, 0, 10, 20) stores index 1, wheelData 2,
        /// shift 0, screenX 10 and screenY 20. Later changes go through the public fields, which
        /// stay writable.
        /// </summary>
        public IiXYPlotXEvents_OnMouseWheelLimitEvent(int index, int wheelData, short shift, int screenX, int screenY) {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }
    
    /// <summary>
    /// Data-cursor variant of the same five-value record. It overrides neither Equals nor ==, so
    /// two instances with equal fields still compare unequal.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelDataCursorEvent {
        
        public int index;

        /// <summary>
        /// An int with no unit conversion; the stored value is the value passed.
        /// </summary>
        public int wheelData;

        public short shift;

        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Builds the record in one step. Because every field is public, later writes can alter it,
        /// so the values set here are not guaranteed to hold by the time a handler reads them.
        /// </summary>
        public IiXYPlotXEvents_OnMouseWheelDataCursorEvent(int index, int wheelData, short shift, int screenX, int screenY) {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }
    
    /// <summary>
    /// Annotation variant. The annotation wheel raise method at the top of the class takes this
    /// type and forwards it unchanged to OnMouseWheelAnnotation subscribers.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelAnnotationEvent {
        
        /// <summary>
        /// Nothing here ties it to an existing annotation, so a stale or negative value still
        /// constructs.
        /// </summary>
        public int index;

        public int wheelData;

        public short shift;

        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Only five assignments, so construction cannot fail for any argument values, zero and
        /// negatives included.
        /// </summary>
        public IiXYPlotXEvents_OnMouseWheelAnnotationEvent(int index, int wheelData, short shift, int screenX, int screenY) {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }
    
    // *** ActiveX control Wrapper class
    public partial class AxiXYPlotX : AxHost
    {
        
        // *** Event Delegates wrappers to Raise ActiveX Control method events
        internal void RaiseOnOnMouseWheelAnnotation(object sender, IiXYPlotXEvents_OnMouseWheelAnnotationEvent e) { if (this.OnMouseWheelAnnotation != null) this.OnMouseWheelAnnotation(sender, e); }

        /// <summary>
        /// Forwards to the subscribers of OnDataPointCustomizeHint. With no subscribers the field
        /// is null and the call does nothing, so raising an event nobody listens to is not an
        /// error. Handlers run synchronously, in subscription order, on the calling thread. An
        /// exception from one handler skips the rest and propagates to the caller of this method.
        /// Every raise method below follows the same pattern.
        /// </summary>
        internal void RaiseOnOnDataPointCustomizeHint(object sender, IiXYPlotXEvents_OnDataPointCustomizeHintEvent e) { if (this.OnDataPointCustomizeHint != null) this.OnDataPointCustomizeHint(sender, e); }

        /// <summary>
        /// Passes sender on unchanged rather than substituting this, so handlers receive whatever
        /// object the in-assembly caller passed, including null.
        /// </summary>
        internal void RaiseOnOnMouseDownDataPoint(object sender, IiXYPlotXEvents_OnMouseDownDataPointEvent e) { if (this.OnMouseDownDataPoint != null) this.OnMouseDownDataPoint(sender, e); }

        /// <summary>
        /// Data-point down, move and up are three independent delegate fields; subscribing to one
        /// gives no notification from the others.
        /// </summary>
        internal void RaiseOnOnMouseMoveDataPoint(object sender, IiXYPlotXEvents_OnMouseMoveDataPointEvent e) { if (this.OnMouseMoveDataPoint != null) this.OnMouseMoveDataPoint(sender, e); }

        internal void RaiseOnOnMouseUpDataPoint(object sender, IiXYPlotXEvents_OnMouseUpDataPointEvent e) { if (this.OnMouseUpDataPoint != null) this.OnMouseUpDataPoint(sender, e); }

        /// <summary>
        /// AnnotationMoveUser and AnnotationResizeUser below are distinct events, so a handler that
        /// wants both must be attached to both.
        /// </summary>
        internal void RaiseOnOnAnnotationMoveUser(object sender, IiXYPlotXEvents_OnAnnotationMoveUserEvent e) { if (this.OnAnnotationMoveUser != null) this.OnAnnotationMoveUser(sender, e); }

        internal void RaiseOnOnAnnotationResizeUser(object sender, IiXYPlotXEvents_OnAnnotationResizeUserEvent e) { if (this.OnAnnotationResizeUser != null) this.OnAnnotationResizeUser(sender, e); }

        /// <summary>
        /// Keeps no state between calls, so calling it several times notifies subscribers that many
        /// times.
        /// </summary>
        internal void RaiseOnOnBeforePrintPage(object sender, IiXYPlotXEvents_OnBeforePrintPageEvent e) { if (this.OnBeforePrintPage != null) this.OnBeforePrintPage(sender, e); }

        /// <summary>
        /// First of nine GetMouseCursor raise methods, one per element kind: channel, X axis, Y
        /// axis, data cursor, data view, legend, limit, table and annotation. Each targets its own
        /// event field.
        /// </summary>
        internal void RaiseOnOnGetMouseCursorChannel(object sender, IiXYPlotXEvents_OnGetMouseCursorChannelEvent e) { if (this.OnGetMouseCursorChannel != null) this.OnGetMouseCursorChannel(sender, e); }

        internal void RaiseOnOnGetMouseCursorXAxis(object sender, IiXYPlotXEvents_OnGetMouseCursorXAxisEvent e) { if (this.OnGetMouseCursorXAxis != null) this.OnGetMouseCursorXAxis(sender, e); }

        internal void RaiseOnOnGetMouseCursorYAxis(object sender, IiXYPlotXEvents_OnGetMouseCursorYAxisEvent e) { if (this.OnGetMouseCursorYAxis != null) this.OnGetMouseCursorYAxis(sender, e); }

        internal void RaiseOnOnGetMouseCursorDataCursor(object sender, IiXYPlotXEvents_OnGetMouseCursorDataCursorEvent e) { if (this.OnGetMouseCursorDataCursor != null) this.OnGetMouseCursorDataCursor(sender, e); }

        internal void RaiseOnOnGetMouseCursorDataView(object sender, IiXYPlotXEvents_OnGetMouseCursorDataViewEvent e) { if (this.OnGetMouseCursorDataView != null) this.OnGetMouseCursorDataView(sender, e); }

        internal void RaiseOnOnGetMouseCursorLegend(object sender, IiXYPlotXEvents_OnGetMouseCursorLegendEvent e) { if (this.OnGetMouseCursorLegend != null) this.OnGetMouseCursorLegend(sender, e); }

        internal void RaiseOnOnGetMouseCursorLimit(object sender, IiXYPlotXEvents_OnGetMouseCursorLimitEvent e) { if (this.OnGetMouseCursorLimit != null) this.OnGetMouseCursorLimit(sender, e); }

        internal void RaiseOnOnGetMouseCursorTable(object sender, IiXYPlotXEvents_OnGetMouseCursorTableEvent e) { if (this.OnGetMouseCursorTable != null) this.OnGetMouseCursorTable(sender, e); }

        internal void RaiseOnOnGetMouseCursorAnnotation(object sender, IiXYPlotXEvents_OnGetMouseCursorAnnotationEvent e) { if (this.OnGetMouseCursorAnnotation != null) this.OnGetMouseCursorAnnotation(sender, e); }

        internal void RaiseOnOnMouseMoveLegend(object sender, IiXYPlotXEvents_OnMouseMoveLegendEvent e) { if (this.OnMouseMoveLegend != null) this.OnMouseMoveLegend(sender, e); }

        internal void RaiseOnOnMouseMoveChannel(object sender, IiXYPlotXEvents_OnMouseMoveChannelEvent e) { if (this.OnMouseMoveChannel != null) this.OnMouseMoveChannel(sender, e); }

        internal void RaiseOnOnMouseMoveLimit(object sender, IiXYPlotXEvents_OnMouseMoveLimitEvent e) { if (this.OnMouseMoveLimit != null) this.OnMouseMoveLimit(sender, e); }

        internal void RaiseOnOnMouseMoveDataCursor(object sender, IiXYPlotXEvents_OnMouseMoveDataCursorEvent e) { if (this.OnMouseMoveDataCursor != null) this.OnMouseMoveDataCursor(sender, e); }

        internal void RaiseOnOnMouseMoveAnnotation(object sender, IiXYPlotXEvents_OnMouseMoveAnnotationEvent e) { if (this.OnMouseMoveAnnotation != null) this.OnMouseMoveAnnotation(sender, e); }

        /// <summary>
        /// Takes System.EventArgs, so subscribers get nothing beyond sender. Any state they need
        /// must come from the sender or from elsewhere.
        /// </summary>
        internal void RaiseOnOnAfterPaint(object sender, System.EventArgs e) { if (this.OnAfterPaint != null) this.OnAfterPaint(sender, e); }

        /// <summary>
        /// The Finished variants are separate from the plain MinSpanChange events further down, and
        /// a subscriber to one does not hear the other.
        /// </summary>
        internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e) { if (this.OnXAxisMinSpanChangeFinished != null) this.OnXAxisMinSpanChangeFinished(sender, e); }

        internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e) { if (this.OnYAxisMinSpanChangeFinished != null) this.OnYAxisMinSpanChangeFinished(sender, e); }

        /// <summary>
        /// This method never calls the ToolBarButtonClick raise further down, so whatever order
        /// subscribers see between the two is set by the caller.
        /// </summary>
        internal void RaiseOnOnBeforeToolBarButtonClick(object sender, IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e) { if (this.OnBeforeToolBarButtonClick != null) this.OnBeforeToolBarButtonClick(sender, e); }

        /// <summary>
        /// First of nine Add raise methods, mirrored by nine Remove methods starting at
        /// RemoveChannel. Each one only invokes its delegate and does not change the plot itself.
        /// </summary>
        internal void RaiseOnOnAddChannel(object sender, IiXYPlotXEvents_OnAddChannelEvent e) { if (this.OnAddChannel != null) this.OnAddChannel(sender, e); }

        internal void RaiseOnOnAddXAxis(object sender, IiXYPlotXEvents_OnAddXAxisEvent e) { if (this.OnAddXAxis != null) this.OnAddXAxis(sender, e); }

        internal void RaiseOnOnAddYAxis(object sender, IiXYPlotXEvents_OnAddYAxisEvent e) { if (this.OnAddYAxis != null) this.OnAddYAxis(sender, e); }

        internal void RaiseOnOnAddDataCursor(object sender, IiXYPlotXEvents_OnAddDataCursorEvent e) { if (this.OnAddDataCursor != null) this.OnAddDataCursor(sender, e); }

        internal void RaiseOnOnAddDataView(object sender, IiXYPlotXEvents_OnAddDataViewEvent e) { if (this.OnAddDataView != null) this.OnAddDataView(sender, e); }

        internal void RaiseOnOnAddLegend(object sender, IiXYPlotXEvents_OnAddLegendEvent e) { if (this.OnAddLegend != null) this.OnAddLegend(sender, e); }

        internal void RaiseOnOnAddLimit(object sender, IiXYPlotXEvents_OnAddLimitEvent e) { if (this.OnAddLimit != null) this.OnAddLimit(sender, e); }

        internal void RaiseOnOnAddTable(object sender, IiXYPlotXEvents_OnAddTableEvent e) { if (this.OnAddTable != null) this.OnAddTable(sender, e); }

        internal void RaiseOnOnAddAnnotation(object sender, IiXYPlotXEvents_OnAddAnnotationEvent e) { if (this.OnAddAnnotation != null) this.OnAddAnnotation(sender, e); }

        /// <summary>
        /// Remove notifications go through their own fields, so a handler attached only to
        /// OnAddChannel receives nothing from this method.
        /// </summary>
        internal void RaiseOnOnRemoveChannel(object sender, IiXYPlotXEvents_OnRemoveChannelEvent e) { if (this.OnRemoveChannel != null) this.OnRemoveChannel(sender, e); }

        internal void RaiseOnOnRemoveXAxis(object sender, IiXYPlotXEvents_OnRemoveXAxisEvent e) { if (this.OnRemoveXAxis != null) this.OnRemoveXAxis(sender, e); }

        internal void RaiseOnOnRemoveYAxis(object sender, IiXYPlotXEvents_OnRemoveYAxisEvent e) { if (this.OnRemoveYAxis != null) this.OnRemoveYAxis(sender, e); }

        internal void RaiseOnOnRemoveDataCursor(object sender, IiXYPlotXEvents_OnRemoveDataCursorEvent e) { if (this.OnRemoveDataCursor != null) this.OnRemoveDataCursor(sender, e); }

        internal void RaiseOnOnRemoveDataView(object sender, IiXYPlotXEvents_OnRemoveDataViewEvent e) { if (this.OnRemoveDataView != null) this.OnRemoveDataView(sender, e); }

        internal void RaiseOnOnRemoveLegend(object sender, IiXYPlotXEvents_OnRemoveLegendEvent e) { if (this.OnRemoveLegend != null) this.OnRemoveLegend(sender, e); }

        internal void RaiseOnOnRemoveLimit(object sender, IiXYPlotXEvents_OnRemoveLimitEvent e) { if (this.OnRemoveLimit != null) this.OnRemoveLimit(sender, e); }

        internal void RaiseOnOnRemoveTable(object sender, IiXYPlotXEvents_OnRemoveTableEvent e) { if (this.OnRemoveTable != null) this.OnRemoveTable(sender, e); }

        internal void RaiseOnOnRemoveAnnotation(object sender, IiXYPlotXEvents_OnRemoveAnnotationEvent e) { if (this.OnRemoveAnnotation != null) this.OnRemoveAnnotation(sender, e); }

        /// <summary>
        /// The argument is not checked, so a null e reaches handlers as null.
        /// </summary>
        internal void RaiseOnOnDataPointMoved(object sender, IiXYPlotXEvents_OnDataPointMovedEvent e) { if (this.OnDataPointMoved != null) this.OnDataPointMoved(sender, e); }

        /// <summary>
        /// The X-axis wheel event has its own argument type, distinct from the four wheel classes
        /// defined at the top of the file.
        /// </summary>
        internal void RaiseOnOnMouseWheelXAxis(object sender, IiXYPlotXEvents_OnMouseWheelXAxisEvent e) { if (this.OnMouseWheelXAxis != null) this.OnMouseWheelXAxis(sender, e); }

        internal void RaiseOnOnMouseWheelYAxis(object sender, IiXYPlotXEvents_OnMouseWheelYAxisEvent e) { if (this.OnMouseWheelYAxis != null) this.OnMouseWheelYAxis(sender, e); }

        internal void RaiseOnOnMouseWheelDataView(object sender, IiXYPlotXEvents_OnMouseWheelDataViewEvent e) { if (this.OnMouseWheelDataView != null) this.OnMouseWheelDataView(sender, e); }

        internal void RaiseOnOnMouseWheelLegend(object sender, IiXYPlotXEvents_OnMouseWheelLegendEvent e) { if (this.OnMouseWheelLegend != null) this.OnMouseWheelLegend(sender, e); }

        internal void RaiseOnOnDblClickAnnotation(object sender, IiXYPlotXEvents_OnDblClickAnnotationEvent e) { if (this.OnDblClickAnnotation != null) this.OnDblClickAnnotation(sender, e); }

        /// <summary>
        /// A different event from its Finished counterpart above, so reacting both to each change
        /// and to the end of a change needs two subscriptions.
        /// </summary>
        internal void RaiseOnOnXAxisMinSpanChange(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeEvent e) { if (this.OnXAxisMinSpanChange != null) this.OnXAxisMinSpanChange(sender, e); }

        internal void RaiseOnOnYAxisMinSpanChange(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeEvent e) { if (this.OnYAxisMinSpanChange != null) this.OnYAxisMinSpanChange(sender, e); }

        /// <summary>
        /// First of five consecutive After* methods that take EventArgs (save properties, load
        /// data, save data, open editor, close editor); each passes nothing but sender.
        /// </summary>
        internal void RaiseOnOnAfterSaveProperties(object sender, System.EventArgs e) { if (this.OnAfterSaveProperties != null) this.OnAfterSaveProperties(sender, e); }

        internal void RaiseOnOnAfterLoadData(object sender, System.EventArgs e) { if (this.OnAfterLoadData != null) this.OnAfterLoadData(sender, e); }

        internal void RaiseOnOnAfterSaveData(object sender, System.EventArgs e) { if (this.OnAfterSaveData != null) this.OnAfterSaveData(sender, e); }

        internal void RaiseOnOnAfterOpenEditor(object sender, System.EventArgs e) { if (this.OnAfterOpenEditor != null) this.OnAfterOpenEditor(sender, e); }

        internal void RaiseOnOnAfterCloseEditor(object sender, System.EventArgs e) { if (this.OnAfterCloseEditor != null) this.OnAfterCloseEditor(sender, e); }

        /// <summary>
        /// The method neither reads nor acts on e, so any outcome a handler records in it must be
        /// read back by the caller.
        /// </summary>
        internal void RaiseOnOnBeforeDataCursorUpdate(object sender, IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e) { if (this.OnBeforeDataCursorUpdate != null) this.OnBeforeDataCursorUpdate(sender, e); }

        /// <summary>
        /// CustomizeHint events exist separately for the X axis, Y axis, tool bar, data cursor and
        /// data point. This method never reads e after the handlers return, so only the caller can
        /// use their results.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeHint(object sender, IiXYPlotXEvents_OnXAxisCustomizeHintEvent e) { if (this.OnXAxisCustomizeHint != null) this.OnXAxisCustomizeHint(sender, e); }

        internal void RaiseOnOnYAxisCustomizeHint(object sender, IiXYPlotXEvents_OnYAxisCustomizeHintEvent e) { if (this.OnYAxisCustomizeHint != null) this.OnYAxisCustomizeHint(sender, e); }

        internal void RaiseOnOnToolBarCustomizeHint(object sender, IiXYPlotXEvents_OnToolBarCustomizeHintEvent e) { if (this.OnToolBarCustomizeHint != null) this.OnToolBarCustomizeHint(sender, e); }

        internal void RaiseOnOnToolBarButtonClick(object sender, IiXYPlotXEvents_OnToolBarButtonClickEvent e) { if (this.OnToolBarButtonClick != null) this.OnToolBarButtonClick(sender, e); }

        /// <summary>
        /// Each element kind has its own down field. A down on an axis reaches OnMouseDownXAxis
        /// subscribers only if the caller picks this method.
        /// </summary>
        internal void RaiseOnOnMouseDownXAxis(object sender, IiXYPlotXEvents_OnMouseDownXAxisEvent e) { if (this.OnMouseDownXAxis != null) this.OnMouseDownXAxis(sender, e); }

        internal void RaiseOnOnMouseDownYAxis(object sender, IiXYPlotXEvents_OnMouseDownYAxisEvent e) { if (this.OnMouseDownYAxis != null) this.OnMouseDownYAxis(sender, e); }

        internal void RaiseOnOnMouseDownDataView(object sender, IiXYPlotXEvents_OnMouseDownDataViewEvent e) { if (this.OnMouseDownDataView != null) this.OnMouseDownDataView(sender, e); }

        internal void RaiseOnOnMouseDownLegend(object sender, IiXYPlotXEvents_OnMouseDownLegendEvent e) { if (this.OnMouseDownLegend != null) this.OnMouseDownLegend(sender, e); }

        internal void RaiseOnOnMouseDownChannel(object sender, IiXYPlotXEvents_OnMouseDownChannelEvent e) { if (this.OnMouseDownChannel != null) this.OnMouseDownChannel(sender, e); }

        internal void RaiseOnOnMouseDownLimit(object sender, IiXYPlotXEvents_OnMouseDownLimitEvent e) { if (this.OnMouseDownLimit != null) this.OnMouseDownLimit(sender, e); }

        internal void RaiseOnOnMouseDownDataCursor(object sender, IiXYPlotXEvents_OnMouseDownDataCursorEvent e) { if (this.OnMouseDownDataCursor != null) this.OnMouseDownDataCursor(sender, e); }

        internal void RaiseOnOnMouseDownAnnotation(object sender, IiXYPlotXEvents_OnMouseDownAnnotationEvent e) { if (this.OnMouseDownAnnotation != null) this.OnMouseDownAnnotation(sender, e); }

        /// <summary>
        /// Nothing here records a pending down or checks that an up follows one; pairing down with
        /// up is left to the caller.
        /// </summary>
        internal void RaiseOnOnMouseUpXAxis(object sender, IiXYPlotXEvents_OnMouseUpXAxisEvent e) { if (this.OnMouseUpXAxis != null) this.OnMouseUpXAxis(sender, e); }

        internal void RaiseOnOnMouseUpYAxis(object sender, IiXYPlotXEvents_OnMouseUpYAxisEvent e) { if (this.OnMouseUpYAxis != null) this.OnMouseUpYAxis(sender, e); }

        internal void RaiseOnOnMouseUpDataView(object sender, IiXYPlotXEvents_OnMouseUpDataViewEvent e) { if (this.OnMouseUpDataView != null) this.OnMouseUpDataView(sender, e); }

        internal void RaiseOnOnMouseUpLegend(object sender, IiXYPlotXEvents_OnMouseUpLegendEvent e) { if (this.OnMouseUpLegend != null) this.OnMouseUpLegend(sender, e); }

        internal void RaiseOnOnMouseUpChannel(object sender, IiXYPlotXEvents_OnMouseUpChannelEvent e) { if (this.OnMouseUpChannel != null) this.OnMouseUpChannel(sender, e); }

        internal void RaiseOnOnMouseUpLimit(object sender, IiXYPlotXEvents_OnMouseUpLimitEvent e) { if (this.OnMouseUpLimit != null) this.OnMouseUpLimit(sender, e); }

        internal void RaiseOnOnMouseUpDataCursor(object sender, IiXYPlotXEvents_OnMouseUpDataCursorEvent e) { if (this.OnMouseUpDataCursor != null) this.OnMouseUpDataCursor(sender, e); }

        internal void RaiseOnOnMouseUpAnnotation(object sender, IiXYPlotXEvents_OnMouseUpAnnotationEvent e) { if (this.OnMouseUpAnnotation != null) this.OnMouseUpAnnotation(sender, e); }

        /// <summary>
        /// Move events fire once per call with no throttling or coalescing here, so every call
        /// reaches every subscriber.
        /// </summary>
        internal void RaiseOnOnMouseMoveXAxis(object sender, IiXYPlotXEvents_OnMouseMoveXAxisEvent e) { if (this.OnMouseMoveXAxis != null) this.OnMouseMoveXAxis(sender, e); }

        internal void RaiseOnOnMouseMoveYAxis(object sender, IiXYPlotXEvents_OnMouseMoveYAxisEvent e) { if (this.OnMouseMoveYAxis != null) this.OnMouseMoveYAxis(sender, e); }

        internal void RaiseOnOnMouseMoveDataView(object sender, IiXYPlotXEvents_OnMouseMoveDataViewEvent e) { if (this.OnMouseMoveDataView != null) this.OnMouseMoveDataView(sender, e); }

        /// <summary>
        /// Returns void, so a subscriber's response can only travel back through the argument
        /// object, which this method does not examine.
        /// </summary>
        internal void RaiseOnOnBeforeZoomBox(object sender, IiXYPlotXEvents_OnBeforeZoomBoxEvent e) { if (this.OnBeforeZoomBox != null) this.OnBeforeZoomBox(sender, e); }

        /// <summary>
        /// Independent of the Finished raise further down; calling this one does not raise that
        /// one.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChange(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e) { if (this.OnAnnotationCoordinatesChange != null) this.OnAnnotationCoordinatesChange(sender, e); }

        /// <summary>
        /// These are separate members from the KeyPress, KeyDown and KeyUp events AxHost inherits
        /// from Control, so handlers on the inherited events are not called from here.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiXYPlotXEvents_OnKeyPressEvent e) { if (this.OnKeyPress != null) this.OnKeyPress(sender, e); }

        internal void RaiseOnOnKeyDown(object sender, IiXYPlotXEvents_OnKeyDownEvent e) { if (this.OnKeyDown != null) this.OnKeyDown(sender, e); }

        internal void RaiseOnOnKeyUp(object sender, IiXYPlotXEvents_OnKeyUpEvent e) { if (this.OnKeyUp != null) this.OnKeyUp(sender, e); }

        internal void RaiseOnOnAnnotationCoordinatesChangeFinished(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e) { if (this.OnAnnotationCoordinatesChangeFinished != null) this.OnAnnotationCoordinatesChangeFinished(sender, e); }

        /// <summary>
        /// The annotation focus pair uses two separate fields, and nothing here enforces that Got
        /// and Lost alternate.
        /// </summary>
        internal void RaiseOnOnGotFocusAnnotation(object sender, IiXYPlotXEvents_OnGotFocusAnnotationEvent e) { if (this.OnGotFocusAnnotation != null) this.OnGotFocusAnnotation(sender, e); }

        internal void RaiseOnOnLostFocusAnnotation(object sender, IiXYPlotXEvents_OnLostFocusAnnotationEvent e) { if (this.OnLostFocusAnnotation != null) this.OnLostFocusAnnotation(sender, e); }

        /// <summary>
        /// First of eight PopupMenu raise methods, one per element kind. Raising one only invokes
        /// subscribers and shows no menu by itself.
        /// </summary>
        internal void RaiseOnOnPopupMenuChannel(object sender, IiXYPlotXEvents_OnPopupMenuChannelEvent e) { if (this.OnPopupMenuChannel != null) this.OnPopupMenuChannel(sender, e); }

        internal void RaiseOnOnPopupMenuXAxis(object sender, IiXYPlotXEvents_OnPopupMenuXAxisEvent e) { if (this.OnPopupMenuXAxis != null) this.OnPopupMenuXAxis(sender, e); }

        internal void RaiseOnOnPopupMenuYAxis(object sender, IiXYPlotXEvents_OnPopupMenuYAxisEvent e) { if (this.OnPopupMenuYAxis != null) this.OnPopupMenuYAxis(sender, e); }

        internal void RaiseOnOnPopupMenuDataCursor(object sender, IiXYPlotXEvents_OnPopupMenuDataCursorEvent e) { if (this.OnPopupMenuDataCursor != null) this.OnPopupMenuDataCursor(sender, e); }

        internal void RaiseOnOnPopupMenuDataView(object sender, IiXYPlotXEvents_OnPopupMenuDataViewEvent e) { if (this.OnPopupMenuDataView != null) this.OnPopupMenuDataView(sender, e); }

        internal void RaiseOnOnPopupMenuLegend(object sender, IiXYPlotXEvents_OnPopupMenuLegendEvent e) { if (this.OnPopupMenuLegend != null) this.OnPopupMenuLegend(sender, e); }

        internal void RaiseOnOnPopupMenuAnnotation(object sender, IiXYPlotXEvents_OnPopupMenuAnnotationEvent e) { if (this.OnPopupMenuAnnotation != null) this.OnPopupMenuAnnotation(sender, e); }

        internal void RaiseOnOnPopupMenuLimit(object sender, IiXYPlotXEvents_OnPopupMenuLimitEvent e) { if (this.OnPopupMenuLimit != null) this.OnPopupMenuLimit(sender, e); }

        /// <summary>
        /// Independent of the data-cursor events raised elsewhere in this class; only
        /// OnDataCursorCustomizeHint subscribers are called.
        /// </summary>
        internal void RaiseOnOnDataCursorCustomizeHint(object sender, IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e) { if (this.OnDataCursorCustomizeHint != null) this.OnDataCursorCustomizeHint(sender, e); }

        /// <summary>
        /// One click event per element kind. Clicks on data points and annotations go through
        /// separate methods further down.
        /// </summary>
        internal void RaiseOnOnClickXAxis(object sender, IiXYPlotXEvents_OnClickXAxisEvent e) { if (this.OnClickXAxis != null) this.OnClickXAxis(sender, e); }

        internal void RaiseOnOnClickYAxis(object sender, IiXYPlotXEvents_OnClickYAxisEvent e) { if (this.OnClickYAxis != null) this.OnClickYAxis(sender, e); }

        internal void RaiseOnOnClickDataView(object sender, IiXYPlotXEvents_OnClickDataViewEvent e) { if (this.OnClickDataView != null) this.OnClickDataView(sender, e); }

        internal void RaiseOnOnClickLegend(object sender, IiXYPlotXEvents_OnClickLegendEvent e) { if (this.OnClickLegend != null) this.OnClickLegend(sender, e); }

        internal void RaiseOnOnClickChannel(object sender, IiXYPlotXEvents_OnClickChannelEvent e) { if (this.OnClickChannel != null) this.OnClickChannel(sender, e); }

        internal void RaiseOnOnClickLimit(object sender, IiXYPlotXEvents_OnClickLimitEvent e) { if (this.OnClickLimit != null) this.OnClickLimit(sender, e); }

        internal void RaiseOnOnClickDataCursor(object sender, IiXYPlotXEvents_OnClickDataCursorEvent e) { if (this.OnClickDataCursor != null) this.OnClickDataCursor(sender, e); }

        /// <summary>
        /// The double-click fields are separate from the single-click ones, so an OnClickXAxis
        /// subscriber is not notified by this method.
        /// </summary>
        internal void RaiseOnOnDblClickXAxis(object sender, IiXYPlotXEvents_OnDblClickXAxisEvent e) { if (this.OnDblClickXAxis != null) this.OnDblClickXAxis(sender, e); }

        internal void RaiseOnOnDblClickYAxis(object sender, IiXYPlotXEvents_OnDblClickYAxisEvent e) { if (this.OnDblClickYAxis != null) this.OnDblClickYAxis(sender, e); }

        internal void RaiseOnOnDblClickDataView(object sender, IiXYPlotXEvents_OnDblClickDataViewEvent e) { if (this.OnDblClickDataView != null) this.OnDblClickDataView(sender, e); }

        internal void RaiseOnOnDblClickLegend(object sender, IiXYPlotXEvents_OnDblClickLegendEvent e) { if (this.OnDblClickLegend != null) this.OnDblClickLegend(sender, e); }

        internal void RaiseOnOnDblClickChannel(object sender, IiXYPlotXEvents_OnDblClickChannelEvent e) { if (this.OnDblClickChannel != null) this.OnDblClickChannel(sender, e); }

        internal void RaiseOnOnDblClickLimit(object sender, IiXYPlotXEvents_OnDblClickLimitEvent e) { if (this.OnDblClickLimit != null) this.OnDblClickLimit(sender, e); }

        internal void RaiseOnOnDblClickDataCursor(object sender, IiXYPlotXEvents_OnDblClickDataCursorEvent e) { if (this.OnDblClickDataCursor != null) this.OnDblClickDataCursor(sender, e); }

        internal void RaiseOnOnDblClickDataPoint(object sender, IiXYPlotXEvents_OnDblClickDataPointEvent e) { if (this.OnDblClickDataPoint != null) this.OnDblClickDataPoint(sender, e); }

        /// <summary>
        /// OnClick and OnDblClick take EventArgs and are distinct from the Click and DoubleClick
        /// events inherited from Control.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) { if (this.OnClick != null) this.OnClick(sender, e); }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) { if (this.OnDblClick != null) this.OnDblClick(sender, e); }

        /// <summary>
        /// OnMouseDown, OnMouseMove and OnMouseUp are separate from the inherited MouseDown,
        /// MouseMove and MouseUp events, and subscribers to one set are not called by the other.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiXYPlotXEvents_OnMouseDownEvent e) { if (this.OnMouseDown != null) this.OnMouseDown(sender, e); }

        internal void RaiseOnOnMouseMove(object sender, IiXYPlotXEvents_OnMouseMoveEvent e) { if (this.OnMouseMove != null) this.OnMouseMove(sender, e); }

        internal void RaiseOnOnMouseUp(object sender, IiXYPlotXEvents_OnMouseUpEvent e) { if (this.OnMouseUp != null) this.OnMouseUp(sender, e); }

        /// <summary>
        /// This method does not raise BeforeDataCursorUpdate; each is reached only through its own
        /// raise method.
        /// </summary>
        internal void RaiseOnOnDataCursorChange(object sender, IiXYPlotXEvents_OnDataCursorChangeEvent e) { if (this.OnDataCursorChange != null) this.OnDataCursorChange(sender, e); }

        /// <summary>
        /// Span and min changes for the X and Y axes are four separate events, so a change of both
        /// span and min needs two calls to reach both sets of subscribers.
        /// </summary>
        internal void RaiseOnOnXAxisSpanChange(object sender, IiXYPlotXEvents_OnXAxisSpanChangeEvent e) { if (this.OnXAxisSpanChange != null) this.OnXAxisSpanChange(sender, e); }

        internal void RaiseOnOnXAxisMinChange(object sender, IiXYPlotXEvents_OnXAxisMinChangeEvent e) { if (this.OnXAxisMinChange != null) this.OnXAxisMinChange(sender, e); }

        internal void RaiseOnOnYAxisSpanChange(object sender, IiXYPlotXEvents_OnYAxisSpanChangeEvent e) { if (this.OnYAxisSpanChange != null) this.OnYAxisSpanChange(sender, e); }

        internal void RaiseOnOnYAxisMinChange(object sender, IiXYPlotXEvents_OnYAxisMinChangeEvent e) { if (this.OnYAxisMinChange != null) this.OnYAxisMinChange(sender, e); }

        /// <summary>
        /// Handlers run before this returns, so the caller may read e immediately afterwards.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeLabel(object sender, IiXYPlotXEvents_OnXAxisCustomizeLabelEvent e) { if (this.OnXAxisCustomizeLabel != null) this.OnXAxisCustomizeLabel(sender, e); }

        internal void RaiseOnOnYAxisCustomizeLabel(object sender, IiXYPlotXEvents_OnYAxisCustomizeLabelEvent e) { if (this.OnYAxisCustomizeLabel != null) this.OnYAxisCustomizeLabel(sender, e); }

        /// <summary>
        /// BeforePrint and AfterPrint carry no data, and nothing here ensures that After follows
        /// Before.
        /// </summary>
        internal void RaiseOnOnBeforePrint(object sender, System.EventArgs e) { if (this.OnBeforePrint != null) this.OnBeforePrint(sender, e); }

        internal void RaiseOnOnAfterPrint(object sender, System.EventArgs e) { if (this.OnAfterPrint != null) this.OnAfterPrint(sender, e); }

        internal void RaiseOnOnClickDataPoint(object sender, IiXYPlotXEvents_OnClickDataPointEvent e) { if (this.OnClickDataPoint != null) this.OnClickDataPoint(sender, e); }

        internal void RaiseOnOnClickAnnotation(object sender, IiXYPlotXEvents_OnClickAnnotationEvent e) { if (this.OnClickAnnotation != null) this.OnClickAnnotation(sender, e); }

        /// <summary>
        /// Six GotFocus methods (channel, X axis, Y axis, data cursor, data view, legend) are
        /// matched by six LostFocus methods below; the annotation pair appears earlier.
        /// </summary>
        internal void RaiseOnOnGotFocusChannel(object sender, IiXYPlotXEvents_OnGotFocusChannelEvent e) { if (this.OnGotFocusChannel != null) this.OnGotFocusChannel(sender, e); }

        internal void RaiseOnOnGotFocusXAxis(object sender, IiXYPlotXEvents_OnGotFocusXAxisEvent e) { if (this.OnGotFocusXAxis != null) this.OnGotFocusXAxis(sender, e); }

        internal void RaiseOnOnGotFocusYAxis(object sender, IiXYPlotXEvents_OnGotFocusYAxisEvent e) { if (this.OnGotFocusYAxis != null) this.OnGotFocusYAxis(sender, e); }

        internal void RaiseOnOnGotFocusDataCursor(object sender, IiXYPlotXEvents_OnGotFocusDataCursorEvent e) { if (this.OnGotFocusDataCursor != null) this.OnGotFocusDataCursor(sender, e); }

        internal void RaiseOnOnGotFocusDataView(object sender, IiXYPlotXEvents_OnGotFocusDataViewEvent e) { if (this.OnGotFocusDataView != null) this.OnGotFocusDataView(sender, e); }

        internal void RaiseOnOnGotFocusLegend(object sender, IiXYPlotXEvents_OnGotFocusLegendEvent e) { if (this.OnGotFocusLegend != null) this.OnGotFocusLegend(sender, e); }

        /// <summary>
        /// Only OnLostFocusChannel subscribers are reached; the matching GotFocus subscribers are
        /// not.
        /// </summary>
        internal void RaiseOnOnLostFocusChannel(object sender, IiXYPlotXEvents_OnLostFocusChannelEvent e) { if (this.OnLostFocusChannel != null) this.OnLostFocusChannel(sender, e); }

        internal void RaiseOnOnLostFocusXAxis(object sender, IiXYPlotXEvents_OnLostFocusXAxisEvent e) { if (this.OnLostFocusXAxis != null) this.OnLostFocusXAxis(sender, e); }

        internal void RaiseOnOnLostFocusYAxis(object sender, IiXYPlotXEvents_OnLostFocusYAxisEvent e) { if (this.OnLostFocusYAxis != null) this.OnLostFocusYAxis(sender, e); }

        internal void RaiseOnOnLostFocusDataCursor(object sender, IiXYPlotXEvents_OnLostFocusDataCursorEvent e) { if (this.OnLostFocusDataCursor != null) this.OnLostFocusDataCursor(sender, e); }

        internal void RaiseOnOnLostFocusDataView(object sender, IiXYPlotXEvents_OnLostFocusDataViewEvent e) { if (this.OnLostFocusDataView != null) this.OnLostFocusDataView(sender, e); }

        internal void RaiseOnOnLostFocusLegend(object sender, IiXYPlotXEvents_OnLostFocusLegendEvent e) { if (this.OnLostFocusLegend != null) this.OnLostFocusLegend(sender, e); }

        internal void RaiseOnOnLimitLine1PositionChange(object sender, IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e) { if (this.OnLimitLine1PositionChange != null) this.OnLimitLine1PositionChange(sender, e); }

        internal void RaiseOnOnLimitLine2PositionChange(object sender, IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e) { if (this.OnLimitLine2PositionChange != null) this.OnLimitLine2PositionChange(sender, e); }

        /// <summary>
        /// Before and After do not bracket anything by themselves; the pairing depends on the
        /// caller raising both around its load.
        /// </summary>
        internal void RaiseOnOnBeforeLoadProperties(object sender, System.EventArgs e) { if (this.OnBeforeLoadProperties != null) this.OnBeforeLoadProperties(sender, e); }

        /// <summary>
        /// Like every raise method here it returns void, so the caller learns nothing about how
        /// many handlers ran.
        /// </summary>
        internal void RaiseOnOnAfterLoadProperties(object sender, System.EventArgs e) { if (this.OnAfterLoadProperties != null) this.OnAfterLoadProperties(sender, e); }
    }
}
