#pragma warning disable 1591

namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with the Guid makes the runtime treat this as an existing COM interface: casting a
    /// COM object to it performs QueryInterface with that GUID, so the GUID must stay exactly as
    /// written. InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 4096 is the dispatchable
    /// flag, so members are reached only through IDispatch::Invoke.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16) (4096)))]
    [System.Runtime.InteropServices.GuidAttribute("7F158682-C5A1-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface IiPanelXEvents
    {
        
        /// <summary>
        /// InternalCall means the runtime provides the implementation; the method has no managed
        /// body to step into or change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick();
        
        /// <summary>
        /// Takes no arguments, like OnClick; the two calls are told apart only by dispatch ids 2
        /// and 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift arrive as 16-bit values and X and Y as 32-bit values; the units of the
        /// coordinates come from the component and are not set by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Unlike OnMouseDown and OnMouseUp, this call carries no Button argument, only Shift and
        /// the position. A handler that needs to know which button is held during a move has to
        /// remember it from the down and up calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Same four arguments in the same order as OnMouseDown, so one handler shape can serve
        /// both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Only the Index is passed, not the new value, so a handler that wants the data has to
        /// fetch it with a further call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewOPCData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Dispatch id 100 sits apart from the 1 to 11 range of the other events. Data is In/Out
        /// and marshaled as a VARIANT (UnmanagedType.Struct on object). A handler receives the
        /// incoming value as a boxed .NET object, and whatever it assigns to Data is turned back
        /// into a VARIANT and returned to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is passed by reference in both directions, so a handler may overwrite it and the new
        /// value goes back to the caller; what the caller does with the changed key is not decided
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyPress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key);
        
        /// <summary>
        /// Key travels both ways as in OnKeyPress, but Shift is in-only, so changing Shift inside a
        /// handler has no effect outside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// Same shape as OnKeyDown: Key may be rewritten by the handler, while Shift is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    }

    /// <summary>
    /// Each delegate below repeats the parameter list and marshaling attributes of one
    /// IiPanelXEvents method, so a handler of that type can receive the same arguments, including
    /// the ref ones. ComVisibleAttribute(false) keeps these delegate types out of anything exported
    /// to COM. Here Data keeps its VARIANT marshaling and its ref, so a replacement value set by
    /// the handler can be passed on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// Parameterless, matching OnClick; it differs from the OnDblClick delegate only in name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnClickEventHandler();

    /// <summary>
    /// Kept as a separate type from the OnClick delegate, so the two events can be subscribed
    /// independently.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Key stays ref as in the interface; without ref, a handler's change to the key could not
    /// reach whoever invokes the delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    /// <summary>
    /// Matches OnKeyPress: a single ref short Key and no Shift argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key);

    /// <summary>
    /// Same parameters as the OnKeyDown delegate; only the type name differs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    /// <summary>
    /// Button, Shift, X, Y in the same order and widths as the interface method; swapping the short
    /// and int parameters would break the match.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// Three parameters, without Button, mirroring OnMouseMove.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// Same four parameters as the OnMouseDown delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// Carries only the Index, as OnNewOPCData does.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPanelXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);

    /// <summary>
    /// No InterfaceTypeAttribute is given, so the runtime treats this interface as dual, the
    /// default. That fits TypeLibType 4160, which sets the dual (64) and dispatchable (4096) flags.
    /// Early-bound calls go through the vtable, so the declaration order must match the native slot
    /// order. Adding, removing or reordering members, including the properties at the end, shifts
    /// every later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16) (4160)))]
    [System.Runtime.InteropServices.GuidAttribute("DB219F80-D34E-11D3-85C2-00A0CC3A58C9")]
    public interface IiPercentBarX
    {
        
        /// <summary>
        /// -552 is the standard OLE dispatch id for a control's about box and the only negative id
        /// in this interface; every other id is the component's own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// Title goes out as a BSTR that the marshaler allocates and frees around the call. Color
        /// is a raw 32-bit OLE_COLOR, so a System.Drawing.Color must be converted first, for
        /// example with ColorTranslator.ToOle, then cast to uint in an unchecked context. Value is
        /// a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddItem([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Color, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Index is not range-checked on the managed side. An index the component rejects comes
        /// back as a failure HRESULT, and since PreserveSig is not set, the runtime throws it as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// No arguments and no return value; any failure surfaces as an exception, as for the other
        /// members of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearList();
        
        /// <summary>
        /// COM calls are synchronous here, so if the component shows any user interface, the call
        /// returns only when the component's method returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// Separate from the read-only ItemCount property (dispatch id 5); both return int, but
        /// nothing in this declaration ties the two to the same value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Get__ItemCount();

        /// <summary>
        /// The returned BSTR is copied into a managed string and the native string is freed by the
        /// marshaler, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetItemTitle([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the raw OLE_COLOR; turning it back into a System.Drawing.Color takes
        /// ColorTranslator.FromOle with a cast to int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint GetItemColor([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Read counterpart of the Value given to AddItem; same Index rules as GetItemTitle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetItemValue([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The setters take Index first and the new value second, unlike AddItem, which takes
        /// title, color and value with no index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetItemTitle([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// Color is the same raw OLE_COLOR uint as in AddItem and GetItemColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetItemColor([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// Value is a double, as in AddItem and GetItemValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetItemValue([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// From here the dispatch ids jump (3, 4, 22, 23, 24, 27) because they follow the
        /// component's numbering, not the declaration order. Late-bound callers use these ids,
        /// while early-bound calls use the slot position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate, EndUpdate, Lock and Unlock are separate calls, and nothing in this
        /// declaration enforces that they are balanced. A caller that pairs them should put the
        /// second call in a finally block so an exception cannot skip it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Lock();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
        
        /// <summary>
        /// FileName is passed as a BSTR, and the native component decides how to resolve it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Progressive has no MarshalAs, so as a COM interface parameter the bool crosses as
        /// VARIANT_BOOL; Compression is a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// Takes no arguments and returns an int. The OPC members are numbered from 4097 upward,
        /// well apart from the bar-item members at 44 to 54.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// <summary>
        /// A separate call from ItemCount and Get__ItemCount; nothing here links OPC item indices
        /// to bar item indices.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        /// <summary>
        /// Removes all OPC items in one call, while OPCDeleteItem further down takes a single
        /// Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Activation and deactivation are separate calls; GetOPCItemActive reads the resulting
        /// state back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Each OPC string getter returns a BSTR that the marshaler copies into a managed string
        /// and then frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The bool return crosses as VARIANT_BOOL, the default for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns an int; the unit of the rate is not stated in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Each OPC string setter sends Value as a BSTR for the given Index; the matching getter
        /// uses the next lower dispatch id group (4102 to 4105).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value crosses as VARIANT_BOOL, mirroring GetOPCItemAutoConnect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Takes the same int as GetOPCItemUpdateRate returns, so a value read there can be written
        /// back here unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a 32-bit int; whatever it encodes arrives as a plain number, and the marshaler
        /// does nothing further with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectPointer();

        /// <summary>
        /// The result is a VARIANT converted to object, so its runtime type depends on what the
        /// component puts in it; a SAFEARRAY of bytes, for instance, arrives as byte[]. Callers
        /// should test the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// FileName is a BSTR as in SavePropertiesToFile; reading and writing share the same
        /// file-name form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DC takes a device-context handle as an int. A handle from Graphics.GetHdc is an IntPtr
        /// and has to be converted, and it must be released with ReleaseHdc after this call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// Resume and suspend are separate per-index calls; GetOPCItemUpdateSuspended reads the
        /// current state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Returns the item's value as a VARIANT turned into object; as with GetBytesJPEG, the
        /// caller has to check its runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Quality comes back as a 16-bit short, the same width as the ref Quality of
        /// GetOPCItemDataNow.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The time stamp is returned as a double; this declaration does not fix its epoch or unit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The managed Value is converted to a VARIANT by its runtime type: an int becomes VT_I4, a
        /// double VT_R8 and a string VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Boolean result crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is a BSTR; the getter above returns the same kind of string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Deletes one item by Index; an index the component rejects comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// One call that takes an Index, separate from OPCItemActivate and OPCItemUpdateSuspend.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Takes only Compression, with no Progressive flag unlike GetBytesJPEG; the result is
        /// again a VARIANT-typed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Same Compression argument as GetBytesPNG, plus a FileName passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToPNG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);

        /// <summary>
        /// Quality is ref, so C# requires the caller to declare and assign a short before the call.
        /// The value passed in is sent to the component, and the value it writes is copied back,
        /// while the data itself is the VARIANT return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Quality);
        
        /// <summary>
        /// Reads the state set by OPCItemUpdateSuspend and OPCItemUpdateResume.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a double per Index; the formula the component applies with it is not given here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Writes the value read by GetOPCItemScalar for the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Writes the value read by GetOPCItemOffset for the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        /// <summary>
        /// The properties come last in declaration order even though their dispatch ids are the
        /// lowest. Each get and set accessor is its own vtable slot, so a read-only property such
        /// as ItemCount takes one slot and a read-write property takes two.
        /// </summary>
        [DispId(1)]
        bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool property, marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        bool Transparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only: it has only a get accessor, so assigning to it does not compile.
        /// </summary>
        [DispId(5)]
        int ItemCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        int OuterMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        int BarWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed as the OLE font dispatch interface from stdole. A System.Drawing.Font cannot be
        /// assigned directly and has to be wrapped as an OLE font object first; the project must
        /// reference stdole.
        /// </summary>
        [DispId(8)]
        stdole.IFontDisp LegendFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        int LegendMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// No MarshalAs is given, and a string in a COM interface defaults to BSTR, the same form
        /// the methods use explicitly.
        /// </summary>
        [DispId(10)]
        string TitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        int TitleMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum is declared elsewhere in this library and crosses as its underlying integer
        /// value.
        /// </summary>
        [DispId(12)]
        iProfessionalLibrary.TxiTitleHorizontalAlignment TitleHorizontalAlignment { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Same stdole font type as LegendFont, with the same conversion needed.
        /// </summary>
        [DispId(13)]
        stdole.IFontDisp TitleFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        bool LegendShowValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        bool LegendShowPercent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Precision and margin values are plain ints; any range check happens inside the
        /// component, and a rejected value surfaces as an exception.
        /// </summary>
        [DispId(16)]
        int LegendValuePrecision { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        int LegendValueMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        int LegendPercentPrecision { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        int LegendPercentMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A raw OLE_COLOR uint like the item colors, although it has no ComAliasName here; it
        /// needs the same ColorTranslator conversion.
        /// </summary>
        [DispId(20)]
        uint BackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Crosses as the underlying integer of the library's bevel-style enum.
        /// </summary>
        [DispId(21)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int read and written directly; this declaration does not tie it to AutoFrameRate.
        /// </summary>
        [DispId(25)]
        int UpdateFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only and returned as a 32-bit int, like GetObjectPointer.
        /// </summary>
        [DispId(26)]
        int ComponentHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [DispId(30)]
        bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height are separate int properties, so resizing takes two calls and two trips
        /// into the component.
        /// </summary>
        [DispId(31)]
        int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Raw OLE_COLOR uint, like BackGroundColor.
        /// </summary>
        [DispId(42)]
        uint LegendFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Same color form as LegendFontColor, for the title font.
        /// </summary>
        [DispId(43)]
        uint TitleFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool property with a dispatch id in the 4200 range, next to SavePropertiesToFile and
        /// LegendPropertiesFromFile's ids.
        /// </summary>
        [DispId(4205)]
        bool OptionSaveAllProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// As the last declared member, its two accessors take the final vtable slots. A member
        /// added after it leaves earlier slots unchanged, while a member inserted anywhere before
        /// it moves these and every slot in between.
        /// </summary>
        [DispId(4206)]
        bool AutoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
