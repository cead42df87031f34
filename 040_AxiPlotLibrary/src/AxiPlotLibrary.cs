namespace AxiPlotLibrary{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    
    /// <summary>
    /// Arguments of the channel mouse-wheel event. The fields are public and writable. Every
    /// handler on the event gets this same instance, so a value one handler changes is what later
    /// handlers see.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelChannelEvent {
        
        /// <summary>
        /// Only the constructor sets this. No range is checked, so whatever the caller passes is
        /// stored as is, negative values included.
        /// </summary>
        public int index;

        /// <summary>
        /// Stored as passed, sign included. Nothing here scales, clamps or rounds it, so handlers
        /// must not assume any fixed step size.
        /// </summary>
        public int wheelData;

        /// <summary>
        /// Kept as the raw short the caller passed. Nothing in this class converts it to another
        /// type or checks which bits are set.
        /// </summary>
        public short shift;

        /// <summary>
        /// Stored exactly as passed. This class does no coordinate conversion of its own.
        /// </summary>
        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Four of the five parameters are int. A call site that swaps index, wheelData, screenX or
        /// screenY still compiles and silently fills the wrong fields, so keep parameter order and
        /// call sites in step.
        /// </summary>
        public IiXYPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY) {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }
    
    /// <summary>
    /// Arguments of the limit mouse-wheel event. Its fields match the other wheel classes, but the
    /// types are unrelated, so an instance of one cannot be passed where another is expected.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelLimitEvent {
        
        public int index;

        /// <summary>
        /// Stored as passed, with no scaling or clamping.
        /// </summary>
        public int wheelData;

        public short shift;

        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Same positional rule as the other wheel constructors: the int arguments can be swapped
        /// without a compile error.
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
    /// Arguments of the data-cursor mouse-wheel event. The fields are public and unvalidated, and
    /// one instance is shared by all handlers of a single raise.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelDataCursorEvent {
        
        public int index;

        public int wheelData;

        public short shift;

        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Assigns in parameter order. A swapped int argument at the call site is not caught by the
        /// compiler.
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
    /// Arguments of the annotation mouse-wheel event. Field layout and constructor order are the
    /// same as the other three wheel classes, so a change to one usually has to be made to all
    /// four.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelAnnotationEvent {
        
        public int index;

        public int wheelData;

        public short shift;

        public int screenX;

        public int screenY;
        
        /// <summary>
        /// Positional int parameters; keep call sites matched to this order.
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
    public partial class AxiXYPlotX : System.Windows.Forms.AxHost
    {
        
        // *** Event Delegates wrappers to Raise ActiveX Control method events
        internal void RaiseOnOnMouseWheelAnnotation(object sender, IiXYPlotXEvents_OnMouseWheelAnnotationEvent e) { if (this.OnOnMouseWheelAnnotation != null) this.OnOnMouseWheelAnnotation(sender, e); }

        /// <summary>
        /// Forwards to the subscribers of OnOnDataPointCustomizeHint. With no subscribers the field
        /// is null and the call does nothing, so raising an event nobody listens to is not an
        /// error. Handlers run synchronously, in subscription order, on the calling thread. An
        /// exception from one handler skips the rest and propagates to the caller of this method.
        /// Every raise method below follows the same pattern.
        /// </summary>
        internal void RaiseOnOnDataPointCustomizeHint(object sender, IiXYPlotXEvents_OnDataPointCustomizeHintEvent e) { if (this.OnOnDataPointCustomizeHint != null) this.OnOnDataPointCustomizeHint(sender, e); }

        /// <summary>
        /// The raise methods are internal, so only code in this assembly can fire these events.
        /// Outside code can only subscribe.
        /// </summary>
        internal void RaiseOnOnMouseDownDataPoint(object sender, IiXYPlotXEvents_OnMouseDownDataPointEvent e) { if (this.OnOnMouseDownDataPoint != null) this.OnOnMouseDownDataPoint(sender, e); }

        internal void RaiseOnOnMouseMoveDataPoint(object sender, IiXYPlotXEvents_OnMouseMoveDataPointEvent e) { if (this.OnOnMouseMoveDataPoint != null) this.OnOnMouseMoveDataPoint(sender, e); }

        internal void RaiseOnOnMouseUpDataPoint(object sender, IiXYPlotXEvents_OnMouseUpDataPointEvent e) { if (this.OnOnMouseUpDataPoint != null) this.OnOnMouseUpDataPoint(sender, e); }

        internal void RaiseOnOnAnnotationMoveUser(object sender, IiXYPlotXEvents_OnAnnotationMoveUserEvent e) { if (this.OnOnAnnotationMoveUser != null) this.OnOnAnnotationMoveUser(sender, e); }

        internal void RaiseOnOnAnnotationResizeUser(object sender, IiXYPlotXEvents_OnAnnotationResizeUserEvent e) { if (this.OnOnAnnotationResizeUser != null) this.OnOnAnnotationResizeUser(sender, e); }

        /// <summary>
        /// Returns only after every handler has returned, so the caller continues only once they
        /// are done with e.
        /// </summary>
        internal void RaiseOnOnBeforePrintPage(object sender, IiXYPlotXEvents_OnBeforePrintPageEvent e) { if (this.OnOnBeforePrintPage != null) this.OnOnBeforePrintPage(sender, e); }

        /// <summary>
        /// Each element kind has its own cursor event and its own delegate field. A handler on this
        /// one is not called for axes, legends, limits or other elements.
        /// </summary>
        internal void RaiseOnOnGetMouseCursorChannel(object sender, IiXYPlotXEvents_OnGetMouseCursorChannelEvent e) { if (this.OnOnGetMouseCursorChannel != null) this.OnOnGetMouseCursorChannel(sender, e); }

        internal void RaiseOnOnGetMouseCursorXAxis(object sender, IiXYPlotXEvents_OnGetMouseCursorXAxisEvent e) { if (this.OnOnGetMouseCursorXAxis != null) this.OnOnGetMouseCursorXAxis(sender, e); }

        internal void RaiseOnOnGetMouseCursorYAxis(object sender, IiXYPlotXEvents_OnGetMouseCursorYAxisEvent e) { if (this.OnOnGetMouseCursorYAxis != null) this.OnOnGetMouseCursorYAxis(sender, e); }

        internal void RaiseOnOnGetMouseCursorDataCursor(object sender, IiXYPlotXEvents_OnGetMouseCursorDataCursorEvent e) { if (this.OnOnGetMouseCursorDataCursor != null) this.OnOnGetMouseCursorDataCursor(sender, e); }

        internal void RaiseOnOnGetMouseCursorDataView(object sender, IiXYPlotXEvents_OnGetMouseCursorDataViewEvent e) { if (this.OnOnGetMouseCursorDataView != null) this.OnOnGetMouseCursorDataView(sender, e); }

        internal void RaiseOnOnGetMouseCursorLegend(object sender, IiXYPlotXEvents_OnGetMouseCursorLegendEvent e) { if (this.OnOnGetMouseCursorLegend != null) this.OnOnGetMouseCursorLegend(sender, e); }

        internal void RaiseOnOnGetMouseCursorLimit(object sender, IiXYPlotXEvents_OnGetMouseCursorLimitEvent e) { if (this.OnOnGetMouseCursorLimit != null) this.OnOnGetMouseCursorLimit(sender, e); }

        internal void RaiseOnOnGetMouseCursorTable(object sender, IiXYPlotXEvents_OnGetMouseCursorTableEvent e) { if (this.OnOnGetMouseCursorTable != null) this.OnOnGetMouseCursorTable(sender, e); }

        internal void RaiseOnOnGetMouseCursorAnnotation(object sender, IiXYPlotXEvents_OnGetMouseCursorAnnotationEvent e) { if (this.OnOnGetMouseCursorAnnotation != null) this.OnOnGetMouseCursorAnnotation(sender, e); }

        internal void RaiseOnOnMouseMoveLegend(object sender, IiXYPlotXEvents_OnMouseMoveLegendEvent e) { if (this.OnOnMouseMoveLegend != null) this.OnOnMouseMoveLegend(sender, e); }

        internal void RaiseOnOnMouseMoveChannel(object sender, IiXYPlotXEvents_OnMouseMoveChannelEvent e) { if (this.OnOnMouseMoveChannel != null) this.OnOnMouseMoveChannel(sender, e); }

        internal void RaiseOnOnMouseMoveLimit(object sender, IiXYPlotXEvents_OnMouseMoveLimitEvent e) { if (this.OnOnMouseMoveLimit != null) this.OnOnMouseMoveLimit(sender, e); }

        internal void RaiseOnOnMouseMoveDataCursor(object sender, IiXYPlotXEvents_OnMouseMoveDataCursorEvent e) { if (this.OnOnMouseMoveDataCursor != null) this.OnOnMouseMoveDataCursor(sender, e); }

        internal void RaiseOnOnMouseMoveAnnotation(object sender, IiXYPlotXEvents_OnMouseMoveAnnotationEvent e) { if (this.OnOnMouseMoveAnnotation != null) this.OnOnMouseMoveAnnotation(sender, e); }

        /// <summary>
        /// The only detail passed besides sender is an EventArgs with no data.
        /// </summary>
        internal void RaiseOnOnAfterPaint(object sender, System.EventArgs e) { if (this.OnOnAfterPaint != null) this.OnOnAfterPaint(sender, e); }

        /// <summary>
        /// This and OnOnXAxisMinSpanChange are separate fields. Subscribing to one does not deliver
        /// the other.
        /// </summary>
        internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e) { if (this.OnOnXAxisMinSpanChangeFinished != null) this.OnOnXAxisMinSpanChangeFinished(sender, e); }

        internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e) { if (this.OnOnYAxisMinSpanChangeFinished != null) this.OnOnYAxisMinSpanChangeFinished(sender, e); }

        /// <summary>
        /// Handlers finish before this returns, so the caller sees their work on e before it goes
        /// on.
        /// </summary>
        internal void RaiseOnOnBeforeToolBarButtonClick(object sender, IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e) { if (this.OnOnBeforeToolBarButtonClick != null) this.OnOnBeforeToolBarButtonClick(sender, e); }

        /// <summary>
        /// One add event per element kind. Handlers for channels are not called when an axis,
        /// cursor, view, legend, limit, table or annotation is added.
        /// </summary>
        internal void RaiseOnOnAddChannel(object sender, IiXYPlotXEvents_OnAddChannelEvent e) { if (this.OnOnAddChannel != null) this.OnOnAddChannel(sender, e); }

        internal void RaiseOnOnAddXAxis(object sender, IiXYPlotXEvents_OnAddXAxisEvent e) { if (this.OnOnAddXAxis != null) this.OnOnAddXAxis(sender, e); }

        internal void RaiseOnOnAddYAxis(object sender, IiXYPlotXEvents_OnAddYAxisEvent e) { if (this.OnOnAddYAxis != null) this.OnOnAddYAxis(sender, e); }

        internal void RaiseOnOnAddDataCursor(object sender, IiXYPlotXEvents_OnAddDataCursorEvent e) { if (this.OnOnAddDataCursor != null) this.OnOnAddDataCursor(sender, e); }

        internal void RaiseOnOnAddDataView(object sender, IiXYPlotXEvents_OnAddDataViewEvent e) { if (this.OnOnAddDataView != null) this.OnOnAddDataView(sender, e); }

        internal void RaiseOnOnAddLegend(object sender, IiXYPlotXEvents_OnAddLegendEvent e) { if (this.OnOnAddLegend != null) this.OnOnAddLegend(sender, e); }

        internal void RaiseOnOnAddLimit(object sender, IiXYPlotXEvents_OnAddLimitEvent e) { if (this.OnOnAddLimit != null) this.OnOnAddLimit(sender, e); }

        internal void RaiseOnOnAddTable(object sender, IiXYPlotXEvents_OnAddTableEvent e) { if (this.OnOnAddTable != null) this.OnOnAddTable(sender, e); }

        internal void RaiseOnOnAddAnnotation(object sender, IiXYPlotXEvents_OnAddAnnotationEvent e) { if (this.OnOnAddAnnotation != null) this.OnOnAddAnnotation(sender, e); }

        /// <summary>
        /// The remove events are separate from the add events. A handler attached only to
        /// OnOnAddChannel is not called here.
        /// </summary>
        internal void RaiseOnOnRemoveChannel(object sender, IiXYPlotXEvents_OnRemoveChannelEvent e) { if (this.OnOnRemoveChannel != null) this.OnOnRemoveChannel(sender, e); }

        internal void RaiseOnOnRemoveXAxis(object sender, IiXYPlotXEvents_OnRemoveXAxisEvent e) { if (this.OnOnRemoveXAxis != null) this.OnOnRemoveXAxis(sender, e); }

        internal void RaiseOnOnRemoveYAxis(object sender, IiXYPlotXEvents_OnRemoveYAxisEvent e) { if (this.OnOnRemoveYAxis != null) this.OnOnRemoveYAxis(sender, e); }

        internal void RaiseOnOnRemoveDataCursor(object sender, IiXYPlotXEvents_OnRemoveDataCursorEvent e) { if (this.OnOnRemoveDataCursor != null) this.OnOnRemoveDataCursor(sender, e); }

        internal void RaiseOnOnRemoveDataView(object sender, IiXYPlotXEvents_OnRemoveDataViewEvent e) { if (this.OnOnRemoveDataView != null) this.OnOnRemoveDataView(sender, e); }

        internal void RaiseOnOnRemoveLegend(object sender, IiXYPlotXEvents_OnRemoveLegendEvent e) { if (this.OnOnRemoveLegend != null) this.OnOnRemoveLegend(sender, e); }

        internal void RaiseOnOnRemoveLimit(object sender, IiXYPlotXEvents_OnRemoveLimitEvent e) { if (this.OnOnRemoveLimit != null) this.OnOnRemoveLimit(sender, e); }

        internal void RaiseOnOnRemoveTable(object sender, IiXYPlotXEvents_OnRemoveTableEvent e) { if (this.OnOnRemoveTable != null) this.OnOnRemoveTable(sender, e); }

        internal void RaiseOnOnRemoveAnnotation(object sender, IiXYPlotXEvents_OnRemoveAnnotationEvent e) { if (this.OnOnRemoveAnnotation != null) this.OnOnRemoveAnnotation(sender, e); }

        internal void RaiseOnOnDataPointMoved(object sender, IiXYPlotXEvents_OnDataPointMovedEvent e) { if (this.OnOnDataPointMoved != null) this.OnOnDataPointMoved(sender, e); }

        /// <summary>
        /// The X-axis wheel event uses its own argument type, distinct from the wheel classes
        /// defined above.
        /// </summary>
        internal void RaiseOnOnMouseWheelXAxis(object sender, IiXYPlotXEvents_OnMouseWheelXAxisEvent e) { if (this.OnOnMouseWheelXAxis != null) this.OnOnMouseWheelXAxis(sender, e); }

        internal void RaiseOnOnMouseWheelYAxis(object sender, IiXYPlotXEvents_OnMouseWheelYAxisEvent e) { if (this.OnOnMouseWheelYAxis != null) this.OnOnMouseWheelYAxis(sender, e); }

        internal void RaiseOnOnMouseWheelDataView(object sender, IiXYPlotXEvents_OnMouseWheelDataViewEvent e) { if (this.OnOnMouseWheelDataView != null) this.OnOnMouseWheelDataView(sender, e); }

        internal void RaiseOnOnMouseWheelLegend(object sender, IiXYPlotXEvents_OnMouseWheelLegendEvent e) { if (this.OnOnMouseWheelLegend != null) this.OnOnMouseWheelLegend(sender, e); }

        internal void RaiseOnOnDblClickAnnotation(object sender, IiXYPlotXEvents_OnDblClickAnnotationEvent e) { if (this.OnOnDblClickAnnotation != null) this.OnOnDblClickAnnotation(sender, e); }

        /// <summary>
        /// Raised through a different field from OnOnXAxisMinSpanChangeFinished, so a handler
        /// attached to only one of them misses the other.
        /// </summary>
        internal void RaiseOnOnXAxisMinSpanChange(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeEvent e) { if (this.OnOnXAxisMinSpanChange != null) this.OnOnXAxisMinSpanChange(sender, e); }

        internal void RaiseOnOnYAxisMinSpanChange(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeEvent e) { if (this.OnOnYAxisMinSpanChange != null) this.OnOnYAxisMinSpanChange(sender, e); }

        /// <summary>
        /// No data beyond sender. Handlers cannot learn anything about the save from the arguments.
        /// </summary>
        internal void RaiseOnOnAfterSaveProperties(object sender, System.EventArgs e) { if (this.OnOnAfterSaveProperties != null) this.OnOnAfterSaveProperties(sender, e); }

        internal void RaiseOnOnAfterLoadData(object sender, System.EventArgs e) { if (this.OnOnAfterLoadData != null) this.OnOnAfterLoadData(sender, e); }

        internal void RaiseOnOnAfterSaveData(object sender, System.EventArgs e) { if (this.OnOnAfterSaveData != null) this.OnOnAfterSaveData(sender, e); }

        /// <summary>
        /// Open and close editor are separate, parameterless events. Pair them in handler code if
        /// state must span both.
        /// </summary>
        internal void RaiseOnOnAfterOpenEditor(object sender, System.EventArgs e) { if (this.OnOnAfterOpenEditor != null) this.OnOnAfterOpenEditor(sender, e); }

        internal void RaiseOnOnAfterCloseEditor(object sender, System.EventArgs e) { if (this.OnOnAfterCloseEditor != null) this.OnOnAfterCloseEditor(sender, e); }

        /// <summary>
        /// Runs all handlers synchronously before returning, so the caller resumes only after they
        /// are done with e.
        /// </summary>
        internal void RaiseOnOnBeforeDataCursorUpdate(object sender, IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e) { if (this.OnOnBeforeDataCursorUpdate != null) this.OnOnBeforeDataCursorUpdate(sender, e); }

        /// <summary>
        /// Each axis direction has its own hint event. Customizing X-axis hints needs a handler
        /// here as well as on the Y-axis event.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeHint(object sender, IiXYPlotXEvents_OnXAxisCustomizeHintEvent e) { if (this.OnOnXAxisCustomizeHint != null) this.OnOnXAxisCustomizeHint(sender, e); }

        internal void RaiseOnOnYAxisCustomizeHint(object sender, IiXYPlotXEvents_OnYAxisCustomizeHintEvent e) { if (this.OnOnYAxisCustomizeHint != null) this.OnOnYAxisCustomizeHint(sender, e); }

        internal void RaiseOnOnToolBarCustomizeHint(object sender, IiXYPlotXEvents_OnToolBarCustomizeHintEvent e) { if (this.OnOnToolBarCustomizeHint != null) this.OnOnToolBarCustomizeHint(sender, e); }

        internal void RaiseOnOnToolBarButtonClick(object sender, IiXYPlotXEvents_OnToolBarButtonClickEvent e) { if (this.OnOnToolBarButtonClick != null) this.OnOnToolBarButtonClick(sender, e); }

        /// <summary>
        /// The per-element mouse-down events are separate from OnOnMouseDown. A handler on the
        /// general event is not called through this method.
        /// </summary>
        internal void RaiseOnOnMouseDownXAxis(object sender, IiXYPlotXEvents_OnMouseDownXAxisEvent e) { if (this.OnOnMouseDownXAxis != null) this.OnOnMouseDownXAxis(sender, e); }

        internal void RaiseOnOnMouseDownYAxis(object sender, IiXYPlotXEvents_OnMouseDownYAxisEvent e) { if (this.OnOnMouseDownYAxis != null) this.OnOnMouseDownYAxis(sender, e); }

        internal void RaiseOnOnMouseDownDataView(object sender, IiXYPlotXEvents_OnMouseDownDataViewEvent e) { if (this.OnOnMouseDownDataView != null) this.OnOnMouseDownDataView(sender, e); }

        internal void RaiseOnOnMouseDownLegend(object sender, IiXYPlotXEvents_OnMouseDownLegendEvent e) { if (this.OnOnMouseDownLegend != null) this.OnOnMouseDownLegend(sender, e); }

        internal void RaiseOnOnMouseDownChannel(object sender, IiXYPlotXEvents_OnMouseDownChannelEvent e) { if (this.OnOnMouseDownChannel != null) this.OnOnMouseDownChannel(sender, e); }

        internal void RaiseOnOnMouseDownLimit(object sender, IiXYPlotXEvents_OnMouseDownLimitEvent e) { if (this.OnOnMouseDownLimit != null) this.OnOnMouseDownLimit(sender, e); }

        internal void RaiseOnOnMouseDownDataCursor(object sender, IiXYPlotXEvents_OnMouseDownDataCursorEvent e) { if (this.OnOnMouseDownDataCursor != null) this.OnOnMouseDownDataCursor(sender, e); }

        internal void RaiseOnOnMouseDownAnnotation(object sender, IiXYPlotXEvents_OnMouseDownAnnotationEvent e) { if (this.OnOnMouseDownAnnotation != null) this.OnOnMouseDownAnnotation(sender, e); }

        /// <summary>
        /// Mouse-up events are split by element kind, like mouse-down. Each needs its own
        /// subscription.
        /// </summary>
        internal void RaiseOnOnMouseUpXAxis(object sender, IiXYPlotXEvents_OnMouseUpXAxisEvent e) { if (this.OnOnMouseUpXAxis != null) this.OnOnMouseUpXAxis(sender, e); }

        internal void RaiseOnOnMouseUpYAxis(object sender, IiXYPlotXEvents_OnMouseUpYAxisEvent e) { if (this.OnOnMouseUpYAxis != null) this.OnOnMouseUpYAxis(sender, e); }

        internal void RaiseOnOnMouseUpDataView(object sender, IiXYPlotXEvents_OnMouseUpDataViewEvent e) { if (this.OnOnMouseUpDataView != null) this.OnOnMouseUpDataView(sender, e); }

        internal void RaiseOnOnMouseUpLegend(object sender, IiXYPlotXEvents_OnMouseUpLegendEvent e) { if (this.OnOnMouseUpLegend != null) this.OnOnMouseUpLegend(sender, e); }

        internal void RaiseOnOnMouseUpChannel(object sender, IiXYPlotXEvents_OnMouseUpChannelEvent e) { if (this.OnOnMouseUpChannel != null) this.OnOnMouseUpChannel(sender, e); }

        internal void RaiseOnOnMouseUpLimit(object sender, IiXYPlotXEvents_OnMouseUpLimitEvent e) { if (this.OnOnMouseUpLimit != null) this.OnOnMouseUpLimit(sender, e); }

        internal void RaiseOnOnMouseUpDataCursor(object sender, IiXYPlotXEvents_OnMouseUpDataCursorEvent e) { if (this.OnOnMouseUpDataCursor != null) this.OnOnMouseUpDataCursor(sender, e); }

        internal void RaiseOnOnMouseUpAnnotation(object sender, IiXYPlotXEvents_OnMouseUpAnnotationEvent e) { if (this.OnOnMouseUpAnnotation != null) this.OnOnMouseUpAnnotation(sender, e); }

        internal void RaiseOnOnMouseMoveXAxis(object sender, IiXYPlotXEvents_OnMouseMoveXAxisEvent e) { if (this.OnOnMouseMoveXAxis != null) this.OnOnMouseMoveXAxis(sender, e); }

        internal void RaiseOnOnMouseMoveYAxis(object sender, IiXYPlotXEvents_OnMouseMoveYAxisEvent e) { if (this.OnOnMouseMoveYAxis != null) this.OnOnMouseMoveYAxis(sender, e); }

        internal void RaiseOnOnMouseMoveDataView(object sender, IiXYPlotXEvents_OnMouseMoveDataViewEvent e) { if (this.OnOnMouseMoveDataView != null) this.OnOnMouseMoveDataView(sender, e); }

        /// <summary>
        /// Handlers complete before this returns, so the caller can act on what they did with e.
        /// </summary>
        internal void RaiseOnOnBeforeZoomBox(object sender, IiXYPlotXEvents_OnBeforeZoomBoxEvent e) { if (this.OnOnBeforeZoomBox != null) this.OnOnBeforeZoomBox(sender, e); }

        internal void RaiseOnOnAnnotationCoordinatesChange(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e) { if (this.OnOnAnnotationCoordinatesChange != null) this.OnOnAnnotationCoordinatesChange(sender, e); }

        /// <summary>
        /// Key press, key down and key up each have their own field and argument type. Subscribing
        /// to one does not deliver the others.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IiXYPlotXEvents_OnKeyPressEvent e) { if (this.OnOnKeyPress != null) this.OnOnKeyPress(sender, e); }

        internal void RaiseOnOnKeyDown(object sender, IiXYPlotXEvents_OnKeyDownEvent e) { if (this.OnOnKeyDown != null) this.OnOnKeyDown(sender, e); }

        internal void RaiseOnOnKeyUp(object sender, IiXYPlotXEvents_OnKeyUpEvent e) { if (this.OnOnKeyUp != null) this.OnOnKeyUp(sender, e); }

        /// <summary>
        /// Separate from OnOnAnnotationCoordinatesChange. A handler on one is not called for the
        /// other.
        /// </summary>
        internal void RaiseOnOnAnnotationCoordinatesChangeFinished(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e) { if (this.OnOnAnnotationCoordinatesChangeFinished != null) this.OnOnAnnotationCoordinatesChangeFinished(sender, e); }

        /// <summary>
        /// Got-focus and lost-focus are separate events with separate argument types.
        /// </summary>
        internal void RaiseOnOnGotFocusAnnotation(object sender, IiXYPlotXEvents_OnGotFocusAnnotationEvent e) { if (this.OnOnGotFocusAnnotation != null) this.OnOnGotFocusAnnotation(sender, e); }

        internal void RaiseOnOnLostFocusAnnotation(object sender, IiXYPlotXEvents_OnLostFocusAnnotationEvent e) { if (this.OnOnLostFocusAnnotation != null) this.OnOnLostFocusAnnotation(sender, e); }

        /// <summary>
        /// Popup menu events are split by element kind. A handler attached only here is not called
        /// for axes, cursors, views, legends, annotations or limits.
        /// </summary>
        internal void RaiseOnOnPopupMenuChannel(object sender, IiXYPlotXEvents_OnPopupMenuChannelEvent e) { if (this.OnOnPopupMenuChannel != null) this.OnOnPopupMenuChannel(sender, e); }

        internal void RaiseOnOnPopupMenuXAxis(object sender, IiXYPlotXEvents_OnPopupMenuXAxisEvent e) { if (this.OnOnPopupMenuXAxis != null) this.OnOnPopupMenuXAxis(sender, e); }

        internal void RaiseOnOnPopupMenuYAxis(object sender, IiXYPlotXEvents_OnPopupMenuYAxisEvent e) { if (this.OnOnPopupMenuYAxis != null) this.OnOnPopupMenuYAxis(sender, e); }

        internal void RaiseOnOnPopupMenuDataCursor(object sender, IiXYPlotXEvents_OnPopupMenuDataCursorEvent e) { if (this.OnOnPopupMenuDataCursor != null) this.OnOnPopupMenuDataCursor(sender, e); }

        internal void RaiseOnOnPopupMenuDataView(object sender, IiXYPlotXEvents_OnPopupMenuDataViewEvent e) { if (this.OnOnPopupMenuDataView != null) this.OnOnPopupMenuDataView(sender, e); }

        internal void RaiseOnOnPopupMenuLegend(object sender, IiXYPlotXEvents_OnPopupMenuLegendEvent e) { if (this.OnOnPopupMenuLegend != null) this.OnOnPopupMenuLegend(sender, e); }

        internal void RaiseOnOnPopupMenuAnnotation(object sender, IiXYPlotXEvents_OnPopupMenuAnnotationEvent e) { if (this.OnOnPopupMenuAnnotation != null) this.OnOnPopupMenuAnnotation(sender, e); }

        internal void RaiseOnOnPopupMenuLimit(object sender, IiXYPlotXEvents_OnPopupMenuLimitEvent e) { if (this.OnOnPopupMenuLimit != null) this.OnOnPopupMenuLimit(sender, e); }

        internal void RaiseOnOnDataCursorCustomizeHint(object sender, IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e) { if (this.OnOnDataCursorCustomizeHint != null) this.OnOnDataCursorCustomizeHint(sender, e); }

        /// <summary>
        /// Click events are split by element kind. The general OnOnClick carries no data at all.
        /// </summary>
        internal void RaiseOnOnClickXAxis(object sender, IiXYPlotXEvents_OnClickXAxisEvent e) { if (this.OnOnClickXAxis != null) this.OnOnClickXAxis(sender, e); }

        internal void RaiseOnOnClickYAxis(object sender, IiXYPlotXEvents_OnClickYAxisEvent e) { if (this.OnOnClickYAxis != null) this.OnOnClickYAxis(sender, e); }

        internal void RaiseOnOnClickDataView(object sender, IiXYPlotXEvents_OnClickDataViewEvent e) { if (this.OnOnClickDataView != null) this.OnOnClickDataView(sender, e); }

        internal void RaiseOnOnClickLegend(object sender, IiXYPlotXEvents_OnClickLegendEvent e) { if (this.OnOnClickLegend != null) this.OnOnClickLegend(sender, e); }

        internal void RaiseOnOnClickChannel(object sender, IiXYPlotXEvents_OnClickChannelEvent e) { if (this.OnOnClickChannel != null) this.OnOnClickChannel(sender, e); }

        internal void RaiseOnOnClickLimit(object sender, IiXYPlotXEvents_OnClickLimitEvent e) { if (this.OnOnClickLimit != null) this.OnOnClickLimit(sender, e); }

        internal void RaiseOnOnClickDataCursor(object sender, IiXYPlotXEvents_OnClickDataCursorEvent e) { if (this.OnOnClickDataCursor != null) this.OnOnClickDataCursor(sender, e); }

        /// <summary>
        /// Double-click events are per element kind and separate from the click events of the same
        /// kind.
        /// </summary>
        internal void RaiseOnOnDblClickXAxis(object sender, IiXYPlotXEvents_OnDblClickXAxisEvent e) { if (this.OnOnDblClickXAxis != null) this.OnOnDblClickXAxis(sender, e); }

        internal void RaiseOnOnDblClickYAxis(object sender, IiXYPlotXEvents_OnDblClickYAxisEvent e) { if (this.OnOnDblClickYAxis != null) this.OnOnDblClickYAxis(sender, e); }

        internal void RaiseOnOnDblClickDataView(object sender, IiXYPlotXEvents_OnDblClickDataViewEvent e) { if (this.OnOnDblClickDataView != null) this.OnOnDblClickDataView(sender, e); }

        internal void RaiseOnOnDblClickLegend(object sender, IiXYPlotXEvents_OnDblClickLegendEvent e) { if (this.OnOnDblClickLegend != null) this.OnOnDblClickLegend(sender, e); }

        internal void RaiseOnOnDblClickChannel(object sender, IiXYPlotXEvents_OnDblClickChannelEvent e) { if (this.OnOnDblClickChannel != null) this.OnOnDblClickChannel(sender, e); }

        internal void RaiseOnOnDblClickLimit(object sender, IiXYPlotXEvents_OnDblClickLimitEvent e) { if (this.OnOnDblClickLimit != null) this.OnOnDblClickLimit(sender, e); }

        internal void RaiseOnOnDblClickDataCursor(object sender, IiXYPlotXEvents_OnDblClickDataCursorEvent e) { if (this.OnOnDblClickDataCursor != null) this.OnOnDblClickDataCursor(sender, e); }

        internal void RaiseOnOnDblClickDataPoint(object sender, IiXYPlotXEvents_OnDblClickDataPointEvent e) { if (this.OnOnDblClickDataPoint != null) this.OnOnDblClickDataPoint(sender, e); }

        /// <summary>
        /// Plain EventArgs: no position or button is passed with a general click.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) { if (this.OnOnClick != null) this.OnOnClick(sender, e); }

        /// <summary>
        /// Like the general click, the general double-click passes only sender.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) { if (this.OnOnDblClick != null) this.OnOnDblClick(sender, e); }

        /// <summary>
        /// The general mouse-down is a separate field from the per-element mouse-down events.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IiXYPlotXEvents_OnMouseDownEvent e) { if (this.OnOnMouseDown != null) this.OnOnMouseDown(sender, e); }

        internal void RaiseOnOnMouseMove(object sender, IiXYPlotXEvents_OnMouseMoveEvent e) { if (this.OnOnMouseMove != null) this.OnOnMouseMove(sender, e); }

        internal void RaiseOnOnMouseUp(object sender, IiXYPlotXEvents_OnMouseUpEvent e) { if (this.OnOnMouseUp != null) this.OnOnMouseUp(sender, e); }

        internal void RaiseOnOnDataCursorChange(object sender, IiXYPlotXEvents_OnDataCursorChangeEvent e) { if (this.OnOnDataCursorChange != null) this.OnOnDataCursorChange(sender, e); }

        /// <summary>
        /// Span and min changes are raised through separate fields, so watching both needs two
        /// subscriptions.
        /// </summary>
        internal void RaiseOnOnXAxisSpanChange(object sender, IiXYPlotXEvents_OnXAxisSpanChangeEvent e) { if (this.OnOnXAxisSpanChange != null) this.OnOnXAxisSpanChange(sender, e); }

        internal void RaiseOnOnXAxisMinChange(object sender, IiXYPlotXEvents_OnXAxisMinChangeEvent e) { if (this.OnOnXAxisMinChange != null) this.OnOnXAxisMinChange(sender, e); }

        internal void RaiseOnOnYAxisSpanChange(object sender, IiXYPlotXEvents_OnYAxisSpanChangeEvent e) { if (this.OnOnYAxisSpanChange != null) this.OnOnYAxisSpanChange(sender, e); }

        internal void RaiseOnOnYAxisMinChange(object sender, IiXYPlotXEvents_OnYAxisMinChangeEvent e) { if (this.OnOnYAxisMinChange != null) this.OnOnYAxisMinChange(sender, e); }

        /// <summary>
        /// Runs every label handler synchronously before returning, so the caller continues only
        /// after they finish with e.
        /// </summary>
        internal void RaiseOnOnXAxisCustomizeLabel(object sender, IiXYPlotXEvents_OnXAxisCustomizeLabelEvent e) { if (this.OnOnXAxisCustomizeLabel != null) this.OnOnXAxisCustomizeLabel(sender, e); }

        internal void RaiseOnOnYAxisCustomizeLabel(object sender, IiXYPlotXEvents_OnYAxisCustomizeLabelEvent e) { if (this.OnOnYAxisCustomizeLabel != null) this.OnOnYAxisCustomizeLabel(sender, e); }

        /// <summary>
        /// Before-print and after-print pass no data beyond sender.
        /// </summary>
        internal void RaiseOnOnBeforePrint(object sender, System.EventArgs e) { if (this.OnOnBeforePrint != null) this.OnOnBeforePrint(sender, e); }

        internal void RaiseOnOnAfterPrint(object sender, System.EventArgs e) { if (this.OnOnAfterPrint != null) this.OnOnAfterPrint(sender, e); }

        internal void RaiseOnOnClickDataPoint(object sender, IiXYPlotXEvents_OnClickDataPointEvent e) { if (this.OnOnClickDataPoint != null) this.OnOnClickDataPoint(sender, e); }

        internal void RaiseOnOnClickAnnotation(object sender, IiXYPlotXEvents_OnClickAnnotationEvent e) { if (this.OnOnClickAnnotation != null) this.OnOnClickAnnotation(sender, e); }

        /// <summary>
        /// Focus events are split by element kind, and each got-focus event has a matching
        /// lost-focus event further down.
        /// </summary>
        internal void RaiseOnOnGotFocusChannel(object sender, IiXYPlotXEvents_OnGotFocusChannelEvent e) { if (this.OnOnGotFocusChannel != null) this.OnOnGotFocusChannel(sender, e); }

        internal void RaiseOnOnGotFocusXAxis(object sender, IiXYPlotXEvents_OnGotFocusXAxisEvent e) { if (this.OnOnGotFocusXAxis != null) this.OnOnGotFocusXAxis(sender, e); }

        internal void RaiseOnOnGotFocusYAxis(object sender, IiXYPlotXEvents_OnGotFocusYAxisEvent e) { if (this.OnOnGotFocusYAxis != null) this.OnOnGotFocusYAxis(sender, e); }

        internal void RaiseOnOnGotFocusDataCursor(object sender, IiXYPlotXEvents_OnGotFocusDataCursorEvent e) { if (this.OnOnGotFocusDataCursor != null) this.OnOnGotFocusDataCursor(sender, e); }

        internal void RaiseOnOnGotFocusDataView(object sender, IiXYPlotXEvents_OnGotFocusDataViewEvent e) { if (this.OnOnGotFocusDataView != null) this.OnOnGotFocusDataView(sender, e); }

        internal void RaiseOnOnGotFocusLegend(object sender, IiXYPlotXEvents_OnGotFocusLegendEvent e) { if (this.OnOnGotFocusLegend != null) this.OnOnGotFocusLegend(sender, e); }

        internal void RaiseOnOnLostFocusChannel(object sender, IiXYPlotXEvents_OnLostFocusChannelEvent e) { if (this.OnOnLostFocusChannel != null) this.OnOnLostFocusChannel(sender, e); }

        internal void RaiseOnOnLostFocusXAxis(object sender, IiXYPlotXEvents_OnLostFocusXAxisEvent e) { if (this.OnOnLostFocusXAxis != null) this.OnOnLostFocusXAxis(sender, e); }

        internal void RaiseOnOnLostFocusYAxis(object sender, IiXYPlotXEvents_OnLostFocusYAxisEvent e) { if (this.OnOnLostFocusYAxis != null) this.OnOnLostFocusYAxis(sender, e); }

        internal void RaiseOnOnLostFocusDataCursor(object sender, IiXYPlotXEvents_OnLostFocusDataCursorEvent e) { if (this.OnOnLostFocusDataCursor != null) this.OnOnLostFocusDataCursor(sender, e); }

        internal void RaiseOnOnLostFocusDataView(object sender, IiXYPlotXEvents_OnLostFocusDataViewEvent e) { if (this.OnOnLostFocusDataView != null) this.OnOnLostFocusDataView(sender, e); }

        internal void RaiseOnOnLostFocusLegend(object sender, IiXYPlotXEvents_OnLostFocusLegendEvent e) { if (this.OnOnLostFocusLegend != null) this.OnOnLostFocusLegend(sender, e); }

        internal void RaiseOnOnLimitLine1PositionChange(object sender, IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e) { if (this.OnOnLimitLine1PositionChange != null) this.OnOnLimitLine1PositionChange(sender, e); }

        internal void RaiseOnOnLimitLine2PositionChange(object sender, IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e) { if (this.OnOnLimitLine2PositionChange != null) this.OnOnLimitLine2PositionChange(sender, e); }

        /// <summary>
        /// The before and after property-load events share no state in this class. Anything a
        /// handler needs across both must be kept by the handler.
        /// </summary>
        internal void RaiseOnOnBeforeLoadProperties(object sender, System.EventArgs e) { if (this.OnOnBeforeLoadProperties != null) this.OnOnBeforeLoadProperties(sender, e); }

        internal void RaiseOnOnAfterLoadProperties(object sender, System.EventArgs e) { if (this.OnOnAfterLoadProperties != null) this.OnOnAfterLoadProperties(sender, e); }
    }
}
