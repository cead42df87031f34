/*
 * Declares IiLabelX as a dual COM interface covering font accessors, repaint and update calls,
 * image export to files or as VARIANT data, property file save and load, and get/set calls on OPC
 * items chosen by an int Index. Because the interface is dual, every member is reached both by its
 * vtable slot, which follows declaration order, and by its DispId through IDispatch, so changing
 * either breaks calls into the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    [ComImport, Guid("9A986824-F873-5400-A6C9-8938D61A2C85"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiLabelX
    {
        /// <summary>
        /// get_Font, let_Font and set_Font all use DispId -512, the standard OLE font id, and
        /// SpecialName flags them as property accessors; let_Font takes the IFontDisp by value and
        /// set_Font takes it by ref.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        [SpecialName]
        [DispId(-512)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        [SpecialName]
        [DispId(-512)]
        void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        [DispId(-552)]
        void AboutBox();

        [DispId(40)]
        void RepaintAll();

        [DispId(41)]
        void BeginUpdate();

        [DispId(42)]
        void EndUpdate();

        [DispId(43)]
        void Lock();

        [DispId(44)]
        void Unlock();

        /// <summary>
        /// DispIds do not follow declaration order: ShowPropertyEditor is 15, between 44 and 45.
        /// Late-bound callers reach it by 15, and early-bound callers reach it by this slot
        /// position.
        /// </summary>
        [DispId(15)]
        void ShowPropertyEditor();

        [DispId(45)]
        void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(46)]
        void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression and Progressive pass straight through as an int and a bool, and the COM
        /// object enforces any allowed range.
        /// </summary>
        [DispId(47)]
        void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// OPCAddItem and OPCItemCount return ints, and the members that follow take an int Index
        /// whose numbering the COM object defines.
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
        /// String results come back as BSTRs, which the interop marshaller turns into .NET strings
        /// and then frees.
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

        /// <summary>
        /// The setters mirror the getters field for field, so a getter's DispId plus 6 gives its
        /// setter: for example, GetOPCItemItemName is 4104 and SetOPCItemItemName is 4110.
        /// </summary>
        [DispId(4108)]
        void SetOPCItemComputerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4109)]
        void SetOPCItemServerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4110)]
        void SetOPCItemItemName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4111)]
        void SetOPCItemPropertyName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4112)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [DispId(4113)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [DispId(4114)]
        void OPCItemLoaded([In] int Index);

        [DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct on the return marshals a VARIANT into object, so the caller has to
        /// check or cast its runtime type.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [DispId(4202)]
        void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4203)]
        void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4300)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        /// <summary>
        /// This member is declared after DispId 4300 but numbered 4115. Keep it here, because its
        /// vtable slot comes from its position and moving it would shift every later slot.
        /// </summary>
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

        /// <summary>
        /// The .NET type of the boxed value sets the VARIANT type: for example, a double goes as
        /// VT_R8 and a string as VT_BSTR.
        /// </summary>
        [DispId(4120)]
        void SetOPCItemData([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(4121)]
        bool GetOPCItemActive([In] int Index);

        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [DispId(4125)]
        void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4126)]
        void OPCDeleteItem([In] int Index);

        [DispId(4127)]
        void OPCItemActivateSuspend([In] int Index);

        /// <summary>
        /// PNG export takes only a Compression int; unlike JPEG, it has no Progressive flag.
        /// </summary>
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [DispId(4129)]
        void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is [In][Out] ref, so the caller's value goes in and the COM object's value comes
        /// back. For example, pass short q = 0 and read q after the call, while the data itself is
        /// the VARIANT return.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In][Out] ref short Quality);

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
}
