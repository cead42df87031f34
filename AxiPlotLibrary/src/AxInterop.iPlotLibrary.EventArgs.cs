/*
 * Defines event-argument holders and handler delegates for two COM plot controls, one set named
 * IiPlotXEvents_* and one IiXYPlotXEvents_*, plus a sink class per control that implements its
 * event interface from iPlotLibrary. Each holder's constructor copies its parameters, in declared
 * order, into public fields of the same names with no checks. Each delegate takes the sender as
 * object and one holder, so handlers read fields from it and may overwrite them. Each sink keeps
 * the host wrapper passed to its constructor and exposes one public virtual method per interface
 * callback.
 */
namespace AxiPlotLibrary
{
    using System;

    /// <summary>
    /// Holds one int index; the other single-index classes below share this shape but are distinct
    /// types, so a handler written for one cannot be attached to another's delegate without
    /// changing its signature.
    /// </summary>
    public class IiPlotXEvents_OnAddAnnotationEvent
    {
        /// <summary>
        /// Public and writable; because the holder is a class, a value a handler assigns here is
        /// seen by any other code holding the same instance afterwards.
        /// </summary>
        public int index;

        /// <summary>
        /// Copies the argument as given; zero, negative or out-of-range indexes are not rejected.
        /// </summary>
        public IiPlotXEvents_OnAddAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// The sender arrives as object, so a handler that needs the plot must cast it; all event data
    /// comes only through e.
    /// </summary>
    public delegate void IiPlotXEvents_OnAddAnnotationEventHandler(object sender, IiPlotXEvents_OnAddAnnotationEvent e);

    /// <summary>
    /// Single-index holder for adding a channel; built and read exactly like the annotation variant
    /// above.
    /// </summary>
    public class IiPlotXEvents_OnAddChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnAddChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Paired one-to-one with IiPlotXEvents_OnAddChannelEvent; a method group attached here must
    /// take exactly that argument type.
    /// </summary>
    public delegate void IiPlotXEvents_OnAddChannelEventHandler(object sender, IiPlotXEvents_OnAddChannelEvent e);

    /// <summary>
    /// Single-index holder for adding a data cursor.
    /// </summary>
    public class IiPlotXEvents_OnAddDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnAddDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddDataCursorEventHandler(object sender, IiPlotXEvents_OnAddDataCursorEvent e);

    /// <summary>
    /// Single-index holder for adding a data view.
    /// </summary>
    public class IiPlotXEvents_OnAddDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnAddDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddDataViewEventHandler(object sender, IiPlotXEvents_OnAddDataViewEvent e);

    /// <summary>
    /// Single-index holder; nothing ties the stored index to an existing legend, it is whatever the
    /// caller passed.
    /// </summary>
    public class IiPlotXEvents_OnAddLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnAddLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddLegendEventHandler(object sender, IiPlotXEvents_OnAddLegendEvent e);

    /// <summary>
    /// Single-index holder for adding a limit.
    /// </summary>
    public class IiPlotXEvents_OnAddLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnAddLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddLimitEventHandler(object sender, IiPlotXEvents_OnAddLimitEvent e);

    /// <summary>
    /// Single-index holder for adding a table; among these IiPlotX holders the table appears only
    /// in the add, remove and mouse-cursor classes.
    /// </summary>
    public class IiPlotXEvents_OnAddTableEvent
    {
        public int index;

        public IiPlotXEvents_OnAddTableEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddTableEventHandler(object sender, IiPlotXEvents_OnAddTableEvent e);

    /// <summary>
    /// Single-index holder for adding an X axis; the Y-axis twin just below differs only in type
    /// name.
    /// </summary>
    public class IiPlotXEvents_OnAddXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnAddXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddXAxisEventHandler(object sender, IiPlotXEvents_OnAddXAxisEvent e);

    /// <summary>
    /// A distinct type from the X-axis holder even though both carry one int, which keeps X and Y
    /// handlers from being mixed up at compile time.
    /// </summary>
    public class IiPlotXEvents_OnAddYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnAddYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAddYAxisEventHandler(object sender, IiPlotXEvents_OnAddYAxisEvent e);

    /// <summary>
    /// Single-index holder; the Finished holder just below has the identical field, so the two
    /// events differ only by type and by which delegate carries them.
    /// </summary>
    public class IiPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
        public int index;

        public IiPlotXEvents_OnAnnotationCoordinatesChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e);

    public class IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
        public int index;

        public IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e);

    public delegate void IiPlotXEvents_OnAnnotationMoveUserEventHandler(object sender, IiPlotXEvents_OnAnnotationMoveUserEvent e);

    public delegate void IiPlotXEvents_OnAnnotationResizeUserEventHandler(object sender, IiPlotXEvents_OnAnnotationResizeUserEvent e);

    /// <summary>
    /// Single-index holder for the before-data-cursor-update event; as with all holders, a
    /// handler's change to index stays on this object.
    /// </summary>
    public class IiPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
        public int index;

        public IiPlotXEvents_OnBeforeDataCursorUpdateEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler(object sender, IiPlotXEvents_OnBeforeDataCursorUpdateEvent e);

    /// <summary>
    /// Single-index holder; the int is stored without any page check, so 0 or negative values pass
    /// through.
    /// </summary>
    public class IiPlotXEvents_OnBeforePrintPageEvent
    {
        public int index;

        public IiPlotXEvents_OnBeforePrintPageEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnBeforePrintPageEventHandler(object sender, IiPlotXEvents_OnBeforePrintPageEvent e);

    /// <summary>
    /// Single-index holder for the before-toolbar-click event, paired with the plain toolbar-click
    /// holder further down.
    /// </summary>
    public class IiPlotXEvents_OnBeforeToolBarButtonClickEvent
    {
        public int index;

        public IiPlotXEvents_OnBeforeToolBarButtonClickEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler(object sender, IiPlotXEvents_OnBeforeToolBarButtonClickEvent e);

    /// <summary>
    /// Carries four ints for the edges of a box; the constructor does not order them, so (50, 0,
    /// 10, 0) keeps left 50 and right 10.
    /// </summary>
    public class IiPlotXEvents_OnBeforeZoomBoxEvent
    {
        /// <summary>
        /// The four public fields follow the same left, top, right, bottom order as the constructor
        /// parameters.
        /// </summary>
        public int left;
        public int top;
        public int right;
        public int bottom;

        /// <summary>
        /// Four ints in a row make misordering silent: calling (10, 110, 20, 80) while meaning left
        /// 10, right 110, top 20, bottom 80 stores top 110 and right 20, so a width computed as
        /// right - left comes out 10 instead of 100.
        /// </summary>
        public IiPlotXEvents_OnBeforeZoomBoxEvent(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }

    /// <summary>
    /// Handlers get the same box object the raiser built, so edits to its edges are visible to the
    /// raiser if it reads them back afterwards.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforeZoomBoxEventHandler(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent e);

    public delegate void IiPlotXEvents_OnClickAnnotationEventHandler(object sender, IiPlotXEvents_OnClickAnnotationEvent e);

    /// <summary>
    /// Single-index holder for a click on a channel.
    /// </summary>
    public class IiPlotXEvents_OnClickChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickChannelEventHandler(object sender, IiPlotXEvents_OnClickChannelEvent e);

    /// <summary>
    /// Single-index holder; the click and double-click holders for data cursors share this layout.
    /// </summary>
    public class IiPlotXEvents_OnClickDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickDataCursorEventHandler(object sender, IiPlotXEvents_OnClickDataCursorEvent e);

    public delegate void IiPlotXEvents_OnClickDataPointEventHandler(object sender, IiPlotXEvents_OnClickDataPointEvent e);

    /// <summary>
    /// Single-index holder for a click on a data view.
    /// </summary>
    public class IiPlotXEvents_OnClickDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickDataViewEventHandler(object sender, IiPlotXEvents_OnClickDataViewEvent e);

    /// <summary>
    /// Single-index holder for a click on a legend.
    /// </summary>
    public class IiPlotXEvents_OnClickLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickLegendEventHandler(object sender, IiPlotXEvents_OnClickLegendEvent e);

    /// <summary>
    /// Single-index holder for a click on a limit.
    /// </summary>
    public class IiPlotXEvents_OnClickLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickLimitEventHandler(object sender, IiPlotXEvents_OnClickLimitEvent e);

    /// <summary>
    /// Single-index holder for a click on an X axis.
    /// </summary>
    public class IiPlotXEvents_OnClickXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickXAxisEventHandler(object sender, IiPlotXEvents_OnClickXAxisEvent e);

    /// <summary>
    /// Single-index holder for a click on a Y axis.
    /// </summary>
    public class IiPlotXEvents_OnClickYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnClickYAxisEventHandler(object sender, IiPlotXEvents_OnClickYAxisEvent e);

    /// <summary>
    /// Single-index holder for a data-cursor change.
    /// </summary>
    public class IiPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDataCursorChangeEventHandler(object sender, IiPlotXEvents_OnDataCursorChangeEvent e);

    /// <summary>
    /// Pairs an index with text; aText is a writable string field, so a handler replaces the text
    /// by assigning a new string, and a null argument is stored as null.
    /// </summary>
    public class IiPlotXEvents_OnDataCursorCustomizeHintEvent
    {
        public int index;
        /// <summary>
        /// Strings are immutable, so reassigning this field never alters the string object the
        /// caller passed in; only code reading this field sees the new text.
        /// </summary>
        public string aText;

        public IiPlotXEvents_OnDataCursorCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public delegate void IiPlotXEvents_OnDataCursorCustomizeHintEventHandler(object sender, IiPlotXEvents_OnDataCursorCustomizeHintEvent e);

    public delegate void IiPlotXEvents_OnDataPointCustomizeHintEventHandler(object sender, IiPlotXEvents_OnDataPointCustomizeHintEvent e);

    /// <summary>
    /// Two ints, channelIndex then dataIndex; since both are int, passing them swapped compiles and
    /// silently mislabels the point.
    /// </summary>
    public class IiPlotXEvents_OnDataPointMovedEvent
    {
        public int channelIndex;
        public int dataIndex;

        /// <summary>
        /// Example: (2, 15) stores channelIndex 2 and dataIndex 15; neither is checked against the
        /// plot's data.
        /// </summary>
        public IiPlotXEvents_OnDataPointMovedEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public delegate void IiPlotXEvents_OnDataPointMovedEventHandler(object sender, IiPlotXEvents_OnDataPointMovedEvent e);

