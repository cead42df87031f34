#pragma warning disable 1591

namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IiSwitchQuadX Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C2626F20-D294-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchQuadX
    {
        
        /// <summary>
        /// This is the first vtable slot after the IUnknown and IDispatch methods. In a dual
        /// interface the declaration order of members fixes their vtable slots, so inserting,
        /// removing or reordering any member misroutes early-bound calls even if every DispId stays
        /// right. The negative DispId lies in the range COM reserves for standard members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// DispId 28 breaks the numeric run of its neighbours. Late-bound callers find a member
        /// only by this number, so it must keep matching the object's type library rather than
        /// being renumbered to follow the list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// The member has no PreserveSig, so a failing HRESULT from the object is raised in managed
        /// code as an exception rather than returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetValueXNoEvent([System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// The In attribute only marks direction. For a double passed by value it changes nothing
        /// in how the value is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SetValueYNoEvent([System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// With no arguments and no return value, the only sign of failure is the exception the
        /// runtime raises from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate are declared with DispIds 16 and 17. This interface does not
        /// enforce pairing, so any pairing the object expects falls to the caller, for example with
        /// try/finally.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void BeginUpdate();
        
        /// <summary>
        /// If an exception escapes between BeginUpdate and this call, nothing in this declaration
        /// calls EndUpdate on the caller's behalf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void EndUpdate();
        
        /// <summary>
        /// DispIds 18 and 21 are unused between Lock and Unlock and the next members, so the
        /// numbers are not contiguous and must not be filled in or shifted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Lock();
        
        /// <summary>
        /// This is the declared counterpart of Lock, at DispId 20.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR that the marshaler allocates for the call and frees
        /// afterwards. A null string arrives as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SaveImageToBitmap(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Marshaling is identical to SaveImageToBitmap. Only the DispId and the vtable slot
        /// differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SaveImageToMetaFile(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression goes to the object unchecked. Progressive is marshaled by default as a
        /// VARIANT_BOOL, where true travels as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SaveImageToJPEG(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
            [System.Runtime.InteropServices.In()] int Compression, 
            [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// The int result comes from the method's out/retval parameter, and the runtime consumes
        /// the HRESULT itself. DispIds from 4097 upward form the block of OPC item members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        int OPCAddItem();
        
        /// <summary>
        /// The count returns as a 32-bit int, with the same HRESULT-to-exception translation as the
        /// other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        int OPCItemCount();
        
        /// <summary>
        /// This takes no index. OPCDeleteItem, at DispId 4126, is the per-index member declared
        /// further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is passed by value with no bounds check on the managed side. If the object rejects
        /// an index with a failing HRESULT, the caller sees an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// This has the same argument handling as OPCItemActivate, one DispId higher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler. A
        /// null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The string return is marshaled exactly as in GetOPCItemComputerName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The BSTR return is handled like the other OPC item name getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// This is the last of the four BSTR getters at DispIds 4102 to 4105.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The VARIANT_BOOL result is converted so that any nonzero value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The rate returns as a plain 32-bit int. No unit is stated or converted here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Each setter's DispId is its getter's plus 6. For example, GetOPCItemComputerName is 4102
        /// and this is 4108, and the pattern runs through GetOPCItemUpdateRate at 4107 and
        /// SetOPCItemUpdateRate at 4113.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        void SetOPCItemComputerName(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value becomes a temporary BSTR for the call, as with every string parameter in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        void SetOPCItemServerName(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This is the setter at 4110, paired with the getter at 4104.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        void SetOPCItemItemName(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This is the setter at 4111, paired with the getter at 4105.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        void SetOPCItemPropertyName(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value is marshaled as a VARIANT_BOOL, like every bool parameter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        void SetOPCItemAutoConnect(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Both arguments pass by value as 32-bit ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        void SetOPCItemUpdateRate(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// DispId 4114 closes the first run of OPC members. Later OPC members resume at 4115, after
        /// other members that sit in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The result is a plain int. The marshaler does not treat it as an interface or a handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// The result arrives as a VARIANT, so its managed type depends on which VARIANT type the
        /// object returns. The caller must check the type before casting it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// The file name is a BSTR. Any failure reported by the object surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// This is the load counterpart of SavePropertiesToFile, with the same BSTR file name
        /// marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DispId 4300 is declared before 4115. Vtable order follows declaration order, not DispId
        /// order, so the list must never be sorted by number. X, Y, Transparent and DC all pass by
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        void iPaintToDC(
            [System.Runtime.InteropServices.In()] int X, 
            [System.Runtime.InteropServices.In()] int Y, 
            [System.Runtime.InteropServices.In()] bool Transparent, 
            [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// This and OPCItemUpdateSuspend take only the item index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// This is paired by name with OPCItemUpdateResume. Nothing here enforces calling them in
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT and maps to whatever managed type its VARIANT
        /// type dictates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Quality is a 16-bit short, returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The timestamp is a raw double. The runtime does not convert it to a DateTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The marshaler builds the VARIANT from the managed value's runtime type. For example, an
        /// int becomes VT_I4, a string becomes VT_BSTR and null becomes VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        void SetOPCItemData(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The result is a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// DispIds 4122 and 4123 are skipped. This getter and its setter use 4124 and 4125.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value becomes a temporary BSTR, and Index passes by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        void SetOPCItemGroupName(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Index is passed as-is. How the object treats the indexes of the remaining items
        /// afterwards is not visible in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// This takes the same single index argument as the other per-item calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The result is a VARIANT whose managed type the caller must check. Compression passes
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// FileName is a BSTR and Compression an int. Both are forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        void SaveImageToPNG(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
            [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is copied in from the caller and copied back after the call, alongside the
        /// VARIANT result. C# requires the variable to be assigned before it is passed by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Quality);
        
        /// <summary>
        /// The VARIANT_BOOL result is converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The value returns as a plain double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Like GetOPCItemScalar, this returns a double for the given index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Index and Value pass by value. The setter's DispId is one more than GetOPCItemOffset's,
        /// so DispIds here are not paired by a fixed offset as in the earlier block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        void SetOPCItemScalar(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// This is the last member, so its vtable slot follows every member above it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        void SetOPCItemOffset(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In()] double Value);
    }
    
    /// <summary>
    /// IiSwitchQuadXEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C2626F22-D294-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchQuadXEvents
    {
        
        /// <summary>
        /// The object invokes this event interface through IDispatch by DispId, so member order
        /// does not matter here but every DispId must match the object's. PreserveSig keeps the
        /// declared signature without HRESULT rewriting.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnClickLeft();
        
        /// <summary>
        /// The event carries no arguments.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnClickUp();
        
        /// <summary>
        /// The event carries no arguments.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnClickRight();
        
        /// <summary>
        /// This is the fourth direction click, at DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnClickDown();
        
        /// <summary>
        /// DispId 5 differs from OnValueXChangeUser, which is 7 and declared further down.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnValueXChange();
        
        /// <summary>
        /// DispId 6 differs from OnValueYChangeUser at 9.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnValueYChange();
        
        /// <summary>
        /// Key is passed by reference in both directions, so a value the handler assigns is copied
        /// back to the object when the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnKeyPress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key);
        
        /// <summary>
        /// DispIds 10 and 11 follow the gap left by 7 and 9, whose members are declared later.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnClick();
        
        /// <summary>
        /// The event carries no arguments.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift arrive as shorts and X and Y as ints, exactly as the object raises
        /// them. No conversion or unit is applied here.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void OnMouseDown(
            [System.Runtime.InteropServices.In()] short Button, 
            [System.Runtime.InteropServices.In()] short Shift, 
            [System.Runtime.InteropServices.In()] int X, 
            [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Unlike the down and up events, this carries no Button argument.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void OnMouseMove(
            [System.Runtime.InteropServices.In()] short Shift, 
            [System.Runtime.InteropServices.In()] int X, 
            [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// The signature is identical to OnMouseDown. Only the DispId differs.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void OnMouseUp(
            [System.Runtime.InteropServices.In()] short Button, 
            [System.Runtime.InteropServices.In()] short Shift, 
            [System.Runtime.InteropServices.In()] int X, 
            [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Unlike the events above, this member has no PreserveSig. Key is copied back after the
        /// handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void OnKeyDown(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, 
            [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// Key is passed in and out, as in OnKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void OnKeyUp(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, 
            [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// DispId 7 is declared after 16. Because dispatch goes by number, its position in the list
        /// has no effect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnValueXChangeUser();
        
        /// <summary>
        /// DispId 9 likewise fills the gap between 8 and 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnValueYChangeUser();
        
        /// <summary>
        /// Index is passed by value. No check on it happens in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void OnNewOPCData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// DispId 100 stands apart from the rest. Data is an in/out VARIANT, so an object the
        /// handler assigns is marshaled back to the caller as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData(
            [System.Runtime.InteropServices.In()] int Index, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    }
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnClickLeftEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnClickLeftEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnClickUpEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnClickUpEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnClickRightEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnClickRightEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnClickDownEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnClickDownEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnValueXChangeEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnValueXChangeEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnValueYChangeEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnValueYChangeEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnKeyPressEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnClickEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnClickEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnDblClickEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnMouseDownEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnMouseDownEventHandler(
        [System.Runtime.InteropServices.In()] short Button, 
        [System.Runtime.InteropServices.In()] short Shift, 
        [System.Runtime.InteropServices.In()] int X, 
        [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnMouseMoveEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnMouseMoveEventHandler(
        [System.Runtime.InteropServices.In()] short Shift, 
        [System.Runtime.InteropServices.In()] int X, 
        [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnMouseUpEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnMouseUpEventHandler(
        [System.Runtime.InteropServices.In()] short Button, 
        [System.Runtime.InteropServices.In()] short Shift, 
        [System.Runtime.InteropServices.In()] int X, 
        [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnKeyDownEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnKeyDownEventHandler(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, 
        [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnKeyUpEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnKeyUpEventHandler(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, 
        [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnValueXChangeUserEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnValueXChangeUserEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnValueYChangeUserEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnValueYChangeUserEventHandler();
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnNewOPCDataEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);
    
    /// <summary>
    /// IiSwitchQuadXEvents_OnBeforeNewOPCDataEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchQuadXEvents_OnBeforeNewOPCDataEventHandler(
        [System.Runtime.InteropServices.In()] int Index, 
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
}
#pragma warning restore 1591
