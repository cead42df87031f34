using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    /// <summary>
    /// ComImport means the runtime builds the calls from these declarations, so the order of
    /// members and the parameter types must keep matching the type library.
    /// </summary>
    [ComImport]
    [Guid("C5412DD1-2E2F-11D3-85BF-00105AC8B715")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiAngularGaugeX
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void ResetMinMax();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void ShowPropertyEditor();

        /// <summary>
        /// Sets the position under the "NoEvent" name, unlike a plain position change, so code that
        /// updates the gauge from outside can avoid re-entering its own handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void SetPositionNoEvent([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void RepaintAll();

        /// <summary>
        /// Pair every BeginUpdate with an EndUpdate, for example in try/finally, so that an
        /// exception between them does not leave the gauge held in update mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        void EndUpdate();

        /// <summary>
        /// Colours are OLE_COLOR values held in a uint. The upper and lower values are passed as
        /// separate arguments, in that order, after the pointer size, margin and scale-side flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In] [ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In] [ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        void RemoveLimit([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        void RemoveAllLimits();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        double GetLimitUpperValue([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        double GetLimitLowerValue([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        int GetLimitPointerSize([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        int GetLimitPointerMargin([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitUpperPointerColor([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitLowerPointerColor([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        bool GetLimitShowUpperPointer([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        bool GetLimitShowLowerPointer([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        bool GetLimitDrawScaleSide([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SetLimitUpperValue([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void SetLimitLowerValue([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void SetLimitPointerSize([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        void SetLimitPointerMargin([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        void SetLimitUpperPointerColor([In] int Index, [In] [ComAliasName("stdole.OLE_COLOR")] uint Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void SetLimitLowerPointerColor([In] int Index, [In] [ComAliasName("stdole.OLE_COLOR")] uint Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        void SetLimitShowUpperPointer([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        void SetLimitShowLowerPointer([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        void SetLimitDrawScaleSide([In] int Index, [In] bool Value);

        /// <summary>
        /// Pair Lock with Unlock, in the same way as BeginUpdate and EndUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void Unlock();

        /// <summary>
        /// File names are marshalled as BSTR. The control writes the path it is given, resolved as
        /// a path in the control's process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression and Progressive are passed straight through to the control, and the range of
        /// Compression is left to the control to decide.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// Returns an int, which the later OPCItem calls take as Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4097)]
        int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4098)]
        int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4099)]
        void OPCRemoveAllItems();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4101)]
        void OPCItemDeactivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4106)]
        bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4107)]
        int GetOPCItemUpdateRate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4108)]
        void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4109)]
        void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4110)]
        void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4111)]
        void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4112)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4113)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4114)]
        void OPCItemLoaded([In] int Index);

        /// <summary>
        /// Returns an int, which the Pointers calls take as Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        int AddPointer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        void RemoveAllPointers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        void DeletePointer([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(126)]
        double GetPointersPosition([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        int GetPointersSize([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(128)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetPointersColor([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        int GetPointersMargin([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        TxiAngularGaugePointerStyle GetPointersStyle([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(134)]
        void SetPointersPosition([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(135)]
        void SetPointersSize([In] int Index, [In] int Value);

        /// <summary>
        /// The colour goes in as int here, but the getter returns an OLE_COLOR uint. A colour with
        /// the top bit set must be cast unchecked to int before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        void SetPointersColor([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        void SetPointersMargin([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void SetPointersStyle([In] int Index, [In] TxiAngularGaugePointerStyle Value);

        /// <summary>
        /// The pointer comes back as a 32-bit int, so it only holds a full address when the process
        /// is 32-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// Returns a VARIANT (UnmanagedType.Struct), so the caller gets a boxed object and must
        /// check its runtime type before treating it as bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4202)]
        void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4203)]
        void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The device context goes in as a 32-bit int, so a handle is truncated unless it fits in
        /// 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        void OPCItemUpdateResume([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        void OPCItemUpdateSuspend([In] int Index);

        /// <summary>
        /// Returns a VARIANT, so the result may be any boxed type and needs a type check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);

        /// <summary>
        /// Quality is a 16-bit short, so the value range is that of a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        short GetOPCItemQuality([In] int Index);

        /// <summary>
        /// The timestamp is a double, which matches the OLE Automation date form (days since 30 Dec
        /// 1899), so DateTime.FromOADate can convert it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value is marshalled as a VARIANT, so the boxed type of the argument decides the variant
        /// type the control receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        bool GetOPCItemActive([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(133)]
        bool GetPointersVisible([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void SetPointersVisible([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        void OPCDeleteItem([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        void OPCItemActivateSuspend([In] int Index);

        /// <summary>
        /// Returns a VARIANT like GetBytesJPEG, so its type must be checked before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is passed by reference and written back by the call, so the caller's variable
        /// holds the quality alongside the returned data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(146)]
        bool GetPointerUserCanMove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(147)]
        void SetPointerUserCanMove([In] int Index, [In] bool Value);

        /// <summary>
        /// Per-pointer form of SetPositionNoEvent: the pointer is chosen by Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(148)]
        void SetPointersPositionNoEvent([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        double GetOPCItemScalar([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        double GetOPCItemOffset([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