    /// <summary>
    /// Single-index holder for a double-click on an annotation.
    /// </summary>
    public class IiPlotXEvents_OnDblClickAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickAnnotationEventHandler(object sender, IiPlotXEvents_OnDblClickAnnotationEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a channel.
    /// </summary>
    public class IiPlotXEvents_OnDblClickChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickChannelEventHandler(object sender, IiPlotXEvents_OnDblClickChannelEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a data cursor.
    /// </summary>
    public class IiPlotXEvents_OnDblClickDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickDataCursorEventHandler(object sender, IiPlotXEvents_OnDblClickDataCursorEvent e);

    /// <summary>
    /// Same two-int layout as the data-point-moved holder, kept as a separate type for the
    /// double-click delegate.
    /// </summary>
    public class IiPlotXEvents_OnDblClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiPlotXEvents_OnDblClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickDataPointEventHandler(object sender, IiPlotXEvents_OnDblClickDataPointEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a data view.
    /// </summary>
    public class IiPlotXEvents_OnDblClickDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickDataViewEventHandler(object sender, IiPlotXEvents_OnDblClickDataViewEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a legend.
    /// </summary>
    public class IiPlotXEvents_OnDblClickLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickLegendEventHandler(object sender, IiPlotXEvents_OnDblClickLegendEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a limit.
    /// </summary>
    public class IiPlotXEvents_OnDblClickLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickLimitEventHandler(object sender, IiPlotXEvents_OnDblClickLimitEvent e);

    /// <summary>
    /// Single-index holder for a double-click on an X axis.
    /// </summary>
    public class IiPlotXEvents_OnDblClickXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickXAxisEventHandler(object sender, IiPlotXEvents_OnDblClickXAxisEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a Y axis.
    /// </summary>
    public class IiPlotXEvents_OnDblClickYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnDblClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnDblClickYAxisEventHandler(object sender, IiPlotXEvents_OnDblClickYAxisEvent e);

    /// <summary>
    /// Index plus a short cursor; the field is writable, so a handler can replace the cursor value
    /// held on this object.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorAnnotationEvent
    {
        public int index;
        /// <summary>
        /// short holds -32768 to 32767; an int value needs an explicit cast, which wraps silently
        /// outside that range, e.g. (short)40000 gives -25536.
        /// </summary>
        public short cursor;

        /// <summary>
        /// Arguments are stored in order index, cursor; their differing types stop them being
        /// swapped by accident.
        /// </summary>
        public IiPlotXEvents_OnGetMouseCursorAnnotationEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorAnnotationEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorAnnotationEvent e);

    /// <summary>
    /// Same index-and-cursor layout as the annotation variant, for channels.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorChannelEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorChannelEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorChannelEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorChannelEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorDataCursorEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorDataCursorEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorDataCursorEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorDataCursorEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for data views.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorDataViewEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorDataViewEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorDataViewEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorDataViewEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for legends.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorLegendEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorLegendEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorLegendEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorLegendEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for limits.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorLimitEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorLimitEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorLimitEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorLimitEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for tables.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorTableEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorTableEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorTableEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorTableEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for X axes.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorXAxisEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorXAxisEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorXAxisEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorXAxisEvent e);

    /// <summary>
    /// Same index-and-cursor layout, for Y axes; nine such classes exist in this IiPlotX set, all
    /// with identical fields.
    /// </summary>
    public class IiPlotXEvents_OnGetMouseCursorYAxisEvent
    {
        public int index;
        public short cursor;

        public IiPlotXEvents_OnGetMouseCursorYAxisEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiPlotXEvents_OnGetMouseCursorYAxisEventHandler(object sender, IiPlotXEvents_OnGetMouseCursorYAxisEvent e);

    /// <summary>
    /// Single-index holder for focus gained on an annotation; the lost-focus counterpart further
    /// down has the same field.
    /// </summary>
    public class IiPlotXEvents_OnGotFocusAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnGotFocusAnnotationEventHandler(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent e);

    public delegate void IiPlotXEvents_OnGotFocusChannelEventHandler(object sender, IiPlotXEvents_OnGotFocusChannelEvent e);

    public delegate void IiPlotXEvents_OnGotFocusDataCursorEventHandler(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent e);

    public delegate void IiPlotXEvents_OnGotFocusDataViewEventHandler(object sender, IiPlotXEvents_OnGotFocusDataViewEvent e);

    public delegate void IiPlotXEvents_OnGotFocusLegendEventHandler(object sender, IiPlotXEvents_OnGotFocusLegendEvent e);

    public delegate void IiPlotXEvents_OnGotFocusXAxisEventHandler(object sender, IiPlotXEvents_OnGotFocusXAxisEvent e);

    public delegate void IiPlotXEvents_OnGotFocusYAxisEventHandler(object sender, IiPlotXEvents_OnGotFocusYAxisEvent e);

    /// <summary>
    /// Stores keyCode then shift, both short, so the compiler cannot catch the two swapped.
    /// </summary>
    public class IiPlotXEvents_OnKeyDownEvent
    {
        public short keyCode;
        public short shift;

        /// <summary>
        /// Example: (65, 1) gives keyCode 65 and shift 1; values are kept exactly as passed, with
        /// no mapping to System.Windows.Forms.Keys.
        /// </summary>
        public IiPlotXEvents_OnKeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void IiPlotXEvents_OnKeyDownEventHandler(object sender, IiPlotXEvents_OnKeyDownEvent e);

    /// <summary>
    /// Single short field; turning it into a character needs an explicit cast, e.g. (char)65 is
    /// 'A'.
    /// </summary>
    public class IiPlotXEvents_OnKeyPressEvent
    {
        public short keyAscii;

        public IiPlotXEvents_OnKeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void IiPlotXEvents_OnKeyPressEventHandler(object sender, IiPlotXEvents_OnKeyPressEvent e);

    /// <summary>
    /// Same keyCode and shift layout as the key-down holder, as a separate type.
    /// </summary>
    public class IiPlotXEvents_OnKeyUpEvent
    {
        public short keyCode;
        public short shift;

        public IiPlotXEvents_OnKeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void IiPlotXEvents_OnKeyUpEventHandler(object sender, IiPlotXEvents_OnKeyUpEvent e);

    public delegate void IiPlotXEvents_OnLimitLine1PositionChangeEventHandler(object sender, IiPlotXEvents_OnLimitLine1PositionChangeEvent e);

    public delegate void IiPlotXEvents_OnLimitLine2PositionChangeEventHandler(object sender, IiPlotXEvents_OnLimitLine2PositionChangeEvent e);

    /// <summary>
    /// Single-index holder for focus lost on an annotation.
    /// </summary>
    public class IiPlotXEvents_OnLostFocusAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnLostFocusAnnotationEventHandler(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent e);

    public delegate void IiPlotXEvents_OnLostFocusChannelEventHandler(object sender, IiPlotXEvents_OnLostFocusChannelEvent e);

    public delegate void IiPlotXEvents_OnLostFocusDataCursorEventHandler(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent e);

    public delegate void IiPlotXEvents_OnLostFocusDataViewEventHandler(object sender, IiPlotXEvents_OnLostFocusDataViewEvent e);

    public delegate void IiPlotXEvents_OnLostFocusLegendEventHandler(object sender, IiPlotXEvents_OnLostFocusLegendEvent e);

    public delegate void IiPlotXEvents_OnLostFocusXAxisEventHandler(object sender, IiPlotXEvents_OnLostFocusXAxisEvent e);

    public delegate void IiPlotXEvents_OnLostFocusYAxisEventHandler(object sender, IiPlotXEvents_OnLostFocusYAxisEvent e);

    /// <summary>
    /// button and shift are short while x and y are int; the constructor keeps all four as passed,
    /// including negative coordinates.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Positional order is button, shift, x, y; swapping the two shorts or the two ints
        /// compiles without warning.
        /// </summary>
        public IiPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    /// <summary>
    /// Two int indexes followed by two doubles; the doubles are stored as given, so NaN or infinity
    /// passes through.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownAnnotationEvent
    {
        public int nAnnotationDataViewIndex;
        public int nAnnotationIndex;
        public double dXValue;
        public double dYValue;

        /// <summary>
        /// Example: (0, 3, 1.5, -2.0) stores nAnnotationDataViewIndex 0, nAnnotationIndex 3,
        /// dXValue 1.5 and dYValue -2.0.
        /// </summary>
        public IiPlotXEvents_OnMouseDownAnnotationEvent(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            this.nAnnotationDataViewIndex = nAnnotationDataViewIndex;
            this.nAnnotationIndex = nAnnotationIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseDownAnnotationEvent e);

    /// <summary>
    /// Starts with a string, then an int point number and two doubles; this string-first layout
    /// recurs in the channel and limit mouse holders.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownChannelEvent
    {
        /// <summary>
        /// Holds null if the raiser passes null; a handler that calls string methods on it needs to
        /// test for that first.
        /// </summary>
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseDownChannelEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownChannelEventHandler(object sender, IiPlotXEvents_OnMouseDownChannelEvent e);

    /// <summary>
    /// Like the channel holder but without a point number: text, then x and y values.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataCursorEvent
    {
        public string sText;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseDownDataCursorEvent(string sText, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseDownDataCursorEvent e);

    public delegate void IiPlotXEvents_OnMouseDownDataPointEventHandler(object sender, IiPlotXEvents_OnMouseDownDataPointEvent e);

    /// <summary>
    /// Two int axis indexes then two doubles; nXAxisIndex comes first, and swapping the indexes or
    /// the values compiles silently.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownDataViewEvent
    {
        public int nXAxisIndex;
        public int nYAxisIndex;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseDownDataViewEvent(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.nYAxisIndex = nYAxisIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownDataViewEventHandler(object sender, IiPlotXEvents_OnMouseDownDataViewEvent e);

    /// <summary>
    /// Carries only a string, stored as passed.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownLegendEvent
    {
        public string sText;

        public IiPlotXEvents_OnMouseDownLegendEvent(string sText)
        {
            this.sText = sText;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownLegendEventHandler(object sender, IiPlotXEvents_OnMouseDownLegendEvent e);

    /// <summary>
    /// Same string, int, double, double layout as the channel mouse-down holder, but a distinct
    /// type.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownLimitEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseDownLimitEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownLimitEventHandler(object sender, IiPlotXEvents_OnMouseDownLimitEvent e);

    /// <summary>
    /// One axis index and one double; the Y twin below differs only in field and type name.
    /// </summary>
    public class IiPlotXEvents_OnMouseDownXAxisEvent
    {
        public int nXAxisIndex;
        public double dValue;

        public IiPlotXEvents_OnMouseDownXAxisEvent(int nXAxisIndex, double dValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.dValue = dValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownXAxisEventHandler(object sender, IiPlotXEvents_OnMouseDownXAxisEvent e);

    public class IiPlotXEvents_OnMouseDownYAxisEvent
    {
        public int nYAxisIndex;
        public double dValue;

        public IiPlotXEvents_OnMouseDownYAxisEvent(int nYAxisIndex, double dValue)
        {
            this.nYAxisIndex = nYAxisIndex;
            this.dValue = dValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseDownYAxisEventHandler(object sender, IiPlotXEvents_OnMouseDownYAxisEvent e);

    /// <summary>
    /// Mouse-move twin of the mouse-down holder: same four fields in the same order.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveEventHandler(object sender, IiPlotXEvents_OnMouseMoveEvent e);

    /// <summary>
    /// Layout identical to the mouse-down annotation holder: two ints, then two doubles.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveAnnotationEvent
    {
        public int nAnnotationDataViewIndex;
        public int nAnnotationIndex;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseMoveAnnotationEvent(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            this.nAnnotationDataViewIndex = nAnnotationDataViewIndex;
            this.nAnnotationIndex = nAnnotationIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseMoveAnnotationEvent e);

    /// <summary>
    /// Same string, point, x, y layout as the channel mouse-down holder.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveChannelEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseMoveChannelEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveChannelEventHandler(object sender, IiPlotXEvents_OnMouseMoveChannelEvent e);

    /// <summary>
    /// Text and two doubles, matching the data-cursor mouse-down holder.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveDataCursorEvent
    {
        public string sText;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseMoveDataCursorEvent(string sText, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataCursorEvent e);

    public delegate void IiPlotXEvents_OnMouseMoveDataPointEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataPointEvent e);

    /// <summary>
    /// Two axis indexes and two values, matching the data-view mouse-down holder.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveDataViewEvent
    {
        public int nXAxisIndex;
        public int nYAxisIndex;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseMoveDataViewEvent(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.nYAxisIndex = nYAxisIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveDataViewEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent e);

    /// <summary>
    /// Single string, matching the legend mouse-down holder.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveLegendEvent
    {
        public string sText;

        public IiPlotXEvents_OnMouseMoveLegendEvent(string sText)
        {
            this.sText = sText;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveLegendEventHandler(object sender, IiPlotXEvents_OnMouseMoveLegendEvent e);

    /// <summary>
    /// Same string, point, x, y layout as the limit mouse-down holder.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveLimitEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseMoveLimitEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveLimitEventHandler(object sender, IiPlotXEvents_OnMouseMoveLimitEvent e);

    /// <summary>
    /// One X-axis index and one double value.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveXAxisEvent
    {
        public int nXAxisIndex;
        public double dValue;

        public IiPlotXEvents_OnMouseMoveXAxisEvent(int nXAxisIndex, double dValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.dValue = dValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveXAxisEventHandler(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent e);

    /// <summary>
    /// One Y-axis index and one double value.
    /// </summary>
    public class IiPlotXEvents_OnMouseMoveYAxisEvent
    {
        public int nYAxisIndex;
        public double dValue;

        public IiPlotXEvents_OnMouseMoveYAxisEvent(int nYAxisIndex, double dValue)
        {
            this.nYAxisIndex = nYAxisIndex;
            this.dValue = dValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseMoveYAxisEventHandler(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent e);

    /// <summary>
    /// Mouse-up twin of the mouse-down holder; the same button, shift, x, y order applies.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPlotXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpEventHandler(object sender, IiPlotXEvents_OnMouseUpEvent e);

    /// <summary>
    /// Two ints and two doubles, as in the other annotation mouse holders.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpAnnotationEvent
    {
        public int nAnnotationDataViewIndex;
        public int nAnnotationIndex;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseUpAnnotationEvent(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            this.nAnnotationDataViewIndex = nAnnotationDataViewIndex;
            this.nAnnotationIndex = nAnnotationIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent e);

    /// <summary>
    /// String, point number, then x and y values.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpChannelEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseUpChannelEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpChannelEventHandler(object sender, IiPlotXEvents_OnMouseUpChannelEvent e);

    /// <summary>
    /// Text and two doubles, no point number.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpDataCursorEvent
    {
        public string sText;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseUpDataCursorEvent(string sText, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseUpDataCursorEvent e);

    public delegate void IiPlotXEvents_OnMouseUpDataPointEventHandler(object sender, IiPlotXEvents_OnMouseUpDataPointEvent e);

    /// <summary>
    /// Two axis indexes then two doubles; same misordering risk as the down and move variants.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpDataViewEvent
    {
        public int nXAxisIndex;
        public int nYAxisIndex;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseUpDataViewEvent(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.nYAxisIndex = nYAxisIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpDataViewEventHandler(object sender, IiPlotXEvents_OnMouseUpDataViewEvent e);

    /// <summary>
    /// Single string field.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpLegendEvent
    {
        public string sText;

        public IiPlotXEvents_OnMouseUpLegendEvent(string sText)
        {
            this.sText = sText;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpLegendEventHandler(object sender, IiPlotXEvents_OnMouseUpLegendEvent e);

    /// <summary>
    /// String, point number, then x and y values, as a limit holder.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpLimitEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiPlotXEvents_OnMouseUpLimitEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpLimitEventHandler(object sender, IiPlotXEvents_OnMouseUpLimitEvent e);

    /// <summary>
    /// X-axis index and value.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpXAxisEvent
    {
        public int nXAxisIndex;
        public double dValue;

        public IiPlotXEvents_OnMouseUpXAxisEvent(int nXAxisIndex, double dValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.dValue = dValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpXAxisEventHandler(object sender, IiPlotXEvents_OnMouseUpXAxisEvent e);

    /// <summary>
    /// Y-axis index and value.
    /// </summary>
    public class IiPlotXEvents_OnMouseUpYAxisEvent
    {
        public int nYAxisIndex;
        public double dValue;

        public IiPlotXEvents_OnMouseUpYAxisEvent(int nYAxisIndex, double dValue)
        {
            this.nYAxisIndex = nYAxisIndex;
            this.dValue = dValue;
        }
    }

    public delegate void IiPlotXEvents_OnMouseUpYAxisEventHandler(object sender, IiPlotXEvents_OnMouseUpYAxisEvent e);

    public delegate void IiPlotXEvents_OnMouseWheelAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseWheelAnnotationEvent e);

    public delegate void IiPlotXEvents_OnMouseWheelChannelEventHandler(object sender, IiPlotXEvents_OnMouseWheelChannelEvent e);

    public delegate void IiPlotXEvents_OnMouseWheelDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseWheelDataCursorEvent e);

    /// <summary>
    /// Five values: index, wheelData, shift, then screen x and y; wheelData is a signed int, so
    /// negative values are kept.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelDataViewEvent
    {
        public int index;
        /// <summary>
        /// Only its type separates the short shift from its int neighbours; an int passed here
        /// needs a cast.
        /// </summary>
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        /// <summary>
        /// Order is index, wheelData, shift, screenX, screenY; four are int, so misplacing one
        /// compiles, e.g. (120, 0, 0, 300, 400) stores index 120 and wheelData 0.
        /// </summary>
        public IiPlotXEvents_OnMouseWheelDataViewEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnMouseWheelDataViewEventHandler(object sender, IiPlotXEvents_OnMouseWheelDataViewEvent e);

    /// <summary>
    /// Same five-field wheel layout, for legends.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelLegendEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelLegendEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnMouseWheelLegendEventHandler(object sender, IiPlotXEvents_OnMouseWheelLegendEvent e);

    public delegate void IiPlotXEvents_OnMouseWheelLimitEventHandler(object sender, IiPlotXEvents_OnMouseWheelLimitEvent e);

    /// <summary>
    /// Same five-field wheel layout, for X axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelXAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelXAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnMouseWheelXAxisEventHandler(object sender, IiPlotXEvents_OnMouseWheelXAxisEvent e);

    /// <summary>
    /// Same five-field wheel layout, for Y axes.
    /// </summary>
    public class IiPlotXEvents_OnMouseWheelYAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnMouseWheelYAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnMouseWheelYAxisEventHandler(object sender, IiPlotXEvents_OnMouseWheelYAxisEvent e);

    /// <summary>
    /// Index with screen x and y; three ints, so argument order is the only safeguard.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuAnnotationEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuAnnotationEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuAnnotationEventHandler(object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent e);

    /// <summary>
    /// Index and screen position, same as the annotation popup holder.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuChannelEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuChannelEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuChannelEventHandler(object sender, IiPlotXEvents_OnPopupMenuChannelEvent e);

    /// <summary>
    /// Index and screen position, for data cursors.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuDataCursorEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuDataCursorEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuDataCursorEventHandler(object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent e);

    /// <summary>
    /// Index and screen position, for data views.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuDataViewEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuDataViewEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuDataViewEventHandler(object sender, IiPlotXEvents_OnPopupMenuDataViewEvent e);

    /// <summary>
    /// Index and screen position, for legends.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuLegendEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuLegendEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuLegendEventHandler(object sender, IiPlotXEvents_OnPopupMenuLegendEvent e);

    /// <summary>
    /// Index and screen position, for limits.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuLimitEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuLimitEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuLimitEventHandler(object sender, IiPlotXEvents_OnPopupMenuLimitEvent e);

    /// <summary>
    /// Index and screen position, for X axes.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuXAxisEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuXAxisEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuXAxisEventHandler(object sender, IiPlotXEvents_OnPopupMenuXAxisEvent e);

    /// <summary>
    /// Index and screen position, for Y axes; eight popup holders share this layout.
    /// </summary>
    public class IiPlotXEvents_OnPopupMenuYAxisEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiPlotXEvents_OnPopupMenuYAxisEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    public delegate void IiPlotXEvents_OnPopupMenuYAxisEventHandler(object sender, IiPlotXEvents_OnPopupMenuYAxisEvent e);

    /// <summary>
    /// Single-index holder for removing an annotation; the remove holders mirror the add holders
    /// near the top.
    /// </summary>
    public class IiPlotXEvents_OnRemoveAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveAnnotationEventHandler(object sender, IiPlotXEvents_OnRemoveAnnotationEvent e);

    /// <summary>
    /// Single-index holder for removing a channel.
    /// </summary>
    public class IiPlotXEvents_OnRemoveChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveChannelEventHandler(object sender, IiPlotXEvents_OnRemoveChannelEvent e);

    /// <summary>
    /// Single-index holder for removing a data cursor.
    /// </summary>
    public class IiPlotXEvents_OnRemoveDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveDataCursorEventHandler(object sender, IiPlotXEvents_OnRemoveDataCursorEvent e);

    /// <summary>
    /// Single-index holder for removing a data view.
    /// </summary>
    public class IiPlotXEvents_OnRemoveDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveDataViewEventHandler(object sender, IiPlotXEvents_OnRemoveDataViewEvent e);

    /// <summary>
    /// Single-index holder for removing a legend.
    /// </summary>
    public class IiPlotXEvents_OnRemoveLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveLegendEventHandler(object sender, IiPlotXEvents_OnRemoveLegendEvent e);

    /// <summary>
    /// Single-index holder for removing a limit.
    /// </summary>
    public class IiPlotXEvents_OnRemoveLimitEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveLimitEventHandler(object sender, IiPlotXEvents_OnRemoveLimitEvent e);

    /// <summary>
    /// Single-index holder for removing a table.
    /// </summary>
    public class IiPlotXEvents_OnRemoveTableEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveTableEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveTableEventHandler(object sender, IiPlotXEvents_OnRemoveTableEvent e);

    /// <summary>
    /// Single-index holder for removing an X axis.
    /// </summary>
    public class IiPlotXEvents_OnRemoveXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveXAxisEventHandler(object sender, IiPlotXEvents_OnRemoveXAxisEvent e);

    /// <summary>
    /// Single-index holder for removing a Y axis.
    /// </summary>
    public class IiPlotXEvents_OnRemoveYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnRemoveYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnRemoveYAxisEventHandler(object sender, IiPlotXEvents_OnRemoveYAxisEvent e);

    /// <summary>
    /// Single-index holder for a toolbar-button click; the before-click holder above has the same
    /// field.
    /// </summary>
    public class IiPlotXEvents_OnToolBarButtonClickEvent
    {
        public int index;

        public IiPlotXEvents_OnToolBarButtonClickEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnToolBarButtonClickEventHandler(object sender, IiPlotXEvents_OnToolBarButtonClickEvent e);

    /// <summary>
    /// Index and replaceable text, the same layout as the data-cursor hint holder.
    /// </summary>
    public class IiPlotXEvents_OnToolBarCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnToolBarCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public delegate void IiPlotXEvents_OnToolBarCustomizeHintEventHandler(object sender, IiPlotXEvents_OnToolBarCustomizeHintEvent e);

    /// <summary>
    /// Index and replaceable text for an X-axis hint.
    /// </summary>
    public class IiPlotXEvents_OnXAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnXAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public delegate void IiPlotXEvents_OnXAxisCustomizeHintEventHandler(object sender, IiPlotXEvents_OnXAxisCustomizeHintEvent e);

    /// <summary>
    /// Index, a double value, then a string label; the label field can be reassigned by handlers,
    /// while value is stored as given.
    /// </summary>
    public class IiPlotXEvents_OnXAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiPlotXEvents_OnXAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    public delegate void IiPlotXEvents_OnXAxisCustomizeLabelEventHandler(object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent e);

    /// <summary>
    /// Carries index, oldValue and newValue with nothing enforcing that they differ. Example: (0,
    /// 5.0, 2.5) stores oldValue 5.0 and newValue 2.5, so a handler computing newValue - oldValue
    /// gets -2.5.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        /// <summary>
        /// oldValue comes before newValue and both are double, so a reversed call compiles and
        /// flips the sign of any derived change.
        /// </summary>
        public IiPlotXEvents_OnXAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public delegate void IiPlotXEvents_OnXAxisMinChangeEventHandler(object sender, IiPlotXEvents_OnXAxisMinChangeEvent e);

    /// <summary>
    /// Same index, old, new layout, for the minimum span.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnXAxisMinSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeEventHandler(object sender, IiPlotXEvents_OnXAxisMinSpanChangeEvent e);

    /// <summary>
    /// Index only; the min-span change holder before it carries old and new values, this one does
    /// not.
    /// </summary>
    public class IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent
    {
        public int index;

        public IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler(object sender, IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e);

    /// <summary>
    /// Index with old and new span values, in the same order as the min-change holder.
    /// </summary>
    public class IiPlotXEvents_OnXAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnXAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public delegate void IiPlotXEvents_OnXAxisSpanChangeEventHandler(object sender, IiPlotXEvents_OnXAxisSpanChangeEvent e);

    /// <summary>
    /// Index and replaceable text for a Y-axis hint.
    /// </summary>
    public class IiPlotXEvents_OnYAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiPlotXEvents_OnYAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public delegate void IiPlotXEvents_OnYAxisCustomizeHintEventHandler(object sender, IiPlotXEvents_OnYAxisCustomizeHintEvent e);

    public delegate void IiPlotXEvents_OnYAxisCustomizeLabelEventHandler(object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent e);

    /// <summary>
    /// Y-axis twin of the X min-change holder: index, oldValue, newValue.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnYAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public delegate void IiPlotXEvents_OnYAxisMinChangeEventHandler(object sender, IiPlotXEvents_OnYAxisMinChangeEvent e);

    /// <summary>
    /// Y-axis min-span change with old and new values.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnYAxisMinSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeEventHandler(object sender, IiPlotXEvents_OnYAxisMinSpanChangeEvent e);

    /// <summary>
    /// Index only, pairing with the Y min-span change holder above.
    /// </summary>
    public class IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent
    {
        public int index;

        public IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler(object sender, IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e);

    /// <summary>
    /// Y-axis span change with old and new values.
    /// </summary>
    public class IiPlotXEvents_OnYAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnYAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public delegate void IiPlotXEvents_OnYAxisSpanChangeEventHandler(object sender, IiPlotXEvents_OnYAxisSpanChangeEvent e);

    /// <summary>
    /// Implements iPlotLibrary.IiPlotXEvents, so each method signature is fixed by that interface;
    /// changing a parameter type or count breaks the implementation, while renaming a parameter
    /// does not.
    /// </summary>
    public class AxiPlotXEventMulticaster : iPlotLibrary.IiPlotXEvents
    {
        /// <summary>
        /// Set once from the constructor; being private and readonly in practice, it is never
        /// replaced afterwards.
        /// </summary>
        private AxiPlotX parent;

        /// <summary>
        /// Takes the host wrapper and stores it; a null argument is stored without a check.
        /// </summary>
        public AxiPlotXEventMulticaster(AxiPlotX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Callbacks are public virtual, so a subclass can override any one of them; the single int
        /// here matches the field of IiPlotXEvents_OnAddAnnotationEvent.
        /// </summary>
        public virtual void OnAddAnnotation(int index)
        {
        }

        public virtual void OnAddChannel(int index)
        {
        }

        public virtual void OnAddDataCursor(int index)
        {
        }

        public virtual void OnAddDataView(int index)
        {
        }

        public virtual void OnAddLegend(int index)
        {
        }

        public virtual void OnAddLimit(int index)
        {
        }

        public virtual void OnAddTable(int index)
        {
        }

        public virtual void OnAddXAxis(int index)
        {
        }

        public virtual void OnAddYAxis(int index)
        {
        }

        /// <summary>
        /// Parameterless callbacks such as this one have no holder class in this file.
        /// </summary>
        public virtual void OnAfterCloseEditor()
        {
        }

        public virtual void OnAfterLoadData()
        {
        }

        public virtual void OnAfterLoadProperties()
        {
        }

        public virtual void OnAfterOpenEditor()
        {
        }

        public virtual void OnAfterPaint()
        {
        }

        public virtual void OnAfterPrint()
        {
        }

        public virtual void OnAfterSaveData()
        {
        }

        public virtual void OnAfterSaveProperties()
        {
        }

        /// <summary>
        /// The int matches the single field of IiPlotXEvents_OnAnnotationCoordinatesChangeEvent.
        /// </summary>
        public virtual void OnAnnotationCoordinatesChange(int index)
        {
        }

        public virtual void OnAnnotationCoordinatesChangeFinished(int index)
        {
        }

        public virtual void OnAnnotationMoveUser(int index)
        {
        }

        public virtual void OnAnnotationResizeUser(int index)
        {
        }

        public virtual void OnBeforeDataCursorUpdate(int index)
        {
        }

        public virtual void OnBeforeLoadProperties()
        {
        }

        public virtual void OnBeforePrint()
        {
        }

        public virtual void OnBeforePrintPage(int index)
        {
        }

        public virtual void OnBeforeToolBarButtonClick(int index)
        {
        }

        /// <summary>
        /// Parameters run left, top, right, bottom, the same order as the
        /// IiPlotXEvents_OnBeforeZoomBoxEvent constructor, so they can be passed straight through.
        /// </summary>
        public virtual void OnBeforeZoomBox(int left, int top, int right, int bottom)
        {
        }

        public virtual void OnClick()
        {
        }

        public virtual void OnClickAnnotation(int index)
        {
        }

        public virtual void OnClickChannel(int index)
        {
        }

        public virtual void OnClickDataCursor(int index)
        {
        }

        public virtual void OnClickDataPoint(int channelIndex, int dataIndex)
        {
        }

        public virtual void OnClickDataView(int index)
        {
        }

        public virtual void OnClickLegend(int index)
        {
        }

        public virtual void OnClickLimit(int index)
        {
        }

        public virtual void OnClickXAxis(int index)
        {
        }

        public virtual void OnClickYAxis(int index)
        {
        }

        public virtual void OnDataCursorChange(int index)
        {
        }

        /// <summary>
        /// index then aText, the constructor order of the data-cursor hint holder.
        /// </summary>
        public virtual void OnDataCursorCustomizeHint(int index, string aText)
        {
        }

        /// <summary>
        /// Three parameters, channelIndex, dataPointIndex, aText; the XY set declares a holder with
        /// these fields in this order.
        /// </summary>
        public virtual void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, string aText)
        {
        }

        /// <summary>
        /// Matches IiPlotXEvents_OnDataPointMovedEvent field for field: channelIndex then
        /// dataIndex.
        /// </summary>
        public virtual void OnDataPointMoved(int channelIndex, int dataIndex)
        {
        }

        public virtual void OnDblClick()
        {
        }

        public virtual void OnDblClickAnnotation(int index)
        {
        }

        public virtual void OnDblClickChannel(int index)
        {
        }

        public virtual void OnDblClickDataCursor(int index)
        {
        }

        public virtual void OnDblClickDataPoint(int channelIndex, int dataIndex)
        {
        }

        public virtual void OnDblClickDataView(int index)
        {
        }

        public virtual void OnDblClickLegend(int index)
        {
        }

        public virtual void OnDblClickLimit(int index)
        {
        }

        public virtual void OnDblClickXAxis(int index)
        {
        }

        public virtual void OnDblClickYAxis(int index)
        {
        }

        /// <summary>
        /// index then cursor, the same order and types as
        /// IiPlotXEvents_OnGetMouseCursorAnnotationEvent.
        /// </summary>
        public virtual void OnGetMouseCursorAnnotation(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorChannel(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorDataCursor(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorDataView(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorLegend(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorLimit(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorTable(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorXAxis(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorYAxis(int index, short cursor)
        {
        }

        public virtual void OnGotFocusAnnotation(int index)
        {
        }

        public virtual void OnGotFocusChannel(int index)
        {
        }

        public virtual void OnGotFocusDataCursor(int index)
        {
        }

        public virtual void OnGotFocusDataView(int index)
        {
        }

        public virtual void OnGotFocusLegend(int index)
        {
        }

        public virtual void OnGotFocusXAxis(int index)
        {
        }

        public virtual void OnGotFocusYAxis(int index)
        {
        }

        /// <summary>
        /// keyCode and shift in the order of the key-down holder.
        /// </summary>
        public virtual void OnKeyDown(short keyCode, short shift)
        {
        }

        /// <summary>
        /// The single short matches the keyAscii field of the key-press holder.
        /// </summary>
        public virtual void OnKeyPress(short keyAscii)
        {
        }

        public virtual void OnKeyUp(short keyCode, short shift)
        {
        }

        /// <summary>
        /// Three values, index, oldValue, newValue; the same layout as the axis change holders.
        /// </summary>
        public virtual void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnLostFocusAnnotation(int index)
        {
        }

        public virtual void OnLostFocusChannel(int index)
        {
        }

        public virtual void OnLostFocusDataCursor(int index)
        {
        }

        public virtual void OnLostFocusDataView(int index)
        {
        }

        public virtual void OnLostFocusLegend(int index)
        {
        }

        public virtual void OnLostFocusXAxis(int index)
        {
        }

        public virtual void OnLostFocusYAxis(int index)
        {
        }

        /// <summary>
        /// button, shift, x, y in the order of IiPlotXEvents_OnMouseDownEvent.
        /// </summary>
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
        }

        /// <summary>
        /// Same four values, in the same order, as IiPlotXEvents_OnMouseDownAnnotationEvent.
        /// </summary>
        public virtual void OnMouseDownAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Same four values, in the same order, as IiPlotXEvents_OnMouseDownChannelEvent.
        /// </summary>
        public virtual void OnMouseDownChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Text then x and y, matching IiPlotXEvents_OnMouseDownDataCursorEvent.
        /// </summary>
        public virtual void OnMouseDownDataCursor(string sText, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Six parameters: channelIndex, dataIndex, button, shift, x, y; the XY holder
        /// IiXYPlotXEvents_OnMouseDownDataPointEvent has exactly these fields in this order.
        /// </summary>
        public virtual void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
        }

        /// <summary>
        /// Axis indexes then values, matching IiPlotXEvents_OnMouseDownDataViewEvent.
        /// </summary>
        public virtual void OnMouseDownDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseDownLegend(string sText)
        {
        }

        public virtual void OnMouseDownLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseDownXAxis(int nXAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseDownYAxis(int nYAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseMove(short button, short shift, int x, int y)
        {
        }

        public virtual void OnMouseMoveAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveDataCursor(string sText, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Five parameters with no button, unlike the down and up data-point callbacks; the XY
        /// mouse-move data-point holder likewise has no button field.
        /// </summary>
        public virtual void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
        {
        }

        public virtual void OnMouseMoveDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveLegend(string sText)
        {
        }

        public virtual void OnMouseMoveLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveXAxis(int nXAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseMoveYAxis(int nYAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
        }

        public virtual void OnMouseUpAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpDataCursor(string sText, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Same six-parameter order as the mouse-down data-point callback.
        /// </summary>
        public virtual void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
        }

        public virtual void OnMouseUpDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpLegend(string sText)
        {
        }

        public virtual void OnMouseUpLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpXAxis(int nXAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseUpYAxis(int nYAxisIndex, double dValue)
        {
        }

        /// <summary>
        /// Wheel callbacks share index, wheelData, shift, screenX, screenY, the order used by the
        /// wheel holders above.
        /// </summary>
        public virtual void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        /// <summary>
        /// index, screenX, screenY, matching the popup holders.
        /// </summary>
        public virtual void OnPopupMenuAnnotation(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuChannel(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuDataCursor(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuDataView(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuLegend(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuLimit(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuXAxis(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuYAxis(int index, int screenX, int screenY)
        {
        }

        /// <summary>
        /// The int matches the single field of IiPlotXEvents_OnRemoveAnnotationEvent.
        /// </summary>
        public virtual void OnRemoveAnnotation(int index)
        {
        }

        public virtual void OnRemoveChannel(int index)
        {
        }

        public virtual void OnRemoveDataCursor(int index)
        {
        }

        public virtual void OnRemoveDataView(int index)
        {
        }

        public virtual void OnRemoveLegend(int index)
        {
        }

        public virtual void OnRemoveLimit(int index)
        {
        }

        public virtual void OnRemoveTable(int index)
        {
        }

        public virtual void OnRemoveXAxis(int index)
        {
        }

        public virtual void OnRemoveYAxis(int index)
        {
        }

        public virtual void OnToolBarButtonClick(int index)
        {
        }

        /// <summary>
        /// index then aText, matching IiPlotXEvents_OnToolBarCustomizeHintEvent.
        /// </summary>
        public virtual void OnToolBarCustomizeHint(int index, string aText)
        {
        }

        public virtual void OnXAxisCustomizeHint(int index, string aText)
        {
        }

        /// <summary>
        /// index, value, aLabel, matching the constructor order of
        /// IiPlotXEvents_OnXAxisCustomizeLabelEvent.
        /// </summary>
        public virtual void OnXAxisCustomizeLabel(int index, double value, string aLabel)
        {
        }

        /// <summary>
        /// index, oldValue, newValue, the order of IiPlotXEvents_OnXAxisMinChangeEvent.
        /// </summary>
        public virtual void OnXAxisMinChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnXAxisMinSpanChange(int index, double oldValue, double newValue)
        {
        }

        /// <summary>
        /// Index only, matching the Finished holder for the X min span.
        /// </summary>
        public virtual void OnXAxisMinSpanChangeFinished(int index)
        {
        }

        public virtual void OnXAxisSpanChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnYAxisCustomizeHint(int index, string aText)
        {
        }

        /// <summary>
        /// Same index, value, aLabel layout as the X-axis label callback; the XY set declares a
        /// holder of this shape.
        /// </summary>
        public virtual void OnYAxisCustomizeLabel(int index, double value, string aLabel)
        {
        }

        public virtual void OnYAxisMinChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnYAxisMinSpanChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnYAxisMinSpanChangeFinished(int index)
        {
        }

        public virtual void OnYAxisSpanChange(int index, double oldValue, double newValue)
        {
        }

    }

    /// <summary>
    /// The XY plot's holders start here and repeat the IiPlotXEvents layouts field for field under
    /// an IiXYPlotXEvents_ prefix; the two sets are separate types, so an IiPlotX handler cannot
    /// take an XY holder.
    /// </summary>
    public class IiXYPlotXEvents_OnAddAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// XY delegates keep the same (object sender, holder) shape as the IiPlotX ones.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAddAnnotationEventHandler(object sender, IiXYPlotXEvents_OnAddAnnotationEvent e);

    /// <summary>
    /// Single-index holder for adding a channel on the XY plot.
    /// </summary>
    public class IiXYPlotXEvents_OnAddChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddChannelEventHandler(object sender, IiXYPlotXEvents_OnAddChannelEvent e);

    /// <summary>
    /// Single-index holder for adding a data cursor.
    /// </summary>
    public class IiXYPlotXEvents_OnAddDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddDataCursorEventHandler(object sender, IiXYPlotXEvents_OnAddDataCursorEvent e);

    /// <summary>
    /// Single-index holder for adding a data view.
    /// </summary>
    public class IiXYPlotXEvents_OnAddDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddDataViewEventHandler(object sender, IiXYPlotXEvents_OnAddDataViewEvent e);

    /// <summary>
    /// Single-index holder for adding a legend.
    /// </summary>
    public class IiXYPlotXEvents_OnAddLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddLegendEventHandler(object sender, IiXYPlotXEvents_OnAddLegendEvent e);

    /// <summary>
    /// Single-index holder for adding a limit.
    /// </summary>
    public class IiXYPlotXEvents_OnAddLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddLimitEventHandler(object sender, IiXYPlotXEvents_OnAddLimitEvent e);

    /// <summary>
    /// Single-index holder for adding a table.
    /// </summary>
    public class IiXYPlotXEvents_OnAddTableEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddTableEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddTableEventHandler(object sender, IiXYPlotXEvents_OnAddTableEvent e);

    /// <summary>
    /// Single-index holder for adding an X axis.
    /// </summary>
    public class IiXYPlotXEvents_OnAddXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddXAxisEventHandler(object sender, IiXYPlotXEvents_OnAddXAxisEvent e);

    /// <summary>
    /// Single-index holder for adding a Y axis, a distinct type from the X one.
    /// </summary>
    public class IiXYPlotXEvents_OnAddYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAddYAxisEventHandler(object sender, IiXYPlotXEvents_OnAddYAxisEvent e);

    /// <summary>
    /// Single-index holder; the Finished holder after it carries the same field.
    /// </summary>
    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e);

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e);

    /// <summary>
    /// Single-index holder for a user move of an annotation; the resize holder that follows has the
    /// same field.
    /// </summary>
    public class IiXYPlotXEvents_OnAnnotationMoveUserEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationMoveUserEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAnnotationMoveUserEventHandler(object sender, IiXYPlotXEvents_OnAnnotationMoveUserEvent e);

    public class IiXYPlotXEvents_OnAnnotationResizeUserEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationResizeUserEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnAnnotationResizeUserEventHandler(object sender, IiXYPlotXEvents_OnAnnotationResizeUserEvent e);

    /// <summary>
    /// Single-index holder for the before-data-cursor-update event.
    /// </summary>
    public class IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
        public int index;

        public IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler(object sender, IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e);

    /// <summary>
    /// Single-index holder; the int is kept as passed, including 0 or negatives.
    /// </summary>
    public class IiXYPlotXEvents_OnBeforePrintPageEvent
    {
        public int index;

        public IiXYPlotXEvents_OnBeforePrintPageEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnBeforePrintPageEventHandler(object sender, IiXYPlotXEvents_OnBeforePrintPageEvent e);

    /// <summary>
    /// Single-index holder for the before-toolbar-click event.
    /// </summary>
    public class IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent
    {
        public int index;

        public IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler(object sender, IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e);

    /// <summary>
    /// Box holder like the IiPlotX zoom-box one; the constructor does not require left &lt;= right
    /// or top &lt;= bottom.
    /// </summary>
    public class IiXYPlotXEvents_OnBeforeZoomBoxEvent
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        /// <summary>
        /// Example: (0, 0, 200, 100) stores left 0, top 0, right 200, bottom 100, so a handler's
        /// right - left is 200 and bottom - top is 100.
        /// </summary>
        public IiXYPlotXEvents_OnBeforeZoomBoxEvent(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }

    public delegate void IiXYPlotXEvents_OnBeforeZoomBoxEventHandler(object sender, IiXYPlotXEvents_OnBeforeZoomBoxEvent e);

    /// <summary>
    /// Single-index click holder for annotations.
    /// </summary>
    public class IiXYPlotXEvents_OnClickAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickAnnotationEventHandler(object sender, IiXYPlotXEvents_OnClickAnnotationEvent e);

    /// <summary>
    /// Single-index click holder for channels.
    /// </summary>
    public class IiXYPlotXEvents_OnClickChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickChannelEventHandler(object sender, IiXYPlotXEvents_OnClickChannelEvent e);

    /// <summary>
    /// Single-index click holder for data cursors.
    /// </summary>
    public class IiXYPlotXEvents_OnClickDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickDataCursorEventHandler(object sender, IiXYPlotXEvents_OnClickDataCursorEvent e);

    /// <summary>
    /// channelIndex then dataIndex, both int, so argument order is the only safeguard.
    /// </summary>
    public class IiXYPlotXEvents_OnClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickDataPointEventHandler(object sender, IiXYPlotXEvents_OnClickDataPointEvent e);

    /// <summary>
    /// Single-index click holder for data views.
    /// </summary>
    public class IiXYPlotXEvents_OnClickDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickDataViewEventHandler(object sender, IiXYPlotXEvents_OnClickDataViewEvent e);

    /// <summary>
    /// Single-index click holder for legends.
    /// </summary>
    public class IiXYPlotXEvents_OnClickLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickLegendEventHandler(object sender, IiXYPlotXEvents_OnClickLegendEvent e);

    /// <summary>
    /// Single-index click holder for limits.
    /// </summary>
    public class IiXYPlotXEvents_OnClickLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickLimitEventHandler(object sender, IiXYPlotXEvents_OnClickLimitEvent e);

    /// <summary>
    /// Single-index click holder for X axes.
    /// </summary>
    public class IiXYPlotXEvents_OnClickXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickXAxisEventHandler(object sender, IiXYPlotXEvents_OnClickXAxisEvent e);

    /// <summary>
    /// Single-index click holder for Y axes.
    /// </summary>
    public class IiXYPlotXEvents_OnClickYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnClickYAxisEventHandler(object sender, IiXYPlotXEvents_OnClickYAxisEvent e);

    /// <summary>
    /// Single-index holder for a data-cursor change.
    /// </summary>
    public class IiXYPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDataCursorChangeEventHandler(object sender, IiXYPlotXEvents_OnDataCursorChangeEvent e);

    /// <summary>
    /// Index and replaceable text; a null text argument is stored as null.
    /// </summary>
    public class IiXYPlotXEvents_OnDataCursorCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnDataCursorCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public delegate void IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e);

    /// <summary>
    /// Three fields: channelIndex, dataPointIndex and a replaceable aText; the second is named
    /// dataPointIndex here, not dataIndex as in the other data-point holders.
    /// </summary>
    public class IiXYPlotXEvents_OnDataPointCustomizeHintEvent
    {
        public int channelIndex;
        public int dataPointIndex;
        /// <summary>
        /// Handlers replace the hint by assigning a new string here; the string object originally
        /// passed in stays unchanged.
        /// </summary>
        public string aText;

        public IiXYPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)
        {
            this.channelIndex = channelIndex;
            this.dataPointIndex = dataPointIndex;
            this.aText = aText;
        }
    }

    public delegate void IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnDataPointCustomizeHintEvent e);

    /// <summary>
    /// channelIndex then dataIndex, stored as passed.
    /// </summary>
    public class IiXYPlotXEvents_OnDataPointMovedEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnDataPointMovedEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public delegate void IiXYPlotXEvents_OnDataPointMovedEventHandler(object sender, IiXYPlotXEvents_OnDataPointMovedEvent e);

    /// <summary>
    /// Single-index holder for a double-click on an annotation.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickAnnotationEventHandler(object sender, IiXYPlotXEvents_OnDblClickAnnotationEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a channel.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickChannelEventHandler(object sender, IiXYPlotXEvents_OnDblClickChannelEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a data cursor.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickDataCursorEventHandler(object sender, IiXYPlotXEvents_OnDblClickDataCursorEvent e);

    /// <summary>
    /// Two-int data-point holder for double-clicks, same order as the click variant.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnDblClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickDataPointEventHandler(object sender, IiXYPlotXEvents_OnDblClickDataPointEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a data view.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickDataViewEventHandler(object sender, IiXYPlotXEvents_OnDblClickDataViewEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a legend.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickLegendEventHandler(object sender, IiXYPlotXEvents_OnDblClickLegendEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a limit.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickLimitEventHandler(object sender, IiXYPlotXEvents_OnDblClickLimitEvent e);

    /// <summary>
    /// Single-index holder for a double-click on an X axis.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickXAxisEventHandler(object sender, IiXYPlotXEvents_OnDblClickXAxisEvent e);

    /// <summary>
    /// Single-index holder for a double-click on a Y axis.
    /// </summary>
    public class IiXYPlotXEvents_OnDblClickYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiXYPlotXEvents_OnDblClickYAxisEventHandler(object sender, IiXYPlotXEvents_OnDblClickYAxisEvent e);

    /// <summary>
    /// Index and a writable short cursor, as in the IiPlotX mouse-cursor holders.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorAnnotationEvent
    {
        public int index;
        /// <summary>
        /// short cursor; a value outside -32768..32767 can only be stored through a wrapping cast.
        /// </summary>
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorAnnotationEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorAnnotationEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorAnnotationEvent e);

    /// <summary>
    /// Index-and-cursor holder for channels.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorChannelEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorChannelEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorChannelEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorChannelEvent e);

    /// <summary>
    /// Index-and-cursor holder for data cursors.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorDataCursorEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorDataCursorEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorDataCursorEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorDataCursorEvent e);

    /// <summary>
    /// Index-and-cursor holder for data views.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorDataViewEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorDataViewEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorDataViewEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorDataViewEvent e);

    /// <summary>
    /// Index-and-cursor holder for legends.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorLegendEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorLegendEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorLegendEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorLegendEvent e);

    /// <summary>
    /// Index-and-cursor holder for limits.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorLimitEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorLimitEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorLimitEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorLimitEvent e);

    /// <summary>
    /// Index-and-cursor holder for tables.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorTableEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorTableEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorTableEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorTableEvent e);

    /// <summary>
    /// Index-and-cursor holder for X axes.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorXAxisEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorXAxisEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorXAxisEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorXAxisEvent e);

    /// <summary>
    /// Index-and-cursor holder for Y axes.
    /// </summary>
    public class IiXYPlotXEvents_OnGetMouseCursorYAxisEvent
    {
        public int index;
        public short cursor;

        public IiXYPlotXEvents_OnGetMouseCursorYAxisEvent(int index, short cursor)
        {
            this.index = index;
            this.cursor = cursor;
        }
    }

    public delegate void IiXYPlotXEvents_OnGetMouseCursorYAxisEventHandler(object sender, IiXYPlotXEvents_OnGetMouseCursorYAxisEvent e);

    /// <summary>
    /// Single-index holder for focus gained on an annotation.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus gained on a channel.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus gained on a data cursor.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus gained on a data view.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus gained on a legend.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus gained on an X axis.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus gained on a Y axis.
    /// </summary>
    public class IiXYPlotXEvents_OnGotFocusYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// keyCode then shift, both short, so a swapped call compiles.
    /// </summary>
    public class IiXYPlotXEvents_OnKeyDownEvent
    {
        public short keyCode;
        public short shift;

        public IiXYPlotXEvents_OnKeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Single short; a handler's new value stays on this object.
    /// </summary>
    public class IiXYPlotXEvents_OnKeyPressEvent
    {
        public short keyAscii;

        public IiXYPlotXEvents_OnKeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Same keyCode and shift layout as the key-down holder.
    /// </summary>
    public class IiXYPlotXEvents_OnKeyUpEvent
    {
        public short keyCode;
        public short shift;

        public IiXYPlotXEvents_OnKeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Index with old and new positions as doubles; the LimitLine2 holder below has the same shape
    /// as a separate type.
    /// </summary>
    public class IiXYPlotXEvents_OnLimitLine1PositionChangeEvent
    {
        public int index;
        /// <summary>
        /// oldValue precedes newValue in both field and parameter order; a reversed call flips the
        /// sign of newValue - oldValue.
        /// </summary>
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnLimitLine1PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Twin of the LimitLine1 holder, kept distinct so the two lines' handlers are not
    /// interchangeable.
    /// </summary>
    public class IiXYPlotXEvents_OnLimitLine2PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnLimitLine2PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on an annotation.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on a channel.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on a data cursor.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on a data view.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on a legend.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on an X axis.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for focus lost on a Y axis.
    /// </summary>
    public class IiXYPlotXEvents_OnLostFocusYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// button and shift as short, x and y as int, stored in that order.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Two indexes and two doubles; NaN or infinity passes through unchanged.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownAnnotationEvent
    {
        public int nAnnotationDataViewIndex;
        public int nAnnotationIndex;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseDownAnnotationEvent(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            this.nAnnotationDataViewIndex = nAnnotationDataViewIndex;
            this.nAnnotationIndex = nAnnotationIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// String first, then point number and two doubles.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownChannelEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseDownChannelEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Text and two doubles, without a point number.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownDataCursorEvent
    {
        public string sText;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseDownDataCursorEvent(string sText, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Six fields: channelIndex and dataIndex, followed by button, shift, x and y as in the plain
    /// mouse-down holder.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Example: (1, 7, 1, 0, 120, 45) stores channelIndex 1, dataIndex 7, button 1, shift 0, x
        /// 120, y 45; with four ints and two shorts, any same-type swap compiles.
        /// </summary>
        public IiXYPlotXEvents_OnMouseDownDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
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
    /// Two axis indexes then two doubles; nXAxisIndex comes first.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownDataViewEvent
    {
        public int nXAxisIndex;
        public int nYAxisIndex;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseDownDataViewEvent(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.nYAxisIndex = nYAxisIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Single string field, stored as passed.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownLegendEvent
    {
        public string sText;

        public IiXYPlotXEvents_OnMouseDownLegendEvent(string sText)
        {
            this.sText = sText;
        }
    }

    /// <summary>
    /// String, point number, x and y, as a limit holder.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownLimitEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseDownLimitEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// X-axis index and a double value.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownXAxisEvent
    {
        public int nXAxisIndex;
        public double dValue;

        public IiXYPlotXEvents_OnMouseDownXAxisEvent(int nXAxisIndex, double dValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.dValue = dValue;
        }
    }

    /// <summary>
    /// Y-axis index and a double value.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseDownYAxisEvent
    {
        public int nYAxisIndex;
        public double dValue;

        public IiXYPlotXEvents_OnMouseDownYAxisEvent(int nYAxisIndex, double dValue)
        {
            this.nYAxisIndex = nYAxisIndex;
            this.dValue = dValue;
        }
    }

    /// <summary>
    /// Mouse-move twin of the mouse-down holder, same field order.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Annotation mouse-move holder, same layout as mouse-down.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveAnnotationEvent
    {
        public int nAnnotationDataViewIndex;
        public int nAnnotationIndex;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseMoveAnnotationEvent(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            this.nAnnotationDataViewIndex = nAnnotationDataViewIndex;
            this.nAnnotationIndex = nAnnotationIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Channel mouse-move holder: text, point, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveChannelEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseMoveChannelEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Data-cursor mouse-move holder: text, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveDataCursorEvent
    {
        public string sText;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseMoveDataCursorEvent(string sText, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Five fields and no button, unlike the down and up data-point holders; constructor order is
    /// channelIndex, dataIndex, shift, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveDataPointEvent(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Data-view mouse-move holder: two indexes, two values.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveDataViewEvent
    {
        public int nXAxisIndex;
        public int nYAxisIndex;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseMoveDataViewEvent(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.nYAxisIndex = nYAxisIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Legend mouse-move holder with a single string.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveLegendEvent
    {
        public string sText;

        public IiXYPlotXEvents_OnMouseMoveLegendEvent(string sText)
        {
            this.sText = sText;
        }
    }

    /// <summary>
    /// Limit mouse-move holder: text, point, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveLimitEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseMoveLimitEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// X-axis mouse-move holder: index and value.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveXAxisEvent
    {
        public int nXAxisIndex;
        public double dValue;

        public IiXYPlotXEvents_OnMouseMoveXAxisEvent(int nXAxisIndex, double dValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.dValue = dValue;
        }
    }

    /// <summary>
    /// Y-axis mouse-move holder: index and value.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseMoveYAxisEvent
    {
        public int nYAxisIndex;
        public double dValue;

        public IiXYPlotXEvents_OnMouseMoveYAxisEvent(int nYAxisIndex, double dValue)
        {
            this.nYAxisIndex = nYAxisIndex;
            this.dValue = dValue;
        }
    }

    /// <summary>
    /// Mouse-up twin with button, shift, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Annotation mouse-up holder, same layout as down and move.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpAnnotationEvent
    {
        public int nAnnotationDataViewIndex;
        public int nAnnotationIndex;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseUpAnnotationEvent(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
            this.nAnnotationDataViewIndex = nAnnotationDataViewIndex;
            this.nAnnotationIndex = nAnnotationIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Channel mouse-up holder: text, point, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpChannelEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseUpChannelEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Data-cursor mouse-up holder: text, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpDataCursorEvent
    {
        public string sText;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseUpDataCursorEvent(string sText, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Same six-field order as the mouse-down data-point holder, including button.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseUpDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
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
    /// Data-view mouse-up holder: two indexes, two values.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpDataViewEvent
    {
        public int nXAxisIndex;
        public int nYAxisIndex;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseUpDataViewEvent(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.nYAxisIndex = nYAxisIndex;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// Legend mouse-up holder with a single string.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpLegendEvent
    {
        public string sText;

        public IiXYPlotXEvents_OnMouseUpLegendEvent(string sText)
        {
            this.sText = sText;
        }
    }

    /// <summary>
    /// Limit mouse-up holder: text, point, x, y.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpLimitEvent
    {
        public string sText;
        public int nPoint;
        public double dXValue;
        public double dYValue;

        public IiXYPlotXEvents_OnMouseUpLimitEvent(string sText, int nPoint, double dXValue, double dYValue)
        {
            this.sText = sText;
            this.nPoint = nPoint;
            this.dXValue = dXValue;
            this.dYValue = dYValue;
        }
    }

    /// <summary>
    /// X-axis mouse-up holder: index and value.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpXAxisEvent
    {
        public int nXAxisIndex;
        public double dValue;

        public IiXYPlotXEvents_OnMouseUpXAxisEvent(int nXAxisIndex, double dValue)
        {
            this.nXAxisIndex = nXAxisIndex;
            this.dValue = dValue;
        }
    }

    /// <summary>
    /// Y-axis mouse-up holder: index and value.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseUpYAxisEvent
    {
        public int nYAxisIndex;
        public double dValue;

        public IiXYPlotXEvents_OnMouseUpYAxisEvent(int nYAxisIndex, double dValue)
        {
            this.nYAxisIndex = nYAxisIndex;
            this.dValue = dValue;
        }
    }

    /// <summary>
    /// Index, signed wheelData, short shift, then screen x and y; negative wheelData is kept as
    /// passed.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelDataViewEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnMouseWheelDataViewEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Same five-field wheel layout, for legends.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelLegendEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnMouseWheelLegendEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Same five-field wheel layout, for X axes.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelXAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnMouseWheelXAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Same five-field wheel layout, for Y axes.
    /// </summary>
    public class IiXYPlotXEvents_OnMouseWheelYAxisEvent
    {
        public int index;
        public int wheelData;
        public short shift;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnMouseWheelYAxisEvent(int index, int wheelData, short shift, int screenX, int screenY)
        {
            this.index = index;
            this.wheelData = wheelData;
            this.shift = shift;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Index with screen x and y, three ints whose order is the only safeguard.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuAnnotationEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuAnnotationEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for channels, same three ints.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuChannelEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuChannelEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for data cursors.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuDataCursorEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuDataCursorEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for data views.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuDataViewEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuDataViewEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for legends.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuLegendEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuLegendEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for limits.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuLimitEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuLimitEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for X axes.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuXAxisEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuXAxisEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Popup holder for Y axes.
    /// </summary>
    public class IiXYPlotXEvents_OnPopupMenuYAxisEvent
    {
        public int index;
        public int screenX;
        public int screenY;

        public IiXYPlotXEvents_OnPopupMenuYAxisEvent(int index, int screenX, int screenY)
        {
            this.index = index;
            this.screenX = screenX;
            this.screenY = screenY;
        }
    }

    /// <summary>
    /// Single-index holder for removing an annotation.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a channel.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveChannelEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a data cursor.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a data view.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a legend.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveLegendEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a limit.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveLimitEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a table.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveTableEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveTableEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing an X axis.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for removing a Y axis.
    /// </summary>
    public class IiXYPlotXEvents_OnRemoveYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnRemoveYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Single-index holder for a toolbar-button click.
    /// </summary>
    public class IiXYPlotXEvents_OnToolBarButtonClickEvent
    {
        public int index;

        public IiXYPlotXEvents_OnToolBarButtonClickEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Index and replaceable text for a toolbar hint.
    /// </summary>
    public class IiXYPlotXEvents_OnToolBarCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnToolBarCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Index and replaceable text for an X-axis hint.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnXAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Index, a double value and a replaceable label string, stored in that order.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiXYPlotXEvents_OnXAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    /// <summary>
    /// Example: (1, -10.0, 0.0) stores oldValue -10.0 and newValue 0.0, so newValue - oldValue is
    /// 10.0; equal values are accepted too.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnXAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Index with old and new min-span values.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisMinSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnXAxisMinSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Index only, with no old or new values.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent
    {
        public int index;

        public IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Index with old and new span values.
    /// </summary>
    public class IiXYPlotXEvents_OnXAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnXAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Index and replaceable text for a Y-axis hint.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnYAxisCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    /// <summary>
    /// Y-axis label holder: index, value, aLabel, the same order as the X one.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiXYPlotXEvents_OnYAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }

    /// <summary>
    /// Y-axis min change: index, oldValue, newValue.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisMinChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnYAxisMinChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Y-axis min-span change with old and new values.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisMinSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnYAxisMinSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Index only, pairing with the Y min-span change holder.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent
    {
        public int index;

        public IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Y-axis span change with old and new values.
    /// </summary>
    public class IiXYPlotXEvents_OnYAxisSpanChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnYAxisSpanChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// Implements iPlotLibrary.IiXYPlotXEvents with one public virtual method per callback;
    /// signatures are fixed by that interface, so parameter types and counts cannot change here
    /// alone.
    /// </summary>
    public class AxiXYPlotXEventMulticaster : iPlotLibrary.IiXYPlotXEvents
    {
        /// <summary>
        /// Set once from the constructor and not reassigned elsewhere in this class.
        /// </summary>
        private AxiXYPlotX parent;

        /// <summary>
        /// Stores the host wrapper as passed, without a null check.
        /// </summary>
        public AxiXYPlotXEventMulticaster(AxiXYPlotX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The single int matches the field of IiXYPlotXEvents_OnAddAnnotationEvent; subclasses may
        /// override this callback individually.
        /// </summary>
        public virtual void OnAddAnnotation(int index)
        {
        }

        public virtual void OnAddChannel(int index)
        {
        }

        public virtual void OnAddDataCursor(int index)
        {
        }

        public virtual void OnAddDataView(int index)
        {
        }

        public virtual void OnAddLegend(int index)
        {
        }

        public virtual void OnAddLimit(int index)
        {
        }

        public virtual void OnAddTable(int index)
        {
        }

        public virtual void OnAddXAxis(int index)
        {
        }

        public virtual void OnAddYAxis(int index)
        {
        }

        public virtual void OnAfterCloseEditor()
        {
        }

        public virtual void OnAfterLoadData()
        {
        }

        public virtual void OnAfterLoadProperties()
        {
        }

        public virtual void OnAfterOpenEditor()
        {
        }

        public virtual void OnAfterPaint()
        {
        }

        public virtual void OnAfterPrint()
        {
        }

        public virtual void OnAfterSaveData()
        {
        }

        public virtual void OnAfterSaveProperties()
        {
        }

        public virtual void OnAnnotationCoordinatesChange(int index)
        {
        }

        public virtual void OnAnnotationCoordinatesChangeFinished(int index)
        {
        }

        public virtual void OnAnnotationMoveUser(int index)
        {
        }

        public virtual void OnAnnotationResizeUser(int index)
        {
        }

        public virtual void OnBeforeDataCursorUpdate(int index)
        {
        }

        public virtual void OnBeforeLoadProperties()
        {
        }

        public virtual void OnBeforePrint()
        {
        }

        public virtual void OnBeforePrintPage(int index)
        {
        }

        public virtual void OnBeforeToolBarButtonClick(int index)
        {
        }

        /// <summary>
        /// left, top, right, bottom, the same order as the IiXYPlotXEvents_OnBeforeZoomBoxEvent
        /// constructor.
        /// </summary>
        public virtual void OnBeforeZoomBox(int left, int top, int right, int bottom)
        {
        }

        public virtual void OnClick()
        {
        }

        /// <summary>
        /// The int matches IiXYPlotXEvents_OnClickAnnotationEvent's single field.
        /// </summary>
        public virtual void OnClickAnnotation(int index)
        {
        }

        public virtual void OnClickChannel(int index)
        {
        }

        public virtual void OnClickDataCursor(int index)
        {
        }

        /// <summary>
        /// channelIndex then dataIndex, matching IiXYPlotXEvents_OnClickDataPointEvent.
        /// </summary>
        public virtual void OnClickDataPoint(int channelIndex, int dataIndex)
        {
        }

        public virtual void OnClickDataView(int index)
        {
        }

        public virtual void OnClickLegend(int index)
        {
        }

        public virtual void OnClickLimit(int index)
        {
        }

        public virtual void OnClickXAxis(int index)
        {
        }

        public virtual void OnClickYAxis(int index)
        {
        }

        public virtual void OnDataCursorChange(int index)
        {
        }

        public virtual void OnDataCursorCustomizeHint(int index, string aText)
        {
        }

        /// <summary>
        /// channelIndex, dataPointIndex, aText, exactly the constructor order of
        /// IiXYPlotXEvents_OnDataPointCustomizeHintEvent.
        /// </summary>
        public virtual void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, string aText)
        {
        }

        /// <summary>
        /// Matches IiXYPlotXEvents_OnDataPointMovedEvent field for field.
        /// </summary>
        public virtual void OnDataPointMoved(int channelIndex, int dataIndex)
        {
        }

        public virtual void OnDblClick()
        {
        }

        public virtual void OnDblClickAnnotation(int index)
        {
        }

        public virtual void OnDblClickChannel(int index)
        {
        }

        public virtual void OnDblClickDataCursor(int index)
        {
        }

        public virtual void OnDblClickDataPoint(int channelIndex, int dataIndex)
        {
        }

        public virtual void OnDblClickDataView(int index)
        {
        }

        public virtual void OnDblClickLegend(int index)
        {
        }

        public virtual void OnDblClickLimit(int index)
        {
        }

        public virtual void OnDblClickXAxis(int index)
        {
        }

        public virtual void OnDblClickYAxis(int index)
        {
        }

        /// <summary>
        /// index then cursor, the order and types of the XY mouse-cursor holders.
        /// </summary>
        public virtual void OnGetMouseCursorAnnotation(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorChannel(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorDataCursor(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorDataView(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorLegend(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorLimit(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorTable(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorXAxis(int index, short cursor)
        {
        }

        public virtual void OnGetMouseCursorYAxis(int index, short cursor)
        {
        }

        public virtual void OnGotFocusAnnotation(int index)
        {
        }

        public virtual void OnGotFocusChannel(int index)
        {
        }

        public virtual void OnGotFocusDataCursor(int index)
        {
        }

        public virtual void OnGotFocusDataView(int index)
        {
        }

        public virtual void OnGotFocusLegend(int index)
        {
        }

        public virtual void OnGotFocusXAxis(int index)
        {
        }

        public virtual void OnGotFocusYAxis(int index)
        {
        }

        /// <summary>
        /// keyCode then shift, as in IiXYPlotXEvents_OnKeyDownEvent.
        /// </summary>
        public virtual void OnKeyDown(short keyCode, short shift)
        {
        }

        public virtual void OnKeyPress(short keyAscii)
        {
        }

        public virtual void OnKeyUp(short keyCode, short shift)
        {
        }

        /// <summary>
        /// index, oldValue, newValue, matching IiXYPlotXEvents_OnLimitLine1PositionChangeEvent.
        /// </summary>
        public virtual void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
        {
        }

        /// <summary>
        /// Same three values for the second limit line's holder.
        /// </summary>
        public virtual void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnLostFocusAnnotation(int index)
        {
        }

        public virtual void OnLostFocusChannel(int index)
        {
        }

        public virtual void OnLostFocusDataCursor(int index)
        {
        }

        public virtual void OnLostFocusDataView(int index)
        {
        }

        public virtual void OnLostFocusLegend(int index)
        {
        }

        public virtual void OnLostFocusXAxis(int index)
        {
        }

        public virtual void OnLostFocusYAxis(int index)
        {
        }

        /// <summary>
        /// button, shift, x, y, the order of IiXYPlotXEvents_OnMouseDownEvent.
        /// </summary>
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
        }

        /// <summary>
        /// Matches IiXYPlotXEvents_OnMouseDownAnnotationEvent: two indexes then x and y values.
        /// </summary>
        public virtual void OnMouseDownAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Matches IiXYPlotXEvents_OnMouseDownChannelEvent: text, point, x, y.
        /// </summary>
        public virtual void OnMouseDownChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Matches IiXYPlotXEvents_OnMouseDownDataCursorEvent: text, x, y.
        /// </summary>
        public virtual void OnMouseDownDataCursor(string sText, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Six parameters in the exact field order of IiXYPlotXEvents_OnMouseDownDataPointEvent.
        /// </summary>
        public virtual void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
        }

        /// <summary>
        /// Matches IiXYPlotXEvents_OnMouseDownDataViewEvent: nXAxisIndex, nYAxisIndex, dXValue,
        /// dYValue.
        /// </summary>
        public virtual void OnMouseDownDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseDownLegend(string sText)
        {
        }

        public virtual void OnMouseDownLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseDownXAxis(int nXAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseDownYAxis(int nYAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseMove(short button, short shift, int x, int y)
        {
        }

        public virtual void OnMouseMoveAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveDataCursor(string sText, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Five parameters with no button, the field order of
        /// IiXYPlotXEvents_OnMouseMoveDataPointEvent.
        /// </summary>
        public virtual void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
        {
        }

        public virtual void OnMouseMoveDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveLegend(string sText)
        {
        }

        public virtual void OnMouseMoveLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseMoveXAxis(int nXAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseMoveYAxis(int nYAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
        }

        public virtual void OnMouseUpAnnotation(int nAnnotationDataViewIndex, int nAnnotationIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpChannel(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpDataCursor(string sText, double dXValue, double dYValue)
        {
        }

        /// <summary>
        /// Six parameters in the field order of IiXYPlotXEvents_OnMouseUpDataPointEvent.
        /// </summary>
        public virtual void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
        }

        public virtual void OnMouseUpDataView(int nXAxisIndex, int nYAxisIndex, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpLegend(string sText)
        {
        }

        public virtual void OnMouseUpLimit(string sText, int nPoint, double dXValue, double dYValue)
        {
        }

        public virtual void OnMouseUpXAxis(int nXAxisIndex, double dValue)
        {
        }

        public virtual void OnMouseUpYAxis(int nYAxisIndex, double dValue)
        {
        }

        /// <summary>
        /// Same five-parameter wheel shape as the data-view wheel callback.
        /// </summary>
        public virtual void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        /// <summary>
        /// index, wheelData, shift, screenX, screenY, the order of
        /// IiXYPlotXEvents_OnMouseWheelDataViewEvent.
        /// </summary>
        public virtual void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        public virtual void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
        }

        /// <summary>
        /// index, screenX, screenY, matching the XY popup holders.
        /// </summary>
        public virtual void OnPopupMenuAnnotation(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuChannel(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuDataCursor(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuDataView(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuLegend(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuLimit(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuXAxis(int index, int screenX, int screenY)
        {
        }

        public virtual void OnPopupMenuYAxis(int index, int screenX, int screenY)
        {
        }

        public virtual void OnRemoveAnnotation(int index)
        {
        }

        public virtual void OnRemoveChannel(int index)
        {
        }

        public virtual void OnRemoveDataCursor(int index)
        {
        }

        public virtual void OnRemoveDataView(int index)
        {
        }

        public virtual void OnRemoveLegend(int index)
        {
        }

        public virtual void OnRemoveLimit(int index)
        {
        }

        public virtual void OnRemoveTable(int index)
        {
        }

        public virtual void OnRemoveXAxis(int index)
        {
        }

        public virtual void OnRemoveYAxis(int index)
        {
        }

        public virtual void OnToolBarButtonClick(int index)
        {
        }

        public virtual void OnToolBarCustomizeHint(int index, string aText)
        {
        }

        public virtual void OnXAxisCustomizeHint(int index, string aText)
        {
        }

        /// <summary>
        /// index, value, aLabel, the constructor order of
        /// IiXYPlotXEvents_OnXAxisCustomizeLabelEvent.
        /// </summary>
        public virtual void OnXAxisCustomizeLabel(int index, double value, string aLabel)
        {
        }

        /// <summary>
        /// index, oldValue, newValue, the order of IiXYPlotXEvents_OnXAxisMinChangeEvent.
        /// </summary>
        public virtual void OnXAxisMinChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnXAxisMinSpanChange(int index, double oldValue, double newValue)
        {
        }

        /// <summary>
        /// Index only, matching IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent.
        /// </summary>
        public virtual void OnXAxisMinSpanChangeFinished(int index)
        {
        }

        public virtual void OnXAxisSpanChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnYAxisCustomizeHint(int index, string aText)
        {
        }

        /// <summary>
        /// index, value, aLabel, the constructor order of
        /// IiXYPlotXEvents_OnYAxisCustomizeLabelEvent.
        /// </summary>
        public virtual void OnYAxisCustomizeLabel(int index, double value, string aLabel)
        {
        }

        /// <summary>
        /// index, oldValue, newValue, matching IiXYPlotXEvents_OnYAxisMinChangeEvent.
        /// </summary>
        public virtual void OnYAxisMinChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnYAxisMinSpanChange(int index, double oldValue, double newValue)
        {
        }

        public virtual void OnYAxisMinSpanChangeFinished(int index)
        {
        }

        public virtual void OnYAxisSpanChange(int index, double oldValue, double newValue)
        {
        }

    }

}
