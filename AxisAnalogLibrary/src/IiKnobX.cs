namespace AxisAnalogLibrary
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for IiKnobXEvents_OnBeforeNewOPCDataEvent.
	/// </summary>
	public class IiKnobXEvents_OnBeforeNewOPCDataEvent
	{
		/// <summary>
		/// Index as reported by the control, passed through unchanged.
		/// </summary>
		public int index;
		/// <summary>
		/// Handlers may replace this value; it is copied back to the control after the event
		/// returns.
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
		/// <summary>
		/// Handlers may change this key; the new value is returned to the control.
		/// </summary>
		public short key;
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
		/// <summary>
		/// Handlers may change this key; the new value is returned to the control.
		/// </summary>
		public short key;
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
		/// Handlers may overwrite this text to change the label shown for the tick at index.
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
		/// Handlers may change this key; the new value is returned to the control.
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
		/// Every callback goes through this reference, so it must be set before the control starts
		/// firing events.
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
			// The argument object copies data in; handlers may replace e.data, and that
			// replacement is what the control receives back through the ref parameter.
			IiKnobXEvents_OnBeforeNewOPCDataEvent e = new IiKnobXEvents_OnBeforeNewOPCDataEvent(index, data);
			parent.RaiseOnOnBeforeNewOPCData(parent, e);
			// Writing e.data back is what lets a handler substitute or alter the incoming value
			// before the control applies it; dropping this line makes handler edits silently
			// ignored.
			data = e.data;
		}

		/// <summary>
		/// OnNewOPCData
		/// </summary>					
		public virtual void OnNewOPCData(int index)
		{
			IiKnobXEvents_OnNewOPCDataEvent e = new IiKnobXEvents_OnNewOPCDataEvent(index);
			parent.RaiseOnOnNewOPCData(parent, e);
		}

		/// <summary>
		/// OnPositionChangeUser
		/// </summary>					
		public virtual void OnPositionChangeUser()
		{
			// Events without details from the control carry an empty EventArgs.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPositionChangeUser(parent, e);
		}

		/// <summary>
		/// OnPositionUnderLimit
		/// </summary>					
		public virtual void OnPositionUnderLimit(int limitIndex)
		{
			IiKnobXEvents_OnPositionUnderLimitEvent e = new IiKnobXEvents_OnPositionUnderLimitEvent(limitIndex);
			parent.RaiseOnOnPositionUnderLimit(parent, e);
		}

		/// <summary>
		/// OnPositionOverLimit
		/// </summary>					
		public virtual void OnPositionOverLimit(int limitIndex)
		{
			IiKnobXEvents_OnPositionOverLimitEvent e = new IiKnobXEvents_OnPositionOverLimitEvent(limitIndex);
			parent.RaiseOnOnPositionOverLimit(parent, e);
		}

		/// <summary>
		/// OnKeyUp
		/// </summary>					
		public virtual void OnKeyUp(ref short key, short shift)
		{
			IiKnobXEvents_OnKeyUpEvent e = new IiKnobXEvents_OnKeyUpEvent(key, shift);
			parent.RaiseOnOnKeyUp(parent, e);
			// Copying e.key back to the ref parameter lets a handler change or suppress the key
			// the control then processes; without it only the original key reaches the control.
			key = e.key;
		}

		/// <summary>
		/// OnKeyDown
		/// </summary>					
		public virtual void OnKeyDown(ref short key, short shift)
		{
			IiKnobXEvents_OnKeyDownEvent e = new IiKnobXEvents_OnKeyDownEvent(key, shift);
			parent.RaiseOnOnKeyDown(parent, e);
			// Same write-back as key up: the control sees whatever key a handler left in e.key.
			key = e.key;
		}
		/// <summary>
		/// OnPositionChangeFinished
		/// </summary>					
		public virtual void OnPositionChangeFinished()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPositionChangeFinished(parent, e);
		}


		/// <summary>
		/// OnCustomizeTickLabel
		/// </summary>					

		public virtual void OnCustomizeTickLabel(int index, ref string displayText)
		{
			IiKnobXEvents_OnCustomizeTickLabelEvent e = new IiKnobXEvents_OnCustomizeTickLabelEvent(index, displayText);
			parent.RaiseOnOnCustomizeTickLabel(parent, e);
			// The text a handler leaves in e.displayText becomes the tick label the control draws;
			// if no handler changes it, the original text is returned unchanged.
			displayText = e.displayText;
		}

		/// <summary>
		/// OnPositionUnderMin
		/// </summary>					
		public virtual void OnPositionUnderMin()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPositionUnderMin(parent, e);
		}

		/// <summary>
		/// OnPositionOverMax
		/// </summary>					
		public virtual void OnPositionOverMax()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPositionOverMax(parent, e);
		}


		/// <summary>
		/// OnMouseUp
		/// </summary>					
		public virtual void OnMouseUp(short button, short shift, int x, int y)
		{
			// Mouse up and mouse down pass button, shift and coordinates as received, with nothing
			// returned to the control.
			IiKnobXEvents_OnMouseUpEvent e = new IiKnobXEvents_OnMouseUpEvent(button, shift, x, y);
			parent.RaiseOnOnMouseUp(parent, e);
		}

		/// <summary>
		/// OnMouseMove
		/// </summary>					
		public virtual void OnMouseMove(short shift, int x, int y)
		{
			IiKnobXEvents_OnMouseMoveEvent e = new IiKnobXEvents_OnMouseMoveEvent(shift, x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}

		/// <summary>
		/// OnMouseDown
		/// </summary>					
		public virtual void OnMouseDown(short button, short shift, int x, int y)
		{
			IiKnobXEvents_OnMouseDownEvent e = new IiKnobXEvents_OnMouseDownEvent(button, shift, x, y);
			parent.RaiseOnOnMouseDown(parent, e);
		}

		/// <summary>
		/// OnDblClick
		/// </summary>					
		public virtual void OnDblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDblClick(parent, e);
		}

		/// <summary>
		/// OnClick
		/// </summary>					
		public virtual void OnClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnClick(parent, e);
		}

		/// <summary>
		/// OnCurrentMinChange
		/// </summary>					
		public virtual void OnCurrentMinChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnCurrentMinChange(parent, e);
		}

		/// <summary>
		/// OnCurrentMaxChange
		/// </summary>					
		public virtual void OnCurrentMaxChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnCurrentMaxChange(parent, e);
		}

		/// <summary>
		/// OnPositionChange
		/// </summary>					
		public virtual void OnPositionChange()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnPositionChange(parent, e);
		}

		/// <summary>
		/// OnKeyPress
		/// </summary>					
		public virtual void OnKeyPress(ref short key)
		{
			IiKnobXEvents_OnKeyPressEvent e = new IiKnobXEvents_OnKeyPressEvent(key);
			parent.RaiseOnOnKeyPress(parent, e);
			// Handlers may rewrite the pressed key through e.key, and the control receives that
			// value instead of the original.
			key = e.key;
		}
	}
}
