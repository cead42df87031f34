/*
 * Declares the managed side of a COM gauge control's automation interface, so .NET code can drive
 * an unmanaged object through a runtime callable wrapper without implementing anything itself.
 * Every member is a bodiless declaration, and the runtime maps each call onto the COM object.
 * Strings cross as BSTRs, object values as VARIANTs, and colors as 32-bit OLE_COLOR values.
 * Limits, pointers and OPC items are addressed by an integer Index passed to paired Get and Set
 * methods. No state is kept on the managed side: all of it lives in the COM object.
 */
namespace iProfessionalLibrary {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must equal the interface ID the COM object answers to in QueryInterface, or casting
    /// the wrapper to this interface throws InvalidCastException. There is no InterfaceType
    /// attribute, so the interface is treated as dual. Early-bound calls therefore go through the
    /// vtable in declaration order, and members must not be reordered, inserted or removed.
    /// </summary>
    [Guid("E5F63BA9-D2A6-11D3-85C2-00A0CC3A58C9")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IiAngularLogGaugeX {
        
        /// <summary>
        /// Late-bound IDispatch callers use the DispId values. -552 is the standard OLE dispatch ID
        /// reserved for an about box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        [DispId(86)]
        void ShowPropertyEditor();
        
        [DispId(64)]
        void ResetMinMax();
        
        [DispId(65)]
        void SetPositionNoEvent([In()] double Value);
        
        [DispId(69)]
        void RepaintAll();
        
        [DispId(70)]
        void BeginUpdate();
        
        [DispId(71)]
        void EndUpdate();
        
        /// <summary>
        /// Both color arguments are OLE_COLOR values carried as uint, laid out as 0x00BBGGRR for an
        /// RGB color, so pure red is 0x000000FF. AddLimit returns nothing, so this call gives no
        /// index for the new limit.
        /// </summary>
        [DispId(73)]
        void AddLimit(
                        [In()] int PointerSize, 
                        [In()] int PointerMargin, 
                        [In()] bool DrawScaleSide, 
                        [In()] double UpperValue, 
                        [In()] double LowerValue, 
                        [In()] [ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, 
                        [In()] [ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        
        [DispId(74)]
        void RemoveLimit([In()] int Index);
        
        [DispId(75)]
        void RemoveAllLimits();
        
        /// <summary>
        /// Each limit getter has a matching setter below that takes the same Index plus a Value of
        /// the getter's return type, including the two bool pointer-visibility getters.
        /// </summary>
        [DispId(77)]
        double GetLimitUpperValue([In()] int Index);
        
        [DispId(78)]
        double GetLimitLowerValue([In()] int Index);
        
        [DispId(79)]
        int GetLimitPointerSize([In()] int Index);
        
        [DispId(80)]
        int GetLimitPointerMargin([In()] int Index);
        
        [DispId(81)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitUpperPointerColor([In()] int Index);
        
        [DispId(87)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitLowerPointerColor([In()] int Index);
        
        [DispId(88)]
        bool GetLimitShowUpperPointer([In()] int Index);
        
        [DispId(89)]
        bool GetLimitShowLowerPointer([In()] int Index);
        
        [DispId(90)]
        bool GetLimitDrawScaleSide([In()] int Index);
        
        [DispId(91)]
        void SetLimitUpperValue(
                        [In()] int Index, 
                        [In()] double Value);
        
        [DispId(92)]
        void SetLimitLowerValue(
                        [In()] int Index, 
                        [In()] double Value);
        
        [DispId(93)]
        void SetLimitPointerSize(
                        [In()] int Index, 
                        [In()] int Value);
        
        [DispId(94)]
        void SetLimitPointerMargin(
                        [In()] int Index, 
                        [In()] int Value);
        
        [DispId(95)]
        void SetLimitUpperPointerColor(
                        [In()] int Index, 
                        [In()] [ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(96)]
        void SetLimitLowerPointerColor(
                        [In()] int Index, 
                        [In()] [ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(97)]
        void SetLimitShowUpperPointer(
                        [In()] int Index, 
                        [In()] bool Value);
        
        [DispId(98)]
        void SetLimitShowLowerPointer(
                        [In()] int Index, 
                        [In()] bool Value);
        
        [DispId(99)]
        void SetLimitDrawScaleSide(
                        [In()] int Index, 
                        [In()] bool Value);
        
        [DispId(100)]
        void Lock();
        
        [DispId(101)]
        void Unlock();
        
        /// <summary>
        /// FileName crosses as a BSTR, so a managed null string is passed as a null BSTR and the
        /// COM side decides how to treat it.
        /// </summary>
        [DispId(104)]
        void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(105)]
        void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(106)]
        void SaveImageToJPEG(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string FileName, 
                        [In()] int Compression, 
                        [In()] bool Progressive);
        
        /// <summary>
        /// DispIds need not follow declaration order: 4097 comes right after 106, and 108 follows
        /// the OPC block. The vtable slot comes from a member's position, while the DispId only
        /// names it for IDispatch lookups.
        /// </summary>
        [DispId(4097)]
        int OPCAddItem();
        
        [DispId(4098)]
        int OPCItemCount();
        
        [DispId(4099)]
        void OPCRemoveAllItems();
        
        [DispId(4100)]
        void OPCItemActivate([In()] int Index);
        
        [DispId(4101)]
        void OPCItemDeactivate([In()] int Index);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one,
        /// so callers have nothing to release.
        /// </summary>
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        /// In a COM interface a managed bool marshals as a VARIANT_BOOL by default, so true crosses
        /// as -1 and false as 0.
        /// </summary>
        [DispId(4106)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        [DispId(4107)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        [DispId(4108)]
        void SetOPCItemComputerName(
                        [In()] int Index, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4109)]
        void SetOPCItemServerName(
                        [In()] int Index, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4110)]
        void SetOPCItemItemName(
                        [In()] int Index, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4111)]
        void SetOPCItemPropertyName(
                        [In()] int Index, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4112)]
        void SetOPCItemAutoConnect(
                        [In()] int Index, 
                        [In()] bool Value);
        
        [DispId(4113)]
        void SetOPCItemUpdateRate(
                        [In()] int Index, 
                        [In()] int Value);
        
        [DispId(4114)]
        void OPCItemLoaded([In()] int Index);
        
        [DispId(108)]
        int AddPointer();
        
        [DispId(109)]
        void RemoveAllPointers();
        
        [DispId(110)]
        void DeletePointer([In()] int Index);
        
        [DispId(112)]
        double GetPointersPosition([In()] int Index);
        
        [DispId(113)]
        int GetPointersSize([In()] int Index);
        
        [DispId(114)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetPointersColor([In()] int Index);
        
        [DispId(115)]
        int GetPointersMargin([In()] int Index);
        
        /// <summary>
        /// The enum crosses as its underlying integer, so a value the control returns outside the
        /// declared members still arrives as a cast enum value.
        /// </summary>
        [DispId(116)]
        TxiAngularGaugePointerStyle GetPointersStyle([In()] int Index);
        
        [DispId(117)]
        void SetPointersPosition(
                        [In()] int Index, 
                        [In()] double Value);
        
        [DispId(118)]
        void SetPointersSize(
                        [In()] int Index, 
                        [In()] int Value);
        
        /// <summary>
        /// The color parameter here is a signed int, while GetPointersColor returns uint. Passing a
        /// color read back from that getter needs an unchecked cast, which keeps the same 32 bits.
        /// </summary>
        [DispId(119)]
        void SetPointersColor(
                        [In()] int Index, 
                        [In()] int Value);
        
        [DispId(120)]
        void SetPointersMargin(
                        [In()] int Index, 
                        [In()] int Value);
        
        [DispId(121)]
        void SetPointersStyle(
                        [In()] int Index, 
                        [In()] TxiAngularGaugePointerStyle Value);
        
        /// <summary>
        /// The result is a plain 32-bit int, and nothing in this declaration converts it to an
        /// IntPtr or object.
        /// </summary>
        [DispId(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// The control fills a VARIANT, which the runtime converts to the matching managed type, so
        /// callers must check or cast the returned object before using it.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG(
                        [In()] int Compression, 
                        [In()] bool Progressive);
        
        [DispId(4202)]
        void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4203)]
        void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context arrives as an int, so an HDC held in an IntPtr must be narrowed
        /// first. IntPtr.ToInt32 throws OverflowException when the 64-bit value is outside int
        /// range.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC(
                        [In()] int X, 
                        [In()] int Y, 
                        [In()] bool Transparent, 
                        [In()] int DC);
        
        [DispId(4115)]
        void OPCItemUpdateResume([In()] int Index);
        
        [DispId(4116)]
        void OPCItemUpdateSuspend([In()] int Index);
        
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        [DispId(4118)]
        short GetOPCItemQuality([In()] int Index);
        
        [DispId(4119)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// Value is converted to a VARIANT from its runtime type: a double becomes VT_R8, an int
        /// VT_I4, a string VT_BSTR, and null VT_EMPTY.
        /// </summary>
        [DispId(4120)]
        void SetOPCItemData(
                        [In()] int Index, 
                        [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        bool GetOPCItemActive([In()] int Index);
        
        [DispId(125)]
        bool GetPointersVisible([In()] int Index);
        
        [DispId(126)]
        void SetPointersVisible(
                        [In()] int Index, 
                        [In()] bool Value);
        
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        
        [DispId(4125)]
        void SetOPCItemGroupName(
                        [In()] int Index, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4126)]
        void OPCDeleteItem([In()] int Index);
        
        [DispId(4127)]
        void OPCItemActivateSuspend([In()] int Index);
        
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        
        [DispId(4129)]
        void SaveImageToPNG(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string FileName, 
                        [In()] int Compression);
        
        /// <summary>
        /// Quality is In and Out and passed by ref. The caller's short is sent to the control and
        /// then overwritten with the quality it writes back, while the data comes back as the
        /// returned VARIANT.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow(
                        [In()] int Index, 
                        [In()] [Out()] ref short Quality);
        
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In()] int Index);
        
        [DispId(136)]
        bool GetPointersUserCanMove([In()] int Index);
        
        [DispId(137)]
        void SetPointersUserCanMove(
                        [In()] int Index, 
                        [In()] bool Value);
        
        /// <summary>
        /// This is the per-index counterpart of SetPositionNoEvent near the top: it takes an Index
        /// plus a double and returns nothing.
        /// </summary>
        [DispId(138)]
        void SetPointersPositionNoEvent(
                        [In()] int Index, 
                        [In()] double Value);
        
        /// <summary>
        /// The scalar and offset getters and setters carry DispIds 4132 to 4135. Because early
        /// binding uses declaration position, any member added to match the COM object must go
        /// after these, in the object's own order.
        /// </summary>
        [DispId(4132)]
        double GetOPCItemScalar([In()] int Index);
        
        [DispId(4133)]
        double GetOPCItemOffset([In()] int Index);
        
        [DispId(4134)]
        void SetOPCItemScalar(
                        [In()] int Index, 
                        [In()] double Value);
        
        [DispId(4135)]
        void SetOPCItemOffset(
                        [In()] int Index, 
                        [In()] double Value);
    }
}
