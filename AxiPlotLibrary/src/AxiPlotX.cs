/*
 * Wraps the charting ActiveX control as a Windows Forms control and exposes its notifications as
 * .NET events whose subscriptions are kept per event. Every event declared here has explicit add
 * and remove accessors marked MethodImplOptions.Synchronized, and each accessor only combines or
 * removes one delegate on that event's own field. The only state the accessors share is the
 * monitor of the control instance, so subscriptions to different events on one control run one at
 * a time, while separate controls never block each other. No call order is needed: handlers can be
 * attached at any point in the control's life, and a handler comes off only when the same
 * delegate, or an equal one, is passed to remove.
 */
namespace AxiPlotLibrary
{
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("OnClick")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{1791c036-8981-492a-bd28-f2331bc9b7c7}")]
    public partial class AxiPlotX :AxHost
    {
        /// <summary>
        /// Host wrapper for the ActiveX charting control. AxHost creates the COM object from the
        /// class id in ClsidAttribute, so that value must match the registered control class.
        /// DefaultEvent names the event the forms designer wires up when the control is
        /// double-clicked, so renaming that event means updating the string. Each event here keeps
        /// its handlers in a private delegate field with the same name in lower camel case, and its
        /// accessors only add to or remove from that field.
        /// </summary>
        public event IiPlotXEvents_OnAddDataCursorEventHandler OnAddDataCursor
        {
            // MethodImplOptions.Synchronized makes this accessor hold the monitor of this control
            // instance for its whole body. The += below reads the field, builds a combined
            // delegate and writes it back. Without the lock, two threads subscribing at the same
            // moment could both read the old list, and one handler would be lost. Because the lock
            // object is the control itself, any code that locks this control blocks every
            // subscription and unsubscription here for as long as it holds that lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A null field plus a handler gives that handler alone, and adding null leaves the
                // list as it was. Adding a handler that is already present adds a second entry, so
                // it then runs twice. Combining builds a new delegate and leaves the old one
                // unchanged, so code that already read the previous list keeps the handlers it
                // saw.
                onAddDataCursor += value;
            }
            // Removal takes the same lock as adding. If only one side were locked, a removal
            // racing an add could write back a list that still holds the removed handler, or that
            // drops the newly added one.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate removal drops only the last matching entry. After two adds of one
                // handler, a single removal still leaves it subscribed once. Removing a handler
                // that was never added, or removing null, changes nothing and throws nothing.
                // Removing the last handler sets the field back to null, so the field is null both
                // before the first subscription and after the last removal.
                onAddDataCursor -= value;
            }
        }
        /// <summary>
        /// Every event from here on repeats the same locked add and remove pair. A change to the
        /// locking or to the field handling has to be made in each one, or events would differ in
        /// how they behave across threads.
        /// </summary>
        public event IiPlotXEvents_OnAddDataViewEventHandler OnAddDataView
        {
            // Only the field update runs under the lock. No handler is invoked inside these
            // accessors, so subscribing or unsubscribing never runs application code while the
            // control is locked.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The value is typed as IiPlotXEvents_OnAddDataViewEventHandler, so the compiler
                // rejects a delegate of any other type here. A method group written after += is
                // turned into a new delegate of this type where the subscriber writes it.
                onAddDataView += value;
            }
            // MethodImplAttribute can be applied only to methods and constructors, not to an event
            // declaration. That is why the Synchronized flag is repeated on both the add and the
            // remove accessor rather than placed once on the event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a combined delegate takes out a matching run of entries. With a list of
                // A, B, C, removing A+B leaves C. Removing A+C leaves all three, because A and C
                // are not next to each other in the list.
                onAddDataView -= value;
            }
        }
        /// <summary>
        /// Each event has its own delegate type. A delegate instance of one type cannot be added to
        /// another event, but the same method can be attached to both if its parameters fit both
        /// types.
        /// </summary>
        public event IiPlotXEvents_OnAddLegendEventHandler OnAddLegend
        {
            // A field-like event declared without accessors would update its field with a
            // lock-free compare-and-swap loop instead of a lock. These explicit accessors use the
            // control's monitor instead, so they and any lock(this) block elsewhere exclude each
            // other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Because the field is private, code outside the class can only add or remove
                // handlers through these accessors. It cannot invoke them, read the list or clear
                // it in one step.
                onAddLegend += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler from OnAddLegend does nothing to any other event, even one
                // subscribed with the same method, because each event removes only from its own
                // field.
                onAddLegend -= value;
            }
        }
        /// <summary>
        /// OnAddLimit and OnRemoveLimit have distinct delegate types and separate fields, so a
        /// method meant to handle both has to be subscribed once to each.
        /// </summary>
        public event IiPlotXEvents_OnAddLimitEventHandler OnAddLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A reference write on .NET is atomic, so a thread that reads onAddLimit without
                // taking the lock sees either the list from before this line or the one after it,
                // never a half-built list.
                onAddLimit += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // A delegate that another thread read from onAddLimit just before this removal
                // still contains the removed handler. That handler can therefore run once more
                // after remove has returned.
                onAddLimit -= value;
            }
        }
        /// <summary>
        /// A combined delegate calls its entries in the order they were added. Removing a handler
        /// and adding it again moves it to the end of that order.
        /// </summary>
        public event IiPlotXEvents_OnAddTableEventHandler OnAddTable
        {
            // Worked example of waiting: if some code holds lock(this) on this control for two
            // seconds, an OnAddTable += on another thread returns only after those two seconds,
            // and so does a subscription to any other event here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Each += allocates a new delegate whose list copies the old entries. With n
                // handlers already attached, adding one more copies n entries, so the cost of each
                // change grows with the length of the list.
                onAddTable += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegates match for removal by type, method and target together. A static method
                // has no target, so any delegate of this type built from that static method
                // removes it.
                onAddTable -= value;
            }
        }
        public event IiPlotXEvents_OnAddAnnotationEventHandler OnAddAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // These accessors never touch the ActiveX object, so subscribing works the same
                // before the control's handle or COM object exists and afterwards. A handler added
                // early is simply held in onAddAnnotation.
                onAddAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Nothing here checks whether the control has been disposed, so add and remove
                // keep updating the field after disposal as well.
                onAddAnnotation -= value;
            }
        }
        /// <summary>
        /// Subscribing stores a strong reference to the handler and its target in this control's
        /// field. An object whose method is subscribed stays reachable as long as the control does,
        /// until the handler is removed.
        /// </summary>
        public event IiPlotXEvents_OnRemoveChannelEventHandler OnRemoveChannel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // When a combined delegate is invoked, its entries run one after another on the
                // calling thread. If one throws, the entries after it do not run, so the order in
                // which handlers are added decides which ones an exception would skip.
                onRemoveChannel += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // A delegate matches for removal only when it has the same method and the same
                // target object. A new lambda does not match an earlier one, even if its code is
                // identical, so the removal does nothing. Keep the delegate instance that was used
                // to subscribe if the handler must be removed later.
                onRemoveChannel -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveXAxisEventHandler OnRemoveXAxis
        {
            // The monitor is reentrant. A thread that already holds the lock on this control, for
            // example inside another Synchronized member, can subscribe or unsubscribe without
            // blocking itself.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A lambda added here that captures local variables keeps those variables alive
                // for as long as the delegate stays in onRemoveXAxis.
                onRemoveXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // If the subscriber passed a method group such as Handler, a later -= Handler
                // builds a new delegate. That delegate is equal to the first because its method
                // and target match, so this removal works, unlike the lambda case.
                onRemoveXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveYAxisEventHandler OnRemoveYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Subscribing from inside a handler of this same event changes the field, but a
                // delegate instance already being invoked does not change. The new handler first
                // runs on a later invocation that reads the field again.
                onRemoveYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Unsubscribing a handler while a list read earlier is running does not stop the
                // handlers later in that running list. It only affects delegates read from
                // onRemoveYAxis afterwards.
                onRemoveYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveDataCursorEventHandler OnRemoveDataCursor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The monitor is released at the end of each accessor call. A thread subscribing
                // many handlers in a loop therefore holds up other threads only for each single
                // add, not for the whole loop.
                onRemoveDataCursor += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // A Synchronized method releases the monitor whether it returns normally or
                // throws, so a failure in this removal cannot leave the control locked.
                onRemoveDataCursor -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveDataViewEventHandler OnRemoveDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Each AxiPlotX object has its own onRemoveDataView field, so a handler added to
                // one control is never called through, or removed from, another control.
                onRemoveDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing the only handler sets the field back to null, so code that reads
                // onRemoveDataView, for example to call GetInvocationList, has to handle null
                // first.
                onRemoveDataView -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveLegendEventHandler OnRemoveLegend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The += here means onRemoveLegend = Delegate.Combine(onRemoveLegend, value) cast
                // back to the event's delegate type. The cast always succeeds because both
                // operands have that type or are null.
                onRemoveLegend += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // The matching -= is Delegate.Remove with the same cast. When value is not in the
                // list, Remove returns the existing list rather than a new one.
                onRemoveLegend -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveLimitEventHandler OnRemoveLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Two threads adding different handlers to OnRemoveLimit at the same moment both
                // end up in the list. The order depends on which thread got the monitor first: the
                // lock keeps both entries but does not choose their order.
                onRemoveLimit += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onRemoveLimit -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveTableEventHandler OnRemoveTable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A subscriber object that goes away without removing its handler is still
                // referenced from onRemoveTable, and its method can still be called. Removing the
                // handler in the subscriber's own cleanup ends both.
                onRemoveTable += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onRemoveTable -= value;
            }
        }
        public event IiPlotXEvents_OnRemoveAnnotationEventHandler OnRemoveAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Subscriptions to OnRemoveAnnotation and OnAddAnnotation are unrelated. Each
                // event writes only its own field, and nothing in these accessors links one
                // event's subscriptions to another's.
                onRemoveAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onRemoveAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnDataPointMovedEventHandler OnDataPointMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Worked example: with A already attached, adding A again gives A, A and two
                // calls. Doing -= A and then += A gives null and then A, leaving exactly one
                // entry, which is how a caller unsure whether it already subscribed can avoid a
                // double call.
                onDataPointMoved += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onDataPointMoved -= value;
            }
        }
        public event IiPlotXEvents_OnMouseWheelXAxisEventHandler OnMouseWheelXAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnMouseWheelXAxis, OnMouseWheelYAxis, OnMouseWheelDataView and
                // OnMouseWheelLegend each have their own field and delegate type. One method meant
                // for all four needs four subscriptions and four removals.
                onMouseWheelXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseWheelXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseWheelYAxisEventHandler OnMouseWheelYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Adding to OnMouseWheelYAxis waits on the same monitor as adding to
                // OnMouseWheelXAxis. Events with different names still share that one lock per
                // control.
                onMouseWheelYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseWheelYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseWheelDataViewEventHandler OnMouseWheelDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseWheelDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseWheelDataView -= value;
            }
        }
        public event IiPlotXEvents_OnMouseWheelLegendEventHandler OnMouseWheelLegend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The Legend variant follows the same pattern: only onMouseWheelLegend changes,
                // and its type is IiPlotXEvents_OnMouseWheelLegendEventHandler.
                onMouseWheelLegend += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseWheelLegend -= value;
            }
        }
        public event IiPlotXEvents_OnDblClickAnnotationEventHandler OnDblClickAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnDblClickAnnotation has its own field, separate from OnMouseDownAnnotation and
                // OnMouseUpAnnotation, so handlers attached to those events are not in this list.
                onDblClickAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onDblClickAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnXAxisMinSpanChangeEventHandler OnXAxisMinSpanChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnXAxisMinSpanChange and OnYAxisMinSpanChange keep separate fields, so a
                // subscriber interested in both axes attaches to each event on its own.
                onXAxisMinSpanChange += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onXAxisMinSpanChange -= value;
            }
        }
        public event IiPlotXEvents_OnYAxisMinSpanChangeEventHandler OnYAxisMinSpanChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onYAxisMinSpanChange += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onYAxisMinSpanChange -= value;
            }
        }
        /// <summary>
        /// This event uses plain System.EventHandler rather than its own delegate type, so a
        /// handler takes (object sender, EventArgs e). Any method with that signature can be
        /// attached, including one already used for other EventHandler events.
        /// </summary>
        public event System.EventHandler OnAfterSaveProperties
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A single EventHandler instance, kept by the subscriber, can be passed to this
                // event and to the other EventHandler events below. That same instance then
                // removes it from each one.
                onAfterSaveProperties += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAfterSaveProperties -= value;
            }
        }
        /// <summary>
        /// OnAfterLoadData, OnAfterSaveData, OnAfterOpenEditor and OnAfterCloseEditor share that
        /// System.EventHandler shape. A method attached to several of them gets nothing in its
        /// signature that says which event was raised.
        /// </summary>
        public event System.EventHandler OnAfterLoadData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The accessor stores the handler and nothing more. The sender and EventArgs a
                // handler later receives come from whatever code invokes onAfterLoadData, not from
                // here.
                onAfterLoadData += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAfterLoadData -= value;
            }
        }
        public event System.EventHandler OnAfterSaveData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Because these EventHandler events share one delegate type, adding a handler to
                // OnAfterSaveData when OnAfterLoadData was meant still compiles. Only the event
                // name tells them apart.
                onAfterSaveData += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAfterSaveData -= value;
            }
        }
        public event System.EventHandler OnAfterOpenEditor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnAfterOpenEditor and OnAfterCloseEditor keep independent lists. Removing a
                // handler from one leaves it attached to the other.
                onAfterOpenEditor += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAfterOpenEditor -= value;
            }
        }
        public event System.EventHandler OnAfterCloseEditor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onAfterCloseEditor += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAfterCloseEditor -= value;
            }
        }
        public event IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler OnBeforeDataCursorUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Handlers for OnBeforeDataCursorUpdate are stored in onBeforeDataCursorUpdate
                // only, separate from OnDataCursorCustomizeHint and the data cursor mouse events.
                onBeforeDataCursorUpdate += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onBeforeDataCursorUpdate -= value;
            }
        }
        public event IiPlotXEvents_OnXAxisCustomizeHintEventHandler OnXAxisCustomizeHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnXAxisCustomizeHint, OnYAxisCustomizeHint, OnToolBarCustomizeHint and
                // OnDataCursorCustomizeHint each take their own delegate type. A handler written
                // for one has to match that event's signature exactly to be added.
                onXAxisCustomizeHint += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onXAxisCustomizeHint -= value;
            }
        }
        public event IiPlotXEvents_OnYAxisCustomizeHintEventHandler OnYAxisCustomizeHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onYAxisCustomizeHint += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onYAxisCustomizeHint -= value;
            }
        }
        public event IiPlotXEvents_OnToolBarCustomizeHintEventHandler OnToolBarCustomizeHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Subscribing to OnToolBarCustomizeHint does not subscribe to
                // OnToolBarButtonClick. The two events write different fields.
                onToolBarCustomizeHint += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onToolBarCustomizeHint -= value;
            }
        }
        public event IiPlotXEvents_OnToolBarButtonClickEventHandler OnToolBarButtonClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Each subscription to OnToolBarButtonClick adds one entry, so a handler attached
                // in two places, for example in a form's constructor and again in its load code,
                // runs twice.
                onToolBarButtonClick += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onToolBarButtonClick -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownXAxisEventHandler OnMouseDownXAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The mouse-down events come one per target: XAxis, YAxis, DataView, Legend,
                // Channel, Limit, DataCursor and Annotation, each with its own field. A handler
                // for all eight needs eight subscriptions and eight matching removals.
                onMouseDownXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownYAxisEventHandler OnMouseDownYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownDataViewEventHandler OnMouseDownDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownDataView -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownLegendEventHandler OnMouseDownLegend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownLegend += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownLegend -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownChannelEventHandler OnMouseDownChannel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnMouseDownChannel keeps its handlers in onMouseDownChannel only.
                // OnRemoveChannel and OnPopupMenuChannel are separate lists.
                onMouseDownChannel += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownChannel -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownLimitEventHandler OnMouseDownLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownLimit += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownLimit -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownDataCursorEventHandler OnMouseDownDataCursor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownDataCursor += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownDataCursor -= value;
            }
        }
        public event IiPlotXEvents_OnMouseDownAnnotationEventHandler OnMouseDownAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseDownAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseDownAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpXAxisEventHandler OnMouseUpXAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The mouse-up events cover the same eight targets as the mouse-down events, each
                // with its own field. Subscribing to a down event never subscribes to the up event
                // for the same target.
                onMouseUpXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpYAxisEventHandler OnMouseUpYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpDataViewEventHandler OnMouseUpDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpDataView -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpLegendEventHandler OnMouseUpLegend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpLegend += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpLegend -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpChannelEventHandler OnMouseUpChannel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Removing a handler from OnMouseUpChannel does not remove it from
                // OnMouseDownChannel. Each needs its own -= with a delegate of its own type.
                onMouseUpChannel += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpChannel -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpLimitEventHandler OnMouseUpLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpLimit += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpLimit -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpDataCursorEventHandler OnMouseUpDataCursor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpDataCursor += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpDataCursor -= value;
            }
        }
        public event IiPlotXEvents_OnMouseUpAnnotationEventHandler OnMouseUpAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseUpAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseUpAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnMouseMoveXAxisEventHandler OnMouseMoveXAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Mouse-move events here exist for XAxis, YAxis and DataView, each with its own
                // field, like the down and up events.
                onMouseMoveXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseMoveYAxisEventHandler OnMouseMoveYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onMouseMoveYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnMouseMoveDataViewEventHandler OnMouseMoveDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A handler added to OnMouseMoveDataView holds a strong reference from
                // onMouseMoveDataView to its target until it is removed, the same as for any other
                // event here.
                onMouseMoveDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onMouseMoveDataView -= value;
            }
        }
        public event IiPlotXEvents_OnBeforeZoomBoxEventHandler OnBeforeZoomBox
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnBeforeZoomBox uses its own delegate type and field. Its subscriptions are not
                // tied to the DataView mouse or click events.
                onBeforeZoomBox += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onBeforeZoomBox -= value;
            }
        }
        public event IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler OnAnnotationCoordinatesChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnAnnotationCoordinatesChange and OnAnnotationCoordinatesChangeFinished keep
                // separate lists, so a subscriber that wants both has to attach to each.
                onAnnotationCoordinatesChange += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAnnotationCoordinatesChange -= value;
            }
        }
        /// <summary>
        /// This event, OnKeyDown and OnKeyUp have the same names as the protected OnKeyPress,
        /// OnKeyDown and OnKeyUp methods inherited from Control, and they hide them. Inside this
        /// class or a subclass, the simple name refers to the event, so the inherited method has to
        /// be reached as base.OnKeyDown and so on. These are separate from Control's KeyPress,
        /// KeyDown and KeyUp events, and each keeps its own handler list.
        /// </summary>
        public event IiPlotXEvents_OnKeyPressEventHandler OnKeyPress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Inside this class, onKeyPress with a lower-case first letter is the field,
                // OnKeyPress is this event, and base.OnKeyPress is the inherited method. An edit
                // that mixes them up changes which of the three a line touches.
                onKeyPress += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onKeyPress -= value;
            }
        }
        public event IiPlotXEvents_OnKeyDownEventHandler OnKeyDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // A handler added to Control's KeyDown event is not in onKeyDown, and one added
                // here is not in Control's list. A form that needs both kinds of notification must
                // subscribe to both.
                onKeyDown += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onKeyDown -= value;
            }
        }
        public event IiPlotXEvents_OnKeyUpEventHandler OnKeyUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onKeyUp += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onKeyUp -= value;
            }
        }
        public event IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler OnAnnotationCoordinatesChangeFinished
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // onAnnotationCoordinatesChangeFinished is written only by this pair of accessors.
                // Adding here leaves the OnAnnotationCoordinatesChange list as it was.
                onAnnotationCoordinatesChangeFinished += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAnnotationCoordinatesChangeFinished -= value;
            }
        }
        public event IiPlotXEvents_OnGotFocusAnnotationEventHandler OnGotFocusAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnGotFocusAnnotation and OnLostFocusAnnotation are independent events. A handler
                // removed from one stays attached to the other until it is removed there too.
                onGotFocusAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onGotFocusAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnLostFocusAnnotationEventHandler OnLostFocusAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onLostFocusAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onLostFocusAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuChannelEventHandler OnPopupMenuChannel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The popup menu events cover Channel, XAxis, YAxis, DataCursor, DataView, Legend,
                // Annotation and Limit, each with its own field and delegate type. One method
                // meant for all of them needs one subscription per event.
                onPopupMenuChannel += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuChannel -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuXAxisEventHandler OnPopupMenuXAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onPopupMenuXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuYAxisEventHandler OnPopupMenuYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onPopupMenuYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuDataCursorEventHandler OnPopupMenuDataCursor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onPopupMenuDataCursor += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuDataCursor -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuDataViewEventHandler OnPopupMenuDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Only onPopupMenuDataView changes here. OnMouseDownDataView and OnClickDataView
                // keep their own lists.
                onPopupMenuDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuDataView -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuLegendEventHandler OnPopupMenuLegend
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onPopupMenuLegend += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuLegend -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuAnnotationEventHandler OnPopupMenuAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onPopupMenuAnnotation += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuAnnotation -= value;
            }
        }
        public event IiPlotXEvents_OnPopupMenuLimitEventHandler OnPopupMenuLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onPopupMenuLimit += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onPopupMenuLimit -= value;
            }
        }
        public event IiPlotXEvents_OnDataCursorCustomizeHintEventHandler OnDataCursorCustomizeHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnDataCursorCustomizeHint is stored apart from OnBeforeDataCursorUpdate, so
                // subscribing to one does not subscribe to the other.
                onDataCursorCustomizeHint += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onDataCursorCustomizeHint -= value;
            }
        }
        public event IiPlotXEvents_OnClickXAxisEventHandler OnClickXAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // OnClickXAxis, OnClickYAxis and OnClickDataView each keep their own field, so a
                // handler for all three needs three subscriptions.
                onClickXAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onClickXAxis -= value;
            }
        }
        public event IiPlotXEvents_OnClickYAxisEventHandler OnClickYAxis
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onClickYAxis += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onClickYAxis -= value;
            }
        }
        public event IiPlotXEvents_OnClickDataViewEventHandler OnClickDataView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Like every accessor in this class, this one holds the control's monitor only
                // while it updates onClickDataView, and releases it before returning.
                onClickDataView += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // The final removal follows the same rule as the rest: the entry removed is the
                // last one equal to value, and the field becomes null when nothing is left.
                onClickDataView -= value;
            }
        }
    }
}
