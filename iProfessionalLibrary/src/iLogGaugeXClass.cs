/*
 * Declares a managed proxy for a licensed COM control: creating iLogGaugeXClass activates the
 * registered coclass by its GUID, and every member is an extern stub whose work is done by that
 * COM object rather than by .NET code. Most members address an item by an integer Index and come
 * in Get/Set pairs over three collections: limits, extra pointers and OPC items. The rest cover
 * update control, image export to files or byte buffers, and saving and loading properties. Events
 * are bound through the source interface named in the attributes.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the runtime create the object through COM using the Guid below, so no
    /// managed constructor runs. The ComSourceInterfaces string is a null-separated list ended by
    /// an extra null, which is why it ends in two nulls. ClassInterface None stops .NET from
    /// generating a class interface, so callers reach the members through the interfaces listed on
    /// the class. FLicensed marks the coclass as licensed in its type library.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("iProfessionalLibrary.IiLogGaugeXEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E5F63BA0-D2A6-11D3-85C2-00A0CC3A58C9")]
    public class iLogGaugeXClass : IiLogGaugeX, iLogGaugeX, IiLogGaugeXEvents_Event
    {
        /// <summary>
        /// -552 is the standard OLE dispatch ID for an About box, so containers that call it by
        /// number reach this member.
        /// </summary>
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Each DispId fixes the dispatch number that late-bound IDispatch callers use, so changing
        /// one breaks calls made by number even when the method name is unchanged.
        /// </summary>
        [DispId(0x42)]
        public virtual extern void ShowPropertyEditor();
        [DispId(0x2e)]
        public virtual extern void ResetMinMax();
        [DispId(0x2f)]
        public virtual extern void SetPositionNoEvent([In] double Value);
        [DispId(0x34)]
        public virtual extern void RepaintAll();
        [DispId(0x35)]
        public virtual extern void BeginUpdate();
        [DispId(0x36)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// OLE_COLOR values travel as a plain 32-bit uint; ComAliasName only records the type
        /// library alias so tools show stdole.OLE_COLOR. The pointer size, margin and both values
        /// go straight to the COM object with no managed checks.
        /// </summary>
        [DispId(0x37)]
        public virtual extern void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In, ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In, ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        [DispId(0x38)]
        public virtual extern void RemoveLimit([In] int Index);
        [DispId(0x39)]
        public virtual extern void RemoveAllLimits();
        /// <summary>
        /// Limit getters and setters take the same Index. Which indexes are valid is decided by the
        /// COM object, and a failing HRESULT from it is rethrown by the runtime as an exception.
        /// </summary>
        [DispId(0x3b)]
        public virtual extern double GetLimitUpperValue([In] int Index);
        [DispId(60)]
        public virtual extern double GetLimitLowerValue([In] int Index);
        [DispId(0x3d)]
        public virtual extern int GetLimitPointerSize([In] int Index);
        [DispId(0x3e)]
        public virtual extern int GetLimitPointerMargin([In] int Index);
        /// <summary>
        /// The return attribute and DispId may appear in either order with the same effect;
        /// attribute order does not change marshalling.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x3f)]
        public virtual extern uint GetLimitUpperPointerColor([In] int Index);
        [DispId(0x43)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitLowerPointerColor([In] int Index);
        [DispId(0x44)]
        public virtual extern bool GetLimitShowUpperPointer([In] int Index);
        [DispId(0x45)]
        public virtual extern bool GetLimitShowLowerPointer([In] int Index);
        [DispId(70)]
        public virtual extern bool GetLimitDrawScaleSide([In] int Index);
        [DispId(0x47)]
        public virtual extern void SetLimitUpperValue([In] int Index, [In] double Value);
        [DispId(0x48)]
        public virtual extern void SetLimitLowerValue([In] int Index, [In] double Value);
        [DispId(0x49)]
        public virtual extern void SetLimitPointerSize([In] int Index, [In] int Value);
        [DispId(0x4a)]
        public virtual extern void SetLimitPointerMargin([In] int Index, [In] int Value);
        [DispId(0x4b)]
        public virtual extern void SetLimitUpperPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [DispId(0x4c)]
        public virtual extern void SetLimitLowerPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [DispId(0x4d)]
        public virtual extern void SetLimitShowUpperPointer([In] int Index, [In] bool Value);
        [DispId(0x4e)]
        public virtual extern void SetLimitShowLowerPointer([In] int Index, [In] bool Value);
        [DispId(0x4f)]
        public virtual extern void SetLimitDrawScaleSide([In] int Index, [In] bool Value);
        [DispId(80)]
        public virtual extern void Lock();
        [DispId(0x51)]
        public virtual extern void Unlock();
        /// <summary>
        /// BStr marshalling hands the file name to the COM object as a BSTR, allocated and freed by
        /// the interop layer for the length of the call.
        /// </summary>
        [DispId(0x54)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x55)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression and Progressive are passed through unchanged. GetBytesJPEG takes the same
        /// pair, so one setting can serve both file output and in-memory output.
        /// </summary>
        [DispId(0x56)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The OPC members share the 0x10xx dispatch range. Their getters and setters take an Index
        /// and reach the same per-item settings: computer, server, item, property and group names,
        /// auto-connect, update rate, scalar and offset.
        /// </summary>
        [DispId(0x1001)]
        public virtual extern int OPCAddItem();
        [DispId(0x1002)]
        public virtual extern int OPCItemCount();
        [DispId(0x1003)]
        public virtual extern void OPCRemoveAllItems();
        [DispId(0x1004)]
        public virtual extern void OPCItemActivate([In] int Index);
        [DispId(0x1005)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        [DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [DispId(0x1007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        [DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1009)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        [DispId(0x100a)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        [DispId(0x100b)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        [DispId(0x100c)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100d)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100e)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100f)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x1010)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [DispId(0x1011)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [DispId(0x1012)]
        public virtual extern void OPCItemLoaded([In] int Index);
        /// <summary>
        /// The pointer members share one Index across position, size, color, offset, style,
        /// visibility and user-move settings.
        /// </summary>
        [DispId(0x58)]
        public virtual extern int AddPointer();
        [DispId(0x59)]
        public virtual extern void RemoveAllPointers();
        [DispId(90)]
        public virtual extern void DeletePointer([In] int Index);
        [DispId(0x5c)]
        public virtual extern double GetPointersPosition([In] int Index);
        [DispId(0x5d)]
        public virtual extern int GetPointersSize([In] int Index);
        [DispId(0x5e)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPointersColor([In] int Index);
        [DispId(0x5f)]
        public virtual extern int GetPointersOffSet([In] int Index);
        [DispId(0x60)]
        public virtual extern TxiLinearGaugePointerStyle GetPointersStyle([In] int Index);
        [DispId(0x61)]
        public virtual extern void SetPointersPosition([In] int Index, [In] double Value);
        [DispId(0x62)]
        public virtual extern void SetPointersSize([In] int Index, [In] int Value);
        /// <summary>
        /// Value here is a signed int, while GetPointersColor returns a uint. To pass a color read
        /// back from the getter, use an unchecked cast: 0x00FF0000 converts unchanged, but anything
        /// above int.MaxValue needs unchecked to avoid an overflow exception in checked code.
        /// </summary>
        [DispId(0x63)]
        public virtual extern void SetPointersColor([In] int Index, [In] int Value);
        [DispId(100)]
        public virtual extern void SetPointersOffSet([In] int Index, [In] int Value);
        [DispId(0x65)]
        public virtual extern void SetPointersStyle([In] int Index, [In] TxiLinearGaugePointerStyle Value);
        [DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT. The managed type of the
        /// returned object depends on what the COM object places in that VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1069)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [DispId(0x106a)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x106b)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DC is a 32-bit int, so a handle held as IntPtr has to be narrowed to int before this
        /// call.
        /// </summary>
        [DispId(0x10cc)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// The item data comes back as a VARIANT converted to a managed object. SetOPCItemData at
        /// 0x1018 takes the same VARIANT form.
        /// </summary>
        [DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        [DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        /// <summary>
        /// The time stamp is returned as a double. The unit is set by the COM object.
        /// </summary>
        [DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        [DispId(0x1018)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        [DispId(0x6c)]
        public virtual extern bool GetPointersVisible([In] int Index);
        [DispId(0x6d)]
        public virtual extern void SetPointersVisible([In] int Index, [In] bool Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x101c)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        [DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        [DispId(0x1021)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is In/Out. The caller's short is sent in and overwritten with the value the COM
        /// object writes back, so pass a variable by ref. The data itself is the VARIANT return
        /// value.
        /// </summary>
        [DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        [DispId(0x71)]
        public virtual extern bool GetPointersUserCanMove([In] int Index);
        [DispId(0x72)]
        public virtual extern void SetPointersUserCanMove([In] int Index, [In] bool Value);
        /// <summary>
        /// Takes an Index like the other pointer setters, unlike SetPositionNoEvent, which takes
        /// only a Value.
        /// </summary>
        [DispId(0x70)]
        public virtual extern void SetPointersPositionNoEvent([In] int Index, [In] double Value);
        /// <summary>
        /// Scalar and offset are per-item doubles with separate Get/Set pairs. Each value is sent
        /// to or read from the COM object unchanged.
        /// </summary>
        [DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        [DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        [DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
