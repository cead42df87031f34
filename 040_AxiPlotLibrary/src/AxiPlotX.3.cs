using System;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Drawing.Design;
using System.Windows.Forms;

namespace AxiPlotLibrary
{
	public partial class AxiPlotX : AxHost
	{
		/// <summary>
		/// Every RaiseOn method in this class follows one pattern. It passes sender and e on
		/// unchanged to the matching public event, so handlers see whatever sender the caller
		/// supplied, which need not be this control. Because these methods are internal, code
		/// outside this assembly can subscribe to the events but never raise them.
		/// </summary>
		internal void RaiseOnOnBeforePrintPage(object sender, IiPlotXEvents_OnBeforePrintPageEvent  e)
		{
			// An event with no subscribers holds null, and invoking a null delegate throws
			// NullReferenceException, so this check is what turns raising with no handlers into a
			// silent no-op. Handlers run synchronously on the calling thread in the order they
			// were added. If one throws, the rest are skipped and the exception reaches whoever
			// called this method.
			if (OnBeforePrintPage != null) OnBeforePrintPage( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorChannel(object sender, IiPlotXEvents_OnGetMouseCursorChannelEvent  e)
		{
			if (OnGetMouseCursorChannel != null) OnGetMouseCursorChannel( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorXAxis(object sender, IiPlotXEvents_OnGetMouseCursorXAxisEvent  e)
		{
			if (OnGetMouseCursorXAxis != null) OnGetMouseCursorXAxis( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorYAxis(object sender, IiPlotXEvents_OnGetMouseCursorYAxisEvent  e)
		{
			if (OnGetMouseCursorYAxis != null) OnGetMouseCursorYAxis( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorDataCursor(object sender, IiPlotXEvents_OnGetMouseCursorDataCursorEvent  e)
		{
			if (OnGetMouseCursorDataCursor != null) OnGetMouseCursorDataCursor( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorDataView(object sender, IiPlotXEvents_OnGetMouseCursorDataViewEvent  e)
		{
			if (OnGetMouseCursorDataView != null) OnGetMouseCursorDataView( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorLegend(object sender, IiPlotXEvents_OnGetMouseCursorLegendEvent  e)
		{
			if (OnGetMouseCursorLegend != null) OnGetMouseCursorLegend( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorLimit(object sender, IiPlotXEvents_OnGetMouseCursorLimitEvent  e)
		{
			if (OnGetMouseCursorLimit != null) OnGetMouseCursorLimit( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorTable(object sender, IiPlotXEvents_OnGetMouseCursorTableEvent  e)
		{
			if (OnGetMouseCursorTable != null) OnGetMouseCursorTable( sender, e );
		}

		internal void RaiseOnOnGetMouseCursorAnnotation(object sender, IiPlotXEvents_OnGetMouseCursorAnnotationEvent  e)
		{
			if (OnGetMouseCursorAnnotation != null) OnGetMouseCursorAnnotation( sender, e );
		}

		internal void RaiseOnOnMouseMoveLegend(object sender, IiPlotXEvents_OnMouseMoveLegendEvent  e)
		{
			if (OnMouseMoveLegend != null) OnMouseMoveLegend( sender, e );
		}

		internal void RaiseOnOnMouseMoveChannel(object sender, IiPlotXEvents_OnMouseMoveChannelEvent  e)
		{
			if (OnMouseMoveChannel != null) OnMouseMoveChannel( sender, e );
		}

		internal void RaiseOnOnMouseMoveLimit(object sender, IiPlotXEvents_OnMouseMoveLimitEvent  e)
		{
			if (OnMouseMoveLimit != null) OnMouseMoveLimit( sender, e );
		}

		internal void RaiseOnOnMouseMoveDataCursor(object sender, IiPlotXEvents_OnMouseMoveDataCursorEvent  e)
		{
			if (OnMouseMoveDataCursor != null) OnMouseMoveDataCursor( sender, e );
		}

		internal void RaiseOnOnMouseMoveAnnotation(object sender, IiPlotXEvents_OnMouseMoveAnnotationEvent  e)
		{
			if (OnMouseMoveAnnotation != null) OnMouseMoveAnnotation( sender, e );
		}

		/// <summary>
		/// This event and the other plain EventArgs ones carry no data of their own. A handler
		/// learns only that the step happened and which sender was passed.
		/// </summary>
		internal void RaiseOnOnAfterPaint(object sender, EventArgs e)
		{
			if (OnAfterPaint != null) OnAfterPaint( sender, e );
		}

		internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent  e)
		{
			if (OnXAxisMinSpanChangeFinished != null) OnXAxisMinSpanChangeFinished( sender, e );
		}

		internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent  e)
		{
			if (OnYAxisMinSpanChangeFinished != null) OnYAxisMinSpanChangeFinished( sender, e );
		}

		internal void RaiseOnOnBeforeToolBarButtonClick(object sender, IiPlotXEvents_OnBeforeToolBarButtonClickEvent  e)
		{
			if (OnBeforeToolBarButtonClick != null) OnBeforeToolBarButtonClick( sender, e );
		}

		internal void RaiseOnOnAddChannel(object sender, IiPlotXEvents_OnAddChannelEvent  e)
		{
			if (OnAddChannel != null) OnAddChannel( sender, e );
		}

		internal void RaiseOnOnAddXAxis(object sender, IiPlotXEvents_OnAddXAxisEvent  e)
		{
			if (OnAddXAxis != null) OnAddXAxis( sender, e );
		}

		internal void RaiseOnOnAddYAxis(object sender, IiPlotXEvents_OnAddYAxisEvent  e)
		{
			if (OnAddYAxis != null) OnAddYAxis( sender, e );
		}

		internal void RaiseOnOnAddDataCursor(object sender, IiPlotXEvents_OnAddDataCursorEvent  e)
		{
			if (OnAddDataCursor != null) OnAddDataCursor( sender, e );
		}

		internal void RaiseOnOnAddDataView(object sender, IiPlotXEvents_OnAddDataViewEvent  e)
		{
			if (OnAddDataView != null) OnAddDataView( sender, e );
		}

		internal void RaiseOnOnAddLegend(object sender, IiPlotXEvents_OnAddLegendEvent  e)
		{
			if (OnAddLegend != null) OnAddLegend( sender, e );
		}

		internal void RaiseOnOnAddLimit(object sender, IiPlotXEvents_OnAddLimitEvent  e)
		{
			if (OnAddLimit != null) OnAddLimit( sender, e );
		}

		internal void RaiseOnOnAddTable(object sender, IiPlotXEvents_OnAddTableEvent  e)
		{
			if (OnAddTable != null) OnAddTable( sender, e );
		}

		internal void RaiseOnOnAddAnnotation(object sender, IiPlotXEvents_OnAddAnnotationEvent  e)
		{
			if (OnAddAnnotation != null) OnAddAnnotation( sender, e );
		}

		internal void RaiseOnOnRemoveChannel(object sender, IiPlotXEvents_OnRemoveChannelEvent  e)
		{
			if (OnRemoveChannel != null) OnRemoveChannel( sender, e );
		}

		internal void RaiseOnOnRemoveXAxis(object sender, IiPlotXEvents_OnRemoveXAxisEvent  e)
		{
			if (OnRemoveXAxis != null) OnRemoveXAxis( sender, e );
		}

		internal void RaiseOnOnRemoveYAxis(object sender, IiPlotXEvents_OnRemoveYAxisEvent  e)
		{
			if (OnRemoveYAxis != null) OnRemoveYAxis( sender, e );
		}

		internal void RaiseOnOnRemoveDataCursor(object sender, IiPlotXEvents_OnRemoveDataCursorEvent  e)
		{
			if (OnRemoveDataCursor != null) OnRemoveDataCursor( sender, e );
		}

		internal void RaiseOnOnRemoveDataView(object sender, IiPlotXEvents_OnRemoveDataViewEvent  e)
		{
			if (OnRemoveDataView != null) OnRemoveDataView( sender, e );
		}

		internal void RaiseOnOnRemoveLegend(object sender, IiPlotXEvents_OnRemoveLegendEvent  e)
		{
			if (OnRemoveLegend != null) OnRemoveLegend( sender, e );
		}

		internal void RaiseOnOnRemoveLimit(object sender, IiPlotXEvents_OnRemoveLimitEvent  e)
		{
			if (OnRemoveLimit != null) OnRemoveLimit( sender, e );
		}

		internal void RaiseOnOnRemoveTable(object sender, IiPlotXEvents_OnRemoveTableEvent  e)
		{
			if (OnRemoveTable != null) OnRemoveTable( sender, e );
		}

		internal void RaiseOnOnRemoveAnnotation(object sender, IiPlotXEvents_OnRemoveAnnotationEvent  e)
		{
			if (OnRemoveAnnotation != null) OnRemoveAnnotation( sender, e );
		}

		internal void RaiseOnOnDataPointMoved(object sender, IiPlotXEvents_OnDataPointMovedEvent  e)
		{
			if (OnDataPointMoved != null) OnDataPointMoved( sender, e );
		}

		internal void RaiseOnOnMouseWheelXAxis(object sender, IiPlotXEvents_OnMouseWheelXAxisEvent  e)
		{
			if (OnMouseWheelXAxis != null) OnMouseWheelXAxis( sender, e );
		}

		internal void RaiseOnOnMouseWheelYAxis(object sender, IiPlotXEvents_OnMouseWheelYAxisEvent  e)
		{
			if (OnMouseWheelYAxis != null) OnMouseWheelYAxis( sender, e );
		}

		internal void RaiseOnOnMouseWheelDataView(object sender, IiPlotXEvents_OnMouseWheelDataViewEvent  e)
		{
			if (OnMouseWheelDataView != null) OnMouseWheelDataView( sender, e );
		}

		internal void RaiseOnOnMouseWheelLegend(object sender, IiPlotXEvents_OnMouseWheelLegendEvent  e)
		{
			if (OnMouseWheelLegend != null) OnMouseWheelLegend( sender, e );
		}

		internal void RaiseOnOnDblClickAnnotation(object sender, IiPlotXEvents_OnDblClickAnnotationEvent  e)
		{
			if (OnDblClickAnnotation != null) OnDblClickAnnotation( sender, e );
		}

		internal void RaiseOnOnXAxisMinSpanChange(object sender, IiPlotXEvents_OnXAxisMinSpanChangeEvent  e)
		{
			if (OnXAxisMinSpanChange != null) OnXAxisMinSpanChange( sender, e );
		}

		internal void RaiseOnOnYAxisMinSpanChange(object sender, IiPlotXEvents_OnYAxisMinSpanChangeEvent  e)
		{
			if (OnYAxisMinSpanChange != null) OnYAxisMinSpanChange( sender, e );
		}

		internal void RaiseOnOnAfterSaveProperties(object sender, EventArgs e)
		{
			if (OnAfterSaveProperties != null) OnAfterSaveProperties( sender, e );
		}

		internal void RaiseOnOnAfterLoadData(object sender, EventArgs e)
		{
			if (OnAfterLoadData != null) OnAfterLoadData( sender, e );
		}

		internal void RaiseOnOnAfterSaveData(object sender, EventArgs e)
		{
			if (OnAfterSaveData != null) OnAfterSaveData( sender, e );
		}

		internal void RaiseOnOnAfterOpenEditor(object sender, EventArgs e)
		{
			if (OnAfterOpenEditor != null) OnAfterOpenEditor( sender, e );
		}

		internal void RaiseOnOnAfterCloseEditor(object sender, EventArgs e)
		{
			if (OnAfterCloseEditor != null) OnAfterCloseEditor( sender, e );
		}

		internal void RaiseOnOnBeforeDataCursorUpdate(object sender, IiPlotXEvents_OnBeforeDataCursorUpdateEvent  e)
		{
			if (OnBeforeDataCursorUpdate != null) OnBeforeDataCursorUpdate( sender, e );
		}

		internal void RaiseOnOnXAxisCustomizeHint(object sender, IiPlotXEvents_OnXAxisCustomizeHintEvent  e)
		{
			if (OnXAxisCustomizeHint != null) OnXAxisCustomizeHint( sender, e );
		}

		internal void RaiseOnOnYAxisCustomizeHint(object sender, IiPlotXEvents_OnYAxisCustomizeHintEvent  e)
		{
			if (OnYAxisCustomizeHint != null) OnYAxisCustomizeHint( sender, e );
		}

		internal void RaiseOnOnToolBarCustomizeHint(object sender, IiPlotXEvents_OnToolBarCustomizeHintEvent  e)
		{
			if (OnToolBarCustomizeHint != null) OnToolBarCustomizeHint( sender, e );
		}

		internal void RaiseOnOnToolBarButtonClick(object sender, IiPlotXEvents_OnToolBarButtonClickEvent  e)
		{
			if (OnToolBarButtonClick != null) OnToolBarButtonClick( sender, e );
		}

		internal void RaiseOnOnMouseDownXAxis(object sender, IiPlotXEvents_OnMouseDownXAxisEvent  e)
		{
			if (OnMouseDownXAxis != null) OnMouseDownXAxis( sender, e );
		}

		internal void RaiseOnOnMouseDownYAxis(object sender, IiPlotXEvents_OnMouseDownYAxisEvent  e)
		{
			if (OnMouseDownYAxis != null) OnMouseDownYAxis( sender, e );
		}

		internal void RaiseOnOnMouseDownDataView(object sender, IiPlotXEvents_OnMouseDownDataViewEvent  e)
		{
			if (OnMouseDownDataView != null) OnMouseDownDataView( sender, e );
		}

		internal void RaiseOnOnMouseDownLegend(object sender, IiPlotXEvents_OnMouseDownLegendEvent  e)
		{
			if (OnMouseDownLegend != null) OnMouseDownLegend( sender, e );
		}

		internal void RaiseOnOnMouseDownChannel(object sender, IiPlotXEvents_OnMouseDownChannelEvent  e)
		{
			if (OnMouseDownChannel != null) OnMouseDownChannel( sender, e );
		}

		internal void RaiseOnOnMouseDownLimit(object sender, IiPlotXEvents_OnMouseDownLimitEvent  e)
		{
			if (OnMouseDownLimit != null) OnMouseDownLimit( sender, e );
		}

		internal void RaiseOnOnMouseDownDataCursor(object sender, IiPlotXEvents_OnMouseDownDataCursorEvent  e)
		{
			if (OnMouseDownDataCursor != null) OnMouseDownDataCursor( sender, e );
		}

		internal void RaiseOnOnMouseDownAnnotation(object sender, IiPlotXEvents_OnMouseDownAnnotationEvent  e)
		{
			if (OnMouseDownAnnotation != null) OnMouseDownAnnotation( sender, e );
		}

		internal void RaiseOnOnMouseUpXAxis(object sender, IiPlotXEvents_OnMouseUpXAxisEvent  e)
		{
			if (OnMouseUpXAxis != null) OnMouseUpXAxis( sender, e );
		}

		internal void RaiseOnOnMouseUpYAxis(object sender, IiPlotXEvents_OnMouseUpYAxisEvent  e)
		{
			if (OnMouseUpYAxis != null) OnMouseUpYAxis( sender, e );
		}

		internal void RaiseOnOnMouseUpDataView(object sender, IiPlotXEvents_OnMouseUpDataViewEvent  e)
		{
			if (OnMouseUpDataView != null) OnMouseUpDataView( sender, e );
		}

		internal void RaiseOnOnMouseUpLegend(object sender, IiPlotXEvents_OnMouseUpLegendEvent  e)
		{
			if (OnMouseUpLegend != null) OnMouseUpLegend( sender, e );
		}

		internal void RaiseOnOnMouseUpChannel(object sender, IiPlotXEvents_OnMouseUpChannelEvent  e)
		{
			if (OnMouseUpChannel != null) OnMouseUpChannel( sender, e );
		}

		internal void RaiseOnOnMouseUpLimit(object sender, IiPlotXEvents_OnMouseUpLimitEvent  e)
		{
			if (OnMouseUpLimit != null) OnMouseUpLimit( sender, e );
		}

		internal void RaiseOnOnMouseUpDataCursor(object sender, IiPlotXEvents_OnMouseUpDataCursorEvent  e)
		{
			if (OnMouseUpDataCursor != null) OnMouseUpDataCursor( sender, e );
		}

		internal void RaiseOnOnMouseUpAnnotation(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent  e)
		{
			if (OnMouseUpAnnotation != null) OnMouseUpAnnotation( sender, e );
		}

		internal void RaiseOnOnMouseMoveXAxis(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent  e)
		{
			if (OnMouseMoveXAxis != null) OnMouseMoveXAxis( sender, e );
		}

		internal void RaiseOnOnMouseMoveYAxis(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent  e)
		{
			if (OnMouseMoveYAxis != null) OnMouseMoveYAxis( sender, e );
		}

		internal void RaiseOnOnMouseMoveDataView(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent  e)
		{
			if (OnMouseMoveDataView != null) OnMouseMoveDataView( sender, e );
		}

		internal void RaiseOnOnBeforeZoomBox(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent  e)
		{
			if (OnBeforeZoomBox != null) OnBeforeZoomBox( sender, e );
		}

		internal void RaiseOnOnAnnotationCoordinatesChange(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeEvent  e)
		{
			if (OnAnnotationCoordinatesChange != null) OnAnnotationCoordinatesChange( sender, e );
		}

		internal void RaiseOnOnKeyPress(object sender, IiPlotXEvents_OnKeyPressEvent  e)
		{
			if (OnKeyPress != null) OnKeyPress( sender, e );
		}

		internal void RaiseOnOnKeyDown(object sender, IiPlotXEvents_OnKeyDownEvent  e)
		{
			if (OnKeyDown != null) OnKeyDown( sender, e );
		}

		internal void RaiseOnOnKeyUp(object sender, IiPlotXEvents_OnKeyUpEvent  e)
		{
			if (OnKeyUp != null) OnKeyUp( sender, e );
		}

		internal void RaiseOnOnAnnotationCoordinatesChangeFinished(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent  e)
		{
			if (OnAnnotationCoordinatesChangeFinished != null) OnAnnotationCoordinatesChangeFinished( sender, e );
		}

		internal void RaiseOnOnGotFocusAnnotation(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent  e)
		{
			if (OnGotFocusAnnotation != null) OnGotFocusAnnotation( sender, e );
		}

		internal void RaiseOnOnLostFocusAnnotation(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent  e)
		{
			if (OnLostFocusAnnotation != null) OnLostFocusAnnotation( sender, e );
		}

		internal void RaiseOnOnPopupMenuChannel(object sender, IiPlotXEvents_OnPopupMenuChannelEvent  e)
		{
			if (OnPopupMenuChannel != null) OnPopupMenuChannel( sender, e );
		}

		internal void RaiseOnOnPopupMenuXAxis(object sender, IiPlotXEvents_OnPopupMenuXAxisEvent  e)
		{
			if (OnPopupMenuXAxis != null) OnPopupMenuXAxis( sender, e );
		}

		internal void RaiseOnOnPopupMenuYAxis(object sender, IiPlotXEvents_OnPopupMenuYAxisEvent  e)
		{
			if (OnPopupMenuYAxis != null) OnPopupMenuYAxis( sender, e );
		}

		internal void RaiseOnOnPopupMenuDataCursor(object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent  e)
		{
			if (OnPopupMenuDataCursor != null) OnPopupMenuDataCursor( sender, e );
		}

		internal void RaiseOnOnPopupMenuDataView(object sender, IiPlotXEvents_OnPopupMenuDataViewEvent  e)
		{
			if (OnPopupMenuDataView != null) OnPopupMenuDataView( sender, e );
		}

		internal void RaiseOnOnPopupMenuLegend(object sender, IiPlotXEvents_OnPopupMenuLegendEvent  e)
		{
			if (OnPopupMenuLegend != null) OnPopupMenuLegend( sender, e );
		}

		internal void RaiseOnOnPopupMenuAnnotation(object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent  e)
		{
			if (OnPopupMenuAnnotation != null) OnPopupMenuAnnotation( sender, e );
		}

		internal void RaiseOnOnPopupMenuLimit(object sender, IiPlotXEvents_OnPopupMenuLimitEvent  e)
		{
			if (OnPopupMenuLimit != null) OnPopupMenuLimit( sender, e );
		}

		internal void RaiseOnOnDataCursorCustomizeHint(object sender, IiPlotXEvents_OnDataCursorCustomizeHintEvent  e)
		{
			if (OnDataCursorCustomizeHint != null) OnDataCursorCustomizeHint( sender, e );
		}

		internal void RaiseOnOnClickXAxis(object sender, IiPlotXEvents_OnClickXAxisEvent  e)
		{
			if (OnClickXAxis != null) OnClickXAxis( sender, e );
		}

		internal void RaiseOnOnClickYAxis(object sender, IiPlotXEvents_OnClickYAxisEvent  e)
		{
			if (OnClickYAxis != null) OnClickYAxis( sender, e );
		}

		internal void RaiseOnOnClickDataView(object sender, IiPlotXEvents_OnClickDataViewEvent  e)
		{
			if (OnClickDataView != null) OnClickDataView( sender, e );
		}

		internal void RaiseOnOnClickLegend(object sender, IiPlotXEvents_OnClickLegendEvent  e)
		{
			if (OnClickLegend != null) OnClickLegend( sender, e );
		}

		internal void RaiseOnOnClickChannel(object sender, IiPlotXEvents_OnClickChannelEvent  e)
		{
			if (OnClickChannel != null) OnClickChannel( sender, e );
		}

		internal void RaiseOnOnClickLimit(object sender, IiPlotXEvents_OnClickLimitEvent  e)
		{
			if (OnClickLimit != null) OnClickLimit( sender, e );
		}

		internal void RaiseOnOnClickDataCursor(object sender, IiPlotXEvents_OnClickDataCursorEvent  e)
		{
			if (OnClickDataCursor != null) OnClickDataCursor( sender, e );
		}

		internal void RaiseOnOnDblClickXAxis(object sender, IiPlotXEvents_OnDblClickXAxisEvent  e)
		{
			if (OnDblClickXAxis != null) OnDblClickXAxis( sender, e );
		}

		internal void RaiseOnOnDblClickYAxis(object sender, IiPlotXEvents_OnDblClickYAxisEvent  e)
		{
			if (OnDblClickYAxis != null) OnDblClickYAxis( sender, e );
		}

		internal void RaiseOnOnDblClickDataView(object sender, IiPlotXEvents_OnDblClickDataViewEvent  e)
		{
			if (OnDblClickDataView != null) OnDblClickDataView( sender, e );
		}

		internal void RaiseOnOnDblClickLegend(object sender, IiPlotXEvents_OnDblClickLegendEvent  e)
		{
			if (OnDblClickLegend != null) OnDblClickLegend( sender, e );
		}

		internal void RaiseOnOnDblClickChannel(object sender, IiPlotXEvents_OnDblClickChannelEvent  e)
		{
			if (OnDblClickChannel != null) OnDblClickChannel( sender, e );
		}

		internal void RaiseOnOnDblClickLimit(object sender, IiPlotXEvents_OnDblClickLimitEvent  e)
		{
			if (OnDblClickLimit != null) OnDblClickLimit( sender, e );
		}

		internal void RaiseOnOnDblClickDataCursor(object sender, IiPlotXEvents_OnDblClickDataCursorEvent  e)
		{
			if (OnDblClickDataCursor != null) OnDblClickDataCursor( sender, e );
		}

		internal void RaiseOnOnDblClickDataPoint(object sender, IiPlotXEvents_OnDblClickDataPointEvent  e)
		{
			if (OnDblClickDataPoint != null) OnDblClickDataPoint( sender, e );
		}

		/// <summary>
		/// OnClick and OnDblClick take plain EventArgs, so unlike the per-item click events they
		/// carry no index or position. Handlers that need those must subscribe to the item-specific
		/// events instead.
		/// </summary>
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if (OnClick != null) OnClick( sender, e );
		}

		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if (OnDblClick != null) OnDblClick( sender, e );
		}

		internal void RaiseOnOnMouseDown(object sender, IiPlotXEvents_OnMouseDownEvent  e)
		{
			if (OnMouseDown != null) OnMouseDown( sender, e );
		}

		internal void RaiseOnOnMouseMove(object sender, IiPlotXEvents_OnMouseMoveEvent  e)
		{
			if (OnMouseMove != null) OnMouseMove( sender, e );
		}

		internal void RaiseOnOnMouseUp(object sender, IiPlotXEvents_OnMouseUpEvent  e)
		{
			if (OnMouseUp != null) OnMouseUp( sender, e );
		}

		internal void RaiseOnOnDataCursorChange(object sender, IiPlotXEvents_OnDataCursorChangeEvent  e)
		{
			if (OnDataCursorChange != null) OnDataCursorChange( sender, e );
		}

		internal void RaiseOnOnXAxisSpanChange(object sender, IiPlotXEvents_OnXAxisSpanChangeEvent  e)
		{
			if (OnXAxisSpanChange != null) OnXAxisSpanChange( sender, e );
		}

		internal void RaiseOnOnXAxisMinChange(object sender, IiPlotXEvents_OnXAxisMinChangeEvent  e)
		{
			if (OnXAxisMinChange != null) OnXAxisMinChange( sender, e );
		}

		internal void RaiseOnOnYAxisSpanChange(object sender, IiPlotXEvents_OnYAxisSpanChangeEvent  e)
		{
			if (OnYAxisSpanChange != null) OnYAxisSpanChange( sender, e );
		}

		internal void RaiseOnOnYAxisMinChange(object sender, IiPlotXEvents_OnYAxisMinChangeEvent  e)
		{
			if (OnYAxisMinChange != null) OnYAxisMinChange( sender, e );
		}

		internal void RaiseOnOnXAxisCustomizeLabel(object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent  e)
		{
			if (OnXAxisCustomizeLabel != null) OnXAxisCustomizeLabel( sender, e );
		}

		internal void RaiseOnOnYAxisCustomizeLabel(object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent  e)
		{
			if (OnYAxisCustomizeLabel != null) OnYAxisCustomizeLabel( sender, e );
		}
		
		/// <summary>
		/// The print pair uses plain EventArgs as well, so a handler cannot cancel or alter the
		/// print from the argument object.
		/// </summary>
		internal void RaiseOnOnBeforePrint(object sender, EventArgs e)
		{
			if (OnBeforePrint != null) OnBeforePrint(sender, e);
		}

		internal void RaiseOnOnAfterPrint(object sender, EventArgs e)
		{
			if (OnAfterPrint != null) OnAfterPrint(sender, e);
		}

		internal void RaiseOnOnClickDataPoint(object sender, IiPlotXEvents_OnClickDataPointEvent  e)
		{
			if (OnClickDataPoint != null) OnClickDataPoint( sender, e );
		}

		internal void RaiseOnOnClickAnnotation(object sender, IiPlotXEvents_OnClickAnnotationEvent  e)
		{
			if (OnClickAnnotation != null) OnClickAnnotation( sender, e );
		}

		internal void RaiseOnOnGotFocusChannel(object sender, IiPlotXEvents_OnGotFocusChannelEvent  e)
		{
			if (OnGotFocusChannel != null) OnGotFocusChannel( sender, e );
		}

		internal void RaiseOnOnGotFocusXAxis(object sender, IiPlotXEvents_OnGotFocusXAxisEvent  e)
		{
			if (OnGotFocusXAxis != null) OnGotFocusXAxis( sender, e );
		}

		internal void RaiseOnOnGotFocusYAxis(object sender, IiPlotXEvents_OnGotFocusYAxisEvent  e)
		{
			if (OnGotFocusYAxis != null) OnGotFocusYAxis( sender, e );
		}

		internal void RaiseOnOnGotFocusDataCursor(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent  e)
		{
			if (OnGotFocusDataCursor != null) OnGotFocusDataCursor( sender, e );
		}

		internal void RaiseOnOnGotFocusDataView(object sender, IiPlotXEvents_OnGotFocusDataViewEvent  e)
		{
			if (OnGotFocusDataView != null) OnGotFocusDataView( sender, e );
		}

		internal void RaiseOnOnGotFocusLegend(object sender, IiPlotXEvents_OnGotFocusLegendEvent  e)
		{
			if (OnGotFocusLegend != null) OnGotFocusLegend( sender, e );
		}

		internal void RaiseOnOnLostFocusChannel(object sender, IiPlotXEvents_OnLostFocusChannelEvent  e)
		{
			if (OnLostFocusChannel != null) OnLostFocusChannel( sender, e );
		}

		internal void RaiseOnOnLostFocusXAxis(object sender, IiPlotXEvents_OnLostFocusXAxisEvent  e)
		{
			if (OnLostFocusXAxis != null) OnLostFocusXAxis( sender, e );
		}

		internal void RaiseOnOnLostFocusYAxis(object sender, IiPlotXEvents_OnLostFocusYAxisEvent  e)
		{
			if (OnLostFocusYAxis != null) OnLostFocusYAxis( sender, e );
		}

		internal void RaiseOnOnLostFocusDataCursor(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent  e)
		{
			if (OnLostFocusDataCursor != null) OnLostFocusDataCursor( sender, e );
		}

		internal void RaiseOnOnLostFocusDataView(object sender, IiPlotXEvents_OnLostFocusDataViewEvent  e)
		{
			if (OnLostFocusDataView != null) OnLostFocusDataView( sender, e );
		}

		internal void RaiseOnOnLostFocusLegend(object sender, IiPlotXEvents_OnLostFocusLegendEvent  e)
		{
			if (OnLostFocusLegend != null) OnLostFocusLegend( sender, e );
		}

		internal void RaiseOnOnLimitLine1PositionChange(object sender, IiPlotXEvents_OnLimitLine1PositionChangeEvent  e)
		{
			if (OnLimitLine1PositionChange != null) OnLimitLine1PositionChange( sender, e );
		}

		internal void RaiseOnOnLimitLine2PositionChange(object sender, IiPlotXEvents_OnLimitLine2PositionChangeEvent  e)
		{
			if (OnLimitLine2PositionChange != null) OnLimitLine2PositionChange( sender, e );
		}

		/// <summary>
		/// The load-properties pair brackets a single load. Both carry no data, so a handler that
		/// needs state across the pair has to keep it itself.
		/// </summary>
		internal void RaiseOnOnBeforeLoadProperties(object sender, EventArgs e)
		{
			if (OnBeforeLoadProperties != null) OnBeforeLoadProperties( sender, e );
		}

		internal void RaiseOnOnAfterLoadProperties(object sender, EventArgs e)
		{
			if (OnAfterLoadProperties != null) OnAfterLoadProperties( sender, e );
		}
	}

	/// <summary>
	/// Argument object for a wheel event on a channel. The four wheel classes (channel, limit, data
	/// cursor, annotation) share the same five fields in the same constructor order, so code that
	/// treats them alike can copy fields one to one. All fields are public and writable, and
	/// nothing here validates them or reacts when a handler changes them.
	/// </summary>
	public class IiPlotXEvents_OnMouseWheelChannelEvent
	{
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;

		/// <summary>
		/// Values are stored exactly as passed, with no range or sign check. index is not compared
		/// with any collection count, so a handler that uses it for a lookup has to check the bound
		/// itself.
		/// </summary>
		public IiPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Same layout as the channel wheel class. Keep the field set and constructor order in step
	/// with the other wheel classes if any of them changes.
	/// </summary>
	public class IiPlotXEvents_OnMouseWheelLimitEvent
	{
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;

		public IiPlotXEvents_OnMouseWheelLimitEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Same five fields and constructor order as the other wheel argument classes.
	/// </summary>
	public class IiPlotXEvents_OnMouseWheelDataCursorEvent
	{
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;

		public IiPlotXEvents_OnMouseWheelDataCursorEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Same five fields and constructor order as the other wheel argument classes. index is stored
	/// unchecked, as in the rest.
	/// </summary>
	public class IiPlotXEvents_OnMouseWheelAnnotationEvent
	{
		public int index;
		public int wheelData;
		public short shift;
		public int screenX;
		public int screenY;

		public IiPlotXEvents_OnMouseWheelAnnotationEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// aText starts as whatever was passed in, and a null argument stays null. Handlers can
	/// reassign it because it is a public field, but nothing in this class acts on the new value.
	/// </summary>
	public class IiPlotXEvents_OnDataPointCustomizeHintEvent
	{
		public int channelIndex;
		public int dataPointIndex;
		public string aText;

		public IiPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)
		{
			this.channelIndex = channelIndex;
			this.dataPointIndex = dataPointIndex;
			this.aText = aText;
		}
	}
	
	/// <summary>
	/// The down and up data-point classes carry both button and shift, in the same constructor
	/// order, so handlers for the two can share code.
	/// </summary>
	public class IiPlotXEvents_OnMouseDownDataPointEvent
	{
		public int channelIndex;
		public int dataIndex;
		public short button;
		public short shift;
		public int x;
		public int y;

		public IiPlotXEvents_OnMouseDownDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Unlike the down and up data-point classes, there is no button field here. A handler that
	/// needs to know which button is held during a move has to track it from the down and up
	/// events.
	/// </summary>
	public class IiPlotXEvents_OnMouseMoveDataPointEvent
	{
		public int channelIndex;
		public int dataIndex;
		public short shift;
		public int x;
		public int y;

		public IiPlotXEvents_OnMouseMoveDataPointEvent(int channelIndex, int dataIndex, short shift, int x, int y)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Field set and constructor order match the down event exactly. A change to one should be
	/// mirrored in the other to keep shared handlers working.
	/// </summary>
	public class IiPlotXEvents_OnMouseUpDataPointEvent
	{
		public int channelIndex;
		public int dataIndex;
		public short button;
		public short shift;
		public int x;
		public int y;


		public IiPlotXEvents_OnMouseUpDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
		{
			this.channelIndex = channelIndex;
			this.dataIndex = dataIndex;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// This holds only the annotation index. The resize class below has exactly the same shape, so
	/// a handler cannot tell the two apart from the object alone and has to rely on which event it
	/// subscribed to.
	/// </summary>
	public class IiPlotXEvents_OnAnnotationMoveUserEvent
	{
		public int index;

		public IiPlotXEvents_OnAnnotationMoveUserEvent(int index)
		{
			this.index = index;
		}
	}

	public class IiPlotXEvents_OnAnnotationResizeUserEvent
	{
		public int index;

		public IiPlotXEvents_OnAnnotationResizeUserEvent(int index)
		{
			this.index = index;
		}
	}
}
