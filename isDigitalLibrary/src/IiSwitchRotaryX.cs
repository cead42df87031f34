/*
 * Declares the managed COM view of the iSwitchRotaryX control. It has three parts: a dual
 * interface whose methods .NET code calls on the control, an IDispatch-only interface through
 * which the control raises its events, and one delegate per event member with matching parameters.
 * Strings cross as BSTRs and object parameters as VARIANTs, so the marshalling attributes must
 * stay in step with the control's type information. Most methods take an int Index, which for the
 * OPC methods picks one item; nothing here sets a range for it.
 */
using System;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
	/// <summary>
	/// No InterfaceType attribute is given, so this ComImport interface is treated as dual and
	/// called through its vtable. Declaration order, not DispId order, fixes each slot, so members
	/// must not be reordered even where DispIds jump, as when 4300 comes before 4115.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("46B4AAA0-2E6B-11D3-85BF-00105AC8B715")]
	[ComImport()]
	public interface IiSwitchRotaryX
	{
		/// <summary>
		/// -552 is the standard OLE dispatch id for showing an About box.
		/// </summary>
		[DispId(-552)]
		void AboutBox();

		[DispId(55)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPositionLabel([In] int Index);

		[DispId(27)]
		void ShowPropertyEditor();

		[DispId(28)]
		void SetPositionNoEvent([In] int Value);

		[DispId(30)]
		void RepaintAll();

		[DispId(31)]
		void BeginUpdate();

		[DispId(32)]
		void EndUpdate();

		[DispId(33)]
		void Lock();

		[DispId(34)]
		void Unlock();

		[DispId(38)]
		void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(39)]
		void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Compression and Progressive are passed straight through to the control as an int and a
		/// bool, and this declaration puts no range on Compression.
		/// </summary>
		[DispId(40)]
		void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

		[DispId(4097)]
		int OPCAddItem();

		[DispId(4098)]
		int OPCItemCount();

		[DispId(4099)]
		void OPCRemoveAllItems();

		[DispId(4100)]
		void OPCItemActivate([In] int Index);

		[DispId(4101)]
		void OPCItemDeactivate([In] int Index);

		[DispId(4102)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemComputerName([In] int Index);

		[DispId(4103)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemServerName([In] int Index);

		[DispId(4104)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemItemName([In] int Index);

		[DispId(4105)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemPropertyName([In] int Index);

		[DispId(4106)]
		bool GetOPCItemAutoConnect([In] int Index);

		[DispId(4107)]
		int GetOPCItemUpdateRate([In] int Index);

		[DispId(4108)]
		void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(4109)]
		void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(4110)]
		void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(4111)]
		void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(4112)]
		void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

		[DispId(4113)]
		void SetOPCItemUpdateRate([In] int Index, [In] int Value);

		[DispId(4114)]
		void OPCItemLoaded([In] int Index);

		[DispId(4200)]
		int GetObjectPointer();

		/// <summary>
		/// The result arrives as a VARIANT unmarshalled to object, so callers must check or cast
		/// its actual runtime type; GetBytesPNG and GetOPCItemData return the same way.
		/// </summary>
		[DispId(4201)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesJPEG([In] int Compression, [In] bool Progressive);

		[DispId(4202)]
		void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(4203)]
		void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The device context goes across as a plain int, so the caller passes the handle value
		/// itself rather than a managed graphics object.
		/// </summary>
		[DispId(4300)]
		void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

		[DispId(4115)]
		void OPCItemUpdateResume([In] int Index);

		[DispId(4116)]
		void OPCItemUpdateSuspend([In] int Index);

		[DispId(4117)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemData([In] int Index);

		[DispId(4118)]
		short GetOPCItemQuality([In] int Index);

		[DispId(4119)]
		double GetOPCItemTimeStamp([In] int Index);

		[DispId(4120)]
		void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(4121)]
		bool GetOPCItemActive([In] int Index);

		[DispId(4122)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemGroupName([In] int Index);

		[DispId(4123)]
		void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(4124)]
		void OPCDeleteItem([In] int Index);

		[DispId(4125)]
		void OPCItemActivateSuspend([In] int Index);

		[DispId(4128)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesPNG([In] int Compression);

		[DispId(4129)]
		void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

		/// <summary>
		/// Quality is in/out: the caller's value is sent in, and whatever the control writes into
		/// it comes back in the same variable alongside the returned VARIANT.
		/// </summary>
		[DispId(4130)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);

		[DispId(4131)]
		bool GetOPCItemUpdateSuspended([In] int Index);

		[DispId(4132)]
		double GetOPCItemScalar([In] int Index);

		[DispId(4133)]
		double GetOPCItemOffset([In] int Index);

		[DispId(4134)]
		void SetOPCItemScalar([In] int Index, [In] double Value);

		[DispId(4135)]
		void SetOPCItemOffset([In] int Index, [In] double Value);
	}

	/// <summary>
	/// Marked InterfaceIsIDispatch, so the control invokes these members by DispId rather than by
	/// slot. Here the numbers, not the declaration order, bind each method to its event, and a
	/// changed DispId would stop that event from arriving.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("46B4AAA2-2E6B-11D3-85BF-00105AC8B715")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport()]
	public interface IiSwitchRotaryXEvents
	{
		/// <summary>
		/// Key is passed by reference, so a value a handler assigns to it is returned to the
		/// control; OnKeyDown and OnKeyUp carry Key the same way.
		/// </summary>
		[PreserveSig]
		[DispId(2)]
		void OnKeyPress([In, Out] ref short Key);
                
		[PreserveSig]
		[DispId(4)]
		void OnPositionChange();
                
		[PreserveSig]
		[DispId(5)]
		void OnClick();
                
		[PreserveSig]
		[DispId(6)]
		void OnDblClick();
                
		[PreserveSig]
		[DispId(7)]
		void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
                
		[PreserveSig]
		[DispId(8)]
		void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
                
		[PreserveSig]
		[DispId(9)]
		void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
                
		[DispId(10)]
		void OnKeyDown([In, Out] ref short Key, [In] short Shift);
                
		[DispId(11)]
		void OnKeyUp([In, Out] ref short Key, [In] short Shift);
                
		[DispId(1)]
		void OnPositionChangeUser();
                
		[DispId(3)]
		void OnNewOPCData([In] int Index);
                
		/// <summary>
		/// Data is an in/out VARIANT: a handler may replace it, and the replacement is returned to
		/// the control in place of the value it passed in.
		/// </summary>
		[DispId(100)]
		void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
                
		[DispId(12)]
		void OnPositionChangeFinished();
	}

	/// <summary>
	/// Each delegate below repeats the parameters and in/out markings of one member of
	/// IiSwitchRotaryXEvents, so a handler of that type matches the event's call shape.
	/// ComVisible(false) keeps the delegates out of COM's view of the assembly.
	/// </summary>
	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnClickEventHandler();

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnDblClickEventHandler();

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnNewOPCDataEventHandler([In] int Index);

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnPositionChangeEventHandler();

	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnPositionChangeFinishedEventHandler();

	/// <summary>
	/// Takes no arguments, as do the OnPositionChange, OnPositionChangeFinished, OnClick and
	/// OnDblClick delegates; they differ only in which event member they mirror.
	/// </summary>
	[ComVisible(false)]
	public delegate void IiSwitchRotaryXEvents_OnPositionChangeUserEventHandler();
}
