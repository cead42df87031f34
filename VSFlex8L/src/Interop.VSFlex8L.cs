/*
 * Declares the managed COM import of a native grid control's dual interface, so .NET code can call
 * a grid object it already holds. No member has a managed body: the runtime turns each call into a
 * call on the COM object's vtable, and the slots follow the order in which the members are
 * declared. The DispId on each member serves late-bound callers that go through IDispatch instead.
 * Parameterized properties appear as get_, set_ and let_ methods that share one DispId. Optional
 * arguments travel as VARIANTs, text as BSTRs, and pictures and fonts as stdole dispatch
 * interfaces.
 */
namespace VSFlex8L
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The IVSFlexGrid interface.
    /// </summary>
    [ComImport]
    [Guid("619E6B8D-81FA-42F8-A859-9B06EF8D81D1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public partial interface IVSFlexGrid
    {
        /// <summary>
        /// DispId -552 is the standard OLE dispatch ID for a control's About box. FHidden only
        /// hides the method from type-library browsers, so callers can still invoke it. Like every
        /// member here, InternalCall with MethodCodeType.Runtime means the CLR supplies the body by
        /// forwarding to the native vtable slot. Moving, inserting or removing a declaration shifts
        /// the slots of every member below it and sends those calls to the wrong native method.
        /// </summary>
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void About();

        /// <summary>
        /// The let_ prefix marks a by-value property put, not a by-reference put. The picture goes
        /// across as an interface pointer, so any object that implements stdole.IPictureDisp will
        /// do. Only the put is declared under DispId 49, so this interface cannot read the picture
        /// back.
        /// </summary>
        [DispId(49)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void let_CellPicture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        /// <summary>
        /// DispId -522 is the stock OLE dispatch ID for a control's mouse icon, so containers that
        /// know the standard IDs can find this property without the type library.
        /// </summary>
        [SpecialName]
        [DispId(-522)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        /// <summary>
        /// DispId -512 is the stock OLE dispatch ID for a control's Font. The font passes as an
        /// IFontDisp interface pointer.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pVal);

        /// <summary>
        /// get_ColWidth and set_ColWidth share DispId 120, so a late-bound caller sees one property
        /// indexed by Col. The setter takes the index first and the assigned value last, which is
        /// the order COM uses for indexed property puts. FNonBrowsable keeps the property out of
        /// design-time property lists, but it can still be called.
        /// </summary>
        [SpecialName]
        [DispId(120)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_ColWidth(int Col);

        [SpecialName]
        [DispId(120)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColWidth(int Col, [In] int pVal);

        /// <summary>
        /// Same shape as the column width pair: DispId 121 is shared by getter and setter, and the
        /// Row argument selects which row's height is read or written.
        /// </summary>
        [SpecialName]
        [DispId(121)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_RowHeight(int Row);

        [DispId(121)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_RowHeight(int Row, [In] int pVal);

        /// <summary>
        /// The bool return of this getter and the bool value of the matching setter cross the COM
        /// boundary as VARIANT_BOOL by default, so true travels as -1 and false as 0.
        /// </summary>
        [SpecialName]
        [DispId(122)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_MergeRow(int Row);

        [DispId(122)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_MergeRow(int Row, [In] bool pVal);

        [SpecialName]
        [DispId(123)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_MergeCol(int Col);

        [SpecialName]
        [DispId(123)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_MergeCol(int Col, [In] bool pVal);

        /// <summary>
        /// Only a setter exists under DispId 124, so this interface can write the value but not
        /// read it. Row is the index and p1 is the value being assigned.
        /// </summary>
        [DispId(124)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_RowPosition(int Row, [In] int p1);

        /// <summary>
        /// Write-only like set_RowPosition: DispId 125 has no getter here. Col is the index and p1
        /// is the assigned value.
        /// </summary>
        [DispId(125)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColPosition(int Col, [In] int p1);

        /// <summary>
        /// The result is a VARIANT returned as object, so it can hold any automation type. An empty
        /// VARIANT comes back as null and a VT_NULL VARIANT comes back as DBNull.Value, so callers
        /// should test for both before casting.
        /// </summary>
        [DispId(126)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_RowData(int Row);

        /// <summary>
        /// Whatever is passed is packed into a VARIANT. A .NET string becomes VT_BSTR and an int
        /// becomes VT_I4, and only automation-compatible values can be stored.
        /// </summary>
        [SpecialName]
        [DispId(126)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_RowData(int Row, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(127)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ColData(int Col);

        [DispId(127)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColData(int Col, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Item is required and sent as a BSTR. Row is an optional VARIANT: when a C# caller omits
        /// it, the compiler passes Type.Missing, which marshals as VT_ERROR with
        /// DISP_E_PARAMNOTFOUND, so the control can tell an omitted argument from a supplied row
        /// number.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional, MarshalAs(UnmanagedType.Struct)] object Row);

        /// <summary>
        /// The order of attributes has no effect. Row is optional, so this call can be made with no
        /// arguments at all, in which case the missing-argument marker is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(129)]
        void RemoveItem([Optional, MarshalAs(UnmanagedType.Struct)] object Row);

        /// <summary>
        /// An indexed property with two indexes, Row then Col. The setter below keeps the same two
        /// indexes in front of the new text, so swapping Row and Col on one side only would address
        /// a different cell.
        /// </summary>
        [DispId(130)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextMatrix(int Row, int Col);

        [DispId(130)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_TextMatrix(int Row, int Col, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Both arguments are optional VARIANTs, so Clear() is a valid call. Each omitted argument
        /// is sent as the missing-parameter marker, not as zero.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear([Optional, MarshalAs(UnmanagedType.Struct)] object Where, [Optional, MarshalAs(UnmanagedType.Struct)] object What);

        [DispId(132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EditCell();

        /// <summary>
        /// Only a getter is declared for DispId 133, so this numeric view of a cell can be read but
        /// not written through this interface. It returns a plain double, not a VARIANT.
        /// </summary>
        [SpecialName]
        [DispId(133)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double get_ValueMatrix(int Row, int Col);

        /// <summary>
        /// Readable and writable under DispId 134, indexed by Row. The bool value crosses the
        /// boundary as VARIANT_BOOL, like the other flags here.
        /// </summary>
        [SpecialName]
        [DispId(134)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_IsSubtotal(int Row);

        [SpecialName]
        [DispId(134)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_IsSubtotal(int Row, [In] bool pVal);

        /// <summary>
        /// Function is the only required argument. The nine optional VARIANTs that follow are
        /// matched by position, so a C# caller who sets only some of them should pass them as named
        /// arguments and let the compiler fill each skipped slot with Type.Missing.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Subtotal(SubtotalSettings Function, [Optional, MarshalAs(UnmanagedType.Struct)] object GroupOn, [Optional, MarshalAs(UnmanagedType.Struct)] object TotalOn, [Optional, MarshalAs(UnmanagedType.Struct)] object Format, [Optional, MarshalAs(UnmanagedType.Struct)] object BackColor, [Optional, MarshalAs(UnmanagedType.Struct)] object ForeColor, [Optional, MarshalAs(UnmanagedType.Struct)] object FontBold, [Optional, MarshalAs(UnmanagedType.Struct)] object Caption, [Optional, MarshalAs(UnmanagedType.Struct)] object MatchFrom, [Optional, MarshalAs(UnmanagedType.Struct)] object TotalOnly);

        /// <summary>
        /// DispId -550 is the stock OLE dispatch ID for Refresh, which lets generic containers call
        /// it without knowing this interface.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();

        /// <summary>
        /// Level is a 16-bit short. An int has to be cast down, and an unchecked cast wraps:
        /// (short)40000 becomes -25536, because 40000 - 65536 = -25536. Range-check values before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(137)]
        void Outline(short Level);

        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so a value cast from an int
        /// that no named AlignmentSettings member defines is still passed through unchanged.
        /// </summary>
        [DispId(138)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        AlignmentSettings get_FixedAlignment(int Col);

        [DispId(138)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_FixedAlignment(int Col, [In] AlignmentSettings pVal);

        /// <summary>
        /// A read-only indexed property: DispId 139 has no setter here, and the same holds for the
        /// column version under 140 below.
        /// </summary>
        [DispId(139)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_RowIsVisible(int Row);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(140)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        bool get_ColIsVisible(int Col);

        [DispId(141)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_RowPos(int Row);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(142)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        int get_ColPos(int Col);

        [SpecialName]
        [DispId(143)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_IsSelected(int Row);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(143)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_IsSelected(int Row, [In] bool pVal);

        /// <summary>
        /// FHidden, unlike FNonBrowsable on its neighbors, hides this pair from type-library
        /// browsers. The single Index addresses cells with one number instead of a Row and Col
        /// pair.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextArray(int Index);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(144)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_TextArray(int Index, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The return and setter values use the CollapsedSettings enum, not bool, so more than two
        /// states can pass through DispId 145.
        /// </summary>
        [DispId(145)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        CollapsedSettings get_IsCollapsed(int Row);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(145)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_IsCollapsed(int Row, [In] CollapsedSettings pVal);

        /// <summary>
        /// Row and Col are required. RowSel and ColSel are optional VARIANTs, so the call can name
        /// a single cell or give both corners of a range.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Select(int Row, int Col, [Optional, MarshalAs(UnmanagedType.Struct)] object RowSel, [Optional, MarshalAs(UnmanagedType.Struct)] object ColSel);

        /// <summary>
        /// Col1 is the only required argument. Col2, Equal and ExtraSpace are optional VARIANTs and
        /// are sent as the missing marker when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(147)]
        void AutoSize(int Col1, [Optional, MarshalAs(UnmanagedType.Struct)] object Col2, [Optional, MarshalAs(UnmanagedType.Struct)] object Equal, [Optional, MarshalAs(UnmanagedType.Struct)] object ExtraSpace);

        /// <summary>
        /// Color is an OLE_COLOR carried as a 32-bit unsigned value. An int from
        /// ColorTranslator.ToOle needs a cast to uint, and the six border widths are 16-bit shorts
        /// that wrap under unchecked casts, as with Outline.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CellBorder([ComAliasName("stdole.OLE_COLOR")] uint Color, short Left, short Top, short Right, short Bottom, short Vertical, short Horizontal);

        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLEDrag();

        /// <summary>
        /// FileName goes across as a BSTR, and SaveWhat as the integer value of SaveLoadSettings.
        /// Options is an optional VARIANT, so the two-argument form is valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(151)]
        void SaveGrid([MarshalAs(UnmanagedType.BStr)] string FileName, SaveLoadSettings SaveWhat, [Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Mirrors SaveGrid's parameter list, with LoadWhat in place of SaveWhat, so one
        /// SaveLoadSettings value can be passed to both calls.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadGrid([MarshalAs(UnmanagedType.BStr)] string FileName, SaveLoadSettings LoadWhat, [Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Two BSTR names and an ArchiveSettings action are all required. No argument here is
        /// optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(153)]
        void Archive([MarshalAs(UnmanagedType.BStr)] string ArcFileName, [MarshalAs(UnmanagedType.BStr)] string FileName, ArchiveSettings Action);

        /// <summary>
        /// A read-only property indexed by three arguments: the archive name, an InfoType enum and
        /// an optional Index. The result is an untyped VARIANT, so the caller casts it to whatever
        /// type the chosen InfoType yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(154)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ArchiveInfo([MarshalAs(UnmanagedType.BStr)] string ArcFileName, ArchiveInfoSettings InfoType, [Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        [SpecialName]
        [DispId(155)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        SortSettings get_ColSort(int Col);

        [DispId(155)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColSort(int Col, [In] SortSettings pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(156)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColFormat(int Col);

        [DispId(156)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColFormat(int Col, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(157)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        DataTypeSettings get_ColDataType(int Col);

        [DispId(157)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColDataType(int Col, [In] DataTypeSettings pVal);

        /// <summary>
        /// get_Cell, let_Cell and set_Cell all use DispId 158. Setting picks the property, and
        /// Row1, Col1, Row2 and Col2 are optional VARIANTs. Omitted corners go across as the
        /// missing-parameter marker, not as zero.
        /// </summary>
        [SpecialName]
        [DispId(158)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Cell(CellPropertySettings Setting, [Optional, MarshalAs(UnmanagedType.Struct)] object Row1, [Optional, MarshalAs(UnmanagedType.Struct)] object Col1, [Optional, MarshalAs(UnmanagedType.Struct)] object Row2, [Optional, MarshalAs(UnmanagedType.Struct)] object Col2);

        /// <summary>
        /// let_Cell is the by-value property put and set_Cell below is the by-reference put for the
        /// same DispId. Both take the same four optional indexes before pVal, so the value is
        /// always the last argument.
        /// </summary>
        [DispId(158)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void let_Cell(CellPropertySettings Setting, [Optional, MarshalAs(UnmanagedType.Struct)] object Row1, [Optional, MarshalAs(UnmanagedType.Struct)] object Col1, [Optional, MarshalAs(UnmanagedType.Struct)] object Row2, [Optional, MarshalAs(UnmanagedType.Struct)] object Col2, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// By-reference counterpart of let_Cell. A late-bound caller uses it when it assigns an
        /// object reference rather than a plain value.
        /// </summary>
        [DispId(158)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Cell(CellPropertySettings Setting, [Optional, MarshalAs(UnmanagedType.Struct)] object Row1, [Optional, MarshalAs(UnmanagedType.Struct)] object Col1, [Optional, MarshalAs(UnmanagedType.Struct)] object Row2, [Optional, MarshalAs(UnmanagedType.Struct)] object Col2, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(159)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        RowStatusSettings get_RowStatus(int Row);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(159)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_RowStatus(int Row, [In] RowStatusSettings pVal);

        /// <summary>
        /// Item is a required VARIANT, so a string or a number can be searched for. Row, Col,
        /// CaseSensitive and FullMatch are optional. The match comes back as an int row index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(160)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        int get_FindRow([MarshalAs(UnmanagedType.Struct)] object Item, [Optional, MarshalAs(UnmanagedType.Struct)] object Row, [Optional, MarshalAs(UnmanagedType.Struct)] object Col, [Optional, MarshalAs(UnmanagedType.Struct)] object CaseSensitive, [Optional, MarshalAs(UnmanagedType.Struct)] object FullMatch);

        /// <summary>
        /// Index is optional, so get_ComboItem() can be called with no arguments. The result comes
        /// back as a BSTR converted to a .NET string.
        /// </summary>
        [SpecialName]
        [DispId(161)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ComboItem([Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        [SpecialName]
        [DispId(162)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ComboData([Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// A .NET array placed in the VariantArray VARIANT marshals as a SAFEARRAY: an object[,]
        /// becomes VT_ARRAY|VT_VARIANT. The dimension arguments are optional VARIANTs. LoadArray
        /// below has the same parameter list under DispId 179.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(163)]
        void BindToArray([Optional, MarshalAs(UnmanagedType.Struct)] object VariantArray, [Optional, MarshalAs(UnmanagedType.Struct)] object RowDim, [Optional, MarshalAs(UnmanagedType.Struct)] object ColDim, [Optional, MarshalAs(UnmanagedType.Struct)] object PageDim, [Optional, MarshalAs(UnmanagedType.Struct)] object CurrentPage);

        [SpecialName]
        [DispId(164)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColEditMask(int Col);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(164)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_ColEditMask(int Col, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(165)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColComboList(int Col);

        [DispId(165)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColComboList(int Col, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The outline level is a 16-bit short in both directions. Values from int sources need a
        /// cast and wrap outside -32768 to 32767.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(166)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        short get_RowOutlineLevel(int Row);

        [DispId(166)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_RowOutlineLevel(int Row, [In] short pVal);

        /// <summary>
        /// A read-only indexed property: Index picks an entry and the result is a row number. No
        /// setter exists under DispId 168.
        /// </summary>
        [DispId(168)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        int get_SelectedRow(int Index);

        [DispId(171)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_RowHidden(int Row);

        [DispId(171)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_RowHidden(int Row, [In] bool pVal);

        [SpecialName]
        [DispId(172)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_ColHidden(int Col);

        [SpecialName]
        [DispId(172)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColHidden(int Col, [In] bool pVal);

        /// <summary>
        /// R1, C1, R2 and C2 are passed by pointer and written by the control. C# requires each
        /// variable to be assigned before the call, and after the call they hold whatever the
        /// native side stored.
        /// </summary>
        [DispId(175)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetMergedRange(int Row, int Col, ref int R1, ref int C1, ref int R2, ref int C2);

        /// <summary>
        /// Another by-value picture put with no getter under DispId 177. It takes any IPictureDisp.
        /// </summary>
        [SpecialName]
        [DispId(177)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void let_CellButtonPicture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(179)]
        void LoadArray([Optional, MarshalAs(UnmanagedType.Struct)] object VariantArray, [Optional, MarshalAs(UnmanagedType.Struct)] object RowDim, [Optional, MarshalAs(UnmanagedType.Struct)] object ColDim, [Optional, MarshalAs(UnmanagedType.Struct)] object PageDim, [Optional, MarshalAs(UnmanagedType.Struct)] object CurrentPage);

        /// <summary>
        /// Same by-reference pattern as GetMergedRange: initialize all four ints, then read the
        /// values the control wrote into them.
        /// </summary>
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSelection(ref int Row1, ref int Col1, ref int Row2, ref int Col2);

        /// <summary>
        /// Every argument is an optional [In] VARIANT, so PrintGrid() with no arguments is valid
        /// and sends five missing-parameter markers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(183)]
        void PrintGrid([In, Optional, MarshalAs(UnmanagedType.Struct)] object DocName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ShowDialog, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Orientation, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MarginLR, [In, Optional, MarshalAs(UnmanagedType.Struct)] object MarginTB);

        [DispId(184)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_ColImageList(int Col);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(184)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_ColImageList(int Col, [In] int pVal);

        [DispId(185)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColKey(int Col);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(185)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void set_ColKey(int Col, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The inverse lookup of set_ColKey: the column is addressed by the BSTR key and the result
        /// is an int column index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(186)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        int get_ColIndex([MarshalAs(UnmanagedType.BStr)] string Key);

        /// <summary>
        /// Both arguments are explicitly [In], and Which crosses as the integer value of
        /// NodeTypeSettings. The result is an int row number.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetNodeRow([In] int Row, [In] NodeTypeSettings Which);

        /// <summary>
        /// rs is marshaled as an IDispatch pointer, so the object passed must expose IDispatch.
        /// FieldList is required. KeyField and BackColor are optional VARIANTs, and the result
        /// comes back as a .NET string.
        /// </summary>
        [DispId(195)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildComboList([MarshalAs(UnmanagedType.IDispatch)] object rs, [MarshalAs(UnmanagedType.BStr)] string FieldList, [Optional, MarshalAs(UnmanagedType.Struct)] object KeyField, [Optional, MarshalAs(UnmanagedType.Struct)] object BackColor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(196)]
        [SpecialName]
        void let_NodeOpenPicture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        [DispId(197)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void let_NodeClosedPicture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        /// <summary>
        /// Both indexes are required plain ints with no VARIANT wrapping, so omitted or missing
        /// values cannot be expressed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(198)]
        void ShowCell(int Row, int Col);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(201)]
        [SpecialName]
        void let_WallPaper([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        /// <summary>
        /// A read-only property indexed by an aggregate kind and four int corners. All five
        /// arguments are required, and the result is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(203)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        double get_Aggregate(SubtotalSettings Aggregate, int Row1, int Col1, int Row2, int Col2);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int DragRow(int Row);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(207)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        int get_ColIndent(int Col);

        [DispId(207)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColIndent(int Col, [In] int pVal);

        /// <summary>
        /// Same parameter shape as LoadGrid, except that the first BSTR is named URL rather than
        /// FileName.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadGridURL([MarshalAs(UnmanagedType.BStr)] string URL, SaveLoadSettings LoadWhat, [Optional, MarshalAs(UnmanagedType.Struct)] object Options);

        /// <summary>
        /// Cancel is an [In] bool sent as VARIANT_BOOL. It is required, so the caller must choose
        /// either value.
        /// </summary>
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FinishEditing([In] bool Cancel);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(220)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void let_SortAscendingPicture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(221)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void let_SortDescendingPicture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pVal);

        /// <summary>
        /// Unlike the neighboring getters, this one is browsable and has no optional arguments.
        /// Pattern, Row and Col must all be supplied, and the result is an int row.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(222)]
        int get_FindRowRegex([MarshalAs(UnmanagedType.BStr)] string Pattern, int Row, int Col);

        /// <summary>
        /// Takes the same color and border arguments as CellBorder, with four int range corners in
        /// front. The same uint and short casting rules apply.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CellBorderRange(int Row1, int Col1, int Row2, int Col2, [ComAliasName("stdole.OLE_COLOR")] uint Color, short Left, short Top, short Right, short Bottom, short Vertical, short Horizontal);

        /// <summary>
        /// Cut, Copy, Paste and Delete take no arguments and use DispIds 224 to 227. As the last
        /// declarations, their vtable slots depend on every member above keeping its place.
        /// </summary>
        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Cut();

        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Copy();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(226)]
        void Paste();

        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete();
    }
}
