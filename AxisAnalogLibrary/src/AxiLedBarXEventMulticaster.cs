namespace AxisAnalogLibrary
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnKeyUpEvent
	{
		/// <summary>
		/// Property defining parameter for parameter key. It can be read and written.
		/// <p>Original Type:short</p>
		/// </summary>
		public short key;
		/// <summary>
		/// Property defining parameter for parameter shift. It can be read and written.
		/// <p>Original Type:short</p>
		/// </summary>
		public short shift;

		/// <summary>
		/// The fields are public and writable because the event bridge reads key back after the
		/// handlers run. Shift is copied in but never returned.
		/// </summary>
		public IiLedBarXEvents_OnKeyUpEvent(short key, short shift) {
			this.key = key;
			this.shift = shift;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnKeyDownEvent
	{
		/// <summary>
		/// Property defining parameter for parameter key. It can be read and written.
		/// <p>Original Type:short</p>
		/// </summary>
		public short key;
		/// <summary>
		/// Property defining parameter for parameter shift. It can be read and written.
		/// <p>Original Type:short</p>
		/// </summary>
		public short shift;

		public IiLedBarXEvents_OnKeyDownEvent(short key, short shift) {
			this.key = key;
			this.shift = shift;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnKeyPressEvent
	{
		/// <summary>
		/// Property defining parameter for parameter key. It can be read and written.
		/// <p>Original Type:short</p>
		/// </summary>
		public short key;

		public IiLedBarXEvents_OnKeyPressEvent(short key) {
			this.key = key;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnBeforeNewOPCDataEvent
	{
		/// <summary>
		/// Property defining parameter for parameter index. It can be read and written.
		/// <p>Original Type:int</p>
		/// </summary>
		public int index;
		/// <summary>
		/// Property defining parameter for parameter data. It can be read and written.
		/// <p>Original Type:Object</p>
		/// </summary>
		public object data;

		/// <summary>
		/// The data field is public and writable so a handler can replace the value before the
		/// bridge passes it back to the control.
		/// </summary>
		public IiLedBarXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
			this.index = index;
			this.data = data;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnNewOPCDataEvent
	{
		/// <summary>
		/// Property defining parameter for parameter index. It can be read and written.
		/// <p>Original Type:int</p>
		/// </summary>
		public int index;

		public IiLedBarXEvents_OnNewOPCDataEvent(int index) {
			this.index = index;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnPositionUnderLimitEvent
	{
		/// <summary>
		/// Property defining parameter for parameter limitIndex. It can be read and written.
		/// <p>Original Type:int</p>
		/// </summary>
		public int limitIndex;

		public IiLedBarXEvents_OnPositionUnderLimitEvent(int limitIndex) {
			this.limitIndex = limitIndex;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnPositionOverLimitEvent
	{
		/// <summary>
		/// Property defining parameter for parameter limitIndex. It can be read and written.
		/// <p>Original Type:int</p>
		/// </summary>
		public int limitIndex;

		public IiLedBarXEvents_OnPositionOverLimitEvent(int limitIndex) {
			this.limitIndex = limitIndex;
		}
	}

	/// <summary>
	///Container class for raising events for the iLedBarXEvents interface.
	///This interface is implemented by the iLedBarX ActiveX control.
	/// </summary>
	public class  IiLedBarXEvents_OnMouseMoveEvent
	{
		/// <summary>
		/// Property defining parameter for parameter shift. It can be read and written.
		/// <p>Original Type:short</p>
		/// </summary>
		public short shift;
		/// <summary>
		/// Property defining parameter for parameter x. It can be read and written.
		/// <p>Original Type:int</p>
		/// </summary>
		public int x;
		/// <summary>
		/// Property defining parameter for parameter y. It can be read and written.
		/// <p>Original Type:int</p>
		/// </summary>
		public int y;

		/// <summary>
		/// Plain value holder. The bridge only reads from these fields when raising the event, and
		/// nothing assigned here flows back to the control.
		/// </summary>
		public IiLedBarXEvents_OnMouseMoveEvent(short shift, int x, int y) {
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

		/// <summary>
		/// Summary description for iLedBarXEventMulticaster.
		/// </summary>
			public class AxiLedBarXEventMulticaster : isAnalogLibrary.IiLedBarXEvents {
    		private AxiLedBarX parent;

			/// <summary>
			/// The parent receives every raised event and is passed as the sender. It is stored
			/// without a null check, so a null parent makes the first forwarded event throw.
			/// </summary>
			public AxiLedBarXEventMulticaster(AxiLedBarX parent) {		
				this.parent = parent;
			}

      /// <summary>
      ///Raises the OnKeyUp event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnKeyUp(ref short key, short shift)
      {
          IiLedBarXEvents_OnKeyUpEvent e = new IiLedBarXEvents_OnKeyUpEvent(key, shift);
          // The event is raised synchronously on the calling thread. The ref key is only updated
          // after every handler returns, and an exception thrown by a handler skips the write-back
          // and propagates to the caller.
          parent.RaiseOnOnKeyUp(parent, e);
          // Copies the handler's value back into the ref parameter, so a handler can replace the
          // released key code before the control sees it. Handlers run in subscription order, and
          // the last value written to e.key is the one returned.
          key = e.key;
      }

      /// <summary>
      ///Raises the OnKeyDown event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnKeyDown(ref short key, short shift)
      {
          IiLedBarXEvents_OnKeyDownEvent e = new IiLedBarXEvents_OnKeyDownEvent(key, shift);
          parent.RaiseOnOnKeyDown(parent, e);
          // Writes e.key back through the ref parameter after all handlers have run. Setting e.key
          // in a handler substitutes the key the control acts on, and leaving it unchanged passes
          // the original key through.
          key = e.key;
      }

      /// <summary>
      ///Raises the OnKeyPress event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnKeyPress(ref short key)
      {
          IiLedBarXEvents_OnKeyPressEvent e = new IiLedBarXEvents_OnKeyPressEvent(key);
          parent.RaiseOnOnKeyPress(parent, e);
          // Only the key is passed by reference here. The value left in e.key after the raise is
          // what the control receives, so a handler can change the pressed character this way.
          key = e.key;
      }

      /// <summary>
      ///Raises the OnBeforeNewOPCData event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnBeforeNewOPCData(int index, ref object data)
      {
          // The event object is built from the current ref value, so handlers see exactly what the
          // control was about to apply.
          IiLedBarXEvents_OnBeforeNewOPCDataEvent e = new IiLedBarXEvents_OnBeforeNewOPCDataEvent(index, data);
          parent.RaiseOnOnBeforeNewOPCData(parent, e);
          // The data value is handed back by reference, so a handler can swap or adjust the
          // incoming value before the gauge applies it. The event object holds the same object
          // reference it was given, and the handler decides whether to mutate it or assign a new
          // one.
          data = e.data;
      }

      /// <summary>
      ///Raises the OnNewOPCData event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnNewOPCData(int index)
      {
          IiLedBarXEvents_OnNewOPCDataEvent e = new IiLedBarXEvents_OnNewOPCDataEvent(index);
          // This notification carries only the index. It is raised after the data has been taken,
          // so there is nothing a handler can change here.
          parent.RaiseOnOnNewOPCData(parent, e);
      }

      /// <summary>
      ///Raises the OnPositionUnderLimit event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnPositionUnderLimit(int limitIndex)
      {
          // Only the limit index is forwarded. Handlers cannot veto or alter the limit crossing,
          // because nothing is read back from the event object.
          parent.RaiseOnOnPositionUnderLimit(parent, new IiLedBarXEvents_OnPositionUnderLimitEvent(limitIndex));
      }

      /// <summary>
      ///Raises the OnPositionOverLimit event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnPositionOverLimit(int limitIndex)
      {
          parent.RaiseOnOnPositionOverLimit(parent, new IiLedBarXEvents_OnPositionOverLimitEvent(limitIndex));
      }

      /// <summary>
      ///Raises the OnPositionUnderMin event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnPositionUnderMin()
      {
          // These notifications carry no arguments, so a fresh empty EventArgs is passed. Handlers
          // get no data beyond the sender.
          parent.RaiseOnOnPositionUnderMin(parent, new System.EventArgs());
      }

      /// <summary>
      ///Raises the OnPositionOverMax event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnPositionOverMax()
      {
          parent.RaiseOnOnPositionOverMax(parent, new System.EventArgs());
      }

      /// <summary>
      ///Raises the OnMouseUp event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnMouseUp(short button, short shift, int x, int y)
      {
          // Mouse events are notify-only. Coordinates and button state are copied into the event
          // object but never read back, so a handler's changes to them have no effect on the
          // control.
          parent.RaiseOnOnMouseUp(parent, new IiLedBarXEvents_OnMouseUpEvent(button, shift, x, y));
      }

      /// <summary>
      ///Raises the OnMouseMove event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnMouseMove(short shift, int x, int y)
      {
          parent.RaiseOnOnMouseMove(parent, new IiLedBarXEvents_OnMouseMoveEvent(shift, x, y));
      }

      /// <summary>
      ///Raises the OnMouseDown event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnMouseDown(short button, short shift, int x, int y)
      {
          parent.RaiseOnOnMouseDown(parent, new IiLedBarXEvents_OnMouseDownEvent(button, shift, x, y));
      }

      /// <summary>
      ///Raises the OnDblClick event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnDblClick()
      {
          parent.RaiseOnOnDblClick(parent, new System.EventArgs());
      }

      /// <summary>
      ///Raises the OnClick event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnClick()
      {
          parent.RaiseOnOnClick(parent, new System.EventArgs());
      }

      /// <summary>
      ///Raises the OnCurrentMinChange event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnCurrentMinChange()
      {
          parent.RaiseOnOnCurrentMinChange(parent, new System.EventArgs());
      }

      /// <summary>
      ///Raises the OnCurrentMaxChange event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnCurrentMaxChange()
      {
          parent.RaiseOnOnCurrentMaxChange(parent, new System.EventArgs());
      }

      /// <summary>
      ///Raises the OnPositionChange event.
      ///The interface definition of .NET requires the signature to be defined like this. 
      /// </summary>
      public virtual void OnPositionChange()
      {
          parent.RaiseOnOnPositionChange(parent, new System.EventArgs());
      }

		} // class AxiLedBarXEventMulticaster


}
