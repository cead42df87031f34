/*
 * Exposes an ActiveX plot control to Windows Forms code as part of an AxHost subclass, with events
 * kept in per-event multicast delegate fields and methods forwarded to the wrapped ocx object.
 * Each event's add and remove accessor rebuilds its field with Delegate.Combine or Delegate.Remove
 * while holding a lock on the control instance, so subscriptions to any of these events on one
 * control are serialized against each other. Each method first checks that ocx is set and throws
 * AxHost.InvalidActiveXStateException naming itself if it is not. Otherwise the method passes its
 * arguments through and returns the ocx result unchanged, except ImageListAdd, which first
 * converts a System.Drawing Image into an OLE picture. Name lookups come in two forms, one
 * returning an object and one returning an integer index, alongside index-based accessors for
 * channels and tables.
 */
namespace AxiPlotLibrary
{
    using System;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class AxiPlotX : AxHost
    {
        /// <summary>
        /// Custom accessors replace the compiler-generated ones so that updates to
        /// onClickLegendEvent run under MethodImplOptions.Synchronized, which locks on this control
        /// instance. The same lock guards every accessor in this file, so a thread subscribing to
        /// one event briefly holds up subscribers to any other event on the same control.
        /// </summary>
        public event IiPlotXEvents_OnClickLegendEventHandler OnClickLegend
        {
            // Synchronized holds the instance lock for the whole accessor, which makes the read,
            // combine and write of the field one step with respect to other accessors; without it
            // two threads adding at once could both read the old list, and one handler would be
            // lost.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine builds a new delegate instead of changing the stored one, and
                // when either argument is null it returns the other, so the first subscription
                // simply stores value and a null value leaves the field as it was. The cast is
                // needed because Combine is typed as Delegate.
                this.onClickLegendEvent = (IiPlotXEvents_OnClickLegendEventHandler) Delegate.Combine(this.onClickLegendEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops only the last matching entry: subscribing A, B, A gives
                // the list A, B, A, and removing A once leaves A, B. Removing a handler that is
                // not present leaves the field unchanged, and removing the only handler sets the
                // field to null, so code that raises this event must check for null first.
                this.onClickLegendEvent = (IiPlotXEvents_OnClickLegendEventHandler) Delegate.Remove(this.onClickLegendEvent, value);
            }
        }

        /// <summary>
        /// Uses the same synchronized Combine/Remove pattern as OnClickLegend, backed by
        /// onClickChannelEvent; only the handler type differs, and the cast must name the field's
        /// exact delegate type or the assignment does not compile.
        /// </summary>
        public event IiPlotXEvents_OnClickChannelEventHandler OnClickChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding the same handler twice places it in the invocation list twice, so it runs
                // twice per raise and needs two removals to be fully detached.
                this.onClickChannelEvent = (IiPlotXEvents_OnClickChannelEventHandler) Delegate.Combine(this.onClickChannelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickChannelEvent = (IiPlotXEvents_OnClickChannelEventHandler) Delegate.Remove(this.onClickChannelEvent, value);
            }
        }

