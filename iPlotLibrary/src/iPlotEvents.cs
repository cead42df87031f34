/*
 * Events of a plotting control reach .NET code through dispatch interfaces: IiPlotXEvents and
 * IiXYPlotXEvents list the event methods, alongside handler delegate types named after those
 * events. A sink helper implements a source interface; when the control calls one of its methods,
 * the helper invokes the delegate stored in the matching field and ignores the call if that field
 * is null. The _Event interfaces carry ComEventInterface, which ties a source interface to an
 * event provider class. Providers hold the connection point container, the connection point and a
 * list of sink helpers, and sink helpers hold an int cookie.
 */
namespace iPlotLibrary
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Handler types for IiPlotXEvents; the sink helper keeps one field per handler and calls it
    /// with exactly these arguments. The Add handlers receive one int index from the control.
    /// </summary>
    public delegate void IiPlotXEvents_OnAddAnnotationEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddChannelEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddDataCursorEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddDataViewEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddLegendEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddLimitEventHandler(int index);
    /// <summary>
    /// The table and axis Add handlers share the single-index shape, so one method can serve
    /// several of them through separate delegate instances.
    /// </summary>
    public delegate void IiPlotXEvents_OnAddTableEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddXAxisEventHandler(int index);
    public delegate void IiPlotXEvents_OnAddYAxisEventHandler(int index);
    /// <summary>
    /// Parameterless handlers: these After notifications carry no data, so a handler learns only
    /// which notification arrived.
    /// </summary>
    public delegate void IiPlotXEvents_OnAfterCloseEditorEventHandler();
    public delegate void IiPlotXEvents_OnAfterLoadDataEventHandler();
    public delegate void IiPlotXEvents_OnAfterLoadPropertiesEventHandler();
    public delegate void IiPlotXEvents_OnAfterOpenEditorEventHandler();
    /// <summary>
    /// The paint, print and save notifications likewise pass nothing.
    /// </summary>
    public delegate void IiPlotXEvents_OnAfterPaintEventHandler();
    public delegate void IiPlotXEvents_OnAfterPrintEventHandler();
    public delegate void IiPlotXEvents_OnAfterSaveDataEventHandler();
    public delegate void IiPlotXEvents_OnAfterSavePropertiesEventHandler();
    /// <summary>
    /// Annotation change handlers receive the annotation's index; the Finished variant is its own
    /// type with its own sink field.
    /// </summary>
    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(int index);
    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(int index);
    public delegate void IiPlotXEvents_OnAnnotationMoveUserEventHandler(int index);
    public delegate void IiPlotXEvents_OnAnnotationResizeUserEventHandler(int index);
    /// <summary>
    /// The before-data-cursor-update handler takes only the data cursor's index.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler(int index);
    /// <summary>
    /// Before-load and before-print handlers take no arguments; the print-page variant adds one
    /// page index.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforeLoadPropertiesEventHandler();
    public delegate void IiPlotXEvents_OnBeforePrintEventHandler();
    public delegate void IiPlotXEvents_OnBeforePrintPageEventHandler(int index);
    /// <summary>
    /// The toolbar Before-click handler gets the button index and is held in a field separate from
    /// the plain toolbar click handler.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler(int index);
    /// <summary>
    /// The zoom box arrives as four int edges in left, top, right, bottom order.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforeZoomBoxEventHandler(int left, int top, int right, int bottom);
    /// <summary>
    /// Click handlers: the plain one has no arguments, the object variants get one index.
    /// </summary>
    public delegate void IiPlotXEvents_OnClickEventHandler();
    public delegate void IiPlotXEvents_OnClickAnnotationEventHandler(int index);
    public delegate void IiPlotXEvents_OnClickChannelEventHandler(int index);
    public delegate void IiPlotXEvents_OnClickDataCursorEventHandler(int index);
    /// <summary>
    /// Data point clicks pass two indexes, channelIndex first and dataIndex second; swapping them
    /// names a different point.
    /// </summary>
    public delegate void IiPlotXEvents_OnClickDataPointEventHandler(int channelIndex, int dataIndex);
    public delegate void IiPlotXEvents_OnClickDataViewEventHandler(int index);
    public delegate void IiPlotXEvents_OnClickLegendEventHandler(int index);
    public delegate void IiPlotXEvents_OnClickLimitEventHandler(int index);
    public delegate void IiPlotXEvents_OnClickXAxisEventHandler(int index);
    public delegate void IiPlotXEvents_OnClickYAxisEventHandler(int index);
    /// <summary>
    /// The data cursor change handler takes only the cursor's index.
    /// </summary>
    public delegate void IiPlotXEvents_OnDataCursorChangeEventHandler(int index);
    /// <summary>
    /// Customize-hint handlers receive the hint as a string parameter after the index or indexes.
    /// </summary>
    public delegate void IiPlotXEvents_OnDataCursorCustomizeHintEventHandler(int index, string aText);
    /// <summary>
    /// The data point hint handler takes channel and point indexes before the text.
    /// </summary>
    public delegate void IiPlotXEvents_OnDataPointCustomizeHintEventHandler(int channelIndex, int dataPointIndex, string aText);
    /// <summary>
    /// The data-point-moved handler reports the channel index and data index of that point.
    /// </summary>
    public delegate void IiPlotXEvents_OnDataPointMovedEventHandler(int channelIndex, int dataIndex);
    /// <summary>
    /// Double-click handlers mirror the click handlers in shape.
    /// </summary>
    public delegate void IiPlotXEvents_OnDblClickEventHandler();
    public delegate void IiPlotXEvents_OnDblClickAnnotationEventHandler(int index);
    public delegate void IiPlotXEvents_OnDblClickChannelEventHandler(int index);
    public delegate void IiPlotXEvents_OnDblClickDataCursorEventHandler(int index);
    /// <summary>
    /// The data point double-click again passes channel index, then data index.
    /// </summary>
    public delegate void IiPlotXEvents_OnDblClickDataPointEventHandler(int channelIndex, int dataIndex);
    public delegate void IiPlotXEvents_OnDblClickDataViewEventHandler(int index);
    public delegate void IiPlotXEvents_OnDblClickLegendEventHandler(int index);
    public delegate void IiPlotXEvents_OnDblClickLimitEventHandler(int index);
    public delegate void IiPlotXEvents_OnDblClickXAxisEventHandler(int index);
    public delegate void IiPlotXEvents_OnDblClickYAxisEventHandler(int index);
    /// <summary>
    /// Get-mouse-cursor handlers get an object index and a short cursor value.
    /// </summary>
    public delegate void IiPlotXEvents_OnGetMouseCursorAnnotationEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorChannelEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorDataCursorEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorDataViewEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorLegendEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorLimitEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorTableEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorXAxisEventHandler(int index, short cursor);
    public delegate void IiPlotXEvents_OnGetMouseCursorYAxisEventHandler(int index, short cursor);
    /// <summary>
    /// Got-focus handlers receive the index of the object concerned.
    /// </summary>
    public delegate void IiPlotXEvents_OnGotFocusAnnotationEventHandler(int index);
    public delegate void IiPlotXEvents_OnGotFocusChannelEventHandler(int index);
    public delegate void IiPlotXEvents_OnGotFocusDataCursorEventHandler(int index);
    public delegate void IiPlotXEvents_OnGotFocusDataViewEventHandler(int index);
    public delegate void IiPlotXEvents_OnGotFocusLegendEventHandler(int index);
    public delegate void IiPlotXEvents_OnGotFocusXAxisEventHandler(int index);
    public delegate void IiPlotXEvents_OnGotFocusYAxisEventHandler(int index);
    /// <summary>
    /// Key handlers pass short values as received: key code with shift for down and up, a single
    /// keyAscii for press.
    /// </summary>
    public delegate void IiPlotXEvents_OnKeyDownEventHandler(short keyCode, short shift);
    public delegate void IiPlotXEvents_OnKeyPressEventHandler(short keyAscii);
    public delegate void IiPlotXEvents_OnKeyUpEventHandler(short keyCode, short shift);
    public delegate void IiPlotXEvents_OnLimitLine1PositionChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiPlotXEvents_OnLimitLine2PositionChangeEventHandler(int index, double oldValue, double newValue);
    /// <summary>
    /// Lost-focus handlers mirror the got-focus ones, one index each.
    /// </summary>
    public delegate void IiPlotXEvents_OnLostFocusAnnotationEventHandler(int index);
    public delegate void IiPlotXEvents_OnLostFocusChannelEventHandler(int index);
    public delegate void IiPlotXEvents_OnLostFocusDataCursorEventHandler(int index);
    public delegate void IiPlotXEvents_OnLostFocusDataViewEventHandler(int index);
    public delegate void IiPlotXEvents_OnLostFocusLegendEventHandler(int index);
    public delegate void IiPlotXEvents_OnLostFocusXAxisEventHandler(int index);
    public delegate void IiPlotXEvents_OnLostFocusYAxisEventHandler(int index);
    /// <summary>
    /// Plain mouse-down passes short button and shift values plus int x and y.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(short button, short shift, int x, int y);
    /// <summary>
    /// The annotation variant passes the data view index, the annotation index and double X and Y
    /// values.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownAnnotationEventHandler(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
    /// <summary>
    /// Channel and limit variants pass a text, a point number and double X and Y values; the data
    /// cursor variant has no point number.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownChannelEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseDownDataCursorEventHandler(string sText, double dXValue, double dYValue);
    /// <summary>
    /// The data point mouse-down carries both indexes plus button, shift and int coordinates.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownDataPointEventHandler(int channelIndex, int dataIndex, short button, short shift, int x, int y);
    /// <summary>
    /// The data view variant passes X and Y axis indexes with double X and Y values.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownDataViewEventHandler(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
    /// <summary>
    /// The legend variant passes only a text.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownLegendEventHandler(string sText);
    public delegate void IiPlotXEvents_OnMouseDownLimitEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    /// <summary>
    /// Axis variants pass one axis index and a single double value.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownXAxisEventHandler(int nXAxisIndex, double dValue);
    public delegate void IiPlotXEvents_OnMouseDownYAxisEventHandler(int nYAxisIndex, double dValue);
    /// <summary>
    /// Mouse-move handlers have the same shapes as the mouse-down ones, with one exception below.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseMoveEventHandler(short button, short shift, int x, int y);
    public delegate void IiPlotXEvents_OnMouseMoveAnnotationEventHandler(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseMoveChannelEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseMoveDataCursorEventHandler(string sText, double dXValue, double dYValue);
    /// <summary>
    /// The data point move handler has no button argument, unlike its down and up counterparts.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseMoveDataPointEventHandler(int channelIndex, int dataIndex, short shift, int x, int y);
    public delegate void IiPlotXEvents_OnMouseMoveDataViewEventHandler(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseMoveLegendEventHandler(string sText);
    public delegate void IiPlotXEvents_OnMouseMoveLimitEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseMoveXAxisEventHandler(int nXAxisIndex, double dValue);
    public delegate void IiPlotXEvents_OnMouseMoveYAxisEventHandler(int nYAxisIndex, double dValue);
    /// <summary>
    /// Mouse-up handlers match the mouse-down shapes, button included for data points.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseUpEventHandler(short button, short shift, int x, int y);
    public delegate void IiPlotXEvents_OnMouseUpAnnotationEventHandler(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseUpChannelEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseUpDataCursorEventHandler(string sText, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseUpDataPointEventHandler(int channelIndex, int dataIndex, short button, short shift, int x, int y);
    public delegate void IiPlotXEvents_OnMouseUpDataViewEventHandler(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseUpLegendEventHandler(string sText);
    public delegate void IiPlotXEvents_OnMouseUpLimitEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    public delegate void IiPlotXEvents_OnMouseUpXAxisEventHandler(int nXAxisIndex, double dValue);
    public delegate void IiPlotXEvents_OnMouseUpYAxisEventHandler(int nYAxisIndex, double dValue);
    /// <summary>
    /// Wheel handlers pass the object index, an int wheelData, a short shift and int screen
    /// coordinates.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseWheelAnnotationEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelChannelEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelDataCursorEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelDataViewEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelLegendEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelLimitEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelXAxisEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnMouseWheelYAxisEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    /// <summary>
    /// Popup-menu handlers pass the object index and int screen X and Y.
    /// </summary>
    public delegate void IiPlotXEvents_OnPopupMenuAnnotationEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuChannelEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuDataCursorEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuDataViewEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuLegendEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuLimitEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuXAxisEventHandler(int index, int screenX, int screenY);
    public delegate void IiPlotXEvents_OnPopupMenuYAxisEventHandler(int index, int screenX, int screenY);
    /// <summary>
    /// Remove handlers receive one index, matching the Add handlers.
    /// </summary>
    public delegate void IiPlotXEvents_OnRemoveAnnotationEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveChannelEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveDataCursorEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveDataViewEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveLegendEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveLimitEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveTableEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveXAxisEventHandler(int index);
    public delegate void IiPlotXEvents_OnRemoveYAxisEventHandler(int index);
    /// <summary>
    /// The toolbar click handler gets the button index, the same shape as its Before counterpart.
    /// </summary>
    public delegate void IiPlotXEvents_OnToolBarButtonClickEventHandler(int index);
    /// <summary>
    /// Toolbar and axis hint handlers pass an index and the hint text.
    /// </summary>
    public delegate void IiPlotXEvents_OnToolBarCustomizeHintEventHandler(int index, string aText);
    public delegate void IiPlotXEvents_OnXAxisCustomizeHintEventHandler(int index, string aText);
    /// <summary>
    /// Customize-label handlers pass the axis index, a double value and the label text.
    /// </summary>
    public delegate void IiPlotXEvents_OnXAxisCustomizeLabelEventHandler(int index, double value, string aLabel);
    /// <summary>
    /// Min and span change handlers get the axis index with old and new doubles.
    /// </summary>
    public delegate void IiPlotXEvents_OnXAxisMinChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeEventHandler(int index, double oldValue, double newValue);
    /// <summary>
    /// The MinSpan Finished handlers take only the axis index.
    /// </summary>
    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler(int index);
    public delegate void IiPlotXEvents_OnXAxisSpanChangeEventHandler(int index, double oldValue, double newValue);
    /// <summary>
    /// The Y axis handlers repeat the X axis shapes one for one.
    /// </summary>
    public delegate void IiPlotXEvents_OnYAxisCustomizeHintEventHandler(int index, string aText);
    public delegate void IiPlotXEvents_OnYAxisCustomizeLabelEventHandler(int index, double value, string aLabel);
    public delegate void IiPlotXEvents_OnYAxisMinChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler(int index);
    public delegate void IiPlotXEvents_OnYAxisSpanChangeEventHandler(int index, double oldValue, double newValue);

    /// <summary>
    /// InterfaceIsIDispatch exposes IiPlotXEvents to COM as a dispatch interface, so the control's
    /// calls arrive late-bound through IDispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IiPlotXEvents
    {
        /// <summary>
        /// Event methods the control calls on a connected sink; IiPlotXEvents_SinkHelper implements
        /// every one, so any implementer must accept each call even with nothing to do.
        /// </summary>
        void OnAddAnnotation(int index);
        void OnAddChannel(int index);
        void OnAddDataCursor(int index);
        void OnAddDataView(int index);
        void OnAddLegend(int index);
        void OnAddLimit(int index);
        void OnAddTable(int index);
        void OnAddXAxis(int index);
        void OnAddYAxis(int index);
        /// <summary>
        /// Parameterless After notifications follow the Add members.
        /// </summary>
        void OnAfterCloseEditor();
        void OnAfterLoadData();
        void OnAfterLoadProperties();
        void OnAfterOpenEditor();
        void OnAfterPaint();
        void OnAfterPrint();
        void OnAfterSaveData();
        void OnAfterSaveProperties();
        void OnAnnotationCoordinatesChange(int index);
        void OnAnnotationCoordinatesChangeFinished(int index);
        void OnAnnotationMoveUser(int index);
        void OnAnnotationResizeUser(int index);
        void OnBeforeDataCursorUpdate(int index);
        /// <summary>
        /// Before notifications; only the print-page and toolbar ones carry an index.
        /// </summary>
        void OnBeforeLoadProperties();
        void OnBeforePrint();
        void OnBeforePrintPage(int index);
        void OnBeforeToolBarButtonClick(int index);
        /// <summary>
        /// Takes the zoom box's four int edges.
        /// </summary>
        void OnBeforeZoomBox(int left, int top, int right, int bottom);
        /// <summary>
        /// Click members: the plain OnClick has no arguments, the object variants an index.
        /// </summary>
        void OnClick();
        void OnClickAnnotation(int index);
        void OnClickChannel(int index);
        void OnClickDataCursor(int index);
        void OnClickDataPoint(int channelIndex, int dataIndex);
        void OnClickDataView(int index);
        void OnClickLegend(int index);
        void OnClickLimit(int index);
        void OnClickXAxis(int index);
        void OnClickYAxis(int index);
        void OnDataCursorChange(int index);
        /// <summary>
        /// Hint members take the text after the indexes.
        /// </summary>
        void OnDataCursorCustomizeHint(int index, string aText);
        void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, string aText);
        void OnDataPointMoved(int channelIndex, int dataIndex);
        void OnDblClick();
        void OnDblClickAnnotation(int index);
        void OnDblClickChannel(int index);
        void OnDblClickDataCursor(int index);
        void OnDblClickDataPoint(int channelIndex, int dataIndex);
        void OnDblClickDataView(int index);
        void OnDblClickLegend(int index);
        void OnDblClickLimit(int index);
        void OnDblClickXAxis(int index);
        void OnDblClickYAxis(int index);
        /// <summary>
        /// Get-mouse-cursor members take an index and a short cursor value.
        /// </summary>
        void OnGetMouseCursorAnnotation(int index, short cursor);
        void OnGetMouseCursorChannel(int index, short cursor);
        void OnGetMouseCursorDataCursor(int index, short cursor);
        void OnGetMouseCursorDataView(int index, short cursor);
        void OnGetMouseCursorLegend(int index, short cursor);
        void OnGetMouseCursorLimit(int index, short cursor);
        void OnGetMouseCursorTable(int index, short cursor);
        void OnGetMouseCursorXAxis(int index, short cursor);
        void OnGetMouseCursorYAxis(int index, short cursor);
        void OnGotFocusAnnotation(int index);
        void OnGotFocusChannel(int index);
        void OnGotFocusDataCursor(int index);
        void OnGotFocusDataView(int index);
        void OnGotFocusLegend(int index);
        void OnGotFocusXAxis(int index);
        void OnGotFocusYAxis(int index);
        /// <summary>
        /// Key members take short arguments only.
        /// </summary>
        void OnKeyDown(short keyCode, short shift);
        void OnKeyPress(short keyAscii);
        void OnKeyUp(short keyCode, short shift);
        /// <summary>
        /// Limit line members carry the old and new positions.
        /// </summary>
        void OnLimitLine1PositionChange(int index, double oldValue, double newValue);
        void OnLimitLine2PositionChange(int index, double oldValue, double newValue);
        void OnLostFocusAnnotation(int index);
        void OnLostFocusChannel(int index);
        void OnLostFocusDataCursor(int index);
        void OnLostFocusDataView(int index);
        void OnLostFocusLegend(int index);
        void OnLostFocusXAxis(int index);
        void OnLostFocusYAxis(int index);
        /// <summary>
        /// Mouse-button members come in plain, annotation, channel, data cursor, data point, data
        /// view, legend, limit and axis variants with differing arguments.
        /// </summary>
        void OnMouseDown(short button, short shift, int x, int y);
        void OnMouseDownAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
        void OnMouseDownChannel(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseDownDataCursor(string sText, double dXValue, double dYValue);
        void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y);
        void OnMouseDownDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
        void OnMouseDownLegend(string sText);
        void OnMouseDownLimit(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseDownXAxis(int nXAxisIndex, double dValue);
        void OnMouseDownYAxis(int nYAxisIndex, double dValue);
        void OnMouseMove(short button, short shift, int x, int y);
        void OnMouseMoveAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
        void OnMouseMoveChannel(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseMoveDataCursor(string sText, double dXValue, double dYValue);
        /// <summary>
        /// This data point move member has no button argument.
        /// </summary>
        void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y);
        void OnMouseMoveDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
        void OnMouseMoveLegend(string sText);
        void OnMouseMoveLimit(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseMoveXAxis(int nXAxisIndex, double dValue);
        void OnMouseMoveYAxis(int nYAxisIndex, double dValue);
        void OnMouseUp(short button, short shift, int x, int y);
        void OnMouseUpAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
        void OnMouseUpChannel(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseUpDataCursor(string sText, double dXValue, double dYValue);
        void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y);
        void OnMouseUpDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
        void OnMouseUpLegend(string sText);
        void OnMouseUpLimit(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseUpXAxis(int nXAxisIndex, double dValue);
        void OnMouseUpYAxis(int nYAxisIndex, double dValue);
        /// <summary>
        /// Wheel and popup members pass screenX and screenY rather than x and y.
        /// </summary>
        void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY);
        void OnPopupMenuAnnotation(int index, int screenX, int screenY);
        void OnPopupMenuChannel(int index, int screenX, int screenY);
        void OnPopupMenuDataCursor(int index, int screenX, int screenY);
        void OnPopupMenuDataView(int index, int screenX, int screenY);
        void OnPopupMenuLegend(int index, int screenX, int screenY);
        void OnPopupMenuLimit(int index, int screenX, int screenY);
        void OnPopupMenuXAxis(int index, int screenX, int screenY);
        void OnPopupMenuYAxis(int index, int screenX, int screenY);
        /// <summary>
        /// Remove members mirror the Add members.
        /// </summary>
        void OnRemoveAnnotation(int index);
        void OnRemoveChannel(int index);
        void OnRemoveDataCursor(int index);
        void OnRemoveDataView(int index);
        void OnRemoveLegend(int index);
        void OnRemoveLimit(int index);
        void OnRemoveTable(int index);
        void OnRemoveXAxis(int index);
        void OnRemoveYAxis(int index);
        /// <summary>
        /// Toolbar and axis members close the list.
        /// </summary>
        void OnToolBarButtonClick(int index);
        void OnToolBarCustomizeHint(int index, string aText);
        void OnXAxisCustomizeHint(int index, string aText);
        void OnXAxisCustomizeLabel(int index, double value, string aLabel);
        void OnXAxisMinChange(int index, double oldValue, double newValue);
        void OnXAxisMinSpanChange(int index, double oldValue, double newValue);
        void OnXAxisMinSpanChangeFinished(int index);
        void OnXAxisSpanChange(int index, double oldValue, double newValue);
        void OnYAxisCustomizeHint(int index, string aText);
        void OnYAxisCustomizeLabel(int index, double value, string aLabel);
        void OnYAxisMinChange(int index, double oldValue, double newValue);
        void OnYAxisMinSpanChange(int index, double oldValue, double newValue);
        void OnYAxisMinSpanChangeFinished(int index);
        void OnYAxisSpanChange(int index, double oldValue, double newValue);
    }

    /// <summary>
    /// ComEventInterface pairs the source interface IiPlotXEvents with IiPlotXEvents_EventProvider,
    /// the class that implements the .NET events declared for this interface.
    /// </summary>
    [ComEventInterface(typeof(IiPlotXEvents), typeof(IiPlotXEvents_EventProvider))]
    public interface IiPlotXEvents_Event
    {
    }

    public sealed partial class IiPlotXEvents_SinkHelper : IiPlotXEvents
    {
        /// <summary>
        /// Handler fields start null and are internal, so only code in this assembly assigns them;
        /// each relay method below reads exactly one of them.
        /// </summary>
        internal IiPlotXEvents_OnAddAnnotationEventHandler m_OnAddAnnotationDelegate = null;
        internal IiPlotXEvents_OnAddChannelEventHandler m_OnAddChannelDelegate = null;
        internal IiPlotXEvents_OnAddDataCursorEventHandler m_OnAddDataCursorDelegate = null;
        internal IiPlotXEvents_OnAddDataViewEventHandler m_OnAddDataViewDelegate = null;
        internal IiPlotXEvents_OnAddLegendEventHandler m_OnAddLegendDelegate = null;
        internal IiPlotXEvents_OnAddLimitEventHandler m_OnAddLimitDelegate = null;
        internal IiPlotXEvents_OnAddTableEventHandler m_OnAddTableDelegate = null;
        internal IiPlotXEvents_OnAddXAxisEventHandler m_OnAddXAxisDelegate = null;
        internal IiPlotXEvents_OnAddYAxisEventHandler m_OnAddYAxisDelegate = null;
        /// <summary>
        /// Setting a field back to null stops its event from reaching .NET code while the sink
        /// itself stays in place.
        /// </summary>
        internal IiPlotXEvents_OnAfterLoadPropertiesEventHandler m_OnAfterLoadPropertiesDelegate = null;
        internal IiPlotXEvents_OnAfterPaintEventHandler m_OnAfterPaintDelegate = null;
        internal IiPlotXEvents_OnAfterPrintEventHandler m_OnAfterPrintDelegate = null;
        internal IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler m_OnAnnotationCoordinatesChangeDelegate = null;
        internal IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler m_OnAnnotationCoordinatesChangeFinishedDelegate = null;
        internal IiPlotXEvents_OnAnnotationMoveUserEventHandler m_OnAnnotationMoveUserDelegate = null;
        internal IiPlotXEvents_OnAnnotationResizeUserEventHandler m_OnAnnotationResizeUserDelegate = null;
        internal IiPlotXEvents_OnBeforeLoadPropertiesEventHandler m_OnBeforeLoadPropertiesDelegate = null;
        internal IiPlotXEvents_OnBeforePrintEventHandler m_OnBeforePrintDelegate = null;
        internal IiPlotXEvents_OnBeforePrintPageEventHandler m_OnBeforePrintPageDelegate = null;
        internal IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler m_OnBeforeToolBarButtonClickDelegate = null;
        internal IiPlotXEvents_OnBeforeZoomBoxEventHandler m_OnBeforeZoomBoxDelegate = null;
        internal IiPlotXEvents_OnClickEventHandler m_OnClickDelegate = null;
        internal IiPlotXEvents_OnClickAnnotationEventHandler m_OnClickAnnotationDelegate = null;
        internal IiPlotXEvents_OnClickChannelEventHandler m_OnClickChannelDelegate = null;
        internal IiPlotXEvents_OnClickDataCursorEventHandler m_OnClickDataCursorDelegate = null;
        internal IiPlotXEvents_OnClickDataPointEventHandler m_OnClickDataPointDelegate = null;
        internal IiPlotXEvents_OnClickDataViewEventHandler m_OnClickDataViewDelegate = null;
        internal IiPlotXEvents_OnClickLegendEventHandler m_OnClickLegendDelegate = null;
        internal IiPlotXEvents_OnClickLimitEventHandler m_OnClickLimitDelegate = null;
        internal IiPlotXEvents_OnClickXAxisEventHandler m_OnClickXAxisDelegate = null;
        internal IiPlotXEvents_OnClickYAxisEventHandler m_OnClickYAxisDelegate = null;
        internal IiPlotXEvents_OnDataCursorChangeEventHandler m_OnDataCursorChangeDelegate = null;
        internal IiPlotXEvents_OnDataCursorCustomizeHintEventHandler m_OnDataCursorCustomizeHintDelegate = null;
        internal IiPlotXEvents_OnDataPointCustomizeHintEventHandler m_OnDataPointCustomizeHintDelegate = null;
        internal IiPlotXEvents_OnDataPointMovedEventHandler m_OnDataPointMovedDelegate = null;
        internal IiPlotXEvents_OnDblClickEventHandler m_OnDblClickDelegate = null;
        internal IiPlotXEvents_OnDblClickChannelEventHandler m_OnDblClickChannelDelegate = null;
        internal IiPlotXEvents_OnDblClickDataCursorEventHandler m_OnDblClickDataCursorDelegate = null;
        internal IiPlotXEvents_OnDblClickDataPointEventHandler m_OnDblClickDataPointDelegate = null;
        internal IiPlotXEvents_OnDblClickDataViewEventHandler m_OnDblClickDataViewDelegate = null;
        internal IiPlotXEvents_OnDblClickLegendEventHandler m_OnDblClickLegendDelegate = null;
        internal IiPlotXEvents_OnDblClickLimitEventHandler m_OnDblClickLimitDelegate = null;
        internal IiPlotXEvents_OnDblClickXAxisEventHandler m_OnDblClickXAxisDelegate = null;
        internal IiPlotXEvents_OnDblClickYAxisEventHandler m_OnDblClickYAxisDelegate = null;
        /// <summary>
        /// Assigning a field replaces the previous handler; several handlers on one event need a
        /// combined delegate.
        /// </summary>
        internal IiPlotXEvents_OnGetMouseCursorAnnotationEventHandler m_OnGetMouseCursorAnnotationDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorChannelEventHandler m_OnGetMouseCursorChannelDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorDataCursorEventHandler m_OnGetMouseCursorDataCursorDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorDataViewEventHandler m_OnGetMouseCursorDataViewDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorLegendEventHandler m_OnGetMouseCursorLegendDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorLimitEventHandler m_OnGetMouseCursorLimitDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorTableEventHandler m_OnGetMouseCursorTableDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorXAxisEventHandler m_OnGetMouseCursorXAxisDelegate = null;
        internal IiPlotXEvents_OnGetMouseCursorYAxisEventHandler m_OnGetMouseCursorYAxisDelegate = null;
        internal IiPlotXEvents_OnGotFocusAnnotationEventHandler m_OnGotFocusAnnotationDelegate = null;
        internal IiPlotXEvents_OnGotFocusChannelEventHandler m_OnGotFocusChannelDelegate = null;
        internal IiPlotXEvents_OnGotFocusDataCursorEventHandler m_OnGotFocusDataCursorDelegate = null;
        internal IiPlotXEvents_OnGotFocusDataViewEventHandler m_OnGotFocusDataViewDelegate = null;
        internal IiPlotXEvents_OnGotFocusLegendEventHandler m_OnGotFocusLegendDelegate = null;
        internal IiPlotXEvents_OnGotFocusXAxisEventHandler m_OnGotFocusXAxisDelegate = null;
        internal IiPlotXEvents_OnGotFocusYAxisEventHandler m_OnGotFocusYAxisDelegate = null;
        internal IiPlotXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate = null;
        internal IiPlotXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate = null;
        internal IiPlotXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate = null;
        internal IiPlotXEvents_OnLimitLine1PositionChangeEventHandler m_OnLimitLine1PositionChangeDelegate = null;
        internal IiPlotXEvents_OnLimitLine2PositionChangeEventHandler m_OnLimitLine2PositionChangeDelegate = null;
        internal IiPlotXEvents_OnLostFocusAnnotationEventHandler m_OnLostFocusAnnotationDelegate = null;
        internal IiPlotXEvents_OnLostFocusChannelEventHandler m_OnLostFocusChannelDelegate = null;
        internal IiPlotXEvents_OnLostFocusDataCursorEventHandler m_OnLostFocusDataCursorDelegate = null;
        internal IiPlotXEvents_OnLostFocusDataViewEventHandler m_OnLostFocusDataViewDelegate = null;
        internal IiPlotXEvents_OnLostFocusLegendEventHandler m_OnLostFocusLegendDelegate = null;
        internal IiPlotXEvents_OnLostFocusXAxisEventHandler m_OnLostFocusXAxisDelegate = null;
        internal IiPlotXEvents_OnLostFocusYAxisEventHandler m_OnLostFocusYAxisDelegate = null;
        /// <summary>
        /// Mouse handler fields follow in down, move, up and wheel groups.
        /// </summary>
        internal IiPlotXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate = null;
        internal IiPlotXEvents_OnMouseDownAnnotationEventHandler m_OnMouseDownAnnotationDelegate = null;
        internal IiPlotXEvents_OnMouseDownChannelEventHandler m_OnMouseDownChannelDelegate = null;
        internal IiPlotXEvents_OnMouseDownDataCursorEventHandler m_OnMouseDownDataCursorDelegate = null;
        internal IiPlotXEvents_OnMouseDownDataPointEventHandler m_OnMouseDownDataPointDelegate = null;
        internal IiPlotXEvents_OnMouseDownLegendEventHandler m_OnMouseDownLegendDelegate = null;
        internal IiPlotXEvents_OnMouseDownLimitEventHandler m_OnMouseDownLimitDelegate = null;
        internal IiPlotXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate = null;
        internal IiPlotXEvents_OnMouseMoveAnnotationEventHandler m_OnMouseMoveAnnotationDelegate = null;
        internal IiPlotXEvents_OnMouseMoveChannelEventHandler m_OnMouseMoveChannelDelegate = null;
        internal IiPlotXEvents_OnMouseMoveDataCursorEventHandler m_OnMouseMoveDataCursorDelegate = null;
        internal IiPlotXEvents_OnMouseMoveDataPointEventHandler m_OnMouseMoveDataPointDelegate = null;
        internal IiPlotXEvents_OnMouseMoveDataViewEventHandler m_OnMouseMoveDataViewDelegate = null;
        internal IiPlotXEvents_OnMouseMoveLegendEventHandler m_OnMouseMoveLegendDelegate = null;
        internal IiPlotXEvents_OnMouseMoveLimitEventHandler m_OnMouseMoveLimitDelegate = null;
        internal IiPlotXEvents_OnMouseMoveXAxisEventHandler m_OnMouseMoveXAxisDelegate = null;
        internal IiPlotXEvents_OnMouseMoveYAxisEventHandler m_OnMouseMoveYAxisDelegate = null;
        internal IiPlotXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate = null;
        internal IiPlotXEvents_OnMouseUpAnnotationEventHandler m_OnMouseUpAnnotationDelegate = null;
        internal IiPlotXEvents_OnMouseUpChannelEventHandler m_OnMouseUpChannelDelegate = null;
        internal IiPlotXEvents_OnMouseUpDataCursorEventHandler m_OnMouseUpDataCursorDelegate = null;
        internal IiPlotXEvents_OnMouseUpDataPointEventHandler m_OnMouseUpDataPointDelegate = null;
        internal IiPlotXEvents_OnMouseUpDataViewEventHandler m_OnMouseUpDataViewDelegate = null;
        internal IiPlotXEvents_OnMouseUpLegendEventHandler m_OnMouseUpLegendDelegate = null;
        internal IiPlotXEvents_OnMouseUpLimitEventHandler m_OnMouseUpLimitDelegate = null;
        internal IiPlotXEvents_OnMouseUpXAxisEventHandler m_OnMouseUpXAxisDelegate = null;
        internal IiPlotXEvents_OnMouseUpYAxisEventHandler m_OnMouseUpYAxisDelegate = null;
        internal IiPlotXEvents_OnMouseWheelAnnotationEventHandler m_OnMouseWheelAnnotationDelegate = null;
        internal IiPlotXEvents_OnMouseWheelChannelEventHandler m_OnMouseWheelChannelDelegate = null;
        internal IiPlotXEvents_OnMouseWheelDataCursorEventHandler m_OnMouseWheelDataCursorDelegate = null;
        internal IiPlotXEvents_OnMouseWheelLimitEventHandler m_OnMouseWheelLimitDelegate = null;
        internal IiPlotXEvents_OnMouseWheelXAxisEventHandler m_OnMouseWheelXAxisDelegate = null;
        internal IiPlotXEvents_OnMouseWheelYAxisEventHandler m_OnMouseWheelYAxisDelegate = null;
        internal IiPlotXEvents_OnPopupMenuAnnotationEventHandler m_OnPopupMenuAnnotationDelegate = null;
        internal IiPlotXEvents_OnPopupMenuChannelEventHandler m_OnPopupMenuChannelDelegate = null;
        internal IiPlotXEvents_OnPopupMenuDataCursorEventHandler m_OnPopupMenuDataCursorDelegate = null;
        internal IiPlotXEvents_OnPopupMenuDataViewEventHandler m_OnPopupMenuDataViewDelegate = null;
        internal IiPlotXEvents_OnPopupMenuLegendEventHandler m_OnPopupMenuLegendDelegate = null;
        internal IiPlotXEvents_OnPopupMenuLimitEventHandler m_OnPopupMenuLimitDelegate = null;
        internal IiPlotXEvents_OnPopupMenuXAxisEventHandler m_OnPopupMenuXAxisDelegate = null;
        internal IiPlotXEvents_OnPopupMenuYAxisEventHandler m_OnPopupMenuYAxisDelegate = null;
        internal IiPlotXEvents_OnRemoveAnnotationEventHandler m_OnRemoveAnnotationDelegate = null;
        internal IiPlotXEvents_OnRemoveChannelEventHandler m_OnRemoveChannelDelegate = null;
        internal IiPlotXEvents_OnRemoveDataCursorEventHandler m_OnRemoveDataCursorDelegate = null;
        internal IiPlotXEvents_OnRemoveDataViewEventHandler m_OnRemoveDataViewDelegate = null;
        internal IiPlotXEvents_OnRemoveLegendEventHandler m_OnRemoveLegendDelegate = null;
        internal IiPlotXEvents_OnRemoveLimitEventHandler m_OnRemoveLimitDelegate = null;
        internal IiPlotXEvents_OnRemoveTableEventHandler m_OnRemoveTableDelegate = null;
        internal IiPlotXEvents_OnRemoveXAxisEventHandler m_OnRemoveXAxisDelegate = null;
        internal IiPlotXEvents_OnRemoveYAxisEventHandler m_OnRemoveYAxisDelegate = null;
        internal IiPlotXEvents_OnXAxisCustomizeLabelEventHandler m_OnXAxisCustomizeLabelDelegate = null;
        internal IiPlotXEvents_OnXAxisMinChangeEventHandler m_OnXAxisMinChangeDelegate = null;
        internal IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler m_OnXAxisMinSpanChangeFinishedDelegate = null;
        internal IiPlotXEvents_OnXAxisSpanChangeEventHandler m_OnXAxisSpanChangeDelegate = null;
        internal IiPlotXEvents_OnYAxisCustomizeLabelEventHandler m_OnYAxisCustomizeLabelDelegate = null;
        internal IiPlotXEvents_OnYAxisMinChangeEventHandler m_OnYAxisMinChangeDelegate = null;
        internal IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler m_OnYAxisMinSpanChangeFinishedDelegate = null;
        internal IiPlotXEvents_OnYAxisSpanChangeEventHandler m_OnYAxisSpanChangeDelegate = null;
        /// <summary>
        /// Relays OnAddAnnotation's index to m_OnAddAnnotationDelegate; with that field null the
        /// call returns and the event is dropped.
        /// </summary>
        public void OnAddAnnotation(int index)
        {
            if (m_OnAddAnnotationDelegate != null)
                m_OnAddAnnotationDelegate(index);
        }
        /// <summary>
        /// Passes the added channel's index on, or drops the call when no handler is set.
        /// </summary>
        public void OnAddChannel(int index)
        {
            if (m_OnAddChannelDelegate != null)
                m_OnAddChannelDelegate(index);
        }
        /// <summary>
        /// Forwards the data cursor index to its handler when one is assigned.
        /// </summary>
        public void OnAddDataCursor(int index)
        {
            if (m_OnAddDataCursorDelegate != null)
                m_OnAddDataCursorDelegate(index);
        }
        /// <summary>
        /// Forwards the data view index when m_OnAddDataViewDelegate is set.
        /// </summary>
        public void OnAddDataView(int index)
        {
            if (m_OnAddDataViewDelegate != null)
                m_OnAddDataViewDelegate(index);
        }
        /// <summary>
        /// Legend index relay; a null field makes this a no-op.
        /// </summary>
        public void OnAddLegend(int index)
        {
            if (m_OnAddLegendDelegate != null)
                m_OnAddLegendDelegate(index);
        }
        /// <summary>
        /// Limit index relay with the same null check.
        /// </summary>
        public void OnAddLimit(int index)
        {
            if (m_OnAddLimitDelegate != null)
                m_OnAddLimitDelegate(index);
        }
        /// <summary>
        /// Table index relay, ignored without a handler.
        /// </summary>
        public void OnAddTable(int index)
        {
            if (m_OnAddTableDelegate != null)
                m_OnAddTableDelegate(index);
        }
        /// <summary>
        /// X axis index relay, ignored without a handler.
        /// </summary>
        public void OnAddXAxis(int index)
        {
            if (m_OnAddXAxisDelegate != null)
                m_OnAddXAxisDelegate(index);
        }
        /// <summary>
        /// Y axis index relay, ignored without a handler.
        /// </summary>
        public void OnAddYAxis(int index)
        {
            if (m_OnAddYAxisDelegate != null)
                m_OnAddYAxisDelegate(index);
        }
        /// <summary>
        /// Nothing to pass; it calls the handler only when one is set.
        /// </summary>
        public void OnAfterCloseEditor()
        {
            if (m_OnAfterCloseEditorDelegate != null)
                m_OnAfterCloseEditorDelegate();
        }
        /// <summary>
        /// Calls the after-load-data handler if assigned, with no arguments.
        /// </summary>
        public void OnAfterLoadData()
        {
            if (m_OnAfterLoadDataDelegate != null)
                m_OnAfterLoadDataDelegate();
        }
        /// <summary>
        /// Calls the after-load-properties handler if assigned.
        /// </summary>
        public void OnAfterLoadProperties()
        {
            if (m_OnAfterLoadPropertiesDelegate != null)
                m_OnAfterLoadPropertiesDelegate();
        }
        /// <summary>
        /// Calls the after-open-editor handler if assigned.
        /// </summary>
        public void OnAfterOpenEditor()
        {
            if (m_OnAfterOpenEditorDelegate != null)
                m_OnAfterOpenEditorDelegate();
        }
        /// <summary>
        /// Calls the after-paint handler if assigned; this call returns only after the handler
        /// does.
        /// </summary>
        public void OnAfterPaint()
        {
            if (m_OnAfterPaintDelegate != null)
                m_OnAfterPaintDelegate();
        }
        /// <summary>
        /// Calls the after-print handler if assigned.
        /// </summary>
        public void OnAfterPrint()
        {
            if (m_OnAfterPrintDelegate != null)
                m_OnAfterPrintDelegate();
        }
        /// <summary>
        /// Calls the after-save-data handler if assigned.
        /// </summary>
        public void OnAfterSaveData()
        {
            if (m_OnAfterSaveDataDelegate != null)
                m_OnAfterSaveDataDelegate();
        }
        /// <summary>
        /// Calls the after-save-properties handler if assigned.
        /// </summary>
        public void OnAfterSaveProperties()
        {
            if (m_OnAfterSavePropertiesDelegate != null)
                m_OnAfterSavePropertiesDelegate();
        }
        /// <summary>
        /// Forwards the annotation index during a coordinate change; the Finished relay below has
        /// its own field.
        /// </summary>
        public void OnAnnotationCoordinatesChange(int index)
        {
            if (m_OnAnnotationCoordinatesChangeDelegate != null)
                m_OnAnnotationCoordinatesChangeDelegate(index);
        }
        /// <summary>
        /// Forwards the annotation index for the finished coordinate change.
        /// </summary>
        public void OnAnnotationCoordinatesChangeFinished(int index)
        {
            if (m_OnAnnotationCoordinatesChangeFinishedDelegate != null)
                m_OnAnnotationCoordinatesChangeFinishedDelegate(index);
        }
        /// <summary>
        /// Forwards the annotation index for a user move, if handled.
        /// </summary>
        public void OnAnnotationMoveUser(int index)
        {
            if (m_OnAnnotationMoveUserDelegate != null)
                m_OnAnnotationMoveUserDelegate(index);
        }
        /// <summary>
        /// Forwards the annotation index for a user resize, if handled.
        /// </summary>
        public void OnAnnotationResizeUser(int index)
        {
            if (m_OnAnnotationResizeUserDelegate != null)
                m_OnAnnotationResizeUserDelegate(index);
        }
        /// <summary>
        /// Forwards the data cursor index before its update, if handled.
        /// </summary>
        public void OnBeforeDataCursorUpdate(int index)
        {
            if (m_OnBeforeDataCursorUpdateDelegate != null)
                m_OnBeforeDataCursorUpdateDelegate(index);
        }
        /// <summary>
        /// Calls the before-load-properties handler with no arguments when set.
        /// </summary>
        public void OnBeforeLoadProperties()
        {
            if (m_OnBeforeLoadPropertiesDelegate != null)
                m_OnBeforeLoadPropertiesDelegate();
        }
        /// <summary>
        /// Calls the before-print handler with no arguments when set.
        /// </summary>
        public void OnBeforePrint()
        {
            if (m_OnBeforePrintDelegate != null)
                m_OnBeforePrintDelegate();
        }
        /// <summary>
        /// Passes the page index to the before-print-page handler.
        /// </summary>
        public void OnBeforePrintPage(int index)
        {
            if (m_OnBeforePrintPageDelegate != null)
                m_OnBeforePrintPageDelegate(index);
        }
        /// <summary>
        /// Passes the toolbar button index to the Before handler, a field separate from the plain
        /// click handler's.
        /// </summary>
        public void OnBeforeToolBarButtonClick(int index)
        {
            if (m_OnBeforeToolBarButtonClickDelegate != null)
                m_OnBeforeToolBarButtonClickDelegate(index);
        }
        /// <summary>
        /// Passes the four edges unchanged and in the same order.
        /// </summary>
        public void OnBeforeZoomBox(int left, int top, int right, int bottom)
        {
            if (m_OnBeforeZoomBoxDelegate != null)
                m_OnBeforeZoomBoxDelegate(left, top, right, bottom);
        }
        /// <summary>
        /// Plain click relay with no arguments.
        /// </summary>
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate();
        }
        /// <summary>
        /// Forwards the clicked annotation's index when a handler exists.
        /// </summary>
        public void OnClickAnnotation(int index)
        {
            if (m_OnClickAnnotationDelegate != null)
                m_OnClickAnnotationDelegate(index);
        }
        /// <summary>
        /// Forwards the clicked channel's index when a handler exists.
        /// </summary>
        public void OnClickChannel(int index)
        {
            if (m_OnClickChannelDelegate != null)
                m_OnClickChannelDelegate(index);
        }
        /// <summary>
        /// Forwards the clicked data cursor's index when a handler exists.
        /// </summary>
        public void OnClickDataCursor(int index)
        {
            if (m_OnClickDataCursorDelegate != null)
                m_OnClickDataCursorDelegate(index);
        }
        /// <summary>
        /// Forwards channel and data index in the order received.
        /// </summary>
        public void OnClickDataPoint(int channelIndex, int dataIndex)
        {
            if (m_OnClickDataPointDelegate != null)
                m_OnClickDataPointDelegate(channelIndex, dataIndex);
        }
        /// <summary>
        /// Forwards the clicked data view's index when a handler exists.
        /// </summary>
        public void OnClickDataView(int index)
        {
            if (m_OnClickDataViewDelegate != null)
                m_OnClickDataViewDelegate(index);
        }
        /// <summary>
        /// Forwards the clicked legend's index when a handler exists.
        /// </summary>
        public void OnClickLegend(int index)
        {
            if (m_OnClickLegendDelegate != null)
                m_OnClickLegendDelegate(index);
        }
        /// <summary>
        /// Forwards the clicked limit's index when a handler exists.
        /// </summary>
        public void OnClickLimit(int index)
        {
            if (m_OnClickLimitDelegate != null)
                m_OnClickLimitDelegate(index);
        }
        /// <summary>
        /// Forwards the clicked X axis index when a handler exists.
        /// </summary>
        public void OnClickXAxis(int index)
        {
            if (m_OnClickXAxisDelegate != null)
                m_OnClickXAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the clicked Y axis index when a handler exists.
        /// </summary>
        public void OnClickYAxis(int index)
        {
            if (m_OnClickYAxisDelegate != null)
                m_OnClickYAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the changed data cursor's index when handled.
        /// </summary>
        public void OnDataCursorChange(int index)
        {
            if (m_OnDataCursorChangeDelegate != null)
                m_OnDataCursorChangeDelegate(index);
        }
        /// <summary>
        /// Passes index and hint text to the data cursor hint handler.
        /// </summary>
        public void OnDataCursorCustomizeHint(int index, string aText)
        {
            if (m_OnDataCursorCustomizeHintDelegate != null)
                m_OnDataCursorCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// Passes channel index, data point index and hint text on.
        /// </summary>
        public void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, string aText)
        {
            if (m_OnDataPointCustomizeHintDelegate != null)
                m_OnDataPointCustomizeHintDelegate(channelIndex, dataPointIndex, aText);
        }
        /// <summary>
        /// Passes the moved point's channel and data index on.
        /// </summary>
        public void OnDataPointMoved(int channelIndex, int dataIndex)
        {
            if (m_OnDataPointMovedDelegate != null)
                m_OnDataPointMovedDelegate(channelIndex, dataIndex);
        }
        /// <summary>
        /// Plain double-click relay with no arguments.
        /// </summary>
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate();
        }
        /// <summary>
        /// Forwards the double-clicked annotation's index when handled.
        /// </summary>
        public void OnDblClickAnnotation(int index)
        {
            if (m_OnDblClickAnnotationDelegate != null)
                m_OnDblClickAnnotationDelegate(index);
        }
        /// <summary>
        /// Forwards the double-clicked channel's index when handled.
        /// </summary>
        public void OnDblClickChannel(int index)
        {
            if (m_OnDblClickChannelDelegate != null)
                m_OnDblClickChannelDelegate(index);
        }
        /// <summary>
        /// Forwards the double-clicked data cursor's index when handled.
        /// </summary>
        public void OnDblClickDataCursor(int index)
        {
            if (m_OnDblClickDataCursorDelegate != null)
                m_OnDblClickDataCursorDelegate(index);
        }
        /// <summary>
        /// Forwards channel and data index of the double-clicked point.
        /// </summary>
        public void OnDblClickDataPoint(int channelIndex, int dataIndex)
        {
            if (m_OnDblClickDataPointDelegate != null)
                m_OnDblClickDataPointDelegate(channelIndex, dataIndex);
        }
        /// <summary>
        /// Forwards the double-clicked data view's index when handled.
        /// </summary>
        public void OnDblClickDataView(int index)
        {
            if (m_OnDblClickDataViewDelegate != null)
                m_OnDblClickDataViewDelegate(index);
        }
        /// <summary>
        /// Forwards the double-clicked legend's index when handled.
        /// </summary>
        public void OnDblClickLegend(int index)
        {
            if (m_OnDblClickLegendDelegate != null)
                m_OnDblClickLegendDelegate(index);
        }
        /// <summary>
        /// Forwards the double-clicked limit's index when handled.
        /// </summary>
        public void OnDblClickLimit(int index)
        {
            if (m_OnDblClickLimitDelegate != null)
                m_OnDblClickLimitDelegate(index);
        }
        /// <summary>
        /// Forwards the double-clicked X axis index when handled.
        /// </summary>
        public void OnDblClickXAxis(int index)
        {
            if (m_OnDblClickXAxisDelegate != null)
                m_OnDblClickXAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the double-clicked Y axis index when handled.
        /// </summary>
        public void OnDblClickYAxis(int index)
        {
            if (m_OnDblClickYAxisDelegate != null)
                m_OnDblClickYAxisDelegate(index);
        }
        /// <summary>
        /// Passes the annotation index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorAnnotation(int index, short cursor)
        {
            if (m_OnGetMouseCursorAnnotationDelegate != null)
                m_OnGetMouseCursorAnnotationDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the channel index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorChannel(int index, short cursor)
        {
            if (m_OnGetMouseCursorChannelDelegate != null)
                m_OnGetMouseCursorChannelDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the data cursor index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorDataCursor(int index, short cursor)
        {
            if (m_OnGetMouseCursorDataCursorDelegate != null)
                m_OnGetMouseCursorDataCursorDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the data view index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorDataView(int index, short cursor)
        {
            if (m_OnGetMouseCursorDataViewDelegate != null)
                m_OnGetMouseCursorDataViewDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the legend index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorLegend(int index, short cursor)
        {
            if (m_OnGetMouseCursorLegendDelegate != null)
                m_OnGetMouseCursorLegendDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the limit index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorLimit(int index, short cursor)
        {
            if (m_OnGetMouseCursorLimitDelegate != null)
                m_OnGetMouseCursorLimitDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the table index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorTable(int index, short cursor)
        {
            if (m_OnGetMouseCursorTableDelegate != null)
                m_OnGetMouseCursorTableDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the X axis index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorXAxis(int index, short cursor)
        {
            if (m_OnGetMouseCursorXAxisDelegate != null)
                m_OnGetMouseCursorXAxisDelegate(index, cursor);
        }
        /// <summary>
        /// Passes the Y axis index and cursor value to its handler.
        /// </summary>
        public void OnGetMouseCursorYAxis(int index, short cursor)
        {
            if (m_OnGetMouseCursorYAxisDelegate != null)
                m_OnGetMouseCursorYAxisDelegate(index, cursor);
        }
        /// <summary>
        /// Forwards the annotation index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusAnnotation(int index)
        {
            if (m_OnGotFocusAnnotationDelegate != null)
                m_OnGotFocusAnnotationDelegate(index);
        }
        /// <summary>
        /// Forwards the channel index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusChannel(int index)
        {
            if (m_OnGotFocusChannelDelegate != null)
                m_OnGotFocusChannelDelegate(index);
        }
        /// <summary>
        /// Forwards the data cursor index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusDataCursor(int index)
        {
            if (m_OnGotFocusDataCursorDelegate != null)
                m_OnGotFocusDataCursorDelegate(index);
        }
        /// <summary>
        /// Forwards the data view index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusDataView(int index)
        {
            if (m_OnGotFocusDataViewDelegate != null)
                m_OnGotFocusDataViewDelegate(index);
        }
        /// <summary>
        /// Forwards the legend index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusLegend(int index)
        {
            if (m_OnGotFocusLegendDelegate != null)
                m_OnGotFocusLegendDelegate(index);
        }
        /// <summary>
        /// Forwards the X axis index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusXAxis(int index)
        {
            if (m_OnGotFocusXAxisDelegate != null)
                m_OnGotFocusXAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the Y axis index on focus gain, if handled.
        /// </summary>
        public void OnGotFocusYAxis(int index)
        {
            if (m_OnGotFocusYAxisDelegate != null)
                m_OnGotFocusYAxisDelegate(index);
        }
        /// <summary>
        /// Passes key code and shift to the key-down handler.
        /// </summary>
        public void OnKeyDown(short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(keyCode, shift);
        }
        /// <summary>
        /// Passes keyAscii to the key-press handler.
        /// </summary>
        public void OnKeyPress(short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(keyAscii);
        }
        /// <summary>
        /// Passes key code and shift to the key-up handler.
        /// </summary>
        public void OnKeyUp(short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(keyCode, shift);
        }
        public void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
        {
            if (m_OnLimitLine1PositionChangeDelegate != null)
                m_OnLimitLine1PositionChangeDelegate(index, oldValue, newValue);
        }
        public void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
        {
            if (m_OnLimitLine2PositionChangeDelegate != null)
                m_OnLimitLine2PositionChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Forwards the annotation index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusAnnotation(int index)
        {
            if (m_OnLostFocusAnnotationDelegate != null)
                m_OnLostFocusAnnotationDelegate(index);
        }
        /// <summary>
        /// Forwards the channel index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusChannel(int index)
        {
            if (m_OnLostFocusChannelDelegate != null)
                m_OnLostFocusChannelDelegate(index);
        }
        /// <summary>
        /// Forwards the data cursor index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusDataCursor(int index)
        {
            if (m_OnLostFocusDataCursorDelegate != null)
                m_OnLostFocusDataCursorDelegate(index);
        }
        /// <summary>
        /// Forwards the data view index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusDataView(int index)
        {
            if (m_OnLostFocusDataViewDelegate != null)
                m_OnLostFocusDataViewDelegate(index);
        }
        /// <summary>
        /// Forwards the legend index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusLegend(int index)
        {
            if (m_OnLostFocusLegendDelegate != null)
                m_OnLostFocusLegendDelegate(index);
        }
        /// <summary>
        /// Forwards the X axis index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusXAxis(int index)
        {
            if (m_OnLostFocusXAxisDelegate != null)
                m_OnLostFocusXAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the Y axis index on focus loss, if handled.
        /// </summary>
        public void OnLostFocusYAxis(int index)
        {
            if (m_OnLostFocusYAxisDelegate != null)
                m_OnLostFocusYAxisDelegate(index);
        }
        /// <summary>
        /// Passes button, shift, x and y to the mouse-down handler.
        /// </summary>
        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(button, shift, x, y);
        }
        /// <summary>
        /// Passes data view index, annotation index and the X and Y values.
        /// </summary>
        public void OnMouseDownAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseDownAnnotationDelegate != null)
                m_OnMouseDownAnnotationDelegate(nAnnotationDataViewIndex, nAnnotationIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Passes text, point number and the X and Y values for a channel.
        /// </summary>
        public void OnMouseDownChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseDownChannelDelegate != null)
                m_OnMouseDownChannelDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Passes text and the X and Y values for a data cursor.
        /// </summary>
        public void OnMouseDownDataCursor(string sText, double dXValue, double dYValue)
        {
            if (m_OnMouseDownDataCursorDelegate != null)
                m_OnMouseDownDataCursorDelegate(sText, dXValue, dYValue);
        }
        /// <summary>
        /// Passes both indexes, button, shift and coordinates for a data point.
        /// </summary>
        public void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDataPointDelegate != null)
                m_OnMouseDownDataPointDelegate(channelIndex, dataIndex, button, shift, x, y);
        }
        /// <summary>
        /// Passes the two axis indexes and the X and Y values for a data view.
        /// </summary>
        public void OnMouseDownDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseDownDataViewDelegate != null)
                m_OnMouseDownDataViewDelegate(nXAxisIndex, nYAxisIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Passes the legend text alone.
        /// </summary>
        public void OnMouseDownLegend(string sText)
        {
            if (m_OnMouseDownLegendDelegate != null)
                m_OnMouseDownLegendDelegate(sText);
        }
        /// <summary>
        /// Passes text, point number and the X and Y values for a limit.
        /// </summary>
        public void OnMouseDownLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseDownLimitDelegate != null)
                m_OnMouseDownLimitDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Passes the X axis index and its value.
        /// </summary>
        public void OnMouseDownXAxis(int nXAxisIndex, double dValue)
        {
            if (m_OnMouseDownXAxisDelegate != null)
                m_OnMouseDownXAxisDelegate(nXAxisIndex, dValue);
        }
        /// <summary>
        /// Passes the Y axis index and its value.
        /// </summary>
        public void OnMouseDownYAxis(int nYAxisIndex, double dValue)
        {
            if (m_OnMouseDownYAxisDelegate != null)
                m_OnMouseDownYAxisDelegate(nYAxisIndex, dValue);
        }
        /// <summary>
        /// Passes button, shift, x and y to the mouse-move handler.
        /// </summary>
        public void OnMouseMove(short button, short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(button, shift, x, y);
        }
        /// <summary>
        /// Annotation move relay with data view index, annotation index and values.
        /// </summary>
        public void OnMouseMoveAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveAnnotationDelegate != null)
                m_OnMouseMoveAnnotationDelegate(nAnnotationDataViewIndex, nAnnotationIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Channel move relay with text, point number and values.
        /// </summary>
        public void OnMouseMoveChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveChannelDelegate != null)
                m_OnMouseMoveChannelDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Data cursor move relay with text and values.
        /// </summary>
        public void OnMouseMoveDataCursor(string sText, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveDataCursorDelegate != null)
                m_OnMouseMoveDataCursorDelegate(sText, dXValue, dYValue);
        }
        /// <summary>
        /// Data point move relay without a button argument.
        /// </summary>
        public void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            if (m_OnMouseMoveDataPointDelegate != null)
                m_OnMouseMoveDataPointDelegate(channelIndex, dataIndex, shift, x, y);
        }
        /// <summary>
        /// Data view move relay with axis indexes and values.
        /// </summary>
        public void OnMouseMoveDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveDataViewDelegate != null)
                m_OnMouseMoveDataViewDelegate(nXAxisIndex, nYAxisIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Legend move relay with its text.
        /// </summary>
        public void OnMouseMoveLegend(string sText)
        {
            if (m_OnMouseMoveLegendDelegate != null)
                m_OnMouseMoveLegendDelegate(sText);
        }
        /// <summary>
        /// Limit move relay with text, point number and values.
        /// </summary>
        public void OnMouseMoveLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveLimitDelegate != null)
                m_OnMouseMoveLimitDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// X axis move relay with index and value.
        /// </summary>
        public void OnMouseMoveXAxis(int nXAxisIndex, double dValue)
        {
            if (m_OnMouseMoveXAxisDelegate != null)
                m_OnMouseMoveXAxisDelegate(nXAxisIndex, dValue);
        }
        /// <summary>
        /// Y axis move relay with index and value.
        /// </summary>
        public void OnMouseMoveYAxis(int nYAxisIndex, double dValue)
        {
            if (m_OnMouseMoveYAxisDelegate != null)
                m_OnMouseMoveYAxisDelegate(nYAxisIndex, dValue);
        }
        /// <summary>
        /// Passes button, shift, x and y to the mouse-up handler.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(button, shift, x, y);
        }
        /// <summary>
        /// Annotation mouse-up relay with both indexes and values.
        /// </summary>
        public void OnMouseUpAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseUpAnnotationDelegate != null)
                m_OnMouseUpAnnotationDelegate(nAnnotationDataViewIndex, nAnnotationIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Channel mouse-up relay with text, point number and values.
        /// </summary>
        public void OnMouseUpChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseUpChannelDelegate != null)
                m_OnMouseUpChannelDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Data cursor mouse-up relay with text and values.
        /// </summary>
        public void OnMouseUpDataCursor(string sText, double dXValue, double dYValue)
        {
            if (m_OnMouseUpDataCursorDelegate != null)
                m_OnMouseUpDataCursorDelegate(sText, dXValue, dYValue);
        }
        /// <summary>
        /// Data point mouse-up relay, button included.
        /// </summary>
        public void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDataPointDelegate != null)
                m_OnMouseUpDataPointDelegate(channelIndex, dataIndex, button, shift, x, y);
        }
        /// <summary>
        /// Data view mouse-up relay with axis indexes and values.
        /// </summary>
        public void OnMouseUpDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseUpDataViewDelegate != null)
                m_OnMouseUpDataViewDelegate(nXAxisIndex, nYAxisIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Legend mouse-up relay with its text.
        /// </summary>
        public void OnMouseUpLegend(string sText)
        {
            if (m_OnMouseUpLegendDelegate != null)
                m_OnMouseUpLegendDelegate(sText);
        }
        /// <summary>
        /// Limit mouse-up relay with text, point number and values.
        /// </summary>
        public void OnMouseUpLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseUpLimitDelegate != null)
                m_OnMouseUpLimitDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// X axis mouse-up relay with index and value.
        /// </summary>
        public void OnMouseUpXAxis(int nXAxisIndex, double dValue)
        {
            if (m_OnMouseUpXAxisDelegate != null)
                m_OnMouseUpXAxisDelegate(nXAxisIndex, dValue);
        }
        /// <summary>
        /// Y axis mouse-up relay with index and value.
        /// </summary>
        public void OnMouseUpYAxis(int nYAxisIndex, double dValue)
        {
            if (m_OnMouseUpYAxisDelegate != null)
                m_OnMouseUpYAxisDelegate(nYAxisIndex, dValue);
        }
        /// <summary>
        /// Passes index, wheelData, shift and screen position for an annotation.
        /// </summary>
        public void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelAnnotationDelegate != null)
                m_OnMouseWheelAnnotationDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for a channel with the same five arguments.
        /// </summary>
        public void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelChannelDelegate != null)
                m_OnMouseWheelChannelDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for a data cursor with the same five arguments.
        /// </summary>
        public void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelDataCursorDelegate != null)
                m_OnMouseWheelDataCursorDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for a data view with the same five arguments.
        /// </summary>
        public void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelDataViewDelegate != null)
                m_OnMouseWheelDataViewDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for a legend with the same five arguments.
        /// </summary>
        public void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelLegendDelegate != null)
                m_OnMouseWheelLegendDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for a limit with the same five arguments.
        /// </summary>
        public void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelLimitDelegate != null)
                m_OnMouseWheelLimitDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for an X axis with the same five arguments.
        /// </summary>
        public void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelXAxisDelegate != null)
                m_OnMouseWheelXAxisDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Wheel relay for a Y axis with the same five arguments.
        /// </summary>
        public void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelYAxisDelegate != null)
                m_OnMouseWheelYAxisDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Passes the annotation index and screen position to the popup handler.
        /// </summary>
        public void OnPopupMenuAnnotation(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuAnnotationDelegate != null)
                m_OnPopupMenuAnnotationDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for a channel with index and screen position.
        /// </summary>
        public void OnPopupMenuChannel(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuChannelDelegate != null)
                m_OnPopupMenuChannelDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for a data cursor with index and screen position.
        /// </summary>
        public void OnPopupMenuDataCursor(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuDataCursorDelegate != null)
                m_OnPopupMenuDataCursorDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for a data view with index and screen position.
        /// </summary>
        public void OnPopupMenuDataView(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuDataViewDelegate != null)
                m_OnPopupMenuDataViewDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for a legend with index and screen position.
        /// </summary>
        public void OnPopupMenuLegend(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuLegendDelegate != null)
                m_OnPopupMenuLegendDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for a limit with index and screen position.
        /// </summary>
        public void OnPopupMenuLimit(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuLimitDelegate != null)
                m_OnPopupMenuLimitDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for an X axis with index and screen position.
        /// </summary>
        public void OnPopupMenuXAxis(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuXAxisDelegate != null)
                m_OnPopupMenuXAxisDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Popup relay for a Y axis with index and screen position.
        /// </summary>
        public void OnPopupMenuYAxis(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuYAxisDelegate != null)
                m_OnPopupMenuYAxisDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Forwards the removed annotation's index when handled.
        /// </summary>
        public void OnRemoveAnnotation(int index)
        {
            if (m_OnRemoveAnnotationDelegate != null)
                m_OnRemoveAnnotationDelegate(index);
        }
        /// <summary>
        /// Forwards the removed channel's index when handled.
        /// </summary>
        public void OnRemoveChannel(int index)
        {
            if (m_OnRemoveChannelDelegate != null)
                m_OnRemoveChannelDelegate(index);
        }
        /// <summary>
        /// Forwards the removed data cursor's index when handled.
        /// </summary>
        public void OnRemoveDataCursor(int index)
        {
            if (m_OnRemoveDataCursorDelegate != null)
                m_OnRemoveDataCursorDelegate(index);
        }
        /// <summary>
        /// Forwards the removed data view's index when handled.
        /// </summary>
        public void OnRemoveDataView(int index)
        {
            if (m_OnRemoveDataViewDelegate != null)
                m_OnRemoveDataViewDelegate(index);
        }
        /// <summary>
        /// Forwards the removed legend's index when handled.
        /// </summary>
        public void OnRemoveLegend(int index)
        {
            if (m_OnRemoveLegendDelegate != null)
                m_OnRemoveLegendDelegate(index);
        }
        /// <summary>
        /// Forwards the removed limit's index when handled.
        /// </summary>
        public void OnRemoveLimit(int index)
        {
            if (m_OnRemoveLimitDelegate != null)
                m_OnRemoveLimitDelegate(index);
        }
        /// <summary>
        /// Forwards the removed table's index when handled.
        /// </summary>
        public void OnRemoveTable(int index)
        {
            if (m_OnRemoveTableDelegate != null)
                m_OnRemoveTableDelegate(index);
        }
        /// <summary>
        /// Forwards the removed X axis index when handled.
        /// </summary>
        public void OnRemoveXAxis(int index)
        {
            if (m_OnRemoveXAxisDelegate != null)
                m_OnRemoveXAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the removed Y axis index when handled.
        /// </summary>
        public void OnRemoveYAxis(int index)
        {
            if (m_OnRemoveYAxisDelegate != null)
                m_OnRemoveYAxisDelegate(index);
        }
        /// <summary>
        /// Forwards the toolbar button index to the click handler.
        /// </summary>
        public void OnToolBarButtonClick(int index)
        {
            if (m_OnToolBarButtonClickDelegate != null)
                m_OnToolBarButtonClickDelegate(index);
        }
        /// <summary>
        /// Passes the toolbar button index and hint text on.
        /// </summary>
        public void OnToolBarCustomizeHint(int index, string aText)
        {
            if (m_OnToolBarCustomizeHintDelegate != null)
                m_OnToolBarCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// Passes the X axis index and hint text on.
        /// </summary>
        public void OnXAxisCustomizeHint(int index, string aText)
        {
            if (m_OnXAxisCustomizeHintDelegate != null)
                m_OnXAxisCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// Passes X axis index, value and label text on.
        /// </summary>
        public void OnXAxisCustomizeLabel(int index, double value, string aLabel)
        {
            if (m_OnXAxisCustomizeLabelDelegate != null)
                m_OnXAxisCustomizeLabelDelegate(index, value, aLabel);
        }
        /// <summary>
        /// Passes X axis index with old and new minimum.
        /// </summary>
        public void OnXAxisMinChange(int index, double oldValue, double newValue)
        {
            if (m_OnXAxisMinChangeDelegate != null)
                m_OnXAxisMinChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Passes X axis index with old and new minimum span.
        /// </summary>
        public void OnXAxisMinSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnXAxisMinSpanChangeDelegate != null)
                m_OnXAxisMinSpanChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Passes the X axis index when the min span change finishes.
        /// </summary>
        public void OnXAxisMinSpanChangeFinished(int index)
        {
            if (m_OnXAxisMinSpanChangeFinishedDelegate != null)
                m_OnXAxisMinSpanChangeFinishedDelegate(index);
        }
        /// <summary>
        /// Passes X axis index with old and new span.
        /// </summary>
        public void OnXAxisSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnXAxisSpanChangeDelegate != null)
                m_OnXAxisSpanChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Passes the Y axis index and hint text on.
        /// </summary>
        public void OnYAxisCustomizeHint(int index, string aText)
        {
            if (m_OnYAxisCustomizeHintDelegate != null)
                m_OnYAxisCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// Passes Y axis index, value and label text on.
        /// </summary>
        public void OnYAxisCustomizeLabel(int index, double value, string aLabel)
        {
            if (m_OnYAxisCustomizeLabelDelegate != null)
                m_OnYAxisCustomizeLabelDelegate(index, value, aLabel);
        }
        /// <summary>
        /// Passes Y axis index with old and new minimum.
        /// </summary>
        public void OnYAxisMinChange(int index, double oldValue, double newValue)
        {
            if (m_OnYAxisMinChangeDelegate != null)
                m_OnYAxisMinChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Passes Y axis index with old and new minimum span.
        /// </summary>
        public void OnYAxisMinSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnYAxisMinSpanChangeDelegate != null)
                m_OnYAxisMinSpanChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Passes the Y axis index when the min span change finishes.
        /// </summary>
        public void OnYAxisMinSpanChangeFinished(int index)
        {
            if (m_OnYAxisMinSpanChangeFinishedDelegate != null)
                m_OnYAxisMinSpanChangeFinishedDelegate(index);
        }
        /// <summary>
        /// Passes Y axis index with old and new span.
        /// </summary>
        public void OnYAxisSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnYAxisSpanChangeDelegate != null)
                m_OnYAxisSpanChangeDelegate(index, oldValue, newValue);
        }
    }

    /// <summary>
    /// Handler types for IiXYPlotXEvents; their shapes match the IiPlotXEvents handlers event for
    /// event, but they are distinct types, so a delegate of one set cannot be stored in the other's
    /// fields.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAddAnnotationEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddChannelEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddDataCursorEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddDataViewEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddLegendEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddLimitEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddTableEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddXAxisEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAddYAxisEventHandler(int index);
    /// <summary>
    /// Parameterless After handlers for the XY plot.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAfterCloseEditorEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterLoadDataEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterLoadPropertiesEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterOpenEditorEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterPaintEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterPrintEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterSaveDataEventHandler();
    public delegate void IiXYPlotXEvents_OnAfterSavePropertiesEventHandler();
    /// <summary>
    /// Annotation change and user move or resize handlers take the annotation index.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAnnotationMoveUserEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnAnnotationResizeUserEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler(int index);
    /// <summary>
    /// Before handlers: no arguments except the page and toolbar button indexes.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnBeforeLoadPropertiesEventHandler();
    public delegate void IiXYPlotXEvents_OnBeforePrintEventHandler();
    public delegate void IiXYPlotXEvents_OnBeforePrintPageEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler(int index);
    /// <summary>
    /// The XY zoom box also arrives as left, top, right, bottom ints.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnBeforeZoomBoxEventHandler(int left, int top, int right, int bottom);
    /// <summary>
    /// Click handlers: none for the plain click, an index for each object.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnClickEventHandler();
    public delegate void IiXYPlotXEvents_OnClickAnnotationEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnClickChannelEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnClickDataCursorEventHandler(int index);
    /// <summary>
    /// Data point click passes channel index, then data index.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnClickDataPointEventHandler(int channelIndex, int dataIndex);
    public delegate void IiXYPlotXEvents_OnClickDataViewEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnClickLegendEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnClickLimitEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnClickXAxisEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnClickYAxisEventHandler(int index);
    /// <summary>
    /// Data cursor change and the hint handlers follow; hints come as string parameters.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnDataCursorChangeEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler(int index, string aText);
    public delegate void IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler(int channelIndex, int dataPointIndex, string aText);
    /// <summary>
    /// The moved point is given by channel and data index.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnDataPointMovedEventHandler(int channelIndex, int dataIndex);
    /// <summary>
    /// Double-click handlers mirror the click shapes.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnDblClickEventHandler();
    public delegate void IiXYPlotXEvents_OnDblClickAnnotationEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickChannelEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickDataCursorEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickDataPointEventHandler(int channelIndex, int dataIndex);
    public delegate void IiXYPlotXEvents_OnDblClickDataViewEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickLegendEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickLimitEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickXAxisEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnDblClickYAxisEventHandler(int index);
    /// <summary>
    /// Get-mouse-cursor handlers pass an index and a short cursor value.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnGetMouseCursorAnnotationEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorChannelEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorDataCursorEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorDataViewEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorLegendEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorLimitEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorTableEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorXAxisEventHandler(int index, short cursor);
    public delegate void IiXYPlotXEvents_OnGetMouseCursorYAxisEventHandler(int index, short cursor);
    /// <summary>
    /// Got-focus handlers take one index each.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnGotFocusAnnotationEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnGotFocusChannelEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnGotFocusDataCursorEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnGotFocusDataViewEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnGotFocusLegendEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnGotFocusXAxisEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnGotFocusYAxisEventHandler(int index);
    /// <summary>
    /// Key handlers take short values only.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnKeyDownEventHandler(short keyCode, short shift);
    public delegate void IiXYPlotXEvents_OnKeyPressEventHandler(short keyAscii);
    public delegate void IiXYPlotXEvents_OnKeyUpEventHandler(short keyCode, short shift);
    /// <summary>
    /// Limit line handlers pass limit index with old and new positions.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler(int index, double oldValue, double newValue);
    /// <summary>
    /// Lost-focus handlers take one index each.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnLostFocusAnnotationEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnLostFocusChannelEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnLostFocusDataCursorEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnLostFocusDataViewEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnLostFocusLegendEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnLostFocusXAxisEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnLostFocusYAxisEventHandler(int index);
    /// <summary>
    /// Plain mouse-down passes short button and shift with int x and y.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseDownEventHandler(short button, short shift, int x, int y);
    /// <summary>
    /// The data point mouse-down carries both indexes plus button, shift and coordinates.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseDownDataPointEventHandler(int channelIndex, int dataIndex, short button, short shift, int x, int y);
    /// <summary>
    /// X axis mouse-down passes the axis index and one double value.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseDownXAxisEventHandler(int nXAxisIndex, double dValue);
    /// <summary>
    /// Plain mouse-move matches the plain mouse-down shape.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseMoveEventHandler(short button, short shift, int x, int y);
    /// <summary>
    /// Annotation, channel and data cursor move handlers pass indexes or text with double X and Y
    /// values.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
    public delegate void IiXYPlotXEvents_OnMouseMoveChannelEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    public delegate void IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler(string sText, double dXValue, double dYValue);
    /// <summary>
    /// The data point move handler has no button argument.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseMoveDataPointEventHandler(int channelIndex, int dataIndex, short shift, int x, int y);
    /// <summary>
    /// Legend move passes only text; limit move adds a point number and values.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseMoveLegendEventHandler(string sText);
    public delegate void IiXYPlotXEvents_OnMouseMoveLimitEventHandler(string sText, int nPoint, double dXValue, double dYValue);
    /// <summary>
    /// Plain and data point mouse-up handlers match the mouse-down shapes.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseUpEventHandler(short button, short shift, int x, int y);
    public delegate void IiXYPlotXEvents_OnMouseUpDataPointEventHandler(int channelIndex, int dataIndex, short button, short shift, int x, int y);
    /// <summary>
    /// Wheel handlers pass index, wheelData, shift and screen coordinates.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelChannelEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelDataViewEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelLegendEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelLimitEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelXAxisEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnMouseWheelYAxisEventHandler(int index, int wheelData, short shift, int screenX, int screenY);
    /// <summary>
    /// Popup-menu handlers pass an index and screen X and Y.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuChannelEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuDataViewEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuLegendEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuLimitEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuXAxisEventHandler(int index, int screenX, int screenY);
    public delegate void IiXYPlotXEvents_OnPopupMenuYAxisEventHandler(int index, int screenX, int screenY);
    /// <summary>
    /// Remove handlers take one index each.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnRemoveAnnotationEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveChannelEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveDataCursorEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveDataViewEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveLegendEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveLimitEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveTableEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveXAxisEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnRemoveYAxisEventHandler(int index);
    /// <summary>
    /// Toolbar click and hint handlers take the button index, the hint adding its text.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnToolBarButtonClickEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler(int index, string aText);
    /// <summary>
    /// X axis hint, label, min, span and Finished handlers follow the IiPlotXEvents shapes.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler(int index, string aText);
    public delegate void IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler(int index, double value, string aLabel);
    public delegate void IiXYPlotXEvents_OnXAxisMinChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnXAxisSpanChangeEventHandler(int index, double oldValue, double newValue);
    /// <summary>
    /// Y axis handlers repeat the X axis shapes.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler(int index, string aText);
    public delegate void IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler(int index, double value, string aLabel);
    public delegate void IiXYPlotXEvents_OnYAxisMinChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler(int index, double oldValue, double newValue);
    public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler(int index);
    public delegate void IiXYPlotXEvents_OnYAxisSpanChangeEventHandler(int index, double oldValue, double newValue);

    /// <summary>
    /// Declared as a dispatch interface as well, so XY plot events arrive late-bound through
    /// IDispatch.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IiXYPlotXEvents
    {
        /// <summary>
        /// Event methods IiXYPlotXEvents_SinkHelper implements for the XY plot; the member list
        /// matches IiPlotXEvents.
        /// </summary>
        void OnAddAnnotation(int index);
        void OnAddChannel(int index);
        void OnAddDataCursor(int index);
        void OnAddDataView(int index);
        void OnAddLegend(int index);
        void OnAddLimit(int index);
        void OnAddTable(int index);
        void OnAddXAxis(int index);
        void OnAddYAxis(int index);
        /// <summary>
        /// Parameterless After notifications.
        /// </summary>
        void OnAfterCloseEditor();
        void OnAfterLoadData();
        void OnAfterLoadProperties();
        void OnAfterOpenEditor();
        void OnAfterPaint();
        void OnAfterPrint();
        void OnAfterSaveData();
        void OnAfterSaveProperties();
        void OnAnnotationCoordinatesChange(int index);
        void OnAnnotationCoordinatesChangeFinished(int index);
        void OnAnnotationMoveUser(int index);
        void OnAnnotationResizeUser(int index);
        /// <summary>
        /// Before notifications and the zoom box edges.
        /// </summary>
        void OnBeforeDataCursorUpdate(int index);
        void OnBeforeLoadProperties();
        void OnBeforePrint();
        void OnBeforePrintPage(int index);
        void OnBeforeToolBarButtonClick(int index);
        void OnBeforeZoomBox(int left, int top, int right, int bottom);
        /// <summary>
        /// Click and data cursor members.
        /// </summary>
        void OnClick();
        void OnClickAnnotation(int index);
        void OnClickChannel(int index);
        void OnClickDataCursor(int index);
        void OnClickDataPoint(int channelIndex, int dataIndex);
        void OnClickDataView(int index);
        void OnClickLegend(int index);
        void OnClickLimit(int index);
        void OnClickXAxis(int index);
        void OnClickYAxis(int index);
        void OnDataCursorChange(int index);
        void OnDataCursorCustomizeHint(int index, string aText);
        void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, string aText);
        void OnDataPointMoved(int channelIndex, int dataIndex);
        /// <summary>
        /// Double-click members.
        /// </summary>
        void OnDblClick();
        void OnDblClickAnnotation(int index);
        void OnDblClickChannel(int index);
        void OnDblClickDataCursor(int index);
        void OnDblClickDataPoint(int channelIndex, int dataIndex);
        void OnDblClickDataView(int index);
        void OnDblClickLegend(int index);
        void OnDblClickLimit(int index);
        void OnDblClickXAxis(int index);
        void OnDblClickYAxis(int index);
        /// <summary>
        /// Get-mouse-cursor and focus members.
        /// </summary>
        void OnGetMouseCursorAnnotation(int index, short cursor);
        void OnGetMouseCursorChannel(int index, short cursor);
        void OnGetMouseCursorDataCursor(int index, short cursor);
        void OnGetMouseCursorDataView(int index, short cursor);
        void OnGetMouseCursorLegend(int index, short cursor);
        void OnGetMouseCursorLimit(int index, short cursor);
        void OnGetMouseCursorTable(int index, short cursor);
        void OnGetMouseCursorXAxis(int index, short cursor);
        void OnGetMouseCursorYAxis(int index, short cursor);
        void OnGotFocusAnnotation(int index);
        void OnGotFocusChannel(int index);
        void OnGotFocusDataCursor(int index);
        void OnGotFocusDataView(int index);
        void OnGotFocusLegend(int index);
        void OnGotFocusXAxis(int index);
        void OnGotFocusYAxis(int index);
        /// <summary>
        /// Key and limit line members.
        /// </summary>
        void OnKeyDown(short keyCode, short shift);
        void OnKeyPress(short keyAscii);
        void OnKeyUp(short keyCode, short shift);
        void OnLimitLine1PositionChange(int index, double oldValue, double newValue);
        void OnLimitLine2PositionChange(int index, double oldValue, double newValue);
        void OnLostFocusAnnotation(int index);
        void OnLostFocusChannel(int index);
        void OnLostFocusDataCursor(int index);
        void OnLostFocusDataView(int index);
        void OnLostFocusLegend(int index);
        void OnLostFocusXAxis(int index);
        void OnLostFocusYAxis(int index);
        /// <summary>
        /// Mouse-button members in their object variants.
        /// </summary>
        void OnMouseDown(short button, short shift, int x, int y);
        void OnMouseDownAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
        void OnMouseDownChannel(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseDownDataCursor(string sText, double dXValue, double dYValue);
        void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y);
        void OnMouseDownDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
        void OnMouseDownLegend(string sText);
        void OnMouseDownLimit(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseDownXAxis(int nXAxisIndex, double dValue);
        void OnMouseDownYAxis(int nYAxisIndex, double dValue);
        void OnMouseMove(short button, short shift, int x, int y);
        void OnMouseMoveAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
        void OnMouseMoveChannel(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseMoveDataCursor(string sText, double dXValue, double dYValue);
        /// <summary>
        /// Data point move again has no button argument.
        /// </summary>
        void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y);
        void OnMouseMoveDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
        void OnMouseMoveLegend(string sText);
        void OnMouseMoveLimit(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseMoveXAxis(int nXAxisIndex, double dValue);
        void OnMouseMoveYAxis(int nYAxisIndex, double dValue);
        void OnMouseUp(short button, short shift, int x, int y);
        void OnMouseUpAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue);
        void OnMouseUpChannel(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseUpDataCursor(string sText, double dXValue, double dYValue);
        void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y);
        void OnMouseUpDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue);
        void OnMouseUpLegend(string sText);
        void OnMouseUpLimit(string sText, int nPoint, double dXValue, double dYValue);
        void OnMouseUpXAxis(int nXAxisIndex, double dValue);
        void OnMouseUpYAxis(int nYAxisIndex, double dValue);
        /// <summary>
        /// Wheel and popup members use screen coordinates.
        /// </summary>
        void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY);
        void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY);
        void OnPopupMenuAnnotation(int index, int screenX, int screenY);
        void OnPopupMenuChannel(int index, int screenX, int screenY);
        void OnPopupMenuDataCursor(int index, int screenX, int screenY);
        void OnPopupMenuDataView(int index, int screenX, int screenY);
        void OnPopupMenuLegend(int index, int screenX, int screenY);
        void OnPopupMenuLimit(int index, int screenX, int screenY);
        void OnPopupMenuXAxis(int index, int screenX, int screenY);
        void OnPopupMenuYAxis(int index, int screenX, int screenY);
        /// <summary>
        /// Remove, toolbar and axis members.
        /// </summary>
        void OnRemoveAnnotation(int index);
        void OnRemoveChannel(int index);
        void OnRemoveDataCursor(int index);
        void OnRemoveDataView(int index);
        void OnRemoveLegend(int index);
        void OnRemoveLimit(int index);
        void OnRemoveTable(int index);
        void OnRemoveXAxis(int index);
        void OnRemoveYAxis(int index);
        void OnToolBarButtonClick(int index);
        void OnToolBarCustomizeHint(int index, string aText);
        void OnXAxisCustomizeHint(int index, string aText);
        void OnXAxisCustomizeLabel(int index, double value, string aLabel);
        void OnXAxisMinChange(int index, double oldValue, double newValue);
        void OnXAxisMinSpanChange(int index, double oldValue, double newValue);
        void OnXAxisMinSpanChangeFinished(int index);
        void OnXAxisSpanChange(int index, double oldValue, double newValue);
        void OnYAxisCustomizeHint(int index, string aText);
        void OnYAxisCustomizeLabel(int index, double value, string aLabel);
        void OnYAxisMinChange(int index, double oldValue, double newValue);
        void OnYAxisMinSpanChange(int index, double oldValue, double newValue);
        void OnYAxisMinSpanChangeFinished(int index);
        void OnYAxisSpanChange(int index, double oldValue, double newValue);
    }

    /// <summary>
    /// ComEventInterface pairs IiXYPlotXEvents with IiXYPlotXEvents_EventProvider, the class that
    /// implements the .NET events for it.
    /// </summary>
    [ComEventInterface(typeof(IiXYPlotXEvents), typeof(IiXYPlotXEvents_EventProvider))]
    public interface IiXYPlotXEvents_Event
    {
    }

    /// <summary>
    /// ClassInterfaceType.None gives COM no class interface, so the control reaches this sink only
    /// through IiXYPlotXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiXYPlotXEvents_SinkHelper : IiXYPlotXEvents
    {
        /// <summary>
        /// Int cookie of the shape IConnectionPoint.Advise hands out and Unadvise takes back; it is
        /// public so code outside this class can read and set it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The internal constructor lets only this assembly create XY sinks, and starts each with a
        /// cookie of 0.
        /// </summary>
        internal IiXYPlotXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        /// <summary>
        /// Handler fields start null and are internal; each relay method below reads exactly one of
        /// them.
        /// </summary>
        internal IiXYPlotXEvents_OnAddAnnotationEventHandler m_OnAddAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnAddChannelEventHandler m_OnAddChannelDelegate = null;
        internal IiXYPlotXEvents_OnAddDataCursorEventHandler m_OnAddDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnAddDataViewEventHandler m_OnAddDataViewDelegate = null;
        internal IiXYPlotXEvents_OnAddLegendEventHandler m_OnAddLegendDelegate = null;
        internal IiXYPlotXEvents_OnAddLimitEventHandler m_OnAddLimitDelegate = null;
        internal IiXYPlotXEvents_OnAddTableEventHandler m_OnAddTableDelegate = null;
        internal IiXYPlotXEvents_OnAddXAxisEventHandler m_OnAddXAxisDelegate = null;
        internal IiXYPlotXEvents_OnAddYAxisEventHandler m_OnAddYAxisDelegate = null;
        /// <summary>
        /// Parameterless notification fields.
        /// </summary>
        internal IiXYPlotXEvents_OnAfterCloseEditorEventHandler m_OnAfterCloseEditorDelegate = null;
        internal IiXYPlotXEvents_OnAfterLoadDataEventHandler m_OnAfterLoadDataDelegate = null;
        internal IiXYPlotXEvents_OnAfterLoadPropertiesEventHandler m_OnAfterLoadPropertiesDelegate = null;
        internal IiXYPlotXEvents_OnAfterOpenEditorEventHandler m_OnAfterOpenEditorDelegate = null;
        internal IiXYPlotXEvents_OnAfterPaintEventHandler m_OnAfterPaintDelegate = null;
        internal IiXYPlotXEvents_OnAfterPrintEventHandler m_OnAfterPrintDelegate = null;
        internal IiXYPlotXEvents_OnAfterSaveDataEventHandler m_OnAfterSaveDataDelegate = null;
        internal IiXYPlotXEvents_OnAfterSavePropertiesEventHandler m_OnAfterSavePropertiesDelegate = null;
        internal IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler m_OnAnnotationCoordinatesChangeDelegate = null;
        internal IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler m_OnAnnotationCoordinatesChangeFinishedDelegate = null;
        internal IiXYPlotXEvents_OnAnnotationMoveUserEventHandler m_OnAnnotationMoveUserDelegate = null;
        internal IiXYPlotXEvents_OnAnnotationResizeUserEventHandler m_OnAnnotationResizeUserDelegate = null;
        internal IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler m_OnBeforeDataCursorUpdateDelegate = null;
        internal IiXYPlotXEvents_OnBeforeLoadPropertiesEventHandler m_OnBeforeLoadPropertiesDelegate = null;
        internal IiXYPlotXEvents_OnBeforePrintEventHandler m_OnBeforePrintDelegate = null;
        internal IiXYPlotXEvents_OnBeforePrintPageEventHandler m_OnBeforePrintPageDelegate = null;
        internal IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler m_OnBeforeToolBarButtonClickDelegate = null;
        internal IiXYPlotXEvents_OnBeforeZoomBoxEventHandler m_OnBeforeZoomBoxDelegate = null;
        /// <summary>
        /// Click and double-click handler fields.
        /// </summary>
        internal IiXYPlotXEvents_OnClickEventHandler m_OnClickDelegate = null;
        internal IiXYPlotXEvents_OnClickAnnotationEventHandler m_OnClickAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnClickChannelEventHandler m_OnClickChannelDelegate = null;
        internal IiXYPlotXEvents_OnClickDataCursorEventHandler m_OnClickDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnClickDataPointEventHandler m_OnClickDataPointDelegate = null;
        internal IiXYPlotXEvents_OnClickDataViewEventHandler m_OnClickDataViewDelegate = null;
        internal IiXYPlotXEvents_OnClickLegendEventHandler m_OnClickLegendDelegate = null;
        internal IiXYPlotXEvents_OnClickLimitEventHandler m_OnClickLimitDelegate = null;
        internal IiXYPlotXEvents_OnClickXAxisEventHandler m_OnClickXAxisDelegate = null;
        internal IiXYPlotXEvents_OnClickYAxisEventHandler m_OnClickYAxisDelegate = null;
        internal IiXYPlotXEvents_OnDataCursorChangeEventHandler m_OnDataCursorChangeDelegate = null;
        internal IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler m_OnDataCursorCustomizeHintDelegate = null;
        internal IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler m_OnDataPointCustomizeHintDelegate = null;
        internal IiXYPlotXEvents_OnDataPointMovedEventHandler m_OnDataPointMovedDelegate = null;
        internal IiXYPlotXEvents_OnDblClickEventHandler m_OnDblClickDelegate = null;
        internal IiXYPlotXEvents_OnDblClickAnnotationEventHandler m_OnDblClickAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnDblClickChannelEventHandler m_OnDblClickChannelDelegate = null;
        internal IiXYPlotXEvents_OnDblClickDataCursorEventHandler m_OnDblClickDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnDblClickDataPointEventHandler m_OnDblClickDataPointDelegate = null;
        internal IiXYPlotXEvents_OnDblClickDataViewEventHandler m_OnDblClickDataViewDelegate = null;
        internal IiXYPlotXEvents_OnDblClickLegendEventHandler m_OnDblClickLegendDelegate = null;
        internal IiXYPlotXEvents_OnDblClickLimitEventHandler m_OnDblClickLimitDelegate = null;
        internal IiXYPlotXEvents_OnDblClickXAxisEventHandler m_OnDblClickXAxisDelegate = null;
        internal IiXYPlotXEvents_OnDblClickYAxisEventHandler m_OnDblClickYAxisDelegate = null;
        /// <summary>
        /// Cursor, focus, key and limit line handler fields.
        /// </summary>
        internal IiXYPlotXEvents_OnGetMouseCursorAnnotationEventHandler m_OnGetMouseCursorAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorChannelEventHandler m_OnGetMouseCursorChannelDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorDataCursorEventHandler m_OnGetMouseCursorDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorDataViewEventHandler m_OnGetMouseCursorDataViewDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorLegendEventHandler m_OnGetMouseCursorLegendDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorLimitEventHandler m_OnGetMouseCursorLimitDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorTableEventHandler m_OnGetMouseCursorTableDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorXAxisEventHandler m_OnGetMouseCursorXAxisDelegate = null;
        internal IiXYPlotXEvents_OnGetMouseCursorYAxisEventHandler m_OnGetMouseCursorYAxisDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusAnnotationEventHandler m_OnGotFocusAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusChannelEventHandler m_OnGotFocusChannelDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusDataCursorEventHandler m_OnGotFocusDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusDataViewEventHandler m_OnGotFocusDataViewDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusLegendEventHandler m_OnGotFocusLegendDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusXAxisEventHandler m_OnGotFocusXAxisDelegate = null;
        internal IiXYPlotXEvents_OnGotFocusYAxisEventHandler m_OnGotFocusYAxisDelegate = null;
        internal IiXYPlotXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate = null;
        internal IiXYPlotXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate = null;
        internal IiXYPlotXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate = null;
        internal IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler m_OnLimitLine1PositionChangeDelegate = null;
        internal IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler m_OnLimitLine2PositionChangeDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusAnnotationEventHandler m_OnLostFocusAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusChannelEventHandler m_OnLostFocusChannelDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusDataCursorEventHandler m_OnLostFocusDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusDataViewEventHandler m_OnLostFocusDataViewDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusLegendEventHandler m_OnLostFocusLegendDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusXAxisEventHandler m_OnLostFocusXAxisDelegate = null;
        internal IiXYPlotXEvents_OnLostFocusYAxisEventHandler m_OnLostFocusYAxisDelegate = null;
        /// <summary>
        /// Mouse button and wheel handler fields.
        /// </summary>
        internal IiXYPlotXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownAnnotationEventHandler m_OnMouseDownAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownChannelEventHandler m_OnMouseDownChannelDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownDataCursorEventHandler m_OnMouseDownDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownDataPointEventHandler m_OnMouseDownDataPointDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownDataViewEventHandler m_OnMouseDownDataViewDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownLegendEventHandler m_OnMouseDownLegendDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownLimitEventHandler m_OnMouseDownLimitDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownXAxisEventHandler m_OnMouseDownXAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseDownYAxisEventHandler m_OnMouseDownYAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler m_OnMouseMoveAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveChannelEventHandler m_OnMouseMoveChannelDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler m_OnMouseMoveDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveDataPointEventHandler m_OnMouseMoveDataPointDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveDataViewEventHandler m_OnMouseMoveDataViewDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveLegendEventHandler m_OnMouseMoveLegendDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveLimitEventHandler m_OnMouseMoveLimitDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveXAxisEventHandler m_OnMouseMoveXAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseMoveYAxisEventHandler m_OnMouseMoveYAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpAnnotationEventHandler m_OnMouseUpAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpChannelEventHandler m_OnMouseUpChannelDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpDataCursorEventHandler m_OnMouseUpDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpDataPointEventHandler m_OnMouseUpDataPointDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpDataViewEventHandler m_OnMouseUpDataViewDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpLegendEventHandler m_OnMouseUpLegendDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpLimitEventHandler m_OnMouseUpLimitDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpXAxisEventHandler m_OnMouseUpXAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseUpYAxisEventHandler m_OnMouseUpYAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler m_OnMouseWheelAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelChannelEventHandler m_OnMouseWheelChannelDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler m_OnMouseWheelDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelDataViewEventHandler m_OnMouseWheelDataViewDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelLegendEventHandler m_OnMouseWheelLegendDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelLimitEventHandler m_OnMouseWheelLimitDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelXAxisEventHandler m_OnMouseWheelXAxisDelegate = null;
        internal IiXYPlotXEvents_OnMouseWheelYAxisEventHandler m_OnMouseWheelYAxisDelegate = null;
        /// <summary>
        /// Popup, remove, toolbar and axis handler fields.
        /// </summary>
        internal IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler m_OnPopupMenuAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuChannelEventHandler m_OnPopupMenuChannelDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler m_OnPopupMenuDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuDataViewEventHandler m_OnPopupMenuDataViewDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuLegendEventHandler m_OnPopupMenuLegendDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuLimitEventHandler m_OnPopupMenuLimitDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuXAxisEventHandler m_OnPopupMenuXAxisDelegate = null;
        internal IiXYPlotXEvents_OnPopupMenuYAxisEventHandler m_OnPopupMenuYAxisDelegate = null;
        internal IiXYPlotXEvents_OnRemoveAnnotationEventHandler m_OnRemoveAnnotationDelegate = null;
        internal IiXYPlotXEvents_OnRemoveChannelEventHandler m_OnRemoveChannelDelegate = null;
        internal IiXYPlotXEvents_OnRemoveDataCursorEventHandler m_OnRemoveDataCursorDelegate = null;
        internal IiXYPlotXEvents_OnRemoveDataViewEventHandler m_OnRemoveDataViewDelegate = null;
        internal IiXYPlotXEvents_OnRemoveLegendEventHandler m_OnRemoveLegendDelegate = null;
        internal IiXYPlotXEvents_OnRemoveLimitEventHandler m_OnRemoveLimitDelegate = null;
        internal IiXYPlotXEvents_OnRemoveTableEventHandler m_OnRemoveTableDelegate = null;
        internal IiXYPlotXEvents_OnRemoveXAxisEventHandler m_OnRemoveXAxisDelegate = null;
        internal IiXYPlotXEvents_OnRemoveYAxisEventHandler m_OnRemoveYAxisDelegate = null;
        internal IiXYPlotXEvents_OnToolBarButtonClickEventHandler m_OnToolBarButtonClickDelegate = null;
        internal IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler m_OnToolBarCustomizeHintDelegate = null;
        internal IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler m_OnXAxisCustomizeHintDelegate = null;
        internal IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler m_OnXAxisCustomizeLabelDelegate = null;
        internal IiXYPlotXEvents_OnXAxisMinChangeEventHandler m_OnXAxisMinChangeDelegate = null;
        internal IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler m_OnXAxisMinSpanChangeDelegate = null;
        internal IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler m_OnXAxisMinSpanChangeFinishedDelegate = null;
        internal IiXYPlotXEvents_OnXAxisSpanChangeEventHandler m_OnXAxisSpanChangeDelegate = null;
        internal IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler m_OnYAxisCustomizeHintDelegate = null;
        internal IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler m_OnYAxisCustomizeLabelDelegate = null;
        internal IiXYPlotXEvents_OnYAxisMinChangeEventHandler m_OnYAxisMinChangeDelegate = null;
        internal IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler m_OnYAxisMinSpanChangeDelegate = null;
        internal IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler m_OnYAxisMinSpanChangeFinishedDelegate = null;
        internal IiXYPlotXEvents_OnYAxisSpanChangeEventHandler m_OnYAxisSpanChangeDelegate = null;
        /// <summary>
        /// Relays the XY plot's OnAddAnnotation index, or returns without effect when the field is
        /// null.
        /// </summary>
        public void OnAddAnnotation(int index)
        {
            if (m_OnAddAnnotationDelegate != null)
                m_OnAddAnnotationDelegate(index);
        }
        /// <summary>
        /// XY channel-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddChannel(int index)
        {
            if (m_OnAddChannelDelegate != null)
                m_OnAddChannelDelegate(index);
        }
        /// <summary>
        /// XY data-cursor-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddDataCursor(int index)
        {
            if (m_OnAddDataCursorDelegate != null)
                m_OnAddDataCursorDelegate(index);
        }
        /// <summary>
        /// XY data-view-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddDataView(int index)
        {
            if (m_OnAddDataViewDelegate != null)
                m_OnAddDataViewDelegate(index);
        }
        /// <summary>
        /// XY legend-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddLegend(int index)
        {
            if (m_OnAddLegendDelegate != null)
                m_OnAddLegendDelegate(index);
        }
        /// <summary>
        /// XY limit-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddLimit(int index)
        {
            if (m_OnAddLimitDelegate != null)
                m_OnAddLimitDelegate(index);
        }
        /// <summary>
        /// XY table-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddTable(int index)
        {
            if (m_OnAddTableDelegate != null)
                m_OnAddTableDelegate(index);
        }
        /// <summary>
        /// XY X-axis-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddXAxis(int index)
        {
            if (m_OnAddXAxisDelegate != null)
                m_OnAddXAxisDelegate(index);
        }
        /// <summary>
        /// XY Y-axis-added index relay, skipped without a handler.
        /// </summary>
        public void OnAddYAxis(int index)
        {
            if (m_OnAddYAxisDelegate != null)
                m_OnAddYAxisDelegate(index);
        }
        /// <summary>
        /// Invokes the after-close-editor handler when one is set.
        /// </summary>
        public void OnAfterCloseEditor()
        {
            if (m_OnAfterCloseEditorDelegate != null)
                m_OnAfterCloseEditorDelegate();
        }
        /// <summary>
        /// Invokes the after-load-data handler when one is set.
        /// </summary>
        public void OnAfterLoadData()
        {
            if (m_OnAfterLoadDataDelegate != null)
                m_OnAfterLoadDataDelegate();
        }
        /// <summary>
        /// Invokes the after-load-properties handler when one is set.
        /// </summary>
        public void OnAfterLoadProperties()
        {
            if (m_OnAfterLoadPropertiesDelegate != null)
                m_OnAfterLoadPropertiesDelegate();
        }
        /// <summary>
        /// Invokes the after-open-editor handler when one is set.
        /// </summary>
        public void OnAfterOpenEditor()
        {
            if (m_OnAfterOpenEditorDelegate != null)
                m_OnAfterOpenEditorDelegate();
        }
        /// <summary>
        /// Invokes the after-paint handler when one is set; the control's call waits for it.
        /// </summary>
        public void OnAfterPaint()
        {
            if (m_OnAfterPaintDelegate != null)
                m_OnAfterPaintDelegate();
        }
        /// <summary>
        /// Invokes the after-print handler when one is set.
        /// </summary>
        public void OnAfterPrint()
        {
            if (m_OnAfterPrintDelegate != null)
                m_OnAfterPrintDelegate();
        }
        /// <summary>
        /// Invokes the after-save-data handler when one is set.
        /// </summary>
        public void OnAfterSaveData()
        {
            if (m_OnAfterSaveDataDelegate != null)
                m_OnAfterSaveDataDelegate();
        }
        /// <summary>
        /// Invokes the after-save-properties handler when one is set.
        /// </summary>
        public void OnAfterSaveProperties()
        {
            if (m_OnAfterSavePropertiesDelegate != null)
                m_OnAfterSavePropertiesDelegate();
        }
        /// <summary>
        /// Hands the annotation index on during a coordinate change.
        /// </summary>
        public void OnAnnotationCoordinatesChange(int index)
        {
            if (m_OnAnnotationCoordinatesChangeDelegate != null)
                m_OnAnnotationCoordinatesChangeDelegate(index);
        }
        /// <summary>
        /// Hands the annotation index on for the finished coordinate change.
        /// </summary>
        public void OnAnnotationCoordinatesChangeFinished(int index)
        {
            if (m_OnAnnotationCoordinatesChangeFinishedDelegate != null)
                m_OnAnnotationCoordinatesChangeFinishedDelegate(index);
        }
        /// <summary>
        /// Hands the annotation index on for a user move.
        /// </summary>
        public void OnAnnotationMoveUser(int index)
        {
            if (m_OnAnnotationMoveUserDelegate != null)
                m_OnAnnotationMoveUserDelegate(index);
        }
        /// <summary>
        /// Hands the annotation index on for a user resize.
        /// </summary>
        public void OnAnnotationResizeUser(int index)
        {
            if (m_OnAnnotationResizeUserDelegate != null)
                m_OnAnnotationResizeUserDelegate(index);
        }
        /// <summary>
        /// Hands the data cursor index on before its update.
        /// </summary>
        public void OnBeforeDataCursorUpdate(int index)
        {
            if (m_OnBeforeDataCursorUpdateDelegate != null)
                m_OnBeforeDataCursorUpdateDelegate(index);
        }
        /// <summary>
        /// Invokes the before-load-properties handler when set.
        /// </summary>
        public void OnBeforeLoadProperties()
        {
            if (m_OnBeforeLoadPropertiesDelegate != null)
                m_OnBeforeLoadPropertiesDelegate();
        }
        /// <summary>
        /// Invokes the before-print handler when set.
        /// </summary>
        public void OnBeforePrint()
        {
            if (m_OnBeforePrintDelegate != null)
                m_OnBeforePrintDelegate();
        }
        /// <summary>
        /// Hands the page index to the before-print-page handler.
        /// </summary>
        public void OnBeforePrintPage(int index)
        {
            if (m_OnBeforePrintPageDelegate != null)
                m_OnBeforePrintPageDelegate(index);
        }
        /// <summary>
        /// Hands the toolbar button index to the Before handler.
        /// </summary>
        public void OnBeforeToolBarButtonClick(int index)
        {
            if (m_OnBeforeToolBarButtonClickDelegate != null)
                m_OnBeforeToolBarButtonClickDelegate(index);
        }
        /// <summary>
        /// Hands the four zoom box edges on in their received order.
        /// </summary>
        public void OnBeforeZoomBox(int left, int top, int right, int bottom)
        {
            if (m_OnBeforeZoomBoxDelegate != null)
                m_OnBeforeZoomBoxDelegate(left, top, right, bottom);
        }
        /// <summary>
        /// Invokes the plain click handler with no arguments.
        /// </summary>
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate();
        }
        /// <summary>
        /// Hands the clicked annotation index on, if handled.
        /// </summary>
        public void OnClickAnnotation(int index)
        {
            if (m_OnClickAnnotationDelegate != null)
                m_OnClickAnnotationDelegate(index);
        }
        /// <summary>
        /// Hands the clicked channel index on, if handled.
        /// </summary>
        public void OnClickChannel(int index)
        {
            if (m_OnClickChannelDelegate != null)
                m_OnClickChannelDelegate(index);
        }
        /// <summary>
        /// Hands the clicked data cursor index on, if handled.
        /// </summary>
        public void OnClickDataCursor(int index)
        {
            if (m_OnClickDataCursorDelegate != null)
                m_OnClickDataCursorDelegate(index);
        }
        /// <summary>
        /// Hands channel index and data index on, in that order.
        /// </summary>
        public void OnClickDataPoint(int channelIndex, int dataIndex)
        {
            if (m_OnClickDataPointDelegate != null)
                m_OnClickDataPointDelegate(channelIndex, dataIndex);
        }
        /// <summary>
        /// Hands the clicked data view index on, if handled.
        /// </summary>
        public void OnClickDataView(int index)
        {
            if (m_OnClickDataViewDelegate != null)
                m_OnClickDataViewDelegate(index);
        }
        /// <summary>
        /// Hands the clicked legend index on, if handled.
        /// </summary>
        public void OnClickLegend(int index)
        {
            if (m_OnClickLegendDelegate != null)
                m_OnClickLegendDelegate(index);
        }
        /// <summary>
        /// Hands the clicked limit index on, if handled.
        /// </summary>
        public void OnClickLimit(int index)
        {
            if (m_OnClickLimitDelegate != null)
                m_OnClickLimitDelegate(index);
        }
        /// <summary>
        /// Hands the clicked X axis index on, if handled.
        /// </summary>
        public void OnClickXAxis(int index)
        {
            if (m_OnClickXAxisDelegate != null)
                m_OnClickXAxisDelegate(index);
        }
        /// <summary>
        /// Hands the clicked Y axis index on, if handled.
        /// </summary>
        public void OnClickYAxis(int index)
        {
            if (m_OnClickYAxisDelegate != null)
                m_OnClickYAxisDelegate(index);
        }
        /// <summary>
        /// Hands the changed data cursor index on, if handled.
        /// </summary>
        public void OnDataCursorChange(int index)
        {
            if (m_OnDataCursorChangeDelegate != null)
                m_OnDataCursorChangeDelegate(index);
        }
        /// <summary>
        /// Hands the data cursor index and hint text on.
        /// </summary>
        public void OnDataCursorCustomizeHint(int index, string aText)
        {
            if (m_OnDataCursorCustomizeHintDelegate != null)
                m_OnDataCursorCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// Hands channel index, data point index and hint text on.
        /// </summary>
        public void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, string aText)
        {
            if (m_OnDataPointCustomizeHintDelegate != null)
                m_OnDataPointCustomizeHintDelegate(channelIndex, dataPointIndex, aText);
        }
        /// <summary>
        /// Hands the moved point's channel and data index on.
        /// </summary>
        public void OnDataPointMoved(int channelIndex, int dataIndex)
        {
            if (m_OnDataPointMovedDelegate != null)
                m_OnDataPointMovedDelegate(channelIndex, dataIndex);
        }
        /// <summary>
        /// Invokes the plain double-click handler with no arguments.
        /// </summary>
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate();
        }
        /// <summary>
        /// Double-click relay for an annotation index.
        /// </summary>
        public void OnDblClickAnnotation(int index)
        {
            if (m_OnDblClickAnnotationDelegate != null)
                m_OnDblClickAnnotationDelegate(index);
        }
        /// <summary>
        /// Double-click relay for a channel index.
        /// </summary>
        public void OnDblClickChannel(int index)
        {
            if (m_OnDblClickChannelDelegate != null)
                m_OnDblClickChannelDelegate(index);
        }
        /// <summary>
        /// Double-click relay for a data cursor index.
        /// </summary>
        public void OnDblClickDataCursor(int index)
        {
            if (m_OnDblClickDataCursorDelegate != null)
                m_OnDblClickDataCursorDelegate(index);
        }
        /// <summary>
        /// Double-click relay for a data point's channel and data index.
        /// </summary>
        public void OnDblClickDataPoint(int channelIndex, int dataIndex)
        {
            if (m_OnDblClickDataPointDelegate != null)
                m_OnDblClickDataPointDelegate(channelIndex, dataIndex);
        }
        /// <summary>
        /// Double-click relay for a data view index.
        /// </summary>
        public void OnDblClickDataView(int index)
        {
            if (m_OnDblClickDataViewDelegate != null)
                m_OnDblClickDataViewDelegate(index);
        }
        /// <summary>
        /// Double-click relay for a legend index.
        /// </summary>
        public void OnDblClickLegend(int index)
        {
            if (m_OnDblClickLegendDelegate != null)
                m_OnDblClickLegendDelegate(index);
        }
        /// <summary>
        /// Double-click relay for a limit index.
        /// </summary>
        public void OnDblClickLimit(int index)
        {
            if (m_OnDblClickLimitDelegate != null)
                m_OnDblClickLimitDelegate(index);
        }
        /// <summary>
        /// Double-click relay for an X axis index.
        /// </summary>
        public void OnDblClickXAxis(int index)
        {
            if (m_OnDblClickXAxisDelegate != null)
                m_OnDblClickXAxisDelegate(index);
        }
        /// <summary>
        /// Double-click relay for a Y axis index.
        /// </summary>
        public void OnDblClickYAxis(int index)
        {
            if (m_OnDblClickYAxisDelegate != null)
                m_OnDblClickYAxisDelegate(index);
        }
        /// <summary>
        /// Cursor query relay with annotation index and cursor value.
        /// </summary>
        public void OnGetMouseCursorAnnotation(int index, short cursor)
        {
            if (m_OnGetMouseCursorAnnotationDelegate != null)
                m_OnGetMouseCursorAnnotationDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with channel index and cursor value.
        /// </summary>
        public void OnGetMouseCursorChannel(int index, short cursor)
        {
            if (m_OnGetMouseCursorChannelDelegate != null)
                m_OnGetMouseCursorChannelDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with data cursor index and cursor value.
        /// </summary>
        public void OnGetMouseCursorDataCursor(int index, short cursor)
        {
            if (m_OnGetMouseCursorDataCursorDelegate != null)
                m_OnGetMouseCursorDataCursorDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with data view index and cursor value.
        /// </summary>
        public void OnGetMouseCursorDataView(int index, short cursor)
        {
            if (m_OnGetMouseCursorDataViewDelegate != null)
                m_OnGetMouseCursorDataViewDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with legend index and cursor value.
        /// </summary>
        public void OnGetMouseCursorLegend(int index, short cursor)
        {
            if (m_OnGetMouseCursorLegendDelegate != null)
                m_OnGetMouseCursorLegendDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with limit index and cursor value.
        /// </summary>
        public void OnGetMouseCursorLimit(int index, short cursor)
        {
            if (m_OnGetMouseCursorLimitDelegate != null)
                m_OnGetMouseCursorLimitDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with table index and cursor value.
        /// </summary>
        public void OnGetMouseCursorTable(int index, short cursor)
        {
            if (m_OnGetMouseCursorTableDelegate != null)
                m_OnGetMouseCursorTableDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with X axis index and cursor value.
        /// </summary>
        public void OnGetMouseCursorXAxis(int index, short cursor)
        {
            if (m_OnGetMouseCursorXAxisDelegate != null)
                m_OnGetMouseCursorXAxisDelegate(index, cursor);
        }
        /// <summary>
        /// Cursor query relay with Y axis index and cursor value.
        /// </summary>
        public void OnGetMouseCursorYAxis(int index, short cursor)
        {
            if (m_OnGetMouseCursorYAxisDelegate != null)
                m_OnGetMouseCursorYAxisDelegate(index, cursor);
        }
        /// <summary>
        /// Focus-gain relay for an annotation index.
        /// </summary>
        public void OnGotFocusAnnotation(int index)
        {
            if (m_OnGotFocusAnnotationDelegate != null)
                m_OnGotFocusAnnotationDelegate(index);
        }
        /// <summary>
        /// Focus-gain relay for a channel index.
        /// </summary>
        public void OnGotFocusChannel(int index)
        {
            if (m_OnGotFocusChannelDelegate != null)
                m_OnGotFocusChannelDelegate(index);
        }
        /// <summary>
        /// Focus-gain relay for a data cursor index.
        /// </summary>
        public void OnGotFocusDataCursor(int index)
        {
            if (m_OnGotFocusDataCursorDelegate != null)
                m_OnGotFocusDataCursorDelegate(index);
        }
        /// <summary>
        /// Focus-gain relay for a data view index.
        /// </summary>
        public void OnGotFocusDataView(int index)
        {
            if (m_OnGotFocusDataViewDelegate != null)
                m_OnGotFocusDataViewDelegate(index);
        }
        /// <summary>
        /// Focus-gain relay for a legend index.
        /// </summary>
        public void OnGotFocusLegend(int index)
        {
            if (m_OnGotFocusLegendDelegate != null)
                m_OnGotFocusLegendDelegate(index);
        }
        /// <summary>
        /// Focus-gain relay for an X axis index.
        /// </summary>
        public void OnGotFocusXAxis(int index)
        {
            if (m_OnGotFocusXAxisDelegate != null)
                m_OnGotFocusXAxisDelegate(index);
        }
        /// <summary>
        /// Focus-gain relay for a Y axis index.
        /// </summary>
        public void OnGotFocusYAxis(int index)
        {
            if (m_OnGotFocusYAxisDelegate != null)
                m_OnGotFocusYAxisDelegate(index);
        }
        /// <summary>
        /// Key-down relay with key code and shift.
        /// </summary>
        public void OnKeyDown(short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(keyCode, shift);
        }
        /// <summary>
        /// Key-press relay with keyAscii.
        /// </summary>
        public void OnKeyPress(short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(keyAscii);
        }
        /// <summary>
        /// Key-up relay with key code and shift.
        /// </summary>
        public void OnKeyUp(short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(keyCode, shift);
        }
        public void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
        {
            if (m_OnLimitLine1PositionChangeDelegate != null)
                m_OnLimitLine1PositionChangeDelegate(index, oldValue, newValue);
        }
        public void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
        {
            if (m_OnLimitLine2PositionChangeDelegate != null)
                m_OnLimitLine2PositionChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Focus-loss relay for an annotation index.
        /// </summary>
        public void OnLostFocusAnnotation(int index)
        {
            if (m_OnLostFocusAnnotationDelegate != null)
                m_OnLostFocusAnnotationDelegate(index);
        }
        /// <summary>
        /// Focus-loss relay for a channel index.
        /// </summary>
        public void OnLostFocusChannel(int index)
        {
            if (m_OnLostFocusChannelDelegate != null)
                m_OnLostFocusChannelDelegate(index);
        }
        /// <summary>
        /// Focus-loss relay for a data cursor index.
        /// </summary>
        public void OnLostFocusDataCursor(int index)
        {
            if (m_OnLostFocusDataCursorDelegate != null)
                m_OnLostFocusDataCursorDelegate(index);
        }
        /// <summary>
        /// Focus-loss relay for a data view index.
        /// </summary>
        public void OnLostFocusDataView(int index)
        {
            if (m_OnLostFocusDataViewDelegate != null)
                m_OnLostFocusDataViewDelegate(index);
        }
        /// <summary>
        /// Focus-loss relay for a legend index.
        /// </summary>
        public void OnLostFocusLegend(int index)
        {
            if (m_OnLostFocusLegendDelegate != null)
                m_OnLostFocusLegendDelegate(index);
        }
        /// <summary>
        /// Focus-loss relay for an X axis index.
        /// </summary>
        public void OnLostFocusXAxis(int index)
        {
            if (m_OnLostFocusXAxisDelegate != null)
                m_OnLostFocusXAxisDelegate(index);
        }
        /// <summary>
        /// Focus-loss relay for a Y axis index.
        /// </summary>
        public void OnLostFocusYAxis(int index)
        {
            if (m_OnLostFocusYAxisDelegate != null)
                m_OnLostFocusYAxisDelegate(index);
        }
        /// <summary>
        /// Plain mouse-down relay with button, shift, x and y.
        /// </summary>
        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(button, shift, x, y);
        }
        /// <summary>
        /// Annotation mouse-down relay with both indexes and values.
        /// </summary>
        public void OnMouseDownAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseDownAnnotationDelegate != null)
                m_OnMouseDownAnnotationDelegate(nAnnotationDataViewIndex, nAnnotationIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Channel mouse-down relay with text, point number and values.
        /// </summary>
        public void OnMouseDownChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseDownChannelDelegate != null)
                m_OnMouseDownChannelDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Data cursor mouse-down relay with text and values.
        /// </summary>
        public void OnMouseDownDataCursor(string sText, double dXValue, double dYValue)
        {
            if (m_OnMouseDownDataCursorDelegate != null)
                m_OnMouseDownDataCursorDelegate(sText, dXValue, dYValue);
        }
        /// <summary>
        /// Data point mouse-down relay with indexes, button, shift and coordinates.
        /// </summary>
        public void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDataPointDelegate != null)
                m_OnMouseDownDataPointDelegate(channelIndex, dataIndex, button, shift, x, y);
        }
        /// <summary>
        /// Data view mouse-down relay with axis indexes and values.
        /// </summary>
        public void OnMouseDownDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseDownDataViewDelegate != null)
                m_OnMouseDownDataViewDelegate(nXAxisIndex, nYAxisIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Legend mouse-down relay with its text.
        /// </summary>
        public void OnMouseDownLegend(string sText)
        {
            if (m_OnMouseDownLegendDelegate != null)
                m_OnMouseDownLegendDelegate(sText);
        }
        /// <summary>
        /// Limit mouse-down relay with text, point number and values.
        /// </summary>
        public void OnMouseDownLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseDownLimitDelegate != null)
                m_OnMouseDownLimitDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// X axis mouse-down relay with index and value.
        /// </summary>
        public void OnMouseDownXAxis(int nXAxisIndex, double dValue)
        {
            if (m_OnMouseDownXAxisDelegate != null)
                m_OnMouseDownXAxisDelegate(nXAxisIndex, dValue);
        }
        /// <summary>
        /// Y axis mouse-down relay with index and value.
        /// </summary>
        public void OnMouseDownYAxis(int nYAxisIndex, double dValue)
        {
            if (m_OnMouseDownYAxisDelegate != null)
                m_OnMouseDownYAxisDelegate(nYAxisIndex, dValue);
        }
        /// <summary>
        /// Plain mouse-move relay with button, shift, x and y.
        /// </summary>
        public void OnMouseMove(short button, short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(button, shift, x, y);
        }
        /// <summary>
        /// Annotation mouse-move relay with both indexes and values.
        /// </summary>
        public void OnMouseMoveAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveAnnotationDelegate != null)
                m_OnMouseMoveAnnotationDelegate(nAnnotationDataViewIndex, nAnnotationIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Channel mouse-move relay with text, point number and values.
        /// </summary>
        public void OnMouseMoveChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveChannelDelegate != null)
                m_OnMouseMoveChannelDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Data cursor mouse-move relay with text and values.
        /// </summary>
        public void OnMouseMoveDataCursor(string sText, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveDataCursorDelegate != null)
                m_OnMouseMoveDataCursorDelegate(sText, dXValue, dYValue);
        }
        /// <summary>
        /// Data point mouse-move relay, which has no button argument.
        /// </summary>
        public void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            if (m_OnMouseMoveDataPointDelegate != null)
                m_OnMouseMoveDataPointDelegate(channelIndex, dataIndex, shift, x, y);
        }
        /// <summary>
        /// Data view mouse-move relay with axis indexes and values.
        /// </summary>
        public void OnMouseMoveDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveDataViewDelegate != null)
                m_OnMouseMoveDataViewDelegate(nXAxisIndex, nYAxisIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Legend mouse-move relay with its text.
        /// </summary>
        public void OnMouseMoveLegend(string sText)
        {
            if (m_OnMouseMoveLegendDelegate != null)
                m_OnMouseMoveLegendDelegate(sText);
        }
        /// <summary>
        /// Limit mouse-move relay with text, point number and values.
        /// </summary>
        public void OnMouseMoveLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseMoveLimitDelegate != null)
                m_OnMouseMoveLimitDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// X axis mouse-move relay with index and value.
        /// </summary>
        public void OnMouseMoveXAxis(int nXAxisIndex, double dValue)
        {
            if (m_OnMouseMoveXAxisDelegate != null)
                m_OnMouseMoveXAxisDelegate(nXAxisIndex, dValue);
        }
        /// <summary>
        /// Y axis mouse-move relay with index and value.
        /// </summary>
        public void OnMouseMoveYAxis(int nYAxisIndex, double dValue)
        {
            if (m_OnMouseMoveYAxisDelegate != null)
                m_OnMouseMoveYAxisDelegate(nYAxisIndex, dValue);
        }
        /// <summary>
        /// Plain mouse-up relay with button, shift, x and y.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(button, shift, x, y);
        }
        /// <summary>
        /// Annotation mouse-up relay with both indexes and values.
        /// </summary>
        public void OnMouseUpAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseUpAnnotationDelegate != null)
                m_OnMouseUpAnnotationDelegate(nAnnotationDataViewIndex, nAnnotationIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Channel mouse-up relay with text, point number and values.
        /// </summary>
        public void OnMouseUpChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseUpChannelDelegate != null)
                m_OnMouseUpChannelDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// Data cursor mouse-up relay with text and values.
        /// </summary>
        public void OnMouseUpDataCursor(string sText, double dXValue, double dYValue)
        {
            if (m_OnMouseUpDataCursorDelegate != null)
                m_OnMouseUpDataCursorDelegate(sText, dXValue, dYValue);
        }
        /// <summary>
        /// Data point mouse-up relay, button included.
        /// </summary>
        public void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDataPointDelegate != null)
                m_OnMouseUpDataPointDelegate(channelIndex, dataIndex, button, shift, x, y);
        }
        /// <summary>
        /// Data view mouse-up relay with axis indexes and values.
        /// </summary>
        public void OnMouseUpDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            if (m_OnMouseUpDataViewDelegate != null)
                m_OnMouseUpDataViewDelegate(nXAxisIndex, nYAxisIndex, dXValue, dYValue);
        }
        /// <summary>
        /// Legend mouse-up relay with its text.
        /// </summary>
        public void OnMouseUpLegend(string sText)
        {
            if (m_OnMouseUpLegendDelegate != null)
                m_OnMouseUpLegendDelegate(sText);
        }
        /// <summary>
        /// Limit mouse-up relay with text, point number and values.
        /// </summary>
        public void OnMouseUpLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
            if (m_OnMouseUpLimitDelegate != null)
                m_OnMouseUpLimitDelegate(sText, nPoint, dXValue, dYValue);
        }
        /// <summary>
        /// X axis mouse-up relay with index and value.
        /// </summary>
        public void OnMouseUpXAxis(int nXAxisIndex, double dValue)
        {
            if (m_OnMouseUpXAxisDelegate != null)
                m_OnMouseUpXAxisDelegate(nXAxisIndex, dValue);
        }
        /// <summary>
        /// Y axis mouse-up relay with index and value.
        /// </summary>
        public void OnMouseUpYAxis(int nYAxisIndex, double dValue)
        {
            if (m_OnMouseUpYAxisDelegate != null)
                m_OnMouseUpYAxisDelegate(nYAxisIndex, dValue);
        }
        /// <summary>
        /// Annotation wheel relay with index, wheelData, shift and screen position.
        /// </summary>
        public void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelAnnotationDelegate != null)
                m_OnMouseWheelAnnotationDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Channel wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelChannelDelegate != null)
                m_OnMouseWheelChannelDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Data cursor wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelDataCursorDelegate != null)
                m_OnMouseWheelDataCursorDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Data view wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelDataViewDelegate != null)
                m_OnMouseWheelDataViewDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Legend wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelLegendDelegate != null)
                m_OnMouseWheelLegendDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Limit wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelLimitDelegate != null)
                m_OnMouseWheelLimitDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// X axis wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelXAxisDelegate != null)
                m_OnMouseWheelXAxisDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Y axis wheel relay with the same five arguments.
        /// </summary>
        public void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
            if (m_OnMouseWheelYAxisDelegate != null)
                m_OnMouseWheelYAxisDelegate(index, wheelData, shift, screenX, screenY);
        }
        /// <summary>
        /// Annotation popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuAnnotation(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuAnnotationDelegate != null)
                m_OnPopupMenuAnnotationDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Channel popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuChannel(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuChannelDelegate != null)
                m_OnPopupMenuChannelDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Data cursor popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuDataCursor(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuDataCursorDelegate != null)
                m_OnPopupMenuDataCursorDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Data view popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuDataView(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuDataViewDelegate != null)
                m_OnPopupMenuDataViewDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Legend popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuLegend(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuLegendDelegate != null)
                m_OnPopupMenuLegendDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Limit popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuLimit(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuLimitDelegate != null)
                m_OnPopupMenuLimitDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// X axis popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuXAxis(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuXAxisDelegate != null)
                m_OnPopupMenuXAxisDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Y axis popup relay with index and screen position.
        /// </summary>
        public void OnPopupMenuYAxis(int index, int screenX, int screenY)
        {
            if (m_OnPopupMenuYAxisDelegate != null)
                m_OnPopupMenuYAxisDelegate(index, screenX, screenY);
        }
        /// <summary>
        /// Removal relay for an annotation index.
        /// </summary>
        public void OnRemoveAnnotation(int index)
        {
            if (m_OnRemoveAnnotationDelegate != null)
                m_OnRemoveAnnotationDelegate(index);
        }
        /// <summary>
        /// Removal relay for a channel index.
        /// </summary>
        public void OnRemoveChannel(int index)
        {
            if (m_OnRemoveChannelDelegate != null)
                m_OnRemoveChannelDelegate(index);
        }
        /// <summary>
        /// Removal relay for a data cursor index.
        /// </summary>
        public void OnRemoveDataCursor(int index)
        {
            if (m_OnRemoveDataCursorDelegate != null)
                m_OnRemoveDataCursorDelegate(index);
        }
        /// <summary>
        /// Removal relay for a data view index.
        /// </summary>
        public void OnRemoveDataView(int index)
        {
            if (m_OnRemoveDataViewDelegate != null)
                m_OnRemoveDataViewDelegate(index);
        }
        /// <summary>
        /// Removal relay for a legend index.
        /// </summary>
        public void OnRemoveLegend(int index)
        {
            if (m_OnRemoveLegendDelegate != null)
                m_OnRemoveLegendDelegate(index);
        }
        /// <summary>
        /// Removal relay for a limit index.
        /// </summary>
        public void OnRemoveLimit(int index)
        {
            if (m_OnRemoveLimitDelegate != null)
                m_OnRemoveLimitDelegate(index);
        }
        /// <summary>
        /// Removal relay for a table index.
        /// </summary>
        public void OnRemoveTable(int index)
        {
            if (m_OnRemoveTableDelegate != null)
                m_OnRemoveTableDelegate(index);
        }
        /// <summary>
        /// Removal relay for an X axis index.
        /// </summary>
        public void OnRemoveXAxis(int index)
        {
            if (m_OnRemoveXAxisDelegate != null)
                m_OnRemoveXAxisDelegate(index);
        }
        /// <summary>
        /// Removal relay for a Y axis index.
        /// </summary>
        public void OnRemoveYAxis(int index)
        {
            if (m_OnRemoveYAxisDelegate != null)
                m_OnRemoveYAxisDelegate(index);
        }
        /// <summary>
        /// Toolbar click relay with the button index.
        /// </summary>
        public void OnToolBarButtonClick(int index)
        {
            if (m_OnToolBarButtonClickDelegate != null)
                m_OnToolBarButtonClickDelegate(index);
        }
        /// <summary>
        /// Toolbar hint relay with button index and text.
        /// </summary>
        public void OnToolBarCustomizeHint(int index, string aText)
        {
            if (m_OnToolBarCustomizeHintDelegate != null)
                m_OnToolBarCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// X axis hint relay with index and text.
        /// </summary>
        public void OnXAxisCustomizeHint(int index, string aText)
        {
            if (m_OnXAxisCustomizeHintDelegate != null)
                m_OnXAxisCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// X axis label relay with index, value and label text.
        /// </summary>
        public void OnXAxisCustomizeLabel(int index, double value, string aLabel)
        {
            if (m_OnXAxisCustomizeLabelDelegate != null)
                m_OnXAxisCustomizeLabelDelegate(index, value, aLabel);
        }
        /// <summary>
        /// X axis minimum relay with old and new values.
        /// </summary>
        public void OnXAxisMinChange(int index, double oldValue, double newValue)
        {
            if (m_OnXAxisMinChangeDelegate != null)
                m_OnXAxisMinChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// X axis minimum span relay with old and new values.
        /// </summary>
        public void OnXAxisMinSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnXAxisMinSpanChangeDelegate != null)
                m_OnXAxisMinSpanChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// X axis min-span finished relay with the axis index.
        /// </summary>
        public void OnXAxisMinSpanChangeFinished(int index)
        {
            if (m_OnXAxisMinSpanChangeFinishedDelegate != null)
                m_OnXAxisMinSpanChangeFinishedDelegate(index);
        }
        /// <summary>
        /// X axis span relay with old and new values.
        /// </summary>
        public void OnXAxisSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnXAxisSpanChangeDelegate != null)
                m_OnXAxisSpanChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Y axis hint relay with index and text.
        /// </summary>
        public void OnYAxisCustomizeHint(int index, string aText)
        {
            if (m_OnYAxisCustomizeHintDelegate != null)
                m_OnYAxisCustomizeHintDelegate(index, aText);
        }
        /// <summary>
        /// Y axis label relay with index, value and label text.
        /// </summary>
        public void OnYAxisCustomizeLabel(int index, double value, string aLabel)
        {
            if (m_OnYAxisCustomizeLabelDelegate != null)
                m_OnYAxisCustomizeLabelDelegate(index, value, aLabel);
        }
        /// <summary>
        /// Y axis minimum relay with old and new values.
        /// </summary>
        public void OnYAxisMinChange(int index, double oldValue, double newValue)
        {
            if (m_OnYAxisMinChangeDelegate != null)
                m_OnYAxisMinChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Y axis minimum span relay with old and new values.
        /// </summary>
        public void OnYAxisMinSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnYAxisMinSpanChangeDelegate != null)
                m_OnYAxisMinSpanChangeDelegate(index, oldValue, newValue);
        }
        /// <summary>
        /// Y axis min-span finished relay with the axis index.
        /// </summary>
        public void OnYAxisMinSpanChangeFinished(int index)
        {
            if (m_OnYAxisMinSpanChangeFinishedDelegate != null)
                m_OnYAxisMinSpanChangeFinishedDelegate(index);
        }
        /// <summary>
        /// Y axis span relay with old and new values.
        /// </summary>
        public void OnYAxisSpanChange(int index, double oldValue, double newValue)
        {
            if (m_OnYAxisSpanChangeDelegate != null)
                m_OnYAxisSpanChangeDelegate(index, oldValue, newValue);
        }
    }

    internal sealed partial class IiPlotAnnotationEvents_EventProvider
    {
        /// <summary>
        /// The control's IConnectionPointContainer, on which FindConnectionPoint looks up a
        /// connection point by interface id.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers held in an untyped ArrayList, so entries need a cast when read back.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The IConnectionPoint on which Advise attaches a sink and Unadvise detaches it by cookie.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiPlotAxisXEvents_EventProvider
    {
        /// <summary>
        /// Axis provider's connection point container, the source of its connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which axis sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiPlotDataCursorXEvents_EventProvider
    {
        /// <summary>
        /// Data cursor provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which data cursor sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiPlotLabelXEvents_EventProvider
    {
        /// <summary>
        /// Label provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which label sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiPlotTableXEvents_EventProvider
    {
        /// <summary>
        /// Table provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which table sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiPlotXEvents_EventProvider
    {
        /// <summary>
        /// Plot provider's connection point container, paired with IiPlotXEvents through
        /// ComEventInterface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// List of the plot sink helpers, each holding its own handler fields.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which plot sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiScopeChannelXEvents_EventProvider
    {
        /// <summary>
        /// Scope channel provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which scope channel sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiScopeDisplayXEvents_EventProvider
    {
        /// <summary>
        /// Scope display provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which scope display sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiScopeTimeBaseXEvents_EventProvider
    {
        /// <summary>
        /// Scope time base provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which scope time base sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiXYPlotChannelXEvents_EventProvider
    {
        /// <summary>
        /// XY channel provider's connection point container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which XY channel sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    internal sealed partial class IiXYPlotXEvents_EventProvider
    {
        /// <summary>
        /// XY plot provider's connection point container, paired with IiXYPlotXEvents through
        /// ComEventInterface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// List of XY plot sink helpers, each with its own handler fields and cookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point on which XY plot sinks are advised and unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    public sealed partial class IiPlotAnnotationEvents_SinkHelper
    {
        /// <summary>
        /// Annotation sink cookie, an int of the kind Advise returns and Unadvise takes; it
        /// defaults to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiPlotAxisXEvents_SinkHelper
    {
        /// <summary>
        /// Axis sink cookie; as an unset int field it starts at 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiPlotDataCursorXEvents_SinkHelper
    {
        /// <summary>
        /// Data cursor sink cookie, public so the provider can store and read it.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiPlotLabelXEvents_SinkHelper
    {
        /// <summary>
        /// Label sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiPlotLimitXEvents_SinkHelper
    {
        /// <summary>
        /// Limit sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiPlotTableXEvents_SinkHelper
    {
        /// <summary>
        /// Table sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiScopeChannelXEvents_SinkHelper
    {
        /// <summary>
        /// Scope channel sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiScopeDisplayXEvents_SinkHelper
    {
        /// <summary>
        /// Scope display sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiScopeTimeBaseXEvents_SinkHelper
    {
        /// <summary>
        /// Scope time base sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

    public sealed partial class IiXYPlotChannelXEvents_SinkHelper
    {
        /// <summary>
        /// XY channel sink cookie, defaulting to 0.
        /// </summary>
        public int m_dwCookie;
    }

}
