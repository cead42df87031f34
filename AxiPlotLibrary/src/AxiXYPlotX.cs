/*
 * Declares the .NET events of a Windows Forms ActiveX host for an XY plot control, so that form
 * code can attach handlers to the control's notifications. The events cover plot objects being
 * added or removed, mouse and key input on particular plot elements, popup menus, hint
 * customization, and save, load and editor steps. Each is a field-like event: it has no custom
 * accessors, it is null until a handler is added, and only code inside this class can invoke it.
 * Five events use the plain System.EventHandler type, and the rest each have their own delegate
 * type.
 */
namespace AxiPlotLibrary
{
  public partial class AxiXYPlotX : AxHost
  {
    /// <summary>
    /// The OnAdd events are grouped by the kind of plot object they name, which is axes, data
    /// cursors, data views, legends, limits, tables and annotations.
    /// </summary>
    public event IiXYPlotXEvents_OnAddXAxisEventHandler OnAddXAxis;
    public event IiXYPlotXEvents_OnAddYAxisEventHandler OnAddYAxis;
    public event IiXYPlotXEvents_OnAddDataCursorEventHandler OnAddDataCursor;
    public event IiXYPlotXEvents_OnAddDataViewEventHandler OnAddDataView;
    public event IiXYPlotXEvents_OnAddLegendEventHandler OnAddLegend;
    public event IiXYPlotXEvents_OnAddLimitEventHandler OnAddLimit;
    public event IiXYPlotXEvents_OnAddTableEventHandler OnAddTable;
    public event IiXYPlotXEvents_OnAddAnnotationEventHandler OnAddAnnotation;
    /// <summary>
    /// The OnRemove group also includes channels, so it has one more object kind than the OnAdd
    /// group above.
    /// </summary>
    public event IiXYPlotXEvents_OnRemoveChannelEventHandler OnRemoveChannel;
    public event IiXYPlotXEvents_OnRemoveXAxisEventHandler OnRemoveXAxis;
    public event IiXYPlotXEvents_OnRemoveYAxisEventHandler OnRemoveYAxis;
    public event IiXYPlotXEvents_OnRemoveDataCursorEventHandler OnRemoveDataCursor;
    public event IiXYPlotXEvents_OnRemoveDataViewEventHandler OnRemoveDataView;
    public event IiXYPlotXEvents_OnRemoveLegendEventHandler OnRemoveLegend;
    public event IiXYPlotXEvents_OnRemoveLimitEventHandler OnRemoveLimit;
    public event IiXYPlotXEvents_OnRemoveTableEventHandler OnRemoveTable;
    public event IiXYPlotXEvents_OnRemoveAnnotationEventHandler OnRemoveAnnotation;
    public event IiXYPlotXEvents_OnDataPointMovedEventHandler OnDataPointMoved;
    /// <summary>
    /// The mouse-wheel events are split by plot element: the X axis, the Y axis, the data view and
    /// the legend.
    /// </summary>
    public event IiXYPlotXEvents_OnMouseWheelXAxisEventHandler OnMouseWheelXAxis;
    public event IiXYPlotXEvents_OnMouseWheelYAxisEventHandler OnMouseWheelYAxis;
    public event IiXYPlotXEvents_OnMouseWheelDataViewEventHandler OnMouseWheelDataView;
    public event IiXYPlotXEvents_OnMouseWheelLegendEventHandler OnMouseWheelLegend;
    public event IiXYPlotXEvents_OnDblClickAnnotationEventHandler OnDblClickAnnotation;
    public event IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler OnXAxisMinSpanChange;
    public event IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler OnYAxisMinSpanChange;
    /// <summary>
    /// These five events carry only sender and EventArgs, so handlers get no event-specific data
    /// through the delegate.
    /// </summary>
    public event global::System.EventHandler OnAfterSaveProperties;
    public event global::System.EventHandler OnAfterLoadData;
    public event global::System.EventHandler OnAfterSaveData;
    public event global::System.EventHandler OnAfterOpenEditor;
    public event global::System.EventHandler OnAfterCloseEditor;
    public event IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler OnBeforeDataCursorUpdate;
    /// <summary>
    /// Hint customization has separate events for the X axis, the Y axis and the toolbar, and a
    /// data cursor variant is declared at the end of the list.
    /// </summary>
    public event IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler OnXAxisCustomizeHint;
    public event IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler OnYAxisCustomizeHint;
    public event IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler OnToolBarCustomizeHint;
    public event IiXYPlotXEvents_OnToolBarButtonClickEventHandler OnToolBarButtonClick;
    /// <summary>
    /// Mouse-down and mouse-up each have eight element-specific events, while mouse-move has only
    /// three: the X axis, the Y axis and the data view.
    /// </summary>
    public event IiXYPlotXEvents_OnMouseDownXAxisEventHandler OnMouseDownXAxis;
    public event IiXYPlotXEvents_OnMouseDownYAxisEventHandler OnMouseDownYAxis;
    public event IiXYPlotXEvents_OnMouseDownDataViewEventHandler OnMouseDownDataView;
    public event IiXYPlotXEvents_OnMouseDownLegendEventHandler OnMouseDownLegend;
    public event IiXYPlotXEvents_OnMouseDownChannelEventHandler OnMouseDownChannel;
    public event IiXYPlotXEvents_OnMouseDownLimitEventHandler OnMouseDownLimit;
    public event IiXYPlotXEvents_OnMouseDownDataCursorEventHandler OnMouseDownDataCursor;
    public event IiXYPlotXEvents_OnMouseDownAnnotationEventHandler OnMouseDownAnnotation;
    public event IiXYPlotXEvents_OnMouseUpXAxisEventHandler OnMouseUpXAxis;
    public event IiXYPlotXEvents_OnMouseUpYAxisEventHandler OnMouseUpYAxis;
    public event IiXYPlotXEvents_OnMouseUpDataViewEventHandler OnMouseUpDataView;
    public event IiXYPlotXEvents_OnMouseUpLegendEventHandler OnMouseUpLegend;
    public event IiXYPlotXEvents_OnMouseUpChannelEventHandler OnMouseUpChannel;
    public event IiXYPlotXEvents_OnMouseUpLimitEventHandler OnMouseUpLimit;
    public event IiXYPlotXEvents_OnMouseUpDataCursorEventHandler OnMouseUpDataCursor;
    public event IiXYPlotXEvents_OnMouseUpAnnotationEventHandler OnMouseUpAnnotation;
    public event IiXYPlotXEvents_OnMouseMoveXAxisEventHandler OnMouseMoveXAxis;
    public event IiXYPlotXEvents_OnMouseMoveYAxisEventHandler OnMouseMoveYAxis;
    public event IiXYPlotXEvents_OnMouseMoveDataViewEventHandler OnMouseMoveDataView;
    public event IiXYPlotXEvents_OnBeforeZoomBoxEventHandler OnBeforeZoomBox;
    public event IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler OnAnnotationCoordinatesChange;
    /// <summary>
    /// These names match the protected virtual OnKeyPress, OnKeyDown and OnKeyUp methods that
    /// AxHost inherits from Control. Inside this class, the events hide those methods, so using one
    /// of these names here refers to the event rather than the base method.
    /// </summary>
    public event IiXYPlotXEvents_OnKeyPressEventHandler OnKeyPress;
    public event IiXYPlotXEvents_OnKeyDownEventHandler OnKeyDown;
    public event IiXYPlotXEvents_OnKeyUpEventHandler OnKeyUp;
    /// <summary>
    /// A separate Finished event follows OnAnnotationCoordinatesChange, so handlers can tell
    /// ongoing coordinate changes apart from their completion.
    /// </summary>
    public event IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler OnAnnotationCoordinatesChangeFinished;
    public event IiXYPlotXEvents_OnGotFocusAnnotationEventHandler OnGotFocusAnnotation;
    public event IiXYPlotXEvents_OnLostFocusAnnotationEventHandler OnLostFocusAnnotation;
    /// <summary>
    /// The popup-menu events cover eight element kinds, one event per kind.
    /// </summary>
    public event IiXYPlotXEvents_OnPopupMenuChannelEventHandler OnPopupMenuChannel;
    public event IiXYPlotXEvents_OnPopupMenuXAxisEventHandler OnPopupMenuXAxis;
    public event IiXYPlotXEvents_OnPopupMenuYAxisEventHandler OnPopupMenuYAxis;
    public event IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler OnPopupMenuDataCursor;
    public event IiXYPlotXEvents_OnPopupMenuDataViewEventHandler OnPopupMenuDataView;
    public event IiXYPlotXEvents_OnPopupMenuLegendEventHandler OnPopupMenuLegend;
    public event IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler OnPopupMenuAnnotation;
    public event IiXYPlotXEvents_OnPopupMenuLimitEventHandler OnPopupMenuLimit;
    public event IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler OnDataCursorCustomizeHint;
  }
}