        /// <summary>
        /// Backed by onClickLimitEvent. Because the accessors lock the control object itself, any
        /// outside code that also locks on this control can delay subscription here until it
        /// releases the lock.
        /// </summary>
        public event IiPlotXEvents_OnClickLimitEventHandler OnClickLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onClickLimitEvent = (IiPlotXEvents_OnClickLimitEventHandler) Delegate.Combine(this.onClickLimitEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickLimitEvent = (IiPlotXEvents_OnClickLimitEventHandler) Delegate.Remove(this.onClickLimitEvent, value);
            }
        }

        /// <summary>
        /// Data-cursor click handlers accumulate in onClickDataCursorEvent in the order they were
        /// added, which is also the order a multicast delegate invokes them.
        /// </summary>
        public event IiPlotXEvents_OnClickDataCursorEventHandler OnClickDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onClickDataCursorEvent = (IiPlotXEvents_OnClickDataCursorEventHandler) Delegate.Combine(this.onClickDataCursorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickDataCursorEvent = (IiPlotXEvents_OnClickDataCursorEventHandler) Delegate.Remove(this.onClickDataCursorEvent, value);
            }
        }

        /// <summary>
        /// Starts the double-click group, which keeps one field per element (X axis, Y axis, data
        /// view, legend, channel, limit, data cursor, data point), so subscribing to one element
        /// never attaches the handler to another.
        /// </summary>
        public event IiPlotXEvents_OnDblClickXAxisEventHandler OnDblClickXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickXAxisEvent = (IiPlotXEvents_OnDblClickXAxisEventHandler) Delegate.Combine(this.onDblClickXAxisEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickXAxisEvent = (IiPlotXEvents_OnDblClickXAxisEventHandler) Delegate.Remove(this.onDblClickXAxisEvent, value);
            }
        }

        /// <summary>
        /// Kept apart from OnDblClickXAxis by its own field and handler type, so double-click
        /// handlers for the X and Y axes are added and removed independently.
        /// </summary>
        public event IiPlotXEvents_OnDblClickYAxisEventHandler OnDblClickYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickYAxisEvent = (IiPlotXEvents_OnDblClickYAxisEventHandler) Delegate.Combine(this.onDblClickYAxisEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickYAxisEvent = (IiPlotXEvents_OnDblClickYAxisEventHandler) Delegate.Remove(this.onDblClickYAxisEvent, value);
            }
        }

        /// <summary>
        /// Removing a handler that was never added to onDblClickDataViewEvent is not an error:
        /// Delegate.Remove returns the current list unchanged.
        /// </summary>
        public event IiPlotXEvents_OnDblClickDataViewEventHandler OnDblClickDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickDataViewEvent = (IiPlotXEvents_OnDblClickDataViewEventHandler) Delegate.Combine(this.onDblClickDataViewEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickDataViewEvent = (IiPlotXEvents_OnDblClickDataViewEventHandler) Delegate.Remove(this.onDblClickDataViewEvent, value);
            }
        }

        /// <summary>
        /// Stored in onDblClickLegendEvent, separate from onClickLegendEvent, so a handler that
        /// should react to both a click and a double-click on the legend must subscribe to each
        /// event.
        /// </summary>
        public event IiPlotXEvents_OnDblClickLegendEventHandler OnDblClickLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickLegendEvent = (IiPlotXEvents_OnDblClickLegendEventHandler) Delegate.Combine(this.onDblClickLegendEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickLegendEvent = (IiPlotXEvents_OnDblClickLegendEventHandler) Delegate.Remove(this.onDblClickLegendEvent, value);
            }
        }

        /// <summary>
        /// Channel double-click handlers live in onDblClickChannelEvent; as with the other
        /// accessors, each add or remove replaces the field with a new delegate, so a copy read
        /// earlier keeps the old handler list.
        /// </summary>
        public event IiPlotXEvents_OnDblClickChannelEventHandler OnDblClickChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickChannelEvent = (IiPlotXEvents_OnDblClickChannelEventHandler) Delegate.Combine(this.onDblClickChannelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickChannelEvent = (IiPlotXEvents_OnDblClickChannelEventHandler) Delegate.Remove(this.onDblClickChannelEvent, value);
            }
        }

        /// <summary>
        /// Same pattern for limits, backed by onDblClickLimitEvent and independent of OnClickLimit.
        /// </summary>
        public event IiPlotXEvents_OnDblClickLimitEventHandler OnDblClickLimit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickLimitEvent = (IiPlotXEvents_OnDblClickLimitEventHandler) Delegate.Combine(this.onDblClickLimitEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickLimitEvent = (IiPlotXEvents_OnDblClickLimitEventHandler) Delegate.Remove(this.onDblClickLimitEvent, value);
            }
        }

        /// <summary>
        /// Double-click handlers for the data cursor, held in onDblClickDataCursorEvent; the
        /// separate OnClickDataCursor and OnDataCursorChange subscriptions are not affected by
        /// adding or removing handlers here.
        /// </summary>
        public event IiPlotXEvents_OnDblClickDataCursorEventHandler OnDblClickDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickDataCursorEvent = (IiPlotXEvents_OnDblClickDataCursorEventHandler) Delegate.Combine(this.onDblClickDataCursorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickDataCursorEvent = (IiPlotXEvents_OnDblClickDataCursorEventHandler) Delegate.Remove(this.onDblClickDataCursorEvent, value);
            }
        }

        /// <summary>
        /// Backed by onDblClickDataPointEvent; its single-click counterpart, OnClickDataPoint, is
        /// declared further down and keeps its own field.
        /// </summary>
        public event IiPlotXEvents_OnDblClickDataPointEventHandler OnDblClickDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickDataPointEvent = (IiPlotXEvents_OnDblClickDataPointEventHandler) Delegate.Combine(this.onDblClickDataPointEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickDataPointEvent = (IiPlotXEvents_OnDblClickDataPointEventHandler) Delegate.Remove(this.onDblClickDataPointEvent, value);
            }
        }

        /// <summary>
        /// Unlike the element-specific click events, this one uses the standard EventHandler
        /// signature of sender and EventArgs, so any ordinary EventHandler method can be attached
        /// without a dedicated delegate type.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The cast is to EventHandler because onClickEvent has that type; Combine with a
                // null value returns the existing list unchanged.
                this.onClickEvent = (EventHandler) Delegate.Combine(this.onClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickEvent = (EventHandler) Delegate.Remove(this.onClickEvent, value);
            }
        }

        /// <summary>
        /// Also typed as plain EventHandler, stored in onDblClickEvent, and independent of OnClick.
        /// </summary>
        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClickEvent = (EventHandler) Delegate.Combine(this.onDblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClickEvent = (EventHandler) Delegate.Remove(this.onDblClickEvent, value);
            }
        }

        /// <summary>
        /// The three mouse events keep separate fields, so code that tracks a drag must subscribe
        /// to OnMouseDown, OnMouseMove and OnMouseUp one by one and remove each when it is done.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseDownEvent = (IiPlotXEvents_OnMouseDownEventHandler) Delegate.Combine(this.onMouseDownEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseDownEvent = (IiPlotXEvents_OnMouseDownEventHandler) Delegate.Remove(this.onMouseDownEvent, value);
            }
        }

        /// <summary>
        /// Mouse-move handlers are combined into onMouseMoveEvent; every handler in the list runs
        /// on each raise, so a slow handler here delays the ones added after it.
        /// </summary>
        public event IiPlotXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveEvent = (IiPlotXEvents_OnMouseMoveEventHandler) Delegate.Combine(this.onMouseMoveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveEvent = (IiPlotXEvents_OnMouseMoveEventHandler) Delegate.Remove(this.onMouseMoveEvent, value);
            }
        }

        /// <summary>
        /// Backed by onMouseUpEvent, under the same instance lock as the other mouse events.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseUpEvent = (IiPlotXEvents_OnMouseUpEventHandler) Delegate.Combine(this.onMouseUpEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseUpEvent = (IiPlotXEvents_OnMouseUpEventHandler) Delegate.Remove(this.onMouseUpEvent, value);
            }
        }

        /// <summary>
        /// Data-cursor change handlers are kept in onDataCursorChangeEvent, separate from the
        /// click, double-click and focus events of the data cursor.
        /// </summary>
        public event IiPlotXEvents_OnDataCursorChangeEventHandler OnDataCursorChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDataCursorChangeEvent = (IiPlotXEvents_OnDataCursorChangeEventHandler) Delegate.Combine(this.onDataCursorChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDataCursorChangeEvent = (IiPlotXEvents_OnDataCursorChangeEventHandler) Delegate.Remove(this.onDataCursorChangeEvent, value);
            }
        }

        /// <summary>
        /// Span and minimum changes of each axis are separate events, so code that follows both
        /// values of the X axis needs both OnXAxisSpanChange and OnXAxisMinChange.
        /// </summary>
        public event IiPlotXEvents_OnXAxisSpanChangeEventHandler OnXAxisSpanChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onXAxisSpanChangeEvent = (IiPlotXEvents_OnXAxisSpanChangeEventHandler) Delegate.Combine(this.onXAxisSpanChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onXAxisSpanChangeEvent = (IiPlotXEvents_OnXAxisSpanChangeEventHandler) Delegate.Remove(this.onXAxisSpanChangeEvent, value);
            }
        }

        /// <summary>
        /// Backed by onXAxisMinChangeEvent, independent of the span event above.
        /// </summary>
        public event IiPlotXEvents_OnXAxisMinChangeEventHandler OnXAxisMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onXAxisMinChangeEvent = (IiPlotXEvents_OnXAxisMinChangeEventHandler) Delegate.Combine(this.onXAxisMinChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onXAxisMinChangeEvent = (IiPlotXEvents_OnXAxisMinChangeEventHandler) Delegate.Remove(this.onXAxisMinChangeEvent, value);
            }
        }

        /// <summary>
        /// The Y-axis span event, with its own field onYAxisSpanChangeEvent and its own handler
        /// type distinct from the X-axis one.
        /// </summary>
        public event IiPlotXEvents_OnYAxisSpanChangeEventHandler OnYAxisSpanChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onYAxisSpanChangeEvent = (IiPlotXEvents_OnYAxisSpanChangeEventHandler) Delegate.Combine(this.onYAxisSpanChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onYAxisSpanChangeEvent = (IiPlotXEvents_OnYAxisSpanChangeEventHandler) Delegate.Remove(this.onYAxisSpanChangeEvent, value);
            }
        }

        /// <summary>
        /// Backed by onYAxisMinChangeEvent; Y-axis minimum and span subscriptions are added and
        /// removed separately.
        /// </summary>
        public event IiPlotXEvents_OnYAxisMinChangeEventHandler OnYAxisMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onYAxisMinChangeEvent = (IiPlotXEvents_OnYAxisMinChangeEventHandler) Delegate.Combine(this.onYAxisMinChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onYAxisMinChangeEvent = (IiPlotXEvents_OnYAxisMinChangeEventHandler) Delegate.Remove(this.onYAxisMinChangeEvent, value);
            }
        }

        /// <summary>
        /// X-axis label customization handlers accumulate in onXAxisCustomizeLabelEvent; with
        /// several handlers attached, each one runs in the order they were added.
        /// </summary>
        public event IiPlotXEvents_OnXAxisCustomizeLabelEventHandler OnXAxisCustomizeLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onXAxisCustomizeLabelEvent = (IiPlotXEvents_OnXAxisCustomizeLabelEventHandler) Delegate.Combine(this.onXAxisCustomizeLabelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onXAxisCustomizeLabelEvent = (IiPlotXEvents_OnXAxisCustomizeLabelEventHandler) Delegate.Remove(this.onXAxisCustomizeLabelEvent, value);
            }
        }

        /// <summary>
        /// The Y-axis counterpart, backed by onYAxisCustomizeLabelEvent, so X and Y label handlers
        /// never share a list.
        /// </summary>
        public event IiPlotXEvents_OnYAxisCustomizeLabelEventHandler OnYAxisCustomizeLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onYAxisCustomizeLabelEvent = (IiPlotXEvents_OnYAxisCustomizeLabelEventHandler) Delegate.Combine(this.onYAxisCustomizeLabelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onYAxisCustomizeLabelEvent = (IiPlotXEvents_OnYAxisCustomizeLabelEventHandler) Delegate.Remove(this.onYAxisCustomizeLabelEvent, value);
            }
        }

        /// <summary>
        /// Uses plain EventHandler like OnClick, so printing code can attach standard handlers; the
        /// before and after print events keep separate fields.
        /// </summary>
        public event EventHandler OnBeforePrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onBeforePrintEvent = (EventHandler) Delegate.Combine(this.onBeforePrintEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onBeforePrintEvent = (EventHandler) Delegate.Remove(this.onBeforePrintEvent, value);
            }
        }

        /// <summary>
        /// Backed by onAfterPrintEvent; removing every handler sets the field to null again.
        /// </summary>
        public event EventHandler OnAfterPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAfterPrintEvent = (EventHandler) Delegate.Combine(this.onAfterPrintEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAfterPrintEvent = (EventHandler) Delegate.Remove(this.onAfterPrintEvent, value);
            }
        }

        /// <summary>
        /// Single-click handlers for data points, stored in onClickDataPointEvent and independent
        /// of OnDblClickDataPoint.
        /// </summary>
        public event IiPlotXEvents_OnClickDataPointEventHandler OnClickDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onClickDataPointEvent = (IiPlotXEvents_OnClickDataPointEventHandler) Delegate.Combine(this.onClickDataPointEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickDataPointEvent = (IiPlotXEvents_OnClickDataPointEventHandler) Delegate.Remove(this.onClickDataPointEvent, value);
            }
        }

        /// <summary>
        /// Annotation clicks have only this click event among the events in this file; no
        /// double-click or focus event for annotations is declared here.
        /// </summary>
        public event IiPlotXEvents_OnClickAnnotationEventHandler OnClickAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onClickAnnotationEvent = (IiPlotXEvents_OnClickAnnotationEventHandler) Delegate.Combine(this.onClickAnnotationEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickAnnotationEvent = (IiPlotXEvents_OnClickAnnotationEventHandler) Delegate.Remove(this.onClickAnnotationEvent, value);
            }
        }

        /// <summary>
        /// Starts the got-focus group, one field per element kind; the matching lost-focus events
        /// below are separate subscriptions, so a handler pairing focus gain and loss must attach
        /// to both.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusChannelEventHandler OnGotFocusChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGotFocusChannelEvent = (IiPlotXEvents_OnGotFocusChannelEventHandler) Delegate.Combine(this.onGotFocusChannelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGotFocusChannelEvent = (IiPlotXEvents_OnGotFocusChannelEventHandler) Delegate.Remove(this.onGotFocusChannelEvent, value);
            }
        }

        /// <summary>
        /// Backed by onGotFocusXAxisEvent, separate from the Y-axis focus event that follows.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusXAxisEventHandler OnGotFocusXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGotFocusXAxisEvent = (IiPlotXEvents_OnGotFocusXAxisEventHandler) Delegate.Combine(this.onGotFocusXAxisEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGotFocusXAxisEvent = (IiPlotXEvents_OnGotFocusXAxisEventHandler) Delegate.Remove(this.onGotFocusXAxisEvent, value);
            }
        }

        /// <summary>
        /// Y-axis focus gain, stored in onGotFocusYAxisEvent.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusYAxisEventHandler OnGotFocusYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGotFocusYAxisEvent = (IiPlotXEvents_OnGotFocusYAxisEventHandler) Delegate.Combine(this.onGotFocusYAxisEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGotFocusYAxisEvent = (IiPlotXEvents_OnGotFocusYAxisEventHandler) Delegate.Remove(this.onGotFocusYAxisEvent, value);
            }
        }

        /// <summary>
        /// Data-cursor focus gain, held in onGotFocusDataCursorEvent alongside, not inside, the
        /// data cursor click and change events.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusDataCursorEventHandler OnGotFocusDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGotFocusDataCursorEvent = (IiPlotXEvents_OnGotFocusDataCursorEventHandler) Delegate.Combine(this.onGotFocusDataCursorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGotFocusDataCursorEvent = (IiPlotXEvents_OnGotFocusDataCursorEventHandler) Delegate.Remove(this.onGotFocusDataCursorEvent, value);
            }
        }

        /// <summary>
        /// Backed by onGotFocusDataViewEvent.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusDataViewEventHandler OnGotFocusDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGotFocusDataViewEvent = (IiPlotXEvents_OnGotFocusDataViewEventHandler) Delegate.Combine(this.onGotFocusDataViewEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGotFocusDataViewEvent = (IiPlotXEvents_OnGotFocusDataViewEventHandler) Delegate.Remove(this.onGotFocusDataViewEvent, value);
            }
        }

        /// <summary>
        /// Legend focus gain, the last of the got-focus group, backed by onGotFocusLegendEvent.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusLegendEventHandler OnGotFocusLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGotFocusLegendEvent = (IiPlotXEvents_OnGotFocusLegendEventHandler) Delegate.Combine(this.onGotFocusLegendEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGotFocusLegendEvent = (IiPlotXEvents_OnGotFocusLegendEventHandler) Delegate.Remove(this.onGotFocusLegendEvent, value);
            }
        }

        /// <summary>
        /// Starts the lost-focus group, which mirrors the got-focus group element for element with
        /// its own fields.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusChannelEventHandler OnLostFocusChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLostFocusChannelEvent = (IiPlotXEvents_OnLostFocusChannelEventHandler) Delegate.Combine(this.onLostFocusChannelEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLostFocusChannelEvent = (IiPlotXEvents_OnLostFocusChannelEventHandler) Delegate.Remove(this.onLostFocusChannelEvent, value);
            }
        }

        /// <summary>
        /// Backed by onLostFocusXAxisEvent.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusXAxisEventHandler OnLostFocusXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLostFocusXAxisEvent = (IiPlotXEvents_OnLostFocusXAxisEventHandler) Delegate.Combine(this.onLostFocusXAxisEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLostFocusXAxisEvent = (IiPlotXEvents_OnLostFocusXAxisEventHandler) Delegate.Remove(this.onLostFocusXAxisEvent, value);
            }
        }

        /// <summary>
        /// Backed by onLostFocusYAxisEvent.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusYAxisEventHandler OnLostFocusYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLostFocusYAxisEvent = (IiPlotXEvents_OnLostFocusYAxisEventHandler) Delegate.Combine(this.onLostFocusYAxisEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLostFocusYAxisEvent = (IiPlotXEvents_OnLostFocusYAxisEventHandler) Delegate.Remove(this.onLostFocusYAxisEvent, value);
            }
        }

        /// <summary>
        /// Data-cursor focus loss, stored in onLostFocusDataCursorEvent.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusDataCursorEventHandler OnLostFocusDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLostFocusDataCursorEvent = (IiPlotXEvents_OnLostFocusDataCursorEventHandler) Delegate.Combine(this.onLostFocusDataCursorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLostFocusDataCursorEvent = (IiPlotXEvents_OnLostFocusDataCursorEventHandler) Delegate.Remove(this.onLostFocusDataCursorEvent, value);
            }
        }

        /// <summary>
        /// Backed by onLostFocusDataViewEvent.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusDataViewEventHandler OnLostFocusDataView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLostFocusDataViewEvent = (IiPlotXEvents_OnLostFocusDataViewEventHandler) Delegate.Combine(this.onLostFocusDataViewEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLostFocusDataViewEvent = (IiPlotXEvents_OnLostFocusDataViewEventHandler) Delegate.Remove(this.onLostFocusDataViewEvent, value);
            }
        }

        /// <summary>
        /// Legend focus loss, the last of the lost-focus group.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusLegendEventHandler OnLostFocusLegend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLostFocusLegendEvent = (IiPlotXEvents_OnLostFocusLegendEventHandler) Delegate.Combine(this.onLostFocusLegendEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLostFocusLegendEvent = (IiPlotXEvents_OnLostFocusLegendEventHandler) Delegate.Remove(this.onLostFocusLegendEvent, value);
            }
        }

        public event IiPlotXEvents_OnLimitLine1PositionChangeEventHandler OnLimitLine1PositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLimitLine1PositionChangeEvent = (IiPlotXEvents_OnLimitLine1PositionChangeEventHandler) Delegate.Combine(this.onLimitLine1PositionChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLimitLine1PositionChangeEvent = (IiPlotXEvents_OnLimitLine1PositionChangeEventHandler) Delegate.Remove(this.onLimitLine1PositionChangeEvent, value);
            }
        }

        public event IiPlotXEvents_OnLimitLine2PositionChangeEventHandler OnLimitLine2PositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLimitLine2PositionChangeEvent = (IiPlotXEvents_OnLimitLine2PositionChangeEventHandler) Delegate.Combine(this.onLimitLine2PositionChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLimitLine2PositionChangeEvent = (IiPlotXEvents_OnLimitLine2PositionChangeEventHandler) Delegate.Remove(this.onLimitLine2PositionChangeEvent, value);
            }
        }

        /// <summary>
        /// Plain EventHandler events bracket property loading; before and after are separate
        /// fields, so a handler on one is not run for the other.
        /// </summary>
        public event EventHandler OnBeforeLoadProperties
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onBeforeLoadPropertiesEvent = (EventHandler) Delegate.Combine(this.onBeforeLoadPropertiesEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onBeforeLoadPropertiesEvent = (EventHandler) Delegate.Remove(this.onBeforeLoadPropertiesEvent, value);
            }
        }

        /// <summary>
        /// Backed by onAfterLoadPropertiesEvent, typed as EventHandler like its before counterpart.
        /// </summary>
        public event EventHandler OnAfterLoadProperties
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAfterLoadPropertiesEvent = (EventHandler) Delegate.Combine(this.onAfterLoadPropertiesEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAfterLoadPropertiesEvent = (EventHandler) Delegate.Remove(this.onAfterLoadPropertiesEvent, value);
            }
        }

        /// <summary>
        /// Each method below follows the same guard: when ocx is null the call throws
        /// AxHost.InvalidActiveXStateException carrying the method name and MethodInvoke, instead
        /// of failing with a NullReferenceException on the dereference.
        /// </summary>
        public virtual void PreviewChart()
        {
            if (this.ocx == null)
            {
                // The string passed is the method's own name, so the exception message identifies
                // which call was made while the ActiveX object was not available; a renamed method
                // needs this literal updated to match.
                throw new AxHost.InvalidActiveXStateException("PreviewChart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PreviewChart();
        }

        /// <summary>
        /// No arguments and no result; after the guard it only forwards to ocx.
        /// </summary>
        public virtual void PrintSizeToFillPage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintSizeToFillPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintSizeToFillPage();
        }

        /// <summary>
        /// minutesPerMillimeter is forwarded unchecked, so zero, negative or NaN values reach the
        /// control as given and any range rule is the control's own.
        /// </summary>
        public virtual void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintAdjustXSpanToMinutesPerMillimeter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintAdjustXSpanToMinutesPerMillimeter(minutesPerMillimeter);
        }

        /// <summary>
        /// value is passed to ocx unchanged, null included, with no formatting or trimming on this
        /// side.
        /// </summary>
        public virtual void SetCustomizeLabelText(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCustomizeLabelText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCustomizeLabelText(value);
        }

        /// <summary>
        /// Mirrors the get_Channel accessor on ocx; index is passed through with no bounds check
        /// here, so out-of-range handling is left to the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotChannelX get_Channel(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Channel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Channel(index);
        }

        /// <summary>
        /// The returned channel object is whatever ocx returns for the name; nothing is cached
        /// here, so every call goes through to the control.
        /// </summary>
        public virtual iPlotLibrary.iPlotChannelX GetChannelByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetChannelByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChannelByName(value);
        }

        /// <summary>
        /// Name lookup for legends, returning the object form; GetLegendIndexByName further down
        /// returns an int for the same kind of name.
        /// </summary>
        public virtual iPlotLibrary.iPlotLegendX GetLegendByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLegendByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLegendByName(value);
        }

        /// <summary>
        /// Returns the table object for a name; get_Table gives the same kind of object by index.
        /// </summary>
        public virtual iPlotLibrary.iPlotTableX GetTableByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTableByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTableByName(value);
        }

        /// <summary>
        /// Returns the iPlotAxisX type, the same type GetYAxisByName returns, so the caller must
        /// track which lookup an axis came from; the two differ only in the ocx member they call.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX GetXAxisByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetXAxisByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetXAxisByName(value);
        }

        /// <summary>
        /// Forwards to the Y-axis lookup on ocx while returning the shared iPlotAxisX type.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX GetYAxisByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetYAxisByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetYAxisByName(value);
        }

        /// <summary>
        /// Object form of the data-view lookup; GetDataViewIndexByName forwards the same name to
        /// the index form.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataViewX GetDataViewByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataViewByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataViewByName(value);
        }

        /// <summary>
        /// Data-cursor lookup by name, returning the object ocx reports.
        /// </summary>
        public virtual iPlotLibrary.iPlotDataCursorX GetDataCursorByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataCursorByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataCursorByName(value);
        }

        /// <summary>
        /// Limit lookup by name; the index form is GetLimitIndexByName.
        /// </summary>
        public virtual iPlotLibrary.iPlotLimitX GetLimitByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitByName(value);
        }

        /// <summary>
        /// Label lookup by name, forwarding value unchanged.
        /// </summary>
        public virtual iPlotLibrary.iPlotLabelX GetLabelByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLabelByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLabelByName(value);
        }

        /// <summary>
        /// Annotation lookup by name; its index form is GetAnnotationIndexByName.
        /// </summary>
        public virtual iPlotLibrary.iPlotAnnotationX GetAnnotationByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnnotationByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnnotationByName(value);
        }

        /// <summary>
        /// The result is typed object because it is passed back exactly as ocx returns it, so
        /// callers must cast it themselves; compression is forwarded without a range check.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// fileName and compression are forwarded as given; the file is written by the control, not
        /// by this wrapper.
        /// </summary>
        public virtual void SaveImageToPNG(string fileName, int compression)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// Forwards a layout-manager refresh; this is a separate call from ReCalcLayout, and
        /// neither method calls the other.
        /// </summary>
        public virtual void RefreshLayoutManager()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshLayoutManager", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshLayoutManager();
        }

        /// <summary>
        /// Index-based table accessor; index is not validated here.
        /// </summary>
        public virtual iPlotLibrary.iPlotTableX get_Table(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Table", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Table(index);
        }

        /// <summary>
        /// The int result comes back unchanged from ocx.
        /// </summary>
        public virtual int AddTable()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTable();
        }

        /// <summary>
        /// Forwards index to ocx; no check against the current table count happens here.
        /// </summary>
        public virtual void DeleteTable(int index)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteTable(index);
        }

        /// <summary>
        /// Clears tables through a single ocx call rather than looping over DeleteTable.
        /// </summary>
        public virtual void RemoveAllTables()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllTables", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllTables();
        }

        /// <summary>
        /// Forwards a layout recalculation; RefreshLayoutManager is a separate call.
        /// </summary>
        public virtual void ReCalcLayout()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReCalcLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReCalcLayout();
        }

        /// <summary>
        /// The four indices keep the same order on the ocx call, source before destination and
        /// start before stop, so a swapped pair at a call site is not caught here.
        /// </summary>
        public virtual void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TransferChannelData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TransferChannelData(sourceChannelIndex, destinationChannelIndex, startIndex, stopIndex);
        }

        /// <summary>
        /// The only method in this file that adapts an argument: the System.Drawing Image must
        /// become an OLE picture before the control can take it.
        /// </summary>
        public virtual void ImageListAdd(int imageListIndex, Image aPicture)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // AxHost.GetIPictureFromPicture returns the OLE picture as object, so the cast to
            // stdole.IPictureDisp matches the parameter type of ocx.ImageListAdd; the conversion
            // runs only after the guard, so no picture is built for a call that is about to throw.
            stdole.IPictureDisp picture = (stdole.IPictureDisp) GetIPictureFromPicture(aPicture);
            this.ocx.ImageListAdd(imageListIndex, picture);
        }

        /// <summary>
        /// Index form of the data-view lookup; the int is whatever ocx reports for the name.
        /// </summary>
        public virtual int GetDataViewIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataViewIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataViewIndexByName(value);
        }

        /// <summary>
        /// Toolbars have only this index lookup by name among the methods here; no object-returning
        /// toolbar lookup is declared.
        /// </summary>
        public virtual int GetToolBarIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetToolBarIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetToolBarIndexByName(value);
        }

        /// <summary>
        /// Legend index by name, the int counterpart of GetLegendByName.
        /// </summary>
        public virtual int GetLegendIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLegendIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLegendIndexByName(value);
        }

        /// <summary>
        /// Annotation index by name, forwarding value unchanged.
        /// </summary>
        public virtual int GetAnnotationIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnnotationIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnnotationIndexByName(value);
        }

        /// <summary>
        /// Data-cursor index by name; the object form is GetDataCursorByName.
        /// </summary>
        public virtual int GetDataCursorIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataCursorIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataCursorIndexByName(value);
        }

        /// <summary>
        /// Label index by name, paired with GetLabelByName.
        /// </summary>
        public virtual int GetLabelIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLabelIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLabelIndexByName(value);
        }

        /// <summary>
        /// Limit index by name, paired with GetLimitByName.
        /// </summary>
        public virtual int GetLimitIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLimitIndexByName(value);
        }

        /// <summary>
        /// Table index by name; the int it returns comes from ocx unchanged.
        /// </summary>
        public virtual int GetTableIndexByName(string value)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTableIndexByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTableIndexByName(value);
        }
    }
}
