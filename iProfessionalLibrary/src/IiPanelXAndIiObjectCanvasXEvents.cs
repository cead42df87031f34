/*
 * Declares the managed COM interop contracts for a panel control's command interface and a canvas
 * control's outgoing event interface, plus one delegate per event. No IiPanelX method has a
 * managed body: the runtime forwards each call to the COM object, marshalling strings as BSTRs and
 * object values as VARIANTs. Most of its members handle OPC items, and most of those address a
 * single item by an integer Index through paired Get and Set calls. IiObjectCanvasXEvents lists
 * the callbacks the canvas raises, and several of them pass values by ref so that a handler's
 * changes flow back to the control. Each of the eighteen delegates repeats one event's parameter
 * list and is hidden from COM.
 */
namespace iProfessionalLibrary
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The Guid must equal the interface ID the control implements, or casting a COM instance to this
  /// type fails. With no InterfaceType attribute the runtime treats this as a dual interface, so
  /// managed calls go through the vtable in declaration order: reordering, inserting or removing
  /// members would call the wrong native methods even though each one keeps its DispId.
  /// </summary>
  [ComImport, Guid("7F158680-C5A1-11D3-85C2-00A0CC3A58C9"), TypeLibType(4160)]
  public interface IiPanelX
  {
    /// <summary>
    /// DispId -552 is the standard dispatch ID that COM reserves for showing an about box, so a
    /// container can invoke it without knowing this interface.
    /// </summary>
    [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AboutBox();
    [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ShowPropertyEditor();
    [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RepaintAll();
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BeginUpdate();
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EndUpdate();
    [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Lock();
    [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Unlock();
    /// <summary>
    /// The file name crosses as a BSTR; nothing on the managed side checks the path, so any failure
    /// comes back from the control as a COM exception.
    /// </summary>
    [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SaveImageToBitmap([MarshalAs(UnmanagedType.BStr), In] string FileName);
    [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SaveImageToMetaFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    /// <summary>
    /// Compression and Progressive are passed through unchanged; no managed code limits
    /// Compression's range, so any checking happens inside the control.
    /// </summary>
    [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SaveImageToJPEG([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Compression, [In] bool Progressive);
    [DispId(0x1068), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int GetObjectPointer();
    /// <summary>
    /// Takes the same Compression and Progressive arguments as SaveImageToJPEG but returns its
    /// result as a VARIANT boxed in object, so callers must test or cast its runtime type before
    /// use.
    /// </summary>
    [DispId(0x1069), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBytesJPEG([In] int Compression, [In] bool Progressive);
    /// <summary>
    /// SavePropertiesToFile and LoadPropertiesFromFile take only a BSTR file name and sit next to
    /// each other in the vtable.
    /// </summary>
    [DispId(0x106a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SavePropertiesToFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    [DispId(0x106b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LoadPropertiesFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    /// <summary>
    /// Transparent crosses as a COM boolean and DC as a plain int; the X and Y ints go to the
    /// control unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10cc)]
    void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
    /// <summary>
    /// From here, each member whose name contains OPCItem takes an Index as its first argument and
    /// acts on that one item.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1013)]
    void OPCItemUpdateResume([In] int Index);
    [DispId(0x1014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OPCItemUpdateSuspend([In] int Index);
    /// <summary>
    /// The item's data comes back as a VARIANT in object, so its managed type depends on what the
    /// control stores for that item.
    /// </summary>
    [DispId(0x1015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOPCItemData([In] int Index);
    [DispId(0x1016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    short GetOPCItemQuality([In] int Index);
    [DispId(0x1017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetOPCItemTimeStamp([In] int Index);
    /// <summary>
    /// Value is marshalled as a VARIANT, so any boxed primitive or string that COM can represent
    /// can be passed.
    /// </summary>
    [DispId(0x1018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetOPCItemData([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
    [DispId(0x1019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool GetOPCItemActive([In] int Index);
    /// <summary>
    /// OPCAddItem, OPCItemCount and OPCRemoveAllItems are the only OPC calls here that take no
    /// Index.
    /// </summary>
    [DispId(0x1001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int OPCAddItem();
    [DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int OPCItemCount();
    [DispId(0x1003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OPCRemoveAllItems();
    [DispId(0x1004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OPCItemActivate([In] int Index);
    [DispId(0x1005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OPCItemDeactivate([In] int Index);
    /// <summary>
    /// Each name getter returns a BSTR that the marshaller turns into a managed string, paired with
    /// a setter of the same name under DispIds 0x100c to 0x100f.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1006)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemComputerName([In] int Index);
    [DispId(0x1007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemServerName([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1008)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemItemName([In] int Index);
    [DispId(0x1009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemPropertyName([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100a)]
    bool GetOPCItemAutoConnect([In] int Index);
    [DispId(0x100b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    int GetOPCItemUpdateRate([In] int Index);
    /// <summary>
    /// Each setter sends its string as a BSTR for the item at Index; the getters above read these
    /// fields back.
    /// </summary>
    [DispId(0x100c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetOPCItemComputerName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100d)]
    void SetOPCItemServerName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100e)]
    void SetOPCItemItemName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100f)]
    void SetOPCItemPropertyName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
    /// <summary>
    /// AutoConnect and UpdateRate follow the same Get and Set pattern, with a bool and an int
    /// instead of a string.
    /// </summary>
    [DispId(0x1010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1011)]
    void SetOPCItemUpdateRate([In] int Index, [In] int Value);
    [DispId(0x1012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OPCItemLoaded([In] int Index);
    /// <summary>
    /// The group name getter and setter were given DispIds 0x101c and 0x101d, apart from the other
    /// name accessors, but are called by vtable slot like every member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101c)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetOPCItemGroupName([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101d)]
    void SetOPCItemGroupName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101e)]
    void OPCDeleteItem([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101f)]
    void OPCItemActivateSuspend([In] int Index);
    /// <summary>
    /// Like GetBytesJPEG, the result is a VARIANT in object, and Compression passes through
    /// unchecked.
    /// </summary>
    [DispId(0x1020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBytesPNG([In] int Compression);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1021)]
    void SaveImageToPNG([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Compression);
    /// <summary>
    /// Quality is marshalled in both directions, so the caller must pass an initialised short and
    /// reads the value the control wrote into it after the call, alongside the returned VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1022)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1023)]
    bool GetOPCItemUpdateSuspended([In] int Index);
    /// <summary>
    /// Scalar and Offset are double-valued per-item settings with one getter and one setter each,
    /// DispIds 0x1024 to 0x1027.
    /// </summary>
    [DispId(0x1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetOPCItemScalar([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1025)]
    double GetOPCItemOffset([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1026)]
    void SetOPCItemScalar([In] int Index, [In] double Value);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1027)]
    void SetOPCItemOffset([In] int Index, [In] double Value);
  }

  /// <summary>
  /// InterfaceType(2) makes this a dispatch-only source interface: the control raises each event
  /// through IDispatch using the member's DispId, so the DispIds, not the declaration order, must
  /// match the control's.
  /// </summary>
  [ComImport, InterfaceType(2), Guid("546FE962-B229-11D3-85C2-00105AC8B715"), TypeLibType(0x1000)]
  public interface IiObjectCanvasXEvents
  {
    [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
    void OnClick();
    [PreserveSig, DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnDblClick();
    /// <summary>
    /// OnMouseDown, OnMouseMove and OnMouseUp report X and Y as ints, whereas the Display and
    /// Object variants below report them as doubles.
    /// </summary>
    [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
    void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
    void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
    [PreserveSig, DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    /// <summary>
    /// Same Button and Shift arguments as OnMouseDown, with double coordinates.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
    void OnMouseDownDisplay([In] short Button, [In] short Shift, [In] double X, [In] double Y);
    [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnMouseMoveDisplay([In] short Shift, [In] double X, [In] double Y);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
    void OnMouseUpDisplay([In] short Button, [In] short Shift, [In] double X, [In] double Y);
    /// <summary>
    /// Handle identifies the clicked object as an int, as in the other Object events.
    /// </summary>
    [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnClickObject([In] int Handle);
    [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnNewOPCData([In] int Index);
    /// <summary>
    /// Data travels as a VARIANT in both directions, so whatever a handler assigns to it goes back
    /// to the control. DispId 100 sits apart from the 1 to 0x11 run but is matched only by ID.
    /// </summary>
    [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
    /// <summary>
    /// Key is passed by reference, so a handler that changes it hands the new value back to the
    /// control.
    /// </summary>
    [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
    void OnKeyPress([In, Out] ref short Key);
    /// <summary>
    /// OnKeyDown and OnKeyUp return a changed Key the same way; Shift is passed by value only.
    /// </summary>
    [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnKeyDown([In, Out] ref short Key, [In] short Shift);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
    void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnDblClickObject([In] int Handle);
    /// <summary>
    /// The Object mouse events put Handle first and otherwise follow the Display events' argument
    /// order.
    /// </summary>
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnMouseDownObject([In] int Handle, [In] short Button, [In] short Shift, [In] double X, [In] double Y);
    [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnMouseUpObject([In] int Handle, [In] short Button, [In] short Shift, [In] double X, [In] double Y);
    [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnMouseMoveObject([In] int Handle, [In] short Shift, [In] double X, [In] double Y);
  }
  /// <summary>
  /// The ref Data parameter keeps the same VARIANT marshalling as the event method, so a handler's
  /// assignment to Data reaches the caller.
  /// </summary>
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Data);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnClickEventHandler();
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnClickObjectEventHandler([In] int Handle);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnDblClickEventHandler();
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnDblClickObjectEventHandler([In] int Handle);
  /// <summary>
  /// Both key delegates keep Key as ref, matching OnKeyDown and OnKeyUp, so changes made by
  /// handlers are not lost.
  /// </summary>
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseDownDisplayEventHandler([In] short Button, [In] short Shift, [In] double X, [In] double Y);
  /// <summary>
  /// The int coordinates match OnMouseDown, while the Display and Object delegates use doubles like
  /// their events.
  /// </summary>
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseDownObjectEventHandler([In] int Handle, [In] short Button, [In] short Shift, [In] double X, [In] double Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseMoveDisplayEventHandler([In] short Shift, [In] double X, [In] double Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseMoveObjectEventHandler([In] int Handle, [In] short Shift, [In] double X, [In] double Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseUpDisplayEventHandler([In] short Button, [In] short Shift, [In] double X, [In] double Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnMouseUpObjectEventHandler([In] int Handle, [In] short Button, [In] short Shift, [In] double X, [In] double Y);
  /// <summary>
  /// Each delegate is hidden from COM and used only on the managed side.
  /// </summary>
  [ComVisible(false)]
  public delegate void IiObjectCanvasXEvents_OnNewOPCDataEventHandler([In] int Index);
}
