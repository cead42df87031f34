namespace AxiPlotLibrary
{
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    /// Represents the OnMouseDown event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownEventHandler(object sender, IiXYPlotXEvents_OnMouseDownEvent e);
    /// <summary>
    /// Represents the OnMouseMove event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveEvent e);
    /// <summary>
    /// Represents the OnMouseUp event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpEventHandler(object sender, IiXYPlotXEvents_OnMouseUpEvent e);
    /// <summary>
    /// Represents the OnMouseDown DataPoint event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownDataPointEventHandler(object sender, IiXYPlotXEvents_OnMouseDownDataPointEvent e);
    /// <summary>
    /// Represents the OnMouseDown Limit event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownLimitEventHandler(object sender, IiXYPlotXEvents_OnMouseDownLimitEvent e);
    /// <summary>
    /// Represents the OnMouseMove DataPoint event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveDataPointEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveDataPointEvent e);
    /// <summary>
    /// Represents the OnMouseMove Limit event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveLimitEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveLimitEvent e);
    /// <summary>
    /// Represents the OnMouseUp DataPoint event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpDataPointEventHandler(object sender, IiXYPlotXEvents_OnMouseUpDataPointEvent e);
    /// <summary>
    /// Represents the OnMouseUp Limit event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpLimitEventHandler(object sender, IiXYPlotXEvents_OnMouseUpLimitEvent e);
    /// <summary>
    /// Represents the OnMouseWheel Limit event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelLimitEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelLimitEvent e);
    /// <summary>
    /// Represents the OnPopupMenu Limit event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuLimitEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuLimitEvent e);
    /// <summary>
    /// Represents the OnRemove Limit event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveLimitEventHandler(object sender, IiXYPlotXEvents_OnRemoveLimitEvent e);
    /// <summary>
    /// Represents the OnRemove Table event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveTableEventHandler(object sender, IiXYPlotXEvents_OnRemoveTableEvent e);
    /// <summary>
    /// Represents the OnKeyDown event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnKeyDownEventHandler(object sender, IiXYPlotXEvents_OnKeyDownEvent e);
    /// <summary>
    /// Represents the OnKeyPress event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnKeyPressEventHandler(object sender, IiXYPlotXEvents_OnKeyPressEvent e);
    /// <summary>
    /// Represents the OnKeyUp event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnKeyUpEventHandler(object sender, IiXYPlotXEvents_OnKeyUpEvent e);
    /// <summary>
    /// Represents the OnLimitLine1PositionChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler(object sender, IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e);
    /// <summary>
    /// Represents the OnLimitLine2PositionChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler(object sender, IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e);
    /// <summary>
    /// Represents the OnGotFocus Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusAnnotationEventHandler(object sender, IiXYPlotXEvents_OnGotFocusAnnotationEvent e);
    /// <summary>
    /// Represents the OnGotFocus Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusChannelEventHandler(object sender, IiXYPlotXEvents_OnGotFocusChannelEvent e);
    /// <summary>
    /// Represents the OnGotFocus DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusDataCursorEventHandler(object sender, IiXYPlotXEvents_OnGotFocusDataCursorEvent e);
    /// <summary>
    /// Represents the OnGotFocus DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusDataViewEventHandler(object sender, IiXYPlotXEvents_OnGotFocusDataViewEvent e);
    /// <summary>
    /// Represents the OnGotFocus Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusLegendEventHandler(object sender, IiXYPlotXEvents_OnGotFocusLegendEvent e);
    /// <summary>
    /// Represents the OnGotFocus XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusXAxisEventHandler(object sender, IiXYPlotXEvents_OnGotFocusXAxisEvent e);
    /// <summary>
    /// Represents the OnGotFocus YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnGotFocusYAxisEventHandler(object sender, IiXYPlotXEvents_OnGotFocusYAxisEvent e);
    /// <summary>
    /// Represents the OnLostFocus Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusAnnotationEventHandler(object sender, IiXYPlotXEvents_OnLostFocusAnnotationEvent e);
    /// <summary>
    /// Represents the OnLostFocus Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusChannelEventHandler(object sender, IiXYPlotXEvents_OnLostFocusChannelEvent e);
    /// <summary>
    /// Represents the OnLostFocus DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusDataCursorEventHandler(object sender, IiXYPlotXEvents_OnLostFocusDataCursorEvent e);
    /// <summary>
    /// Represents the OnLostFocus DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusDataViewEventHandler(object sender, IiXYPlotXEvents_OnLostFocusDataViewEvent e);
    /// <summary>
    /// Represents the OnLostFocus Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusLegendEventHandler(object sender, IiXYPlotXEvents_OnLostFocusLegendEvent e);
    /// <summary>
    /// Represents the OnLostFocus XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusXAxisEventHandler(object sender, IiXYPlotXEvents_OnLostFocusXAxisEvent e);
    /// <summary>
    /// Represents the OnLostFocus YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnLostFocusYAxisEventHandler(object sender, IiXYPlotXEvents_OnLostFocusYAxisEvent e);
    /// <summary>
    /// Represents the OnMouseDown Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownAnnotationEventHandler(object sender, IiXYPlotXEvents_OnMouseDownAnnotationEvent e);
    /// <summary>
    /// Represents the OnMouseDown Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownChannelEventHandler(object sender, IiXYPlotXEvents_OnMouseDownChannelEvent e);
    /// <summary>
    /// Represents the OnMouseDown DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownDataCursorEventHandler(object sender, IiXYPlotXEvents_OnMouseDownDataCursorEvent e);
    /// <summary>
    /// Represents the OnMouseDown DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownDataViewEventHandler(object sender, IiXYPlotXEvents_OnMouseDownDataViewEvent e);
    /// <summary>
    /// Represents the OnMouseDown Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownLegendEventHandler(object sender, IiXYPlotXEvents_OnMouseDownLegendEvent e);
    /// <summary>
    /// Represents the OnMouseDown XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownXAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseDownXAxisEvent e);
    /// <summary>
    /// Represents the OnMouseDown YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseDownYAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseDownYAxisEvent e);
    /// <summary>
    /// Represents the OnMouseMove Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveAnnotationEvent e);
    /// <summary>
    /// Represents the OnMouseMove Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveChannelEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveChannelEvent e);
    /// <summary>
    /// Represents the OnMouseMove DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveDataCursorEvent e);
    /// <summary>
    /// Represents the OnMouseMove DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveDataViewEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveDataViewEvent e);
    /// <summary>
    /// Represents the OnMouseMove Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveLegendEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveLegendEvent e);
    /// <summary>
    /// Represents the OnMouseMove XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveXAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveXAxisEvent e);
    /// <summary>
    /// Represents the OnMouseMove YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseMoveYAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveYAxisEvent e);
    /// <summary>
    /// Represents the OnMouseUp Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpAnnotationEventHandler(object sender, IiXYPlotXEvents_OnMouseUpAnnotationEvent e);
    /// <summary>
    /// Represents the OnMouseUp Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpChannelEventHandler(object sender, IiXYPlotXEvents_OnMouseUpChannelEvent e);
    /// <summary>
    /// Represents the OnMouseUp DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpDataCursorEventHandler(object sender, IiXYPlotXEvents_OnMouseUpDataCursorEvent e);
    /// <summary>
    /// Represents the OnMouseUp DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpDataViewEventHandler(object sender, IiXYPlotXEvents_OnMouseUpDataViewEvent e);
    /// <summary>
    /// Represents the OnMouseUp Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpLegendEventHandler(object sender, IiXYPlotXEvents_OnMouseUpLegendEvent e);
    /// <summary>
    /// Represents the OnMouseUp XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpXAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseUpXAxisEvent e);
    /// <summary>
    /// Represents the OnMouseUp YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseUpYAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseUpYAxisEvent e);
    /// <summary>
    /// Represents the OnMouseWheel Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelAnnotationEvent e);
    /// <summary>
    /// Represents the OnMouseWheel Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelChannelEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelChannelEvent e);
    /// <summary>
    /// Represents the OnMouseWheel DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelDataCursorEvent e);
    /// <summary>
    /// Represents the OnMouseWheel DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelDataViewEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelDataViewEvent e);
    /// <summary>
    /// Represents the OnMouseWheel Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelLegendEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelLegendEvent e);
    /// <summary>
    /// Represents the OnMouseWheel XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelXAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelXAxisEvent e);
    /// <summary>
    /// Represents the OnMouseWheel YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnMouseWheelYAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseWheelYAxisEvent e);
    /// <summary>
    /// Represents the OnPopupMenu Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuAnnotationEvent e);
    /// <summary>
    /// Represents the OnPopupMenu Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuChannelEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuChannelEvent e);
    /// <summary>
    /// Represents the OnPopupMenu DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuDataCursorEvent e);
    /// <summary>
    /// Represents the OnPopupMenu DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuDataViewEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuDataViewEvent e);
    /// <summary>
    /// Represents the OnPopupMenu Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuLegendEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuLegendEvent e);
    /// <summary>
    /// Represents the OnPopupMenu XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuXAxisEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuXAxisEvent e);
    /// <summary>
    /// Represents the OnPopupMenu YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnPopupMenuYAxisEventHandler(object sender, IiXYPlotXEvents_OnPopupMenuYAxisEvent e);
    /// <summary>
    /// Represents the OnRemove Annotation event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveAnnotationEventHandler(object sender, IiXYPlotXEvents_OnRemoveAnnotationEvent e);
    /// <summary>
    /// Represents the OnRemove Channel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveChannelEventHandler(object sender, IiXYPlotXEvents_OnRemoveChannelEvent e);
    /// <summary>
    /// Represents the OnRemove DataCursor event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveDataCursorEventHandler(object sender, IiXYPlotXEvents_OnRemoveDataCursorEvent e);
    /// <summary>
    /// Represents the OnRemove DataView event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveDataViewEventHandler(object sender, IiXYPlotXEvents_OnRemoveDataViewEvent e);
    /// <summary>
    /// Represents the OnRemove Legend event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveLegendEventHandler(object sender, IiXYPlotXEvents_OnRemoveLegendEvent e);
    /// <summary>
    /// Represents the OnRemove XAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveXAxisEventHandler(object sender, IiXYPlotXEvents_OnRemoveXAxisEvent e);
    /// <summary>
    /// Represents the OnRemove YAxis event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnRemoveYAxisEventHandler(object sender, IiXYPlotXEvents_OnRemoveYAxisEvent e);
    /// <summary>
    /// Represents the OnToolBarButtonClick event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnToolBarButtonClickEventHandler(object sender, IiXYPlotXEvents_OnToolBarButtonClickEvent e);
    /// <summary>
    /// Represents the OnToolBarCustomizeHint event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnToolBarCustomizeHintEvent e);
    /// <summary>
    /// Represents the OnXAxisCustomizeHint event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnXAxisCustomizeHintEvent e);
    /// <summary>
    /// Represents the OnXAxisCustomizeLabel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler(object sender, IiXYPlotXEvents_OnXAxisCustomizeLabelEvent e);
    /// <summary>
    /// Represents the OnXAxisMinChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnXAxisMinChangeEventHandler(object sender, IiXYPlotXEvents_OnXAxisMinChangeEvent e);
    /// <summary>
    /// Represents the OnXAxisMinSpanChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeEvent e);
    /// <summary>
    /// Represents the OnXAxisMinSpanChangeFinished event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler(object sender, IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e);
    /// <summary>
    /// Represents the OnXAxisSpanChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnXAxisSpanChangeEventHandler(object sender, IiXYPlotXEvents_OnXAxisSpanChangeEvent e);
    /// <summary>
    /// Represents the OnYAxisCustomizeHint event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnYAxisCustomizeHintEvent e);
    /// <summary>
    /// Represents the OnYAxisCustomizeLabel event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler(object sender, IiXYPlotXEvents_OnYAxisCustomizeLabelEvent e);
    /// <summary>
    /// Represents the OnYAxisMinChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnYAxisMinChangeEventHandler(object sender, IiXYPlotXEvents_OnYAxisMinChangeEvent e);
    /// <summary>
    /// Represents the OnYAxisMinSpanChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeEvent e);
    /// <summary>
    /// Represents the OnYAxisMinSpanChangeFinished event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler(object sender, IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e);
    /// <summary>
    /// Represents the OnYAxisSpanChange event.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public delegate void IiXYPlotXEvents_OnYAxisSpanChangeEventHandler(object sender, IiXYPlotXEvents_OnYAxisSpanChangeEvent e);
}
