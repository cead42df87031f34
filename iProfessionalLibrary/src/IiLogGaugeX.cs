/*
 * Declares a managed view of an interface implemented by an existing COM gauge control, so .NET
 * code can call that control's methods directly. Its members fall into groups keyed by an integer
 * Index: limits, pointers and OPC items each have add or remove calls plus per-index Get and Set
 * pairs. The other members act on the whole control, such as repainting, image export, property
 * files and painting to a device context. No state lives here; each call goes through the
 * runtime's COM interop to the native object behind the GUID below.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks the interface as defined outside .NET. With no InterfaceType attribute it is
    /// treated as dual, so early-bound calls use vtable slots in declaration order and the DispId
    /// values serve only late-bound IDispatch calls. The members must therefore keep the order
    /// shown and not be sorted by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("E5F63B9C-D2A6-11D3-85C2-00A0CC3A58C9")]
    public interface IiLogGaugeX {
        
        [DispId(-552)]
        void AboutBox();
        
        [DispId(66)]
        void ShowPropertyEditor();
        
        [DispId(46)]
        void ResetMinMax();
        
        [DispId(47)]
        void SetPositionNoEvent([In] double Value) ;
        
        [DispId(52)]
        void RepaintAll();
        
        [DispId(53)]
        void BeginUpdate();
        
        [DispId(54)]
        void EndUpdate();
        
        /// <summary>
        /// Both colors travel as OLE_COLOR values held in a uint. Each bool here and throughout the
        /// interface is marshaled by default as a VARIANT_BOOL, which the interop layer converts in
        /// both directions.
        /// </summary>
        [DispId(55)]
        void AddLimit(
                    [In] int PointerSize, 
                    [In] int PointerMargin, 
                    [In] bool DrawScaleSide, 
                    [In] double UpperValue, 
                    [In] double LowerValue, 
                    [In, ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, 
                    [In, ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        
        [DispId(56)]
        void RemoveLimit([In] int Index);
        
        [DispId(57)]
        void RemoveAllLimits();
        
        /// <summary>
        /// The Get and Set pairs from here through SetLimitDrawScaleSide address one limit by
        /// Index, and the native control decides which indexes are valid. A failing HRESULT from
        /// any of these calls surfaces in managed code as an exception, typically a COMException.
        /// </summary>
        [DispId(59)]
        double GetLimitUpperValue([In] int Index);
        
        [DispId(60)]
        double GetLimitLowerValue([In] int Index);
        
        [DispId(61)]
        int GetLimitPointerSize([In] int Index);
        
        [DispId(62)]
        int GetLimitPointerMargin([In] int Index);
        
        [DispId(63)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitUpperPointerColor([In] int Index);
        
        [DispId(67)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitLowerPointerColor([In] int Index);
        
        [DispId(68)]
        bool GetLimitShowUpperPointer([In] int Index);
        
        [DispId(69)]
        bool GetLimitShowLowerPointer([In] int Index);
        
        [DispId(70)]
        bool GetLimitDrawScaleSide([In] int Index);
        
        [DispId(71)]
        void SetLimitUpperValue([In] int Index, [In] double Value);
        
        [DispId(72)]
        void SetLimitLowerValue([In] int Index, [In] double Value);
        
        [DispId(73)]
        void SetLimitPointerSize([In] int Index, [In] int Value);
        
        [DispId(74)]
        void SetLimitPointerMargin([In] int Index, [In] int Value);
        
        [DispId(75)]
        void SetLimitUpperPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(76)]
        void SetLimitLowerPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(77)]
        void SetLimitShowUpperPointer([In] int Index, [In] bool Value);
        
        [DispId(78)]
        void SetLimitShowLowerPointer([In] int Index, [In] bool Value);
        
        [DispId(79)]
        void SetLimitDrawScaleSide([In] int Index, [In] bool Value);
        
        [DispId(80)]
        void Lock();
        
        [DispId(81)]
        void Unlock();
        
        /// <summary>
        /// File names cross as BSTRs. For each call the marshaler allocates a BSTR copy of the
        /// managed string and frees it afterwards, so the native side does not own that memory.
        /// </summary>
        [DispId(84)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(85)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression crosses as an int and Progressive as a VARIANT_BOOL. Their accepted ranges
        /// are set by the native control.
        /// </summary>
        [DispId(86)]
        void SaveImageToJPEG(
                    [In, MarshalAs(UnmanagedType.BStr)] string FileName, 
                    [In] int Compression, 
                    [In] bool Progressive);
        
        /// <summary>
        /// OPC item calls carry DispIds from 4097 upward and appear in several separate runs
        /// through the declaration. As elsewhere, each method's slot comes from its position, not
        /// its number.
        /// </summary>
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
        
        /// <summary>
        /// Each string getter receives a BSTR that the marshaler copies into a managed string and
        /// then frees, so the caller has no cleanup to do.
        /// </summary>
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
        void SetOPCItemComputerName(
                    [In] int Index, 
                    [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4109)]
        void SetOPCItemServerName(
                    [In] int Index, 
                    [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4110)]
        void SetOPCItemItemName(
                    [In] int Index, 
                    [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4111)]
        void SetOPCItemPropertyName(
                    [In] int Index, 
                    [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4112)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        
        [DispId(4113)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        
        [DispId(4114)]
        void OPCItemLoaded([In] int Index);
        
        [DispId(88)]
        int AddPointer();
        
        [DispId(89)]
        void RemoveAllPointers();
        
        [DispId(90)]
        void DeletePointer([In] int Index);
        
        [DispId(92)]
        double GetPointersPosition([In] int Index);
        
        [DispId(93)]
        int GetPointersSize([In] int Index);
        
        [DispId(94)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetPointersColor([In] int Index);
        
        [DispId(95)]
        int GetPointersOffSet([In] int Index);
        
        /// <summary>
        /// The enum crosses the boundary as its numeric value, so values outside the declared
        /// members pass through unchanged.
        /// </summary>
        [DispId(96)]
        TxiLinearGaugePointerStyle GetPointersStyle([In] int Index);
        
        [DispId(97)]
        void SetPointersPosition([In] int Index, [In] double Value);
        
        [DispId(98)]
        void SetPointersSize([In] int Index, [In] int Value);
        
        [DispId(99)]
        void SetPointersColor([In] int Index, [In] int Value);
        
        [DispId(100)]
        void SetPointersOffSet([In] int Index, [In] int Value);
        
        [DispId(101)]
        void SetPointersStyle([In] int Index, [In] TxiLinearGaugePointerStyle Value);
        
        [DispId(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// MarshalAs Struct makes the result a VARIANT, which is converted to the managed object
        /// matching its variant type. Callers must inspect or cast the returned object before using
        /// it.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        
        [DispId(4202)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4203)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context arrives as a plain int next to the X and Y coordinates, and
        /// Transparent crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC(
                    [In] int X, 
                    [In] int Y, 
                    [In] bool Transparent, 
                    [In] int DC);
        
        [DispId(4115)]
        void OPCItemUpdateResume([In] int Index);
        
        [DispId(4116)]
        void OPCItemUpdateSuspend([In] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT-backed object, while its quality and time stamp
        /// come from the separate getters that follow.
        /// </summary>
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        
        [DispId(4118)]
        short GetOPCItemQuality([In] int Index);
        
        [DispId(4119)]
        double GetOPCItemTimeStamp([In] int Index);
        
        /// <summary>
        /// The managed object is wrapped in a VARIANT for the call, so it must be a type the
        /// interop layer can convert. For example, an int becomes VT_I4 and a double becomes VT_R8.
        /// </summary>
        [DispId(4120)]
        void SetOPCItemData(
                    [In] int Index, 
                    [In, MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        bool GetOPCItemActive([In] int Index);
        
        [DispId(108)]
        bool GetPointersVisible([In] int Index);
        
        [DispId(109)]
        void SetPointersVisible([In] int Index, [In] bool Value);
        
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        
        [DispId(4125)]
        void SetOPCItemGroupName(
                    [In] int Index, 
                    [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4126)]
        void OPCDeleteItem([In] int Index);
        
        [DispId(4127)]
        void OPCItemActivateSuspend([In] int Index);
        
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        
        [DispId(4129)]
        void SaveImageToPNG(
                    [In, MarshalAs(UnmanagedType.BStr)] string FileName, 
                    [In] int Compression);
        
        /// <summary>
        /// Quality is passed by reference in both directions. The caller's short is sent in, and
        /// the native value is copied back when the call returns, alongside the VARIANT result.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow(
                    [In] int Index, 
                    [In, Out] ref short Quality);
        
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        
        [DispId(113)]
        bool GetPointersUserCanMove([In] int Index);
        
        [DispId(114)]
        void SetPointersUserCanMove([In] int Index, [In] bool Value);
        
        /// <summary>
        /// This method has DispId 112 but is declared after 113 and 114. Its position, not its
        /// number, fixes its vtable slot, so it must stay where it is.
        /// </summary>
        [DispId(112)]
        void SetPointersPositionNoEvent([In] int Index, [In] double Value);
        
        [DispId(4132)]
        double GetOPCItemScalar([In] int Index);
        
        [DispId(4133)]
        double GetOPCItemOffset([In] int Index);
        
        /// <summary>
        /// Scalar and offset are stored as plain doubles for each OPC item, and this interface does
        /// no arithmetic on them.
        /// </summary>
        [DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        
        [DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
