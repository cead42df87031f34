/*
 * Relays the numeric edit control's COM events to its AxRzNumericEditX host: each interface
 * callback calls the parent's matching RaiseOn method with the parent as sender and
 * EventArgs.Empty, except key presses, which travel in a mutable argument object.
 */
using System;

namespace AxRzNumericEditXControl1
{
	public delegate void IRzNumericEditXEvents_OnKeyPressEventHandler(object sender, IRzNumericEditXEvents_OnKeyPressEvent e);

	public class IRzNumericEditXEvents_OnKeyPressEvent
	{
		public short key;

		public IRzNumericEditXEvents_OnKeyPressEvent(short key)
		{
			this.key = key;
		}
	}

	public class AxRzNumericEditXEventMulticaster : RzNumericEditXControl1.IRzNumericEditXEvents
	{
		private AxRzNumericEditX parent;

		public AxRzNumericEditXEventMulticaster(AxRzNumericEditX parent)
		{
			this.parent = parent;
		}

		public virtual void OnChange()
		{
			parent.RaiseOnOnChange(parent, EventArgs.Empty);
		}

		public virtual void OnClick()
		{
			parent.RaiseOnOnClick(parent, EventArgs.Empty);
		}

		public virtual void OnDblClick()
		{
			parent.RaiseOnOnDblClick(parent, EventArgs.Empty);
		}

		public virtual void OnKeyPress(ref short Key)
		{
			// Key is copied into a reference object so handlers can overwrite it; reading it back
			// and assigning the ref parameter returns the handler's value to the control, e.g. a
			// handler setting key to 0 sends 0 back.
			IRzNumericEditXEvents_OnKeyPressEvent onKeyPressEvent = new IRzNumericEditXEvents_OnKeyPressEvent(Key);
			parent.RaiseOnOnKeyPress(parent, onKeyPressEvent);
			Key = onKeyPressEvent.key;
		}

		public virtual void OnMouseEnter()
		{
			parent.RaiseOnOnMouseEnter(parent, EventArgs.Empty);
		}

		public virtual void OnMouseLeave()
		{
			parent.RaiseOnOnMouseLeave(parent, EventArgs.Empty);
		}
	}
}
