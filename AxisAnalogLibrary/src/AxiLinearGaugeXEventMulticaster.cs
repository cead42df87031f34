/*
 * Turns gauge event callbacks into .NET-style raise calls on an AxiLinearGaugeX. The small classes
 * with public fields carry each callback's arguments. AxiLinearGaugeXEventMulticaster implements
 * isAnalogLibrary.IiLinearGaugeXEvents: each callback builds one of these objects, or a plain
 * EventArgs when it has no arguments, and passes it with the parent as sender to the matching
 * RaiseOn method. For callbacks with ref parameters, the field is copied back into the ref
 * argument after the raise, so handlers can change what the caller gets back.
 */
using System;
namespace AxisAnalogLibrary
{
	public class IiLinearGaugeXEvents_OnPointerPositionChangedEvent
	{
		public int index;
		public IiLinearGaugeXEvents_OnPointerPositionChangedEvent(int index)
		{
			this.index = index;
		}
	}
	public class IiLinearGaugeXEvents_OnClickPointerEvent
	{
		public int index;
		public IiLinearGaugeXEvents_OnClickPointerEvent(int index)
		{
			this.index = index;
		}
	}
	/// <summary>
	/// The multicaster copies key back to its ref argument after handlers run, so a handler can
	/// replace the key by assigning this field; shift is not copied back, so changing it has no
	/// effect on the caller.
	/// </summary>
	public class IiLinearGaugeXEvents_OnKeyUpEvent
	{
		public short key;
		public short shift;
		public IiLinearGaugeXEvents_OnKeyUpEvent(short key, short shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}
	public class IiLinearGaugeXEvents_OnKeyDownEvent
	{
		public short key;
		public short shift;
		public IiLinearGaugeXEvents_OnKeyDownEvent(short key, short shift)
		{
			this.key = key;
			this.shift = shift;
		}
	}
	public class IiLinearGaugeXEvents_OnKeyPressEvent
	{
		public short key;
		public IiLinearGaugeXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}
	/// <summary>
	/// The multicaster copies data back after raising, so a handler can replace the value by
	/// assigning this field; it is an object, so any type can be put in.
	/// </summary>
	public class IiLinearGaugeXEvents_OnBeforeNewOPCDataEvent
	{
		public int index;
		public object data;
		public IiLinearGaugeXEvents_OnBeforeNewOPCDataEvent(int index, object data)
		{
			this.index = index;
			this.data = data;
		}
	}
	public class IiLinearGaugeXEvents_OnNewOPCDataEvent
	{
		public int index;
		public IiLinearGaugeXEvents_OnNewOPCDataEvent(int index)
		{
			this.index = index;
		}
	}
	/// <summary>
	/// The multicaster copies displayText back after raising; for example, a handler that sets
	/// displayText to "Low" for index 0 makes the caller's ref string "Low".
	/// </summary>
	public class IiLinearGaugeXEvents_OnCustomizeTickLabelEvent
	{
		public int index;
		public string displayText;
		public IiLinearGaugeXEvents_OnCustomizeTickLabelEvent(int index, string displayText)
		{
			this.index = index;
			this.displayText = displayText;
		}
	}
	public class IiLinearGaugeXEvents_OnPositionUnderLimitEvent
	{
		public int limitIndex;
		public IiLinearGaugeXEvents_OnPositionUnderLimitEvent(int limitIndex)
		{
			this.limitIndex = limitIndex;
		}
	}
	public class IiLinearGaugeXEvents_OnPositionOverLimitEvent
	{
		public int limitIndex;
		public IiLinearGaugeXEvents_OnPositionOverLimitEvent(int limitIndex)
		{
			this.limitIndex = limitIndex;
		}
	}
	public class IiLinearGaugeXEvents_OnMouseMoveEvent
	{
		public short shift;
		public int x;
		public int y;
		public IiLinearGaugeXEvents_OnMouseMoveEvent(short shift, int x, int y)
		{
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Holds no state besides the parent. Every method is virtual, so a subclass can change how a
	/// single callback is forwarded.
	/// </summary>
	public class AxiLinearGaugeXEventMulticaster : isAnalogLibrary.IiLinearGaugeXEvents
	{
		/// <summary>
		/// Every forwarded call goes to this object and passes it as the sender, so handlers see
		/// the gauge, not the multicaster.
		/// </summary>
		private AxiLinearGaugeX parent;
		
		public AxiLinearGaugeXEventMulticaster(AxiLinearGaugeX parent)
		{
			this.parent = parent;
		}
        public virtual void OnPointerPositionChanged(int index)
        {
            parent.RaiseOnOnPointerPositionChanged(parent, new IiLinearGaugeXEvents_OnPointerPositionChangedEvent(index));
        }
		public virtual void OnClickPointer(int index)
		{
			parent.RaiseOnOnClickPointer(parent, new IiLinearGaugeXEvents_OnClickPointerEvent(index));
		}
		/// <summary>
		/// The write-back must come after the raise; moving it earlier would return the key
		/// unchanged and drop any change made by a handler.
		/// </summary>
		public virtual void OnKeyUp(ref short key, short shift)
		{
			IiLinearGaugeXEvents_OnKeyUpEvent e = new IiLinearGaugeXEvents_OnKeyUpEvent(key, shift);
			parent.RaiseOnOnKeyUp(parent, e);
			key = e.key;
		}
		public virtual void OnKeyDown(ref short key, short shift)
		{
			IiLinearGaugeXEvents_OnKeyDownEvent e = new IiLinearGaugeXEvents_OnKeyDownEvent(key, shift);
			parent.RaiseOnOnKeyDown(parent, e);
			key = e.key;
		}
		/// <summary>
		/// Only key is passed, and it is written back after the raise in the same way as in
		/// OnKeyUp.
		/// </summary>
		public virtual void OnKeyPress(ref short key)
		{
			IiLinearGaugeXEvents_OnKeyPressEvent e = new IiLinearGaugeXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, e);
			key = e.key;
		}
		/// <summary>
		/// index is passed in but never written back, unlike data.
		/// </summary>
		public virtual void OnBeforeNewOPCData(int index, ref object data)
		{
			IiLinearGaugeXEvents_OnBeforeNewOPCDataEvent e = new IiLinearGaugeXEvents_OnBeforeNewOPCDataEvent(index, data);
			parent.RaiseOnOnBeforeNewOPCData(parent, e);
			data = e.data;
		}
		public virtual void OnNewOPCData(int index)
		{
			parent.RaiseOnOnNewOPCData(parent, new IiLinearGaugeXEvents_OnNewOPCDataEvent(index));
		}
		/// <summary>
		/// If no handler assigns displayText, the caller gets back the same string it passed in.
		/// </summary>
		public virtual void OnCustomizeTickLabel(int index, ref string displayText)
		{
			IiLinearGaugeXEvents_OnCustomizeTickLabelEvent e = new IiLinearGaugeXEvents_OnCustomizeTickLabelEvent(index, displayText);
			parent.RaiseOnOnCustomizeTickLabel(parent, e);
			displayText = e.displayText;
		}
		public virtual void OnPositionUnderLimit(int limitIndex)
		{
			parent.RaiseOnOnPositionUnderLimit(parent, new IiLinearGaugeXEvents_OnPositionUnderLimitEvent(limitIndex));
		}
		public virtual void OnPositionOverLimit(int limitIndex)
		{
			parent.RaiseOnOnPositionOverLimit(parent, new IiLinearGaugeXEvents_OnPositionOverLimitEvent(limitIndex));
		}
		
		/// <summary>
		/// Callbacks without arguments get a new EventArgs, so handlers get nothing but the sender.
		/// </summary>
		public virtual void OnPositionUnderMin()
		{
			parent.RaiseOnOnPositionUnderMin(parent, new System.EventArgs());
		}
		
		public virtual void OnPositionOverMax()
		{
			parent.RaiseOnOnPositionOverMax(parent, new System.EventArgs());
		}
		
		/// <summary>
		/// The four values are wrapped in a new object and not written back, so handler changes do
		/// not reach the caller.
		/// </summary>
		public virtual void OnMouseUp(short button, short shift, int x, int y)
		{
			parent.RaiseOnOnMouseUp(parent, new IiLinearGaugeXEvents_OnMouseUpEvent(button, shift, x, y));
		}
		public virtual void OnMouseMove(short shift, int x, int y)
		{
			parent.RaiseOnOnMouseMove(parent, new IiLinearGaugeXEvents_OnMouseMoveEvent(shift, x, y));
		}
		public virtual void OnMouseDown(short button, short shift, int x, int y)
		{
			parent.RaiseOnOnMouseDown(parent, new IiLinearGaugeXEvents_OnMouseDownEvent(button, shift, x, y));
		}
		
		public virtual void OnDblClick()
		{
			parent.RaiseOnOnDblClick(parent, new System.EventArgs());
		}
		
		public virtual void OnClick()
		{
			parent.RaiseOnOnClick(parent, new System.EventArgs());
		}
		
		public virtual void OnCurrentMinChange()
		{
			parent.RaiseOnOnCurrentMinChange(parent, new System.EventArgs());
		}
		
		public virtual void OnCurrentMaxChange()
		{
			parent.RaiseOnOnCurrentMaxChange(parent, new System.EventArgs());
		}
		
		/// <summary>
		/// Forwarded with a fresh EventArgs in the same way as the other callbacks that have no
		/// arguments.
		/// </summary>
		public virtual void OnPositionChange()
		{
			parent.RaiseOnOnPositionChange(parent, new System.EventArgs());
		}
	}
}
