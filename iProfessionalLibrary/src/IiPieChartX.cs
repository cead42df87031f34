/*
 * Declares the managed view of a pie chart control that lives in a COM object, so .NET code can
 * call it and receive its events. IiPieChartX carries the calls into the control: the runtime
 * forwards each method or property access to the COM object, either through its vtable or by
 * DispId through IDispatch. IiPieChartXEvents lists the events the control raises through
 * IDispatch. Each of the ten delegates mirrors one of those event methods, so managed handlers can
 * be attached with matching signatures. The chart items, OPC item settings and appearance
 * properties all live in the COM object, because no member here has a managed body or field.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime reaches this interface by asking the COM object for the GUID below, and a cast
    /// fails with InvalidCastException if the object does not support it. With no
    /// InterfaceTypeAttribute, an imported interface is treated as dual. Early-bound calls
    /// therefore go to vtable slots in the order the members are declared here, so inserting,
    /// removing or reordering members sends calls to the wrong slots. The DispIds matter only for
    /// calls made through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B7261F60-D336-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiPieChartX {

        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX value, which containers use to find a control's
        /// About dialog by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();

        /// <summary>
        /// DispIds form one lookup table across methods and properties, so 43 here sits between the
        /// property ids 42 and 44 and must not be reused by any other member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void ShowPropertyEditor();

        /// <summary>
        /// Title crosses as a BSTR that the marshaller allocates and frees. Color is an OLE_COLOR
        /// in a uint: for an RGB colour the low bytes are 0x00BBGGRR, so pure red is 0x000000FF and
        /// pure blue 0x00FF0000, and a high byte of 0x80 marks a system colour index instead.
        /// ColorTranslator.ToOle gives an int, which needs an unchecked cast to uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void AddItem(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Title,
            [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.InteropServices.In()]
            uint Color,
            [System.Runtime.InteropServices.In()]
            double Value);

        /// <summary>
        /// No range check happens on the managed side. Since PreserveSig is not set, a failing
        /// HRESULT returned by the control for any member of this interface surfaces as a
        /// COMException (or a mapped exception) rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void RemoveItem(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void ClearList();

        /// <summary>
        /// This member and the ItemCount property (DispId 5) are separate entries with different
        /// ids, and nothing in this declaration ties their results together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int Get__ItemCount();

        /// <summary>
        /// The returned BSTR is copied into a managed string and the native string is released by
        /// the marshaller, so the caller owns nothing native.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetItemTitle(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// The uint comes back in the same OLE_COLOR form as AddItem's Color, so
        /// ColorTranslator.FromOle(unchecked((int)value)) turns it into a System.Drawing.Color.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint GetItemColor(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        double GetItemValue(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void SetItemTitle(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Title);

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void SetItemColor(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.InteropServices.In()]
            uint Color);

        /// <summary>
        /// Value is a plain double passed by value, so the value the control keeps is the one the
        /// caller passes, and nothing comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void SetItemValue(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In()]
            double Value);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void RepaintAll();

        /// <summary>
        /// Nothing in this declaration pairs, counts or nests BeginUpdate with EndUpdate, or Lock
        /// with Unlock. Each is an independent call into the control, so keeping them balanced is
        /// left to the caller and the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void BeginUpdate();

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void EndUpdate();

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void Lock();

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void Unlock();

        /// <summary>
        /// FileName travels as a BSTR and the COM object opens the file itself. Any I/O failure it
        /// reports as an HRESULT therefore arrives as an exception from this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void SaveImageToBitmap(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string FileName);

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SaveImageToMetaFile(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string FileName);

        /// <summary>
        /// In COM interop a bool parameter marshals by default as VARIANT_BOOL, so Progressive true
        /// reaches the control as -1 and false as 0. No range for Compression is enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void SaveImageToJPEG(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string FileName,
            [System.Runtime.InteropServices.In()]
            int Compression,
            [System.Runtime.InteropServices.In()]
            bool Progressive);

        /// <summary>
        /// The OPC members use hexadecimal DispIds starting at 0x1001, which is 4097. Like the
        /// chart item members, they address entries by an int Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1001)]
        int OPCAddItem();

        [System.Runtime.InteropServices.DispIdAttribute(0x1002)]
        int OPCItemCount();

        [System.Runtime.InteropServices.DispIdAttribute(0x1003)]
        void OPCRemoveAllItems();

        [System.Runtime.InteropServices.DispIdAttribute(0x1004)]
        void OPCItemActivate(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1005)]
        void OPCItemDeactivate(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1006)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1007)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1008)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1009)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// Returns a bool marshalled from VARIANT_BOOL, where any nonzero value becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x100A)]
        bool GetOPCItemAutoConnect(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x100B)]
        int GetOPCItemUpdateRate(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x100C)]
        void SetOPCItemComputerName(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x100D)]
        void SetOPCItemServerName(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x100E)]
        void SetOPCItemItemName(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x100F)]
        void SetOPCItemPropertyName(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x1010)]
        void SetOPCItemAutoConnect(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In()]
            bool Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x1011)]
        void SetOPCItemUpdateRate(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In()]
            int Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x1012)]
        void OPCItemLoaded(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// The control hands back a 32-bit int, and this interface attaches no meaning or ownership
        /// to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1068)]
        int GetObjectPointer();

        /// <summary>
        /// The result comes back as a VARIANT converted to object. Its runtime type depends on what
        /// the control stores: a SAFEARRAY of bytes, for example, arrives as byte[]. Callers should
        /// test the type, such as with "is byte[]", before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1069)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG(
            [System.Runtime.InteropServices.In()]
            int Compression,
            [System.Runtime.InteropServices.In()]
            bool Progressive);

        /// <summary>
        /// SavePropertiesToFile and LoadPropertiesFromFile take the path as a BSTR, and the COM
        /// object reads or writes the file itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x106A)]
        void SavePropertiesToFile(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string FileName);

        [System.Runtime.InteropServices.DispIdAttribute(0x106B)]
        void LoadPropertiesFromFile(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string FileName);

        /// <summary>
        /// 0x10CC is 4300, well apart from the neighbouring 0x106B (4203). The device context
        /// handle is passed as an int and Transparent as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x10CC)]
        void iPaintToDC(
            [System.Runtime.InteropServices.In()]
            int X,
            [System.Runtime.InteropServices.In()]
            int Y,
            [System.Runtime.InteropServices.In()]
            bool Transparent,
            [System.Runtime.InteropServices.In()]
            int DC);

        /// <summary>
        /// These ids, 0x1013 to 0x1019, continue the run that stopped at 0x1012 with OPCItemLoaded,
        /// even though they are declared after other members. Their position here, not their id,
        /// sets their vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1013)]
        void OPCItemUpdateResume(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1014)]
        void OPCItemUpdateSuspend(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// The VARIANT returned by the control is converted by the standard rules: VT_EMPTY arrives
        /// as null and VT_NULL as DBNull.Value. A caller must handle both before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1015)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// The quality is a raw 16-bit value from the control, and nothing in this declaration
        /// decodes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1016)]
        short GetOPCItemQuality(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1017)]
        double GetOPCItemTimeStamp(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// Value is sent as a VARIANT built from the managed object's type. Passing null sends
        /// VT_EMPTY, and a type with no VARIANT mapping fails at the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1018)]
        void SetOPCItemData(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.In()]
            object Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x1019)]
        bool GetOPCItemActive(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// GroupName uses 0x101C and 0x101D, and no member here uses 0x101A or 0x101B.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x101C)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x101D)]
        void SetOPCItemGroupName(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x101E)]
        void OPCDeleteItem(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x101F)]
        void OPCItemActivateSuspend(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// As with GetBytesJPEG, the VARIANT result must be type-checked by the caller, and
        /// Compression is passed through unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1020)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG(
            [System.Runtime.InteropServices.In()]
            int Compression);

        [System.Runtime.InteropServices.DispIdAttribute(0x1021)]
        void SaveImageToPNG(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.In()]
            string FileName,
            [System.Runtime.InteropServices.In()]
            int Compression);

        /// <summary>
        /// Quality is in/out: the caller's value is sent to the control and whatever the control
        /// writes is copied back. A C# ref argument must be assigned before the call, for example
        /// short q = 0; var v = GetOPCItemDataNow(i, ref q).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1022)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
            ref short Quality);

        [System.Runtime.InteropServices.DispIdAttribute(0x1023)]
        bool GetOPCItemUpdateSuspended(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// GetOPCItemScalar, GetOPCItemOffset and their setters pass plain doubles per OPC item.
        /// How the control combines them with the item data is not part of this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1024)]
        double GetOPCItemScalar(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1025)]
        double GetOPCItemOffset(
            [System.Runtime.InteropServices.In()]
            int Index);

        [System.Runtime.InteropServices.DispIdAttribute(0x1026)]
        void SetOPCItemScalar(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In()]
            double Value);

        [System.Runtime.InteropServices.DispIdAttribute(0x1027)]
        void SetOPCItemOffset(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In()]
            double Value);
        /// <summary>
        /// Properties follow all the methods, so their getter and setter vtable slots come after
        /// SetOPCItemOffset in declaration order. Each accessor is marked InternalCall, meaning it
        /// has no managed body and the runtime routes the get or set to the COM object.
        /// </summary>
        [DispId(1)]
        bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        bool Transparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only: with no setter declared, an assignment to ItemCount does not compile.
        /// </summary>
        [DispId(5)]
        int ItemCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        int OuterMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        int StartDegrees { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The font crosses as an OLE font dispatch object (stdole.IFontDisp), not as a
        /// System.Drawing.Font, so a managed font must be wrapped as an IFontDisp before it is
        /// assigned.
        /// </summary>
        [DispId(8)]
        stdole.IFontDisp LegendFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        int LegendMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        string TitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        int TitleMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        stdole.IFontDisp TitleFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum value is marshalled as its underlying integer, so the numeric values of
        /// TxiTitleHorizontalAlignment must be ones the control accepts.
        /// </summary>
        [DispId(13)]
        iProfessionalLibrary.TxiTitleHorizontalAlignment TitleHorizontalAlignment { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        bool LegendShowValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        bool LegendShowPercent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        int LegendValuePrecision { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        int LegendValueMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        int LegendPercentPrecision { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        int LegendPercentMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The colour is a 32-bit uint, the same form the item colour members use.
        /// </summary>
        [DispId(20)]
        uint BackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(25)]
        int UpdateFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returned as a 32-bit int. The interface attaches no meaning or ownership to
        /// it.
        /// </summary>
        [DispId(26)]
        int ComponentHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [DispId(30)]
        bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(31)]
        int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(42)]
        uint LegendFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(44)]
        uint TitleFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// 4205 and 4206 are 0x106D and 0x106E, just after the 0x106A and 0x106B ids used by
        /// SavePropertiesToFile and LoadPropertiesFromFile. Written in decimal, they still must not
        /// collide with any other id in the interface.
        /// </summary>
        [DispId(4205)]
        bool OptionSaveAllProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [DispId(4206)]
        bool AutoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// This is a pure dispinterface (InterfaceIsIDispatch). The control raises events by calling
    /// IDispatch::Invoke with a DispId, so member order does not matter here, but every DispId must
    /// equal the one the control fires. A managed sink that implements this interface receives each
    /// call matched by id alone.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B7261F62-D336-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiPieChartXEvents {

        /// <summary>
        /// PreserveSig keeps the signature as written, with no HRESULT translation. That makes no
        /// difference for these void dispatch members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnClick();

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDblClick();

        /// <summary>
        /// Button and Shift arrive as 16-bit values and X and Y as 32-bit ints. The interface does
        /// not define their units or bit layouts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMouseDown(
            [System.Runtime.InteropServices.In()]
            short Button,
            [System.Runtime.InteropServices.In()]
            short Shift,
            [System.Runtime.InteropServices.In()]
            int X,
            [System.Runtime.InteropServices.In()]
            int Y);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMouseMove(
            [System.Runtime.InteropServices.In()]
            short Shift,
            [System.Runtime.InteropServices.In()]
            int X,
            [System.Runtime.InteropServices.In()]
            int Y);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMouseUp(
            [System.Runtime.InteropServices.In()]
            short Button,
            [System.Runtime.InteropServices.In()]
            short Shift,
            [System.Runtime.InteropServices.In()]
            int X,
            [System.Runtime.InteropServices.In()]
            int Y);

        /// <summary>
        /// Index is passed in only. Nothing here ties it to a particular list, though it has the
        /// same int form as the OPC item Index parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnNewOPCData(
            [System.Runtime.InteropServices.In()]
            int Index);

        /// <summary>
        /// DispId 100 breaks the 1 to 11 run used by the other events. Data is an in/out VARIANT:
        /// whatever the handler leaves in Data is marshalled back to the control when the handler
        /// returns, and assigning null sends back VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData(
            [System.Runtime.InteropServices.In()]
            int Index,
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            ref object Data);

        /// <summary>
        /// Key is in/out, so a value the handler assigns is copied back to the control after the
        /// call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnKeyPress(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
            ref short Key);

        /// <summary>
        /// Key is returned to the control as in OnKeyPress, while Shift is input only and any
        /// change to it is lost.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnKeyDown(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
            ref short Key,
            [System.Runtime.InteropServices.In()]
            short Shift);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnKeyUp(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
            ref short Key,
            [System.Runtime.InteropServices.In()]
            short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM type export, so they exist only for
    /// managed handlers. Its parameters match OnBeforeNewOPCData exactly, including the ref VARIANT
    /// Data, so a sink can forward the arguments unchanged and the handler's write-back still
    /// reaches the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnBeforeNewOPCDataEventHandler(
        [System.Runtime.InteropServices.In()]
        int Index,
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        ref object Data);

    /// <summary>
    /// OnClick and OnDblClick carry no arguments, so handlers learn nothing beyond the fact that
    /// the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnDblClickEventHandler();

    /// <summary>
    /// The ref on Key mirrors the event method, so a sink must pass its own Key by ref for a
    /// handler's change to travel back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnKeyDownEventHandler(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
        ref short Key,
        [System.Runtime.InteropServices.In()]
        short Shift);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnKeyPressEventHandler(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
        ref short Key);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnKeyUpEventHandler(
        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()]
        ref short Key,
        [System.Runtime.InteropServices.In()]
        short Shift);

    /// <summary>
    /// The parameter order Button, Shift, X, Y matches OnMouseDown in IiPieChartXEvents, so a sink
    /// forwards the arguments positionally without reordering.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnMouseDownEventHandler(
        [System.Runtime.InteropServices.In()]
        short Button,
        [System.Runtime.InteropServices.In()]
        short Shift,
        [System.Runtime.InteropServices.In()]
        int X,
        [System.Runtime.InteropServices.In()]
        int Y);

    /// <summary>
    /// Unlike the down and up handlers, there is no Button parameter, matching OnMouseMove, which
    /// takes only Shift, X and Y.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnMouseMoveEventHandler(
        [System.Runtime.InteropServices.In()]
        short Shift,
        [System.Runtime.InteropServices.In()]
        int X,
        [System.Runtime.InteropServices.In()]
        int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnMouseUpEventHandler(
        [System.Runtime.InteropServices.In()]
        short Button,
        [System.Runtime.InteropServices.In()]
        short Shift,
        [System.Runtime.InteropServices.In()]
        int X,
        [System.Runtime.InteropServices.In()]
        int Y);

    /// <summary>
    /// The single Index argument is input only, so unlike the before-data handler this one cannot
    /// send anything back to the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiPieChartXEvents_OnNewOPCDataEventHandler(
        [System.Runtime.InteropServices.In()]
        int Index);
}
