/*
 * Forwards Edit X callbacks arriving through the isAnalogLibrary.IiEditXEvents interface to
 * managed listeners, and declares handler delegate types for the library's controls.
 * AxiEditXEventMulticaster implements that interface. Each callback copies its arguments into a
 * small per-event class with public fields and hands that object to a matching RaiseOn method on
 * the AxiEditX parent. For ref parameters, it then copies the field back, so an edit made during
 * dispatch reaches the caller. Callbacks without parameters pass a fresh EventArgs instead. The
 * only shared state is the parent reference set in the constructor, and every callback relies on
 * it.
 */
namespace AxisAnalogLibrary
{
	using System;
	using System.Windows.Forms;

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnKeyUpEvent
	{
		/// <summary>
		/// Public and writable on purpose: OnKeyUp reads this field back into its ref key after
		/// dispatch, so whatever value it holds then is what the caller receives.
		/// </summary>
		public short key;

		/// <summary>
		/// Carried in only; OnKeyUp never copies shift back, so changing it in a handler has no
		/// effect outside the event object.
		/// </summary>
		public short shift;

		/// <summary>
		/// Stores both values as given with no range check, so any short, including negative ones,
		/// passes through unchanged.
		/// </summary>
		public IiEditXEvents_OnKeyUpEvent (short key, short 
			shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnKeyDownEvent
	{
		/// <summary>
		/// Same write-back rule as the key-up class: OnKeyDown copies this field into its ref key
		/// once RaiseOnOnKeyDown returns.
		/// </summary>
		public short key;

		/// <summary>
		/// Read-only in practice, because OnKeyDown never copies shift back.
		/// </summary>
		public short shift;

		public IiEditXEvents_OnKeyDownEvent (short key, short 
			shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnMouseUpEvent
	{
		/// <summary>
		/// None of this class's fields are copied back by OnMouseUp, because that callback has no
		/// ref parameters; a handler can read them but edits stay local to the event object.
		/// </summary>
		public short button;

		public short shift;

		/// <summary>
		/// The coordinates are int while button and shift are short, matching the widths of the
		/// OnMouseUp parameters they are copied from.
		/// </summary>
		public int x;

		public int y;

		public IiEditXEvents_OnMouseUpEvent (short button, 
			short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnMouseMoveEvent
	{
		/// <summary>
		/// Unlike the up and down mouse classes, this one has no button field, since OnMouseMove
		/// receives only shift and a position.
		/// </summary>
		public short shift;

		public int x;

		public int y;

		public IiEditXEvents_OnMouseMoveEvent (short shift, int 
			x, int y)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnMouseDownEvent
	{
		/// <summary>
		/// Same layout as the mouse-up class, but kept as a separate type so each event has its own
		/// handler delegate; fields are again never written back.
		/// </summary>
		public short button;

		public short shift;

		public int x;

		public int y;

		public IiEditXEvents_OnMouseDownEvent (short button, 
			short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnBeforeNewOPCDataEvent
	{
		/// <summary>
		/// Passed in by value; OnBeforeNewOPCData does not return it, so only data can be changed
		/// by a handler.
		/// </summary>
		public int index;

		/// <summary>
		/// The one field OnBeforeNewOPCData copies back: if a handler assigns a different object
		/// here, the caller's ref data becomes that object. A null assigned here is returned as
		/// null.
		/// </summary>
		public object data;

		public IiEditXEvents_OnBeforeNewOPCDataEvent (int index, 
			object data)
		{
			this.index = index;
			this.data = data;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnNewOPCDataEvent
	{
		/// <summary>
		/// Only an index travels with this event, and nothing is returned to the caller.
		/// </summary>
		public int index;

		public IiEditXEvents_OnNewOPCDataEvent (int index)
		{
			this.index = index;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnKeyPressEvent
	{
		/// <summary>
		/// OnKeyPress copies this value back into its ref key after dispatch, so a handler can
		/// substitute a different key code.
		/// </summary>
		public short key;

		public IiEditXEvents_OnKeyPressEvent (short key)
		{
			this.key = key;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnBeforeUserChangeEvent
	{
		/// <summary>
		/// OnBeforeUserChange takes oldValue by value, so any edit a handler makes to this field is
		/// discarded.
		/// </summary>
		public string oldValue;

		/// <summary>
		/// Copied back into the caller's ref newValue after dispatch, so a handler can replace the
		/// proposed text, or set it to null.
		/// </summary>
		public String newValue;

		/// <summary>
		/// Copied back into the caller's ref canChange after dispatch; it starts as whatever the
		/// caller passed, so leaving it untouched returns the caller's own value.
		/// </summary>
		public bool canChange;

		public IiEditXEvents_OnBeforeUserChangeEvent (String 
			oldValue, String newValue, bool canChange)
		{
			this.oldValue = oldValue;
			this.newValue = newValue;
			this.canChange = canChange;
		}
	}
	#endregion

	#region Edit X Event class
	//
	//      This class combines the method parameters 
	//      in each event into a single custom parameter.
	//
	public class IiEditXEvents_OnBeforeChangeEvent
	{
		/// <summary>
		/// Same fields and write-back rules as the before-user-change class, but a distinct type
		/// used only by OnBeforeChange and its own delegate.
		/// </summary>
		public String oldValue;

		/// <summary>
		/// Returned through OnBeforeChange's ref newValue after the parent's raise call completes.
		/// </summary>
		public String newValue;

		/// <summary>
		/// Returned through OnBeforeChange's ref canChange, so the last value any handler leaves
		/// here is what the caller reads.
		/// </summary>
		public bool canChange;

		public IiEditXEvents_OnBeforeChangeEvent (String 
			oldValue, String newValue, bool canChange)
		{
			this.oldValue = oldValue;
			this.newValue = newValue;
			this.canChange = canChange;
		}
	}
	#endregion

	#region Edit X Multicast Event class
	//
	//	This class receives events from Edit X (on the 
	//      native side), and shuttles them over to the managed 
	//      side through the parent Edit X control.
	//
	public class AxiEditXEventMulticaster : 
		isAnalogLibrary.IiEditXEvents
	{
		// Reference to parent Edit X control.
		AxiEditX parent;

		// Constructor:  Accept and save a reference to the 
		// parent Edit X control.
		public AxiEditXEventMulticaster (AxiEditX parent)
		{
			// Stored with no null check; if parent is null, every callback below throws
			// NullReferenceException at its RaiseOn call.
			this.parent = parent;
		}


		// This is the actual method that receives events from 
		// Edit X, packages them in our custom event 
		// and sends them on to all managed-side listeners.
		public virtual void OnKeyUp (ref short key, short 
			shift)
		{
			// Snapshots the current arguments into a new object per call, so handlers never share
			// an event instance across callbacks.
			IiEditXEvents_OnKeyUpEvent e = new 
				IiEditXEvents_OnKeyUpEvent (key, shift);
			// The parent is passed both as the target and as the first argument, so listeners see
			// the control itself rather than this helper object.
			parent.RaiseOnOnKeyUp (parent, e);
			// Must stay after the raise call; moving it earlier would send the original key back
			// and silently drop any handler's change.
			key = e.key;
		}

		/// <summary>
		/// Mirrors OnKeyUp: key goes out in the event object and comes back through the ref
		/// parameter, while shift is one-way.
		/// </summary>
		public virtual void OnKeyDown (ref short key, short 
			shift)
		{
			IiEditXEvents_OnKeyDownEvent e = new 
				IiEditXEvents_OnKeyDownEvent (key, shift);
			parent.RaiseOnOnKeyDown (parent, e);
			key = e.key;
		}

		/// <summary>
		/// No ref parameters, so dispatch is fire-and-forget: nothing a handler does to e is
		/// visible to the caller.
		/// </summary>
		public virtual void OnMouseUp (short button, short 
			shift, int x, int y)
		{
			IiEditXEvents_OnMouseUpEvent e = new 
				IiEditXEvents_OnMouseUpEvent (button, shift, 
				x, y);
			parent.RaiseOnOnMouseUp (parent, e);
		}

		/// <summary>
		/// One-way like the other mouse callbacks; it builds the three-field move object and hands
		/// it to the parent.
		/// </summary>
		public virtual void OnMouseMove (short shift, int x, 
			int y)
		{
			IiEditXEvents_OnMouseMoveEvent e = new 
				IiEditXEvents_OnMouseMoveEvent (shift, x, y);
			parent.RaiseOnOnMouseMove (parent, e);
		}

		/// <summary>
		/// Same one-way pattern as OnMouseUp, with a separate event type and raise method.
		/// </summary>
		public virtual void OnMouseDown (short button, short 
			shift, int x, int y)
		{
			IiEditXEvents_OnMouseDownEvent e = new 
				IiEditXEvents_OnMouseDownEvent (button, shift, 
				x, y);
			parent.RaiseOnOnMouseDown (parent, e);
		}

		/// <summary>
		/// The index is one-way and data is round-tripped. For example, called with index 3 and
		/// data 10, if a handler sets e.data to 20, the caller's data holds 20 on return. If no
		/// handler changes it, the same reference comes back.
		/// </summary>
		public virtual void OnBeforeNewOPCData (int index, 
			ref object data)
		{
			IiEditXEvents_OnBeforeNewOPCDataEvent e = new 
				IiEditXEvents_OnBeforeNewOPCDataEvent (index, 
				data);
			parent.RaiseOnOnBeforeNewOPCData (parent, e);
			// Must follow RaiseOnOnBeforeNewOPCData for the same reason as the key callbacks; the
			// copy only sees edits made before it runs.
			data = e.data;
		}

		/// <summary>
		/// Notification only: the index is wrapped and forwarded, and the method returns nothing to
		/// the caller.
		/// </summary>
		public virtual void OnNewOPCData (int index)
		{
			IiEditXEvents_OnNewOPCDataEvent e = new 
				IiEditXEvents_OnNewOPCDataEvent (index);
			parent.RaiseOnOnNewOPCData (parent, e);
		}

		/// <summary>
		/// Round-trips the single key value. If called with key 65 and a handler sets e.key to 0,
		/// the caller sees 0 after this method returns.
		/// </summary>
		public virtual void OnKeyPress (ref short key)
		{
			IiEditXEvents_OnKeyPressEvent e = new 
				IiEditXEvents_OnKeyPressEvent (key);
			parent.RaiseOnOnKeyPress (parent, e);
			key = e.key;
		}

		/// <summary>
		/// No payload, so a new, empty EventArgs is created on each call rather than a custom event
		/// class.
		/// </summary>
		public virtual void OnDblClick ()
		{
			parent.RaiseOnOnDblClick (parent, new System.EventArgs());
		}

		/// <summary>
		/// Same shape as OnDblClick; a fresh EventArgs per call and no data returned.
		/// </summary>
		public virtual void OnClick ()
		{
			parent.RaiseOnOnClick (parent, new System.EventArgs());
		}

		/// <summary>
		/// Round-trips two of its three values: newValue and canChange are ref and written back,
		/// while oldValue is informational.
		/// </summary>
		public virtual void OnBeforeUserChange (String oldValue, 
			ref String newValue, ref bool canChange)
		{
			IiEditXEvents_OnBeforeUserChangeEvent e = new 
				IiEditXEvents_OnBeforeUserChangeEvent (oldValue, 
				newValue, canChange);
			parent.RaiseOnOnBeforeUserChange (parent, e);
			// Both copy-backs run after every listener the raise call reaches, so if several
			// handlers edit newValue or canChange, the last assignment wins.
			newValue = e.newValue;
			// For example, called with canChange true; if a handler sets e.canChange to false, the
			// caller's ref canChange is false on return.
			canChange = e.canChange;
		}

		/// <summary>
		/// Identical flow to OnBeforeUserChange but routed through RaiseOnOnBeforeChange with its
		/// own event type, so listeners of one do not receive the other.
		/// </summary>
		public virtual void OnBeforeChange (String oldValue, 
			ref String newValue, ref bool canChange)
		{
			IiEditXEvents_OnBeforeChangeEvent e = new 
				IiEditXEvents_OnBeforeChangeEvent (oldValue, 
				newValue, canChange);
			parent.RaiseOnOnBeforeChange (parent, e);
			// Copy-back order is newValue then canChange; neither depends on the other, and both
			// must stay after the raise call.
			newValue = e.newValue;
			canChange = e.canChange;
		}

		/// <summary>
		/// Parameterless notification forwarded with an empty EventArgs.
		/// </summary>
		public virtual void OnChangeUser ()
		{
			parent.RaiseOnOnChangeUser (parent, new System.EventArgs());
		}

		/// <summary>
		/// Parameterless notification; like OnChangeUser, it carries no values and returns none.
		/// </summary>
		public virtual void OnChange ()
		{
			parent.RaiseOnOnChange (parent, new System.EventArgs());
		}
	}
	#endregion

	#region Events and Delegates
	//			********** delegates for events ***********
	//
	public delegate void IiAnalogDisplayXEvents_OnBeforeNewOPCDataEventHandler(object 
		sender, IiAnalogDisplayXEvents_OnBeforeNewOPCDataEvent e);

	/// <summary>
	/// Every delegate here has the same shape, an object sender plus one event-object argument, and
	/// they are grouped by control name in alphabetical order, then by event name.
	/// </summary>
	public delegate void IiAnalogDisplayXEvents_OnKeyDownEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnKeyDownEvent e);

	public delegate void IiAnalogDisplayXEvents_OnKeyPressEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnKeyPressEvent e);

	public delegate void IiAnalogDisplayXEvents_OnKeyUpEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnKeyUpEvent e);

	public delegate void IiAnalogDisplayXEvents_OnMouseDownEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnMouseDownEvent e);

	public delegate void IiAnalogDisplayXEvents_OnMouseMoveEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnMouseMoveEvent e);

	public delegate void IiAnalogDisplayXEvents_OnMouseUpEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnMouseUpEvent e);

	public delegate void IiAnalogDisplayXEvents_OnNewOPCDataEventHandler(object sender, 
		IiAnalogDisplayXEvents_OnNewOPCDataEvent e);

	/// <summary>
	/// This control's group adds before-change and before-user-change handler types next to the
	/// shared key, mouse and OPC data set.
	/// </summary>
	public delegate void IiAnalogOutputXEvents_OnBeforeChangeEventHandler(object sender, 
		IiAnalogOutputXEvents_OnBeforeChangeEvent e);

	public delegate void 
		IiAnalogOutputXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiAnalogOutputXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void 
		IiAnalogOutputXEvents_OnBeforeUserChangeEventHandler(object sender, 
		IiAnalogOutputXEvents_OnBeforeUserChangeEvent e);

	public delegate void IiAnalogOutputXEvents_OnKeyDownEventHandler(object sender, 
		IiAnalogOutputXEvents_OnKeyDownEvent e);

	public delegate void IiAnalogOutputXEvents_OnKeyPressEventHandler(object sender, 
		IiAnalogOutputXEvents_OnKeyPressEvent e);

	public delegate void IiAnalogOutputXEvents_OnKeyUpEventHandler(object sender, 
		IiAnalogOutputXEvents_OnKeyUpEvent e);

	public delegate void IiAnalogOutputXEvents_OnMouseDownEventHandler(object sender, 
		IiAnalogOutputXEvents_OnMouseDownEvent e);

	public delegate void IiAnalogOutputXEvents_OnMouseMoveEventHandler(object sender, 
		IiAnalogOutputXEvents_OnMouseMoveEvent e);

	public delegate void IiAnalogOutputXEvents_OnMouseUpEventHandler(object sender, 
		IiAnalogOutputXEvents_OnMouseUpEvent e);

	public delegate void IiAnalogOutputXEvents_OnNewOPCDataEventHandler(object sender, 
		IiAnalogOutputXEvents_OnNewOPCDataEvent e);

	public delegate void 
		IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiAngularGaugeXEvents_OnBeforeNewOPCDataEvent e);

	/// <summary>
	/// This gauge group includes pointer-click, tick-label, pointer-position and over/under-limit
	/// handler types besides the shared set.
	/// </summary>
	public delegate void IiAngularGaugeXEvents_OnClickPointerEventHandler(object sender, 
		IiAngularGaugeXEvents_OnClickPointerEvent e);

	public delegate void IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler(object 
		sender, IiAngularGaugeXEvents_OnCustomizeTickLabelEvent e);

	public delegate void IiAngularGaugeXEvents_OnKeyDownEventHandler(object sender, 
		IiAngularGaugeXEvents_OnKeyDownEvent e);

	public delegate void IiAngularGaugeXEvents_OnKeyPressEventHandler(object sender, 
		IiAngularGaugeXEvents_OnKeyPressEvent e);

	public delegate void IiAngularGaugeXEvents_OnKeyUpEventHandler(object sender, 
		IiAngularGaugeXEvents_OnKeyUpEvent e);

	public delegate void IiAngularGaugeXEvents_OnMouseDownEventHandler(object sender, 
		IiAngularGaugeXEvents_OnMouseDownEvent e);

	public delegate void IiAngularGaugeXEvents_OnMouseMoveEventHandler(object sender, 
		IiAngularGaugeXEvents_OnMouseMoveEvent e);

	public delegate void IiAngularGaugeXEvents_OnMouseUpEventHandler(object sender, 
		IiAngularGaugeXEvents_OnMouseUpEvent e);

	public delegate void IiAngularGaugeXEvents_OnNewOPCDataEventHandler(object sender, 
		IiAngularGaugeXEvents_OnNewOPCDataEvent e);

	public delegate void 
		IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler(object sender, 
		IiAngularGaugeXEvents_OnPointerPositionChangedEvent e);

	public delegate void IiAngularGaugeXEvents_OnPositionOverLimitEventHandler(object 
		sender, IiAngularGaugeXEvents_OnPositionOverLimitEvent e);

	public delegate void IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler(object 
		sender, IiAngularGaugeXEvents_OnPositionUnderLimitEvent e);

	/// <summary>
	/// The Edit X handler types are the ones whose argument classes are declared above; the
	/// multicaster passes the parent control as the first argument to each RaiseOn call.
	/// </summary>
	public delegate void IiEditXEvents_OnBeforeChangeEventHandler(object sender, 
		IiEditXEvents_OnBeforeChangeEvent e);

	/// <summary>
	/// A handler of this type may replace e.data to change what OnBeforeNewOPCData returns.
	/// </summary>
	public delegate void IiEditXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiEditXEvents_OnBeforeNewOPCDataEvent e);

	/// <summary>
	/// A handler of this type may set e.newValue and e.canChange, and OnBeforeUserChange returns
	/// both.
	/// </summary>
	public delegate void IiEditXEvents_OnBeforeUserChangeEventHandler(object sender, 
		IiEditXEvents_OnBeforeUserChangeEvent e);

	public delegate void IiEditXEvents_OnKeyDownEventHandler(object sender, 
		IiEditXEvents_OnKeyDownEvent e);

	/// <summary>
	/// Click, DblClick, Change and ChangeUser pass plain EventArgs from the multicaster, and no
	/// delegate in this list names them.
	/// </summary>
	public delegate void IiEditXEvents_OnKeyPressEventHandler(object sender, 
		IiEditXEvents_OnKeyPressEvent e);

	public delegate void IiEditXEvents_OnKeyUpEventHandler(object sender, 
		IiEditXEvents_OnKeyUpEvent e);

	public delegate void IiEditXEvents_OnMouseDownEventHandler(object sender, 
		IiEditXEvents_OnMouseDownEvent e);

	public delegate void IiEditXEvents_OnMouseMoveEventHandler(object sender, 
		IiEditXEvents_OnMouseMoveEvent e);

	public delegate void IiEditXEvents_OnMouseUpEventHandler(object sender, 
		IiEditXEvents_OnMouseUpEvent e);

	/// <summary>
	/// The last Edit X handler type; its argument carries only an index, and OnNewOPCData copies
	/// nothing back.
	/// </summary>
	public delegate void IiEditXEvents_OnNewOPCDataEventHandler(object sender, 
		IiEditXEvents_OnNewOPCDataEvent e);

	public delegate void IiGradientXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiGradientXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiGradientXEvents_OnKeyDownEventHandler(object sender, 
		IiGradientXEvents_OnKeyDownEvent e);

	public delegate void IiGradientXEvents_OnKeyPressEventHandler(object sender, 
		IiGradientXEvents_OnKeyPressEvent e);

	public delegate void IiGradientXEvents_OnKeyUpEventHandler(object sender, 
		IiGradientXEvents_OnKeyUpEvent e);

	public delegate void IiGradientXEvents_OnMouseDownEventHandler(object sender, 
		IiGradientXEvents_OnMouseDownEvent e);

	public delegate void IiGradientXEvents_OnMouseMoveEventHandler(object sender, 
		IiGradientXEvents_OnMouseMoveEvent e);

	public delegate void IiGradientXEvents_OnMouseUpEventHandler(object sender, 
		IiGradientXEvents_OnMouseUpEvent e);

	public delegate void IiGradientXEvents_OnNewOPCDataEventHandler(object sender, 
		IiGradientXEvents_OnNewOPCDataEvent e);

	public delegate void IiKnobXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiKnobXEvents_OnBeforeNewOPCDataEvent e);

	/// <summary>
	/// This group has tick-label and over/under-limit handler types alongside the shared key, mouse
	/// and OPC data set.
	/// </summary>
	public delegate void IiKnobXEvents_OnCustomizeTickLabelEventHandler(object sender, 
		IiKnobXEvents_OnCustomizeTickLabelEvent e);

	public delegate void IiKnobXEvents_OnKeyDownEventHandler(object sender, 
		IiKnobXEvents_OnKeyDownEvent e);

	public delegate void IiKnobXEvents_OnKeyPressEventHandler(object sender, 
		IiKnobXEvents_OnKeyPressEvent e);

	public delegate void IiKnobXEvents_OnKeyUpEventHandler(object sender, 
		IiKnobXEvents_OnKeyUpEvent e);

	public delegate void IiKnobXEvents_OnMouseDownEventHandler(object sender, 
		IiKnobXEvents_OnMouseDownEvent e);

	public delegate void IiKnobXEvents_OnMouseMoveEventHandler(object sender, 
		IiKnobXEvents_OnMouseMoveEvent e);

	public delegate void IiKnobXEvents_OnMouseUpEventHandler(object sender, 
		IiKnobXEvents_OnMouseUpEvent e);

	public delegate void IiKnobXEvents_OnNewOPCDataEventHandler(object sender, 
		IiKnobXEvents_OnNewOPCDataEvent e);

	public delegate void IiKnobXEvents_OnPositionOverLimitEventHandler(object sender, 
		IiKnobXEvents_OnPositionOverLimitEvent e);

	public delegate void IiKnobXEvents_OnPositionUnderLimitEventHandler(object sender, 
		IiKnobXEvents_OnPositionUnderLimitEvent e);

	public delegate void IiLabelXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiLabelXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiLabelXEvents_OnKeyDownEventHandler(object sender, 
		IiLabelXEvents_OnKeyDownEvent e);

	public delegate void IiLabelXEvents_OnKeyPressEventHandler(object sender, 
		IiLabelXEvents_OnKeyPressEvent e);

	public delegate void IiLabelXEvents_OnKeyUpEventHandler(object sender, 
		IiLabelXEvents_OnKeyUpEvent e);

	public delegate void IiLabelXEvents_OnMouseDownEventHandler(object sender, 
		IiLabelXEvents_OnMouseDownEvent e);

	public delegate void IiLabelXEvents_OnMouseMoveEventHandler(object sender, 
		IiLabelXEvents_OnMouseMoveEvent e);

	public delegate void IiLabelXEvents_OnMouseUpEventHandler(object sender, 
		IiLabelXEvents_OnMouseUpEvent e);

	public delegate void IiLabelXEvents_OnNewOPCDataEventHandler(object sender, 
		IiLabelXEvents_OnNewOPCDataEvent e);

	public delegate void IiLedBarXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiLedBarXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiLedBarXEvents_OnKeyDownEventHandler(object sender, 
		IiLedBarXEvents_OnKeyDownEvent e);

	public delegate void IiLedBarXEvents_OnKeyPressEventHandler(object sender, 
		IiLedBarXEvents_OnKeyPressEvent e);

	public delegate void IiLedBarXEvents_OnKeyUpEventHandler(object sender, 
		IiLedBarXEvents_OnKeyUpEvent e);

	public delegate void IiLedBarXEvents_OnMouseDownEventHandler(object sender, 
		IiLedBarXEvents_OnMouseDownEvent e);

	public delegate void IiLedBarXEvents_OnMouseMoveEventHandler(object sender, 
		IiLedBarXEvents_OnMouseMoveEvent e);

	public delegate void IiLedBarXEvents_OnMouseUpEventHandler(object sender, 
		IiLedBarXEvents_OnMouseUpEvent e);

	public delegate void IiLedBarXEvents_OnNewOPCDataEventHandler(object sender, 
		IiLedBarXEvents_OnNewOPCDataEvent e);

	/// <summary>
	/// Over- and under-limit handler types follow the shared set here, as they also do for the LED
	/// spiral, slider and thermometer groups.
	/// </summary>
	public delegate void IiLedBarXEvents_OnPositionOverLimitEventHandler(object sender, 
		IiLedBarXEvents_OnPositionOverLimitEvent e);

	public delegate void IiLedBarXEvents_OnPositionUnderLimitEventHandler(object sender, 
		IiLedBarXEvents_OnPositionUnderLimitEvent e);

	public delegate void IiLedSpiralXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiLedSpiralXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiLedSpiralXEvents_OnKeyDownEventHandler(object sender, 
		IiLedSpiralXEvents_OnKeyDownEvent e);

	public delegate void IiLedSpiralXEvents_OnKeyPressEventHandler(object sender, 
		IiLedSpiralXEvents_OnKeyPressEvent e);

	public delegate void IiLedSpiralXEvents_OnKeyUpEventHandler(object sender, 
		IiLedSpiralXEvents_OnKeyUpEvent e);

	public delegate void IiLedSpiralXEvents_OnMouseDownEventHandler(object sender, 
		IiLedSpiralXEvents_OnMouseDownEvent e);

	public delegate void IiLedSpiralXEvents_OnMouseMoveEventHandler(object sender, 
		IiLedSpiralXEvents_OnMouseMoveEvent e);

	public delegate void IiLedSpiralXEvents_OnMouseUpEventHandler(object sender, 
		IiLedSpiralXEvents_OnMouseUpEvent e);

	public delegate void IiLedSpiralXEvents_OnNewOPCDataEventHandler(object sender, 
		IiLedSpiralXEvents_OnNewOPCDataEvent e);

	public delegate void IiLedSpiralXEvents_OnPositionOverLimitEventHandler(object sender, 
		IiLedSpiralXEvents_OnPositionOverLimitEvent e);

	public delegate void IiLedSpiralXEvents_OnPositionUnderLimitEventHandler(object sender, 
		IiLedSpiralXEvents_OnPositionUnderLimitEvent e);

	public delegate void IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiLinearGaugeXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiLinearGaugeXEvents_OnClickPointerEventHandler(object sender, 
		IiLinearGaugeXEvents_OnClickPointerEvent e);

	public delegate void IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler(object 
		sender, IiLinearGaugeXEvents_OnCustomizeTickLabelEvent e);

	public delegate void IiLinearGaugeXEvents_OnKeyDownEventHandler(object sender, 
		IiLinearGaugeXEvents_OnKeyDownEvent e);

	public delegate void IiLinearGaugeXEvents_OnKeyPressEventHandler(object sender, 
		IiLinearGaugeXEvents_OnKeyPressEvent e);

	public delegate void IiLinearGaugeXEvents_OnKeyUpEventHandler(object sender, 
		IiLinearGaugeXEvents_OnKeyUpEvent e);

	public delegate void IiLinearGaugeXEvents_OnMouseDownEventHandler(object sender, 
		IiLinearGaugeXEvents_OnMouseDownEvent e);

	public delegate void IiLinearGaugeXEvents_OnMouseMoveEventHandler(object sender, 
		IiLinearGaugeXEvents_OnMouseMoveEvent e);

	public delegate void IiLinearGaugeXEvents_OnMouseUpEventHandler(object sender, 
		IiLinearGaugeXEvents_OnMouseUpEvent e);

	public delegate void IiLinearGaugeXEvents_OnNewOPCDataEventHandler(object sender, 
		IiLinearGaugeXEvents_OnNewOPCDataEvent e);

	/// <summary>
	/// Like the angular gauge group, this one has pointer-click, tick-label and pointer-position
	/// handler types.
	/// </summary>
	public delegate void 
		IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler(object sender, 
		IiLinearGaugeXEvents_OnPointerPositionChangedEvent e);

	public delegate void IiLinearGaugeXEvents_OnPositionOverLimitEventHandler(object 
		sender, IiLinearGaugeXEvents_OnPositionOverLimitEvent e);

	public delegate void IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler(object 
		sender, IiLinearGaugeXEvents_OnPositionUnderLimitEvent e);

	public delegate void IiOdometerXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiOdometerXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiOdometerXEvents_OnKeyDownEventHandler(object sender, 
		IiOdometerXEvents_OnKeyDownEvent e);

	public delegate void IiOdometerXEvents_OnKeyPressEventHandler(object sender, 
		IiOdometerXEvents_OnKeyPressEvent e);

	public delegate void IiOdometerXEvents_OnKeyUpEventHandler(object sender, 
		IiOdometerXEvents_OnKeyUpEvent e);

	public delegate void IiOdometerXEvents_OnMouseDownEventHandler(object sender, 
		IiOdometerXEvents_OnMouseDownEvent e);

	public delegate void IiOdometerXEvents_OnMouseMoveEventHandler(object sender, 
		IiOdometerXEvents_OnMouseMoveEvent e);

	public delegate void IiOdometerXEvents_OnMouseUpEventHandler(object sender, 
		IiOdometerXEvents_OnMouseUpEvent e);

	public delegate void IiOdometerXEvents_OnNewOPCDataEventHandler(object sender, 
		IiOdometerXEvents_OnNewOPCDataEvent e);

	/// <summary>
	/// This group holds only the shared key, mouse and OPC data handler types, with no limit or
	/// tick-label extras.
	/// </summary>
	public delegate void 
		IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnKeyDownEventHandler(object 
		sender, IiSevenSegmentAnalogXEvents_OnKeyDownEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnKeyPressEventHandler(object 
		sender, IiSevenSegmentAnalogXEvents_OnKeyPressEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnKeyUpEventHandler(object sender, 
		IiSevenSegmentAnalogXEvents_OnKeyUpEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler(object 
		sender, IiSevenSegmentAnalogXEvents_OnMouseDownEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnMouseMoveEventHandler(object 
		sender, IiSevenSegmentAnalogXEvents_OnMouseMoveEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnMouseUpEventHandler(object 
		sender, IiSevenSegmentAnalogXEvents_OnMouseUpEvent e);

	public delegate void IiSevenSegmentAnalogXEvents_OnNewOPCDataEventHandler(object 
		sender, IiSevenSegmentAnalogXEvents_OnNewOPCDataEvent e);

	public delegate void IiSliderXEvents_OnBeforeNewOPCDataEventHandler(object sender, 
		IiSliderXEvents_OnBeforeNewOPCDataEvent e);

	/// <summary>
	/// This group has a tick-label handler type and the over/under-limit pair alongside the shared
	/// set.
	/// </summary>
	public delegate void IiSliderXEvents_OnCustomizeTickLabelEventHandler(object sender, 
		IiSliderXEvents_OnCustomizeTickLabelEvent e);

	public delegate void IiSliderXEvents_OnKeyDownEventHandler(object sender, 
		IiSliderXEvents_OnKeyDownEvent e);

	public delegate void IiSliderXEvents_OnKeyPressEventHandler(object sender, 
		IiSliderXEvents_OnKeyPressEvent e);

	public delegate void IiSliderXEvents_OnKeyUpEventHandler(object sender, 
		IiSliderXEvents_OnKeyUpEvent e);

	public delegate void IiSliderXEvents_OnMouseDownEventHandler(object sender, 
		IiSliderXEvents_OnMouseDownEvent e);

	public delegate void IiSliderXEvents_OnMouseMoveEventHandler(object sender, 
		IiSliderXEvents_OnMouseMoveEvent e);

	public delegate void IiSliderXEvents_OnMouseUpEventHandler(object sender, 
		IiSliderXEvents_OnMouseUpEvent e);

	public delegate void IiSliderXEvents_OnNewOPCDataEventHandler(object sender, 
		IiSliderXEvents_OnNewOPCDataEvent e);

	public delegate void IiSliderXEvents_OnPositionOverLimitEventHandler(object sender, 
		IiSliderXEvents_OnPositionOverLimitEvent e);

	public delegate void IiSliderXEvents_OnPositionUnderLimitEventHandler(object sender, 
		IiSliderXEvents_OnPositionUnderLimitEvent e);

	public delegate void IiThermometerXEvents_OnBeforeNewOPCDataEventHandler(object 
		sender, IiThermometerXEvents_OnBeforeNewOPCDataEvent e);

	public delegate void IiThermometerXEvents_OnCustomizeTickLabelEventHandler(object 
		sender, IiThermometerXEvents_OnCustomizeTickLabelEvent e);

	public delegate void IiThermometerXEvents_OnKeyDownEventHandler(object sender, 
		IiThermometerXEvents_OnKeyDownEvent e);

	public delegate void IiThermometerXEvents_OnKeyPressEventHandler(object sender, 
		IiThermometerXEvents_OnKeyPressEvent e);

	public delegate void IiThermometerXEvents_OnKeyUpEventHandler(object sender, 
		IiThermometerXEvents_OnKeyUpEvent e);

	public delegate void IiThermometerXEvents_OnMouseDownEventHandler(object sender, 
		IiThermometerXEvents_OnMouseDownEvent e);

	public delegate void IiThermometerXEvents_OnMouseMoveEventHandler(object sender, 
		IiThermometerXEvents_OnMouseMoveEvent e);

	public delegate void IiThermometerXEvents_OnMouseUpEventHandler(object sender, 
		IiThermometerXEvents_OnMouseUpEvent e);

	public delegate void IiThermometerXEvents_OnNewOPCDataEventHandler(object sender, 
		IiThermometerXEvents_OnNewOPCDataEvent e);

	public delegate void IiThermometerXEvents_OnPositionOverLimitEventHandler(object 
		sender, IiThermometerXEvents_OnPositionOverLimitEvent e);

	/// <summary>
	/// The list ends with the thermometer group, which also has tick-label and the over/under-limit
	/// pair; a new delegate should keep the alphabetical placement used throughout.
	/// </summary>
	public delegate void 
		IiThermometerXEvents_OnPositionUnderLimitEventHandler(object sender, 
		IiThermometerXEvents_OnPositionUnderLimitEvent e);
	#endregion

}
