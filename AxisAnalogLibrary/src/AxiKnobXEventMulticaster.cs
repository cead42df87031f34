/*
 * Defines small argument classes that hold the parameters of each knob event, and a class that
 * implements the isAnalogLibrary.IiKnobXEvents callbacks. Each callback wraps its parameters in
 * one of these objects, or a new EventArgs when it has none, and passes it to the matching Raise
 * method on the AxiKnobX given at construction, with that AxiKnobX as sender. For callbacks with
 * ref parameters, the value left in the argument object's field after the Raise call returns is
 * copied back into the ref parameter. This is how handlers can change data, key codes or label
 * text on their way back to the caller.
 */
namespace AxisAnalogLibrary
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for IiKnobXEvents_OnBeforeNewOPCDataEvent.
	/// </summary>
	public class IiKnobXEvents_OnBeforeNewOPCDataEvent
	{
		public int index;
		/// <summary>
		/// Starts as the caller's data; OnBeforeNewOPCData copies whatever is left here after
		/// raising back into its ref parameter, so assigning this field replaces the incoming
		/// value.
		/// </summary>
		public System.Object data;

		public IiKnobXEvents_OnBeforeNewOPCDataEvent(int index, System.Object data)
		{
			this.index = index;
			this.data = data;
		}
	}

	/// <summary>
	/// Summary description for IiKnobXEvents_OnNewOPCDataEvent.
	/// </summary>
	public class IiKnobXEvents_OnNewOPCDataEvent
	{
		public int index;

		public IiKnobXEvents_OnNewOPCDataEvent(int index)
		{
			this.index = index;
		}
	}


	/// <summary>
	/// Summary description for IiKnobXEvents_OnPositionUnderLimitEvent.
	/// </summary>
	public class IiKnobXEvents_OnPositionUnderLimitEvent
	{
		public int limitIndex;

		public IiKnobXEvents_OnPositionUnderLimitEvent(int limitIndex)
		{
			this.limitIndex = limitIndex;
		}
	}

	/// <summary>
	/// Summary description for IiKnobXEvents_OnPositionOverLimitEvent.
	/// </summary>
	public class IiKnobXEvents_OnPositionOverLimitEvent
	{
		public int limitIndex;

		public IiKnobXEvents_OnPositionOverLimitEvent(int limitIndex)
		{
			this.limitIndex = limitIndex;
		}
	}

	/// <summary>
	/// Summary description for IiKnobXEvents_OnKeyUpEvent.
	/// </summary>
	public class IiKnobXEvents_OnKeyUpEvent
	{
		public short key;
		/// <summary>
		/// Only key is copied back by OnKeyUp, so changes to shift are not returned to the caller.
		/// </summary>
		public short shift;

		public IiKnobXEvents_OnKeyUpEvent(short key, short shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Summary description for IiKnobXEvents_OnKeyDownEvent.
	/// </summary>
	public class IiKnobXEvents_OnKeyDownEvent
	{
		public short key;
		/// <summary>
		/// As with key-up, OnKeyDown returns key alone, so a changed shift is dropped.
		/// </summary>
		public short shift;

		public IiKnobXEvents_OnKeyDownEvent(short key, short shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}
	/// <summary>
	/// Summary description for IiKnobXEvents_OnCustomizeTickLabelEvent.
	/// </summary>
	public class IiKnobXEvents_OnCustomizeTickLabelEvent
	{
		public int index;
		/// <summary>
		/// OnCustomizeTickLabel writes this field back into its ref displayText after raising, so
		/// setting it changes the label text returned for the tick at index.
		/// </summary>
		public string displayText;

		public IiKnobXEvents_OnCustomizeTickLabelEvent(int index, string displayText)
		{
			this.index = index;
			this.displayText = displayText;
		}
	}

	/// <summary>
	/// Summary description for IiKnobXEvents_OnMouseMoveEvent.
	/// </summary>
	public class IiKnobXEvents_OnMouseMoveEvent
	{
		public short shift;
		public int x;
		public int y;

		public IiKnobXEvents_OnMouseMoveEvent(short shift, int x, int y)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Summary description for IiKnobXEvents_OnKeyPressEvent.
	/// </summary>
	public class IiKnobXEvents_OnKeyPressEvent
	{
		/// <summary>
		/// OnKeyPress copies this field back into its ref key after raising, so a changed value
		/// replaces the key the caller sees.
		/// </summary>
		public short key;

		public IiKnobXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}

  /// <summary>
  /// eventchecker 
  /// </summary>
	public class AxiKnobXEventMulticaster : isAnalogLibrary.IiKnobXEvents
	{
		/// <summary>
		/// Every callback calls a Raise method on this object and passes it as sender. The
		/// constructor stores it unchecked, so a null parent makes each callback throw a
		/// NullReferenceException.
		/// </summary>
		private AxiKnobX parent;

		/// <summary>
		/// AxiKnobXEvent
		/// </summary>					
		public AxiKnobXEventMulticaster(AxiKnobX parent)
		{
			this.parent = parent;
		}
        

		/// <summary>
		/// OnBeforeNewOPCData
		/// </summary>					

		public virtual void OnBeforeNewOPCData(int index, ref object data)
		{
			// The argument object must exist before raising so that handlers and the caller share
			// one field that can carry a changed value back.
			IiKnobXEvents_OnBeforeNewOPCDataEvent e = new IiKnobXEvents_OnBeforeNewOPCDataEvent(index, data);
			parent.RaiseOnOnBeforeNewOPCData(parent, e);
			// Without this copy, any value assigned to e.data during raising would be lost,
			// because the object was built from a copy of the ref parameter.
			data = e.data;
		}

		/// <summary>
		/// OnNewOPCData
		/// </summary>					
		public virtual void OnNewOPCData(int index)
		{
			// The index is passed through unchanged, and nothing is returned to the caller.
			parent.RaiseOnOnNewOPCData(parent, new IiKnobXEvents_OnNewOPCDataEvent(index));
		}

		/// <summary>
		/// OnPositionChangeUser
		/// </summary>					
		public virtual void OnPositionChangeUser()
		{
			// Callbacks without parameters each pass a new empty EventArgs, so no state is shared
			// between raises.
			parent.RaiseOnOnPositionChangeUser(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnPositionUnderLimit
		/// </summary>					
		public virtual void OnPositionUnderLimit(int limitIndex)
		{
			// The limit index travels one way, since this callback has no ref parameter to write
			// back into.
			parent.RaiseOnOnPositionUnderLimit(parent, new IiKnobXEvents_OnPositionUnderLimitEvent(limitIndex));
		}

		/// <summary>
		/// OnPositionOverLimit
		/// </summary>					
		public virtual void OnPositionOverLimit(int limitIndex)
		{
			parent.RaiseOnOnPositionOverLimit(parent, new IiKnobXEvents_OnPositionOverLimitEvent(limitIndex));
		}

		/// <summary>
		/// OnKeyUp
		/// </summary>					
		public virtual void OnKeyUp(ref short key, short shift)
		{
			IiKnobXEvents_OnKeyUpEvent e = new IiKnobXEvents_OnKeyUpEvent(key, shift);
			parent.RaiseOnOnKeyUp(parent, e);
			// For example, if key is 65 on entry and e.key holds 0 after raising, the caller
			// receives 0. Shift is never written back.
			key = e.key;
		}

		/// <summary>
		/// OnKeyDown
		/// </summary>					
		public virtual void OnKeyDown(ref short key, short shift)
		{
			IiKnobXEvents_OnKeyDownEvent e = new IiKnobXEvents_OnKeyDownEvent(key, shift);
			parent.RaiseOnOnKeyDown(parent, e);
			// Mirrors OnKeyUp: only key is written back after raising, and a changed shift is
			// ignored.
			key = e.key;
		}
		/// <summary>
		/// OnPositionChangeFinished
		/// </summary>					
		public virtual void OnPositionChangeFinished()
		{
			parent.RaiseOnOnPositionChangeFinished(parent, new System.EventArgs());
		}


		/// <summary>
		/// OnCustomizeTickLabel
		/// </summary>					

		public virtual void OnCustomizeTickLabel(int index, ref string displayText)
		{
			IiKnobXEvents_OnCustomizeTickLabelEvent e = new IiKnobXEvents_OnCustomizeTickLabelEvent(index, displayText);
			parent.RaiseOnOnCustomizeTickLabel(parent, e);
			// The handlers' replacement text reaches the caller only through this assignment,
			// after the Raise call returns.
			displayText = e.displayText;
		}

		/// <summary>
		/// OnPositionUnderMin
		/// </summary>					
		public virtual void OnPositionUnderMin()
		{
			parent.RaiseOnOnPositionUnderMin(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnPositionOverMax
		/// </summary>					
		public virtual void OnPositionOverMax()
		{
			parent.RaiseOnOnPositionOverMax(parent, new System.EventArgs());
		}


		/// <summary>
		/// OnMouseUp
		/// </summary>					
		public virtual void OnMouseUp(short button, short shift, int x, int y)
		{
			// The mouse-up argument also carries the button, which the mouse-move argument lacks.
			parent.RaiseOnOnMouseUp(parent, new IiKnobXEvents_OnMouseUpEvent(button, shift, x, y));
		}

		/// <summary>
		/// OnMouseMove
		/// </summary>					
		public virtual void OnMouseMove(short shift, int x, int y)
		{
			parent.RaiseOnOnMouseMove(parent, new IiKnobXEvents_OnMouseMoveEvent(shift, x, y));
		}

		/// <summary>
		/// OnMouseDown
		/// </summary>					
		public virtual void OnMouseDown(short button, short shift, int x, int y)
		{
			// Carries the same four values as mouse-up, in the order button, shift, x, y.
			parent.RaiseOnOnMouseDown(parent, new IiKnobXEvents_OnMouseDownEvent(button, shift, x, y));
		}

		/// <summary>
		/// OnDblClick
		/// </summary>					
		public virtual void OnDblClick()
		{
			parent.RaiseOnOnDblClick(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnClick
		/// </summary>					
		public virtual void OnClick()
		{
			parent.RaiseOnOnClick(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnCurrentMinChange
		/// </summary>					
		public virtual void OnCurrentMinChange()
		{
			parent.RaiseOnOnCurrentMinChange(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnCurrentMaxChange
		/// </summary>					
		public virtual void OnCurrentMaxChange()
		{
			parent.RaiseOnOnCurrentMaxChange(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnPositionChange
		/// </summary>					
		public virtual void OnPositionChange()
		{
			parent.RaiseOnOnPositionChange(parent, new System.EventArgs());
		}

		/// <summary>
		/// OnKeyPress
		/// </summary>					
		public virtual void OnKeyPress(ref short key)
		{
			IiKnobXEvents_OnKeyPressEvent e = new IiKnobXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, e);
			// Completes the round trip: the value left in e.key after raising becomes the caller's
			// key.
			key = e.key;
		}
	}
}
