/*
 * Bridges the isAnalogLibrary.IiGradientXEvents callback interface to an AxiGradientX parent. Each
 * callback wraps its arguments in an event-argument object and passes it, with the parent as
 * sender, to the matching RaiseOn method on that parent. Callbacks with ref parameters read the
 * value back from the event object after the raise call returns, so whatever the handlers leave
 * there reaches the caller. The parent is set once at construction and shared by every callback.
 */
using System;
using System.Windows.Forms;



namespace AxisAnalogLibrary
{
#region Event-argument classes for AxiGradientXEventMulticaster
public class IiGradientXEvents_OnKeyUpEvent
{
	/// <summary>
	/// After handlers run, OnKeyUp copies key back to its caller; shift is never copied back, so
	/// changing it has no effect outside.
	/// </summary>
	public short key;
	public short shift;

	public IiGradientXEvents_OnKeyUpEvent(short key, short shift)
	{
		this.key = key;
		this.shift = shift;
	}
}

public class IiGradientXEvents_OnKeyDownEvent
{
	public short key;
	public short shift;

	public IiGradientXEvents_OnKeyDownEvent(short key, short shift)
	{
		this.key = key;
		this.shift = shift;
	}
}

public class IiGradientXEvents_OnKeyPressEvent
{
	public short key;

	public IiGradientXEvents_OnKeyPressEvent(short key)
	{
		this.key = key;
	}
}

public class IiGradientXEvents_OnBeforeNewOPCDataEvent
{
	public int index;
	/// <summary>
	/// Handlers may replace this value; OnBeforeNewOPCData hands the final content back through its
	/// ref parameter.
	/// </summary>
	public object data;

	public IiGradientXEvents_OnBeforeNewOPCDataEvent(int index, object data)
	{
		this.index = index;
		this.data = data;
	}
}

public class IiGradientXEvents_OnNewOPCDataEvent
{
	public int index;

	public IiGradientXEvents_OnNewOPCDataEvent(int index)
	{
		this.index = index;
	}
}

public class IiGradientXEvents_OnMouseMoveEvent
{
	public short shift;
	public int x;
	public int y;

	public IiGradientXEvents_OnMouseMoveEvent(short shift, int x, int y)
	{
		this.shift = shift;
		this.x = x;
		this.y = y;
	}
}

#endregion // Event-argument classes for AxiGradientXEventMulticaster



/// <summary>
/// Each instance serves one parent; the methods are virtual so a subclass can intercept a callback
/// before raising it.
/// </summary>
public class AxiGradientXEventMulticaster:
		isAnalogLibrary.IiGradientXEvents
{
	// Reference to the parent AxiGradientX.
	AxiGradientX parent;

	public AxiGradientXEventMulticaster(AxiGradientX parent)
	{
		this.parent = parent;
	}



	#region IiGradientXEvents Members

	public virtual void OnKeyUp(ref short key, short shift)
	{
		IiGradientXEvents_OnKeyUpEvent e = new IiGradientXEvents_OnKeyUpEvent(key, shift);
		parent.RaiseOnOnKeyUp(parent, e);
		// Copying e.key back lets a handler change the caller's key; a handler that sets e.key to
		// 0 makes key 0 on return.
		key = e.key;
	}

	public virtual void OnKeyDown(ref short key, short shift)
	{
		IiGradientXEvents_OnKeyDownEvent e = new IiGradientXEvents_OnKeyDownEvent(key, shift);
		parent.RaiseOnOnKeyDown(parent, e);
		key = e.key;
	}

	public virtual void OnKeyPress(ref short key)
	{
		IiGradientXEvents_OnKeyPressEvent e = new IiGradientXEvents_OnKeyPressEvent(key);
		parent.RaiseOnOnKeyPress(parent, e);
		key = e.key;
	}

	public virtual void OnBeforeNewOPCData(int index, ref object data)
	{
		IiGradientXEvents_OnBeforeNewOPCDataEvent e = new IiGradientXEvents_OnBeforeNewOPCDataEvent(index, data);
		parent.RaiseOnOnBeforeNewOPCData(parent, e);
		// Without this copy a replacement data value set by a handler would be lost.
		data = e.data;
	}

	public virtual void OnNewOPCData(int index)
	{
		IiGradientXEvents_OnNewOPCDataEvent e = new IiGradientXEvents_OnNewOPCDataEvent(index);
		// There is no ref argument here, so nothing is read back.
		parent.RaiseOnOnNewOPCData(parent, e);
	}

	public virtual void OnMouseUp(short button, short shift, int x, int y)
	{
		IiGradientXEvents_OnMouseUpEvent e = new IiGradientXEvents_OnMouseUpEvent(button, shift, x, y);
		parent.RaiseOnOnMouseUp(parent, e);
	}

	public virtual void OnMouseMove(short shift, int x, int y)
	{
		parent.RaiseOnOnMouseMove(parent, new IiGradientXEvents_OnMouseMoveEvent(shift, x, y));
	}

	public virtual void OnMouseDown(short button, short shift, int x, int y)
	{
		parent.RaiseOnOnMouseDown(parent, new IiGradientXEvents_OnMouseDownEvent(button, shift, x, y));
	}

	public virtual void OnDblClick()
	{
		// Click events carry no data, so a new empty EventArgs is passed each time.
		parent.RaiseOnOnDblClick(parent, new System.EventArgs());
	}

	public virtual void OnClick()
	{
		parent.RaiseOnOnClick(parent, new System.EventArgs());
	}

	#endregion
}
}
