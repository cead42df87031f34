/*
 * Forwards notifications from an AxHost-derived control to the handlers attached to it. Each
 * internal method takes a sender and an argument object and passes both unchanged to its matching
 * member if that member is not null; otherwise it does nothing. Because the methods are internal,
 * only code in this assembly can raise these notifications. Handlers run synchronously on the
 * calling thread in the order they were attached, and an exception from one handler ends the call.
 * The namespace also declares plain argument classes for wheel, data-point mouse, hint, and
 * annotation move and resize data, each a set of public fields filled by its constructor.
 */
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
		/// Every raise method in this class has this shape. The sender is passed through as
		/// received rather than replaced by this control, and with no handler attached the call
		/// returns without doing anything.
		/// </summary>
		internal void RaiseOnOnBeforePrintPage(object sender, IiPlotXEvents_OnBeforePrintPageEvent  e)
		{
			// A multicast delegate runs its handlers one after another. If handlers A and then B
			// are attached, A finishes before B starts, and an exception thrown in A skips B and
			// propagates out of this method to its caller.
			if (OnBeforePrintPage != null) OnBeforePrintPage( sender, e );
		}

		/// <summary>
		/// The mouse-cursor methods below cover channel, X axis, Y axis, data cursor, data view,
		/// legend, limit, table and annotation. That is nine methods, each taking its own argument
		/// type.
		/// </summary>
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

		/// <summary>
		/// These mouse-move methods cover legend, channel, limit, data cursor and annotation. The
		/// mouse-move methods for the axes and the data view come later and check lower-case
		/// members instead.
		/// </summary>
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
		/// Takes plain EventArgs, so handlers receive no payload and learn only that the
		/// notification happened and who the sender is.
		/// </summary>
		internal void RaiseOnOnAfterPaint(object sender, EventArgs e)
		{
			if (OnAfterPaint != null) OnAfterPaint( sender, e );
		}

		/// <summary>
		/// The finished variants here are separate members from the span-change variants further
		/// down. A handler attached to one is not run by the raise method of the other.
		/// </summary>
		internal void RaiseOnOnXAxisMinSpanChangeFinished(object sender, IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent  e)
		{
			if (OnXAxisMinSpanChangeFinished != null) OnXAxisMinSpanChangeFinished( sender, e );
		}

		internal void RaiseOnOnYAxisMinSpanChangeFinished(object sender, IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent  e)
		{
			if (OnYAxisMinSpanChangeFinished != null) OnYAxisMinSpanChangeFinished( sender, e );
		}

		/// <summary>
		/// The call is synchronous, so anything a handler writes into e is already in place when
		/// this method returns to its caller, provided e is a reference type.
		/// </summary>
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

		/// <summary>
		/// From here on, the checked members are named in lower camel case while the argument types
		/// keep their capitalised form. The null test and the call name the same member, so a
		/// rename must change both names together.
		/// </summary>
		internal void RaiseOnOnAddDataCursor(object sender, IiPlotXEvents_OnAddDataCursorEvent  e)
		{
			if (onAddDataCursor != null) onAddDataCursor( sender, e );
		}

		internal void RaiseOnOnAddDataView(object sender, IiPlotXEvents_OnAddDataViewEvent  e)
		{
			if (onAddDataView != null) onAddDataView( sender, e );
		}

		internal void RaiseOnOnAddLegend(object sender, IiPlotXEvents_OnAddLegendEvent  e)
		{
			if (onAddLegend != null) onAddLegend( sender, e );
		}

		internal void RaiseOnOnAddLimit(object sender, IiPlotXEvents_OnAddLimitEvent  e)
		{
			if (onAddLimit != null) onAddLimit( sender, e );
		}

		internal void RaiseOnOnAddTable(object sender, IiPlotXEvents_OnAddTableEvent  e)
		{
			if (onAddTable != null) onAddTable( sender, e );
		}

		internal void RaiseOnOnAddAnnotation(object sender, IiPlotXEvents_OnAddAnnotationEvent  e)
		{
			if (onAddAnnotation != null) onAddAnnotation( sender, e );
		}

		/// <summary>
		/// The remove methods mirror the nine add methods above one for one (channel, X axis, Y
		/// axis, data cursor, data view, legend, limit, table, annotation), each with its own
		/// argument type.
		/// </summary>
		internal void RaiseOnOnRemoveChannel(object sender, IiPlotXEvents_OnRemoveChannelEvent  e)
		{
			if (onRemoveChannel != null) onRemoveChannel( sender, e );
		}

		internal void RaiseOnOnRemoveXAxis(object sender, IiPlotXEvents_OnRemoveXAxisEvent  e)
		{
			if (onRemoveXAxis != null) onRemoveXAxis( sender, e );
		}

		internal void RaiseOnOnRemoveYAxis(object sender, IiPlotXEvents_OnRemoveYAxisEvent  e)
		{
			if (onRemoveYAxis != null) onRemoveYAxis( sender, e );
		}

		internal void RaiseOnOnRemoveDataCursor(object sender, IiPlotXEvents_OnRemoveDataCursorEvent  e)
		{
			if (onRemoveDataCursor != null) onRemoveDataCursor( sender, e );
		}

		internal void RaiseOnOnRemoveDataView(object sender, IiPlotXEvents_OnRemoveDataViewEvent  e)
		{
			if (onRemoveDataView != null) onRemoveDataView( sender, e );
		}

		internal void RaiseOnOnRemoveLegend(object sender, IiPlotXEvents_OnRemoveLegendEvent  e)
		{
			if (onRemoveLegend != null) onRemoveLegend( sender, e );
		}

		internal void RaiseOnOnRemoveLimit(object sender, IiPlotXEvents_OnRemoveLimitEvent  e)
		{
			if (onRemoveLimit != null) onRemoveLimit( sender, e );
		}

		internal void RaiseOnOnRemoveTable(object sender, IiPlotXEvents_OnRemoveTableEvent  e)
		{
			if (onRemoveTable != null) onRemoveTable( sender, e );
		}

		internal void RaiseOnOnRemoveAnnotation(object sender, IiPlotXEvents_OnRemoveAnnotationEvent  e)
		{
			if (onRemoveAnnotation != null) onRemoveAnnotation( sender, e );
		}

		/// <summary>
		/// The method reads no field of e itself. Any checking of the indices or values it carries
		/// happens only in the handlers.
		/// </summary>
		internal void RaiseOnOnDataPointMoved(object sender, IiPlotXEvents_OnDataPointMovedEvent  e)
		{
			if (onDataPointMoved != null) onDataPointMoved( sender, e );
		}

		/// <summary>
		/// Wheel raising here covers X axis, Y axis, data view and legend. The wheel argument
		/// classes declared after this class carry the same kind of data for channel, limit, data
		/// cursor and annotation.
		/// </summary>
		internal void RaiseOnOnMouseWheelXAxis(object sender, IiPlotXEvents_OnMouseWheelXAxisEvent  e)
		{
			if (onMouseWheelXAxis != null) onMouseWheelXAxis( sender, e );
		}

		internal void RaiseOnOnMouseWheelYAxis(object sender, IiPlotXEvents_OnMouseWheelYAxisEvent  e)
		{
			if (onMouseWheelYAxis != null) onMouseWheelYAxis( sender, e );
		}

		internal void RaiseOnOnMouseWheelDataView(object sender, IiPlotXEvents_OnMouseWheelDataViewEvent  e)
		{
			if (onMouseWheelDataView != null) onMouseWheelDataView( sender, e );
		}

		internal void RaiseOnOnMouseWheelLegend(object sender, IiPlotXEvents_OnMouseWheelLegendEvent  e)
		{
			if (onMouseWheelLegend != null) onMouseWheelLegend( sender, e );
		}

		internal void RaiseOnOnDblClickAnnotation(object sender, IiPlotXEvents_OnDblClickAnnotationEvent  e)
		{
			if (onDblClickAnnotation != null) onDblClickAnnotation( sender, e );
		}

		internal void RaiseOnOnXAxisMinSpanChange(object sender, IiPlotXEvents_OnXAxisMinSpanChangeEvent  e)
		{
			if (onXAxisMinSpanChange != null) onXAxisMinSpanChange( sender, e );
		}

		internal void RaiseOnOnYAxisMinSpanChange(object sender, IiPlotXEvents_OnYAxisMinSpanChangeEvent  e)
		{
			if (onYAxisMinSpanChange != null) onYAxisMinSpanChange( sender, e );
		}

		/// <summary>
		/// The after-save, after-load and editor open and close methods in this run all pass
		/// EventArgs, so they carry no state beyond the sender.
		/// </summary>
		internal void RaiseOnOnAfterSaveProperties(object sender, EventArgs e)
		{
			if (onAfterSaveProperties != null) onAfterSaveProperties( sender, e );
		}

		internal void RaiseOnOnAfterLoadData(object sender, EventArgs e)
		{
			if (onAfterLoadData != null) onAfterLoadData( sender, e );
		}

		internal void RaiseOnOnAfterSaveData(object sender, EventArgs e)
		{
			if (onAfterSaveData != null) onAfterSaveData( sender, e );
		}

		internal void RaiseOnOnAfterOpenEditor(object sender, EventArgs e)
		{
			if (onAfterOpenEditor != null) onAfterOpenEditor( sender, e );
		}

		internal void RaiseOnOnAfterCloseEditor(object sender, EventArgs e)
		{
			if (onAfterCloseEditor != null) onAfterCloseEditor( sender, e );
		}

		/// <summary>
		/// Handlers run inside this call, so a handler that blocks, for example by showing a modal
		/// dialog, holds up the caller for as long as it runs.
		/// </summary>
		internal void RaiseOnOnBeforeDataCursorUpdate(object sender, IiPlotXEvents_OnBeforeDataCursorUpdateEvent  e)
		{
			if (onBeforeDataCursorUpdate != null) onBeforeDataCursorUpdate( sender, e );
		}

		/// <summary>
		/// The hint-customizing methods give every attached handler the same e in turn. With
		/// several handlers and a reference-type e, the last handler to write a field decides the
		/// value the caller sees.
		/// </summary>
		internal void RaiseOnOnXAxisCustomizeHint(object sender, IiPlotXEvents_OnXAxisCustomizeHintEvent  e)
		{
			if (onXAxisCustomizeHint != null) onXAxisCustomizeHint( sender, e );
		}

		internal void RaiseOnOnYAxisCustomizeHint(object sender, IiPlotXEvents_OnYAxisCustomizeHintEvent  e)
		{
			if (onYAxisCustomizeHint != null) onYAxisCustomizeHint( sender, e );
		}

		internal void RaiseOnOnToolBarCustomizeHint(object sender, IiPlotXEvents_OnToolBarCustomizeHintEvent  e)
		{
			if (onToolBarCustomizeHint != null) onToolBarCustomizeHint( sender, e );
		}

		internal void RaiseOnOnToolBarButtonClick(object sender, IiPlotXEvents_OnToolBarButtonClickEvent  e)
		{
			if (onToolBarButtonClick != null) onToolBarButtonClick( sender, e );
		}

		/// <summary>
		/// Down, up and move are separate members for each element kind. A handler attached for
		/// mouse-down on the X axis is not run by RaiseOnOnMouseUpXAxis.
		/// </summary>
		internal void RaiseOnOnMouseDownXAxis(object sender, IiPlotXEvents_OnMouseDownXAxisEvent  e)
		{
			if (onMouseDownXAxis != null) onMouseDownXAxis( sender, e );
		}

		internal void RaiseOnOnMouseDownYAxis(object sender, IiPlotXEvents_OnMouseDownYAxisEvent  e)
		{
			if (onMouseDownYAxis != null) onMouseDownYAxis( sender, e );
		}

		internal void RaiseOnOnMouseDownDataView(object sender, IiPlotXEvents_OnMouseDownDataViewEvent  e)
		{
			if (onMouseDownDataView != null) onMouseDownDataView( sender, e );
		}

		internal void RaiseOnOnMouseDownLegend(object sender, IiPlotXEvents_OnMouseDownLegendEvent  e)
		{
			if (onMouseDownLegend != null) onMouseDownLegend( sender, e );
		}

		internal void RaiseOnOnMouseDownChannel(object sender, IiPlotXEvents_OnMouseDownChannelEvent  e)
		{
			if (onMouseDownChannel != null) onMouseDownChannel( sender, e );
		}

		internal void RaiseOnOnMouseDownLimit(object sender, IiPlotXEvents_OnMouseDownLimitEvent  e)
		{
			if (onMouseDownLimit != null) onMouseDownLimit( sender, e );
		}

		internal void RaiseOnOnMouseDownDataCursor(object sender, IiPlotXEvents_OnMouseDownDataCursorEvent  e)
		{
			if (onMouseDownDataCursor != null) onMouseDownDataCursor( sender, e );
		}

		internal void RaiseOnOnMouseDownAnnotation(object sender, IiPlotXEvents_OnMouseDownAnnotationEvent  e)
		{
			if (onMouseDownAnnotation != null) onMouseDownAnnotation( sender, e );
		}

		internal void RaiseOnOnMouseUpXAxis(object sender, IiPlotXEvents_OnMouseUpXAxisEvent  e)
		{
			if (onMouseUpXAxis != null) onMouseUpXAxis( sender, e );
		}

		internal void RaiseOnOnMouseUpYAxis(object sender, IiPlotXEvents_OnMouseUpYAxisEvent  e)
		{
			if (onMouseUpYAxis != null) onMouseUpYAxis( sender, e );
		}

		internal void RaiseOnOnMouseUpDataView(object sender, IiPlotXEvents_OnMouseUpDataViewEvent  e)
		{
			if (onMouseUpDataView != null) onMouseUpDataView( sender, e );
		}

		internal void RaiseOnOnMouseUpLegend(object sender, IiPlotXEvents_OnMouseUpLegendEvent  e)
		{
			if (onMouseUpLegend != null) onMouseUpLegend( sender, e );
		}

		internal void RaiseOnOnMouseUpChannel(object sender, IiPlotXEvents_OnMouseUpChannelEvent  e)
		{
			if (onMouseUpChannel != null) onMouseUpChannel( sender, e );
		}

		internal void RaiseOnOnMouseUpLimit(object sender, IiPlotXEvents_OnMouseUpLimitEvent  e)
		{
			if (onMouseUpLimit != null) onMouseUpLimit( sender, e );
		}

		internal void RaiseOnOnMouseUpDataCursor(object sender, IiPlotXEvents_OnMouseUpDataCursorEvent  e)
		{
			if (onMouseUpDataCursor != null) onMouseUpDataCursor( sender, e );
		}

		internal void RaiseOnOnMouseUpAnnotation(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent  e)
		{
			if (onMouseUpAnnotation != null) onMouseUpAnnotation( sender, e );
		}

		internal void RaiseOnOnMouseMoveXAxis(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent  e)
		{
			if (onMouseMoveXAxis != null) onMouseMoveXAxis( sender, e );
		}

		internal void RaiseOnOnMouseMoveYAxis(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent  e)
		{
			if (onMouseMoveYAxis != null) onMouseMoveYAxis( sender, e );
		}

		internal void RaiseOnOnMouseMoveDataView(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent  e)
		{
			if (onMouseMoveDataView != null) onMouseMoveDataView( sender, e );
		}

		internal void RaiseOnOnBeforeZoomBox(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent  e)
		{
			if (onBeforeZoomBox != null) onBeforeZoomBox( sender, e );
		}

		internal void RaiseOnOnAnnotationCoordinatesChange(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeEvent  e)
		{
			if (onAnnotationCoordinatesChange != null) onAnnotationCoordinatesChange( sender, e );
		}

		/// <summary>
		/// Key press, key down and key up use three distinct members and argument types, so a
		/// handler on one is not called by the other two raise methods.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, IiPlotXEvents_OnKeyPressEvent  e)
		{
			if (onKeyPress != null) onKeyPress( sender, e );
		}

		internal void RaiseOnOnKeyDown(object sender, IiPlotXEvents_OnKeyDownEvent  e)
		{
			if (onKeyDown != null) onKeyDown( sender, e );
		}

		internal void RaiseOnOnKeyUp(object sender, IiPlotXEvents_OnKeyUpEvent  e)
		{
			if (onKeyUp != null) onKeyUp( sender, e );
		}

		internal void RaiseOnOnAnnotationCoordinatesChangeFinished(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent  e)
		{
			if (onAnnotationCoordinatesChangeFinished != null) onAnnotationCoordinatesChangeFinished( sender, e );
		}

		internal void RaiseOnOnGotFocusAnnotation(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent  e)
		{
			if (onGotFocusAnnotation != null) onGotFocusAnnotation( sender, e );
		}

		internal void RaiseOnOnLostFocusAnnotation(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent  e)
		{
			if (onLostFocusAnnotation != null) onLostFocusAnnotation( sender, e );
		}

		/// <summary>
		/// The popup-menu methods cover channel, X axis, Y axis, data cursor, data view, legend,
		/// annotation and limit. That is eight in total, each with its own argument type.
		/// </summary>
		internal void RaiseOnOnPopupMenuChannel(object sender, IiPlotXEvents_OnPopupMenuChannelEvent  e)
		{
			if (onPopupMenuChannel != null) onPopupMenuChannel( sender, e );
		}

		internal void RaiseOnOnPopupMenuXAxis(object sender, IiPlotXEvents_OnPopupMenuXAxisEvent  e)
		{
			if (onPopupMenuXAxis != null) onPopupMenuXAxis( sender, e );
		}

		internal void RaiseOnOnPopupMenuYAxis(object sender, IiPlotXEvents_OnPopupMenuYAxisEvent  e)
		{
			if (onPopupMenuYAxis != null) onPopupMenuYAxis( sender, e );
		}

		internal void RaiseOnOnPopupMenuDataCursor(object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent  e)
		{
			if (onPopupMenuDataCursor != null) onPopupMenuDataCursor( sender, e );
		}

		internal void RaiseOnOnPopupMenuDataView(object sender, IiPlotXEvents_OnPopupMenuDataViewEvent  e)
		{
			if (onPopupMenuDataView != null) onPopupMenuDataView( sender, e );
		}

		internal void RaiseOnOnPopupMenuLegend(object sender, IiPlotXEvents_OnPopupMenuLegendEvent  e)
		{
			if (onPopupMenuLegend != null) onPopupMenuLegend( sender, e );
		}

		internal void RaiseOnOnPopupMenuAnnotation(object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent  e)
		{
			if (onPopupMenuAnnotation != null) onPopupMenuAnnotation( sender, e );
		}

		internal void RaiseOnOnPopupMenuLimit(object sender, IiPlotXEvents_OnPopupMenuLimitEvent  e)
		{
			if (onPopupMenuLimit != null) onPopupMenuLimit( sender, e );
		}

		internal void RaiseOnOnDataCursorCustomizeHint(object sender, IiPlotXEvents_OnDataCursorCustomizeHintEvent  e)
		{
			if (onDataCursorCustomizeHint != null) onDataCursorCustomizeHint( sender, e );
		}

		internal void RaiseOnOnClickXAxis(object sender, IiPlotXEvents_OnClickXAxisEvent  e)
		{
			if (onClickXAxis != null) onClickXAxis( sender, e );
		}

		internal void RaiseOnOnClickYAxis(object sender, IiPlotXEvents_OnClickYAxisEvent  e)
		{
			if (onClickYAxis != null) onClickYAxis( sender, e );
		}

		internal void RaiseOnOnClickDataView(object sender, IiPlotXEvents_OnClickDataViewEvent  e)
		{
			if (onClickDataView != null) onClickDataView( sender, e );
		}

		/// <summary>
		/// Starting here, the checked members carry an Event suffix, for example
		/// onClickLegendEvent, while the raise method name does not. Search for the suffixed name
		/// when tracing subscriptions.
		/// </summary>
		internal void RaiseOnOnClickLegend(object sender, IiPlotXEvents_OnClickLegendEvent  e)
		{
			if (onClickLegendEvent != null) onClickLegendEvent( sender, e );
		}

		internal void RaiseOnOnClickChannel(object sender, IiPlotXEvents_OnClickChannelEvent  e)
		{
			if (onClickChannelEvent != null) onClickChannelEvent( sender, e );
		}

		internal void RaiseOnOnClickLimit(object sender, IiPlotXEvents_OnClickLimitEvent  e)
		{
			if (onClickLimitEvent != null) onClickLimitEvent( sender, e );
		}

		internal void RaiseOnOnClickDataCursor(object sender, IiPlotXEvents_OnClickDataCursorEvent  e)
		{
			if (onClickDataCursorEvent != null) onClickDataCursorEvent( sender, e );
		}

		internal void RaiseOnOnDblClickXAxis(object sender, IiPlotXEvents_OnDblClickXAxisEvent  e)
		{
			if (onDblClickXAxisEvent != null) onDblClickXAxisEvent( sender, e );
		}

		internal void RaiseOnOnDblClickYAxis(object sender, IiPlotXEvents_OnDblClickYAxisEvent  e)
		{
			if (onDblClickYAxisEvent != null) onDblClickYAxisEvent( sender, e );
		}

		internal void RaiseOnOnDblClickDataView(object sender, IiPlotXEvents_OnDblClickDataViewEvent  e)
		{
			if (onDblClickDataViewEvent != null) onDblClickDataViewEvent( sender, e );
		}

		internal void RaiseOnOnDblClickLegend(object sender, IiPlotXEvents_OnDblClickLegendEvent  e)
		{
			if (onDblClickLegendEvent != null) onDblClickLegendEvent( sender, e );
		}

		internal void RaiseOnOnDblClickChannel(object sender, IiPlotXEvents_OnDblClickChannelEvent  e)
		{
			if (onDblClickChannelEvent != null) onDblClickChannelEvent( sender, e );
		}

		internal void RaiseOnOnDblClickLimit(object sender, IiPlotXEvents_OnDblClickLimitEvent  e)
		{
			if (onDblClickLimitEvent != null) onDblClickLimitEvent( sender, e );
		}

		internal void RaiseOnOnDblClickDataCursor(object sender, IiPlotXEvents_OnDblClickDataCursorEvent  e)
		{
			if (onDblClickDataCursorEvent != null) onDblClickDataCursorEvent( sender, e );
		}

		internal void RaiseOnOnDblClickDataPoint(object sender, IiPlotXEvents_OnDblClickDataPointEvent  e)
		{
			if (onDblClickDataPointEvent != null) onDblClickDataPointEvent( sender, e );
		}

		/// <summary>
		/// Click and double-click for the whole control take EventArgs, unlike the element-specific
		/// click methods above, which each take a dedicated argument type.
		/// </summary>
		internal void RaiseOnOnClick(object sender, EventArgs e)
		{
			if (onClickEvent != null) onClickEvent( sender, e );
		}

		internal void RaiseOnOnDblClick(object sender, EventArgs e)
		{
			if (onDblClickEvent != null) onDblClickEvent( sender, e );
		}

		/// <summary>
		/// Control-wide mouse down, move and up use dedicated argument types and members. These are
		/// separate from the per-element mouse methods earlier in the class.
		/// </summary>
		internal void RaiseOnOnMouseDown(object sender, IiPlotXEvents_OnMouseDownEvent  e)
		{
			if (onMouseDownEvent != null) onMouseDownEvent( sender, e );
		}

		internal void RaiseOnOnMouseMove(object sender, IiPlotXEvents_OnMouseMoveEvent  e)
		{
			if (onMouseMoveEvent != null) onMouseMoveEvent( sender, e );
		}

		internal void RaiseOnOnMouseUp(object sender, IiPlotXEvents_OnMouseUpEvent  e)
		{
			if (onMouseUpEvent != null) onMouseUpEvent( sender, e );
		}

		internal void RaiseOnOnDataCursorChange(object sender, IiPlotXEvents_OnDataCursorChangeEvent  e)
		{
			if (onDataCursorChangeEvent != null) onDataCursorChangeEvent( sender, e );
		}

		/// <summary>
		/// Span and minimum changes use separate members for each axis direction. A handler
		/// attached for X span changes is not run by RaiseOnOnXAxisMinChange, and vice versa.
		/// </summary>
		internal void RaiseOnOnXAxisSpanChange(object sender, IiPlotXEvents_OnXAxisSpanChangeEvent  e)
		{
			if (onXAxisSpanChangeEvent != null) onXAxisSpanChangeEvent( sender, e );
		}

		internal void RaiseOnOnXAxisMinChange(object sender, IiPlotXEvents_OnXAxisMinChangeEvent  e)
		{
			if (onXAxisMinChangeEvent != null) onXAxisMinChangeEvent( sender, e );
		}

		internal void RaiseOnOnYAxisSpanChange(object sender, IiPlotXEvents_OnYAxisSpanChangeEvent  e)
		{
			if (onYAxisSpanChangeEvent != null) onYAxisSpanChangeEvent( sender, e );
		}

		internal void RaiseOnOnYAxisMinChange(object sender, IiPlotXEvents_OnYAxisMinChangeEvent  e)
		{
			if (onYAxisMinChangeEvent != null) onYAxisMinChangeEvent( sender, e );
		}

		/// <summary>
		/// Label customization is split by axis direction. Each method hands its label argument
		/// object to the handlers unchanged.
		/// </summary>
		internal void RaiseOnOnXAxisCustomizeLabel(object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent  e)
		{
			if (onXAxisCustomizeLabelEvent != null) onXAxisCustomizeLabelEvent( sender, e );
		}

		internal void RaiseOnOnYAxisCustomizeLabel(object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent  e)
		{
			if (onYAxisCustomizeLabelEvent != null) onYAxisCustomizeLabelEvent( sender, e );
		}
		
		/// <summary>
		/// The before-print and after-print notifications take EventArgs. The per-page notification
		/// at the top of the class is a separate member with its own argument type.
		/// </summary>
		internal void RaiseOnOnBeforePrint(object sender, EventArgs e)
		{
			if (onBeforePrintEvent != null) onBeforePrintEvent(sender, e);
		}

		internal void RaiseOnOnAfterPrint(object sender, EventArgs e)
		{
			if (onAfterPrintEvent != null) onAfterPrintEvent(sender, e);
		}

		internal void RaiseOnOnClickDataPoint(object sender, IiPlotXEvents_OnClickDataPointEvent  e)
		{
			if (onClickDataPointEvent != null) onClickDataPointEvent( sender, e );
		}

		internal void RaiseOnOnClickAnnotation(object sender, IiPlotXEvents_OnClickAnnotationEvent  e)
		{
			if (onClickAnnotationEvent != null) onClickAnnotationEvent( sender, e );
		}

		/// <summary>
		/// The got-focus methods here cover channel, X axis, Y axis, data cursor, data view and
		/// legend. The annotation got-focus method appears earlier and checks a member without the
		/// Event suffix.
		/// </summary>
		internal void RaiseOnOnGotFocusChannel(object sender, IiPlotXEvents_OnGotFocusChannelEvent  e)
		{
			if (onGotFocusChannelEvent != null) onGotFocusChannelEvent( sender, e );
		}

		internal void RaiseOnOnGotFocusXAxis(object sender, IiPlotXEvents_OnGotFocusXAxisEvent  e)
		{
			if (onGotFocusXAxisEvent != null) onGotFocusXAxisEvent( sender, e );
		}

		internal void RaiseOnOnGotFocusYAxis(object sender, IiPlotXEvents_OnGotFocusYAxisEvent  e)
		{
			if (onGotFocusYAxisEvent != null) onGotFocusYAxisEvent( sender, e );
		}

		internal void RaiseOnOnGotFocusDataCursor(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent  e)
		{
			if (onGotFocusDataCursorEvent != null) onGotFocusDataCursorEvent( sender, e );
		}

		internal void RaiseOnOnGotFocusDataView(object sender, IiPlotXEvents_OnGotFocusDataViewEvent  e)
		{
			if (onGotFocusDataViewEvent != null) onGotFocusDataViewEvent( sender, e );
		}

		internal void RaiseOnOnGotFocusLegend(object sender, IiPlotXEvents_OnGotFocusLegendEvent  e)
		{
			if (onGotFocusLegendEvent != null) onGotFocusLegendEvent( sender, e );
		}

		/// <summary>
		/// Lost focus pairs with got focus for the same six element kinds, each with its own member
		/// and argument type.
		/// </summary>
		internal void RaiseOnOnLostFocusChannel(object sender, IiPlotXEvents_OnLostFocusChannelEvent  e)
		{
			if (onLostFocusChannelEvent != null) onLostFocusChannelEvent( sender, e );
		}

		internal void RaiseOnOnLostFocusXAxis(object sender, IiPlotXEvents_OnLostFocusXAxisEvent  e)
		{
			if (onLostFocusXAxisEvent != null) onLostFocusXAxisEvent( sender, e );
		}

		internal void RaiseOnOnLostFocusYAxis(object sender, IiPlotXEvents_OnLostFocusYAxisEvent  e)
		{
			if (onLostFocusYAxisEvent != null) onLostFocusYAxisEvent( sender, e );
		}

		internal void RaiseOnOnLostFocusDataCursor(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent  e)
		{
			if (onLostFocusDataCursorEvent != null) onLostFocusDataCursorEvent( sender, e );
		}

		internal void RaiseOnOnLostFocusDataView(object sender, IiPlotXEvents_OnLostFocusDataViewEvent  e)
		{
			if (onLostFocusDataViewEvent != null) onLostFocusDataViewEvent( sender, e );
		}

		internal void RaiseOnOnLostFocusLegend(object sender, IiPlotXEvents_OnLostFocusLegendEvent  e)
		{
			if (onLostFocusLegendEvent != null) onLostFocusLegendEvent( sender, e );
		}

		internal void RaiseOnOnLimitLine1PositionChange(object sender, IiPlotXEvents_OnLimitLine1PositionChangeEvent  e)
		{
			if (onLimitLine1PositionChangeEvent != null) onLimitLine1PositionChangeEvent( sender, e );
		}

		internal void RaiseOnOnLimitLine2PositionChange(object sender, IiPlotXEvents_OnLimitLine2PositionChangeEvent  e)
		{
			if (onLimitLine2PositionChangeEvent != null) onLimitLine2PositionChangeEvent( sender, e );
		}

		/// <summary>
		/// Property-load notifications carry only EventArgs. Because handlers run inside the call,
		/// the before handlers finish before the caller moves on to its next step.
		/// </summary>
		internal void RaiseOnOnBeforeLoadProperties(object sender, EventArgs e)
		{
			if (onBeforeLoadPropertiesEvent != null) onBeforeLoadPropertiesEvent( sender, e );
		}

		internal void RaiseOnOnAfterLoadProperties(object sender, EventArgs e)
		{
			if (onAfterLoadPropertiesEvent != null) onAfterLoadPropertiesEvent( sender, e );
		}
	}

	/// <summary>
	/// Wheel data for a channel, stored as public fields. The class derives directly from object,
	/// not EventArgs, so it cannot be passed where a parameter of type EventArgs is required.
	/// </summary>
	public class IiPlotXEvents_OnMouseWheelChannelEvent
	{
		/// <summary>
		/// The fields are public and mutable. Any holder of the instance, including each handler in
		/// turn, can overwrite them, and the change is visible through every other reference to the
		/// same object.
		/// </summary>
		public int index;
		public int wheelData;
		/// <summary>
		/// Because shift is a short, an int must be cast explicitly before it is passed. An
		/// unchecked cast wraps, so (short)40000 gives -25536, while a checked context throws
		/// OverflowException instead.
		/// </summary>
		public short shift;
		public int screenX;
		public int screenY;

		/// <summary>
		/// Copies each argument into the same-named field with no range or sign check. A negative
		/// index or wheelData is stored exactly as given.
		/// </summary>
		public IiPlotXEvents_OnMouseWheelChannelEvent(int index, int wheelData, short shift, int screenX, int screenY)
		{
			// The this. prefix is required because the parameters shadow the fields. Without it,
			// each line would assign a parameter to itself and the field would stay 0.
			this.index = index;
			this.wheelData = wheelData;
			this.shift = shift;
			this.screenX = screenX;
			this.screenY = screenY;
		}
	}

	/// <summary>
	/// Same five fields and constructor as the channel wheel class, but for limits. The types are
	/// distinct, so one cannot be passed where the other is expected even though their shapes
	/// match.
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
	/// For example, new IiPlotXEvents_OnMouseWheelDataCursorEvent(1, -3, 0, 640, 480) leaves index
	/// 1, wheelData -3, shift 0, screenX 640 and screenY 480.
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
	/// Like the other three wheel classes, this one declares only a five-argument constructor, so
	/// there is no parameterless constructor and every instance starts with all five values
	/// supplied.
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
	/// Ties a hint text to a channel and a data point. aText is a plain public string, so a handler
	/// can replace it, and null is accepted because the constructor does not check it.
	/// </summary>
	public class IiPlotXEvents_OnDataPointCustomizeHintEvent
	{
		public int channelIndex;
		public int dataPointIndex;
		/// <summary>
		/// Strings are immutable, so changing the hint means assigning a new string to aText rather
		/// than editing the existing one.
		/// </summary>
		public string aText;

		public IiPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)
		{
			this.channelIndex = channelIndex;
			this.dataPointIndex = dataPointIndex;
			this.aText = aText;
		}
	}
	
	/// <summary>
	/// The data point is identified by channelIndex together with dataIndex, and x and y hold the
	/// pointer position as ints.
	/// </summary>
	public class IiPlotXEvents_OnMouseDownDataPointEvent
	{
		public int channelIndex;
		public int dataIndex;
		/// <summary>
		/// Both button and shift are short, and the constructor takes button before shift. Because
		/// they share a type, swapping the two arguments still compiles.
		/// </summary>
		public short button;
		public short shift;
		public int x;
		public int y;

		/// <summary>
		/// The argument order is channelIndex, dataIndex, button, shift, x, y. For example, (0, 12,
		/// 1, 0, 50, 80) stores dataIndex 12, button 1 and y 80.
		/// </summary>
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
	/// Unlike the down and up classes, the move class has no button field, so its constructor takes
	/// five arguments instead of six.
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
	/// Same fields and argument order as the mouse-down data-point class, but a separate type, so
	/// up and down argument objects cannot be mixed.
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
	/// Holds only the annotation index. The constructor stores it with no bounds check, so a value
	/// such as -1 is kept as given.
	/// </summary>
	public class IiPlotXEvents_OnAnnotationMoveUserEvent
	{
		public int index;

		public IiPlotXEvents_OnAnnotationMoveUserEvent(int index)
		{
			this.index = index;
		}
	}

	/// <summary>
	/// Same single-field shape as the move class, but a distinct type used for resize data, so one
	/// cannot stand in for the other.
	/// </summary>
	public class IiPlotXEvents_OnAnnotationResizeUserEvent
	{
		public int index;

		public IiPlotXEvents_OnAnnotationResizeUserEvent(int index)
		{
			this.index = index;
		}
	}
}
