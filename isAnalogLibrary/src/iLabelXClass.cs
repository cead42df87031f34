/*
 * Declares a runtime-callable wrapper for a COM label control. Creating the class makes the
 * runtime instantiate the COM object registered under its Guid, and every member is an extern stub
 * whose call the runtime forwards to that object through the interfaces the class implements. The
 * members cover font, painting and update calls, image export to files or byte arrays, saving and
 * loading properties, and per-index OPC item settings with reads of data, quality and timestamp.
 * Events come from the source interface named in the attributes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    /// <summary>
    /// ComImport with this Guid means that constructing the class creates the COM class with that
    /// CLSID instead of running managed code. ClassInterfaceType.None stops a class interface from
    /// being generated, so the members are reached through IiLabelX and iLabelX. The type library
    /// flags mark the class as creatable, licensed and a control, so creating it can depend on a
    /// licence that the COM side accepts.
    /// </summary>
    [ComImport, Guid("EBF31E97-980B-4C2B-9645-8FEBD518356B"), ComSourceInterfaces(typeof(isAnalogLibrary.IiLabelXEvents)), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class iLabelXClass : IiLabelX, iLabelX
    {
        /// <summary>
        /// DispId -512 is the standard font property id. All three accessors share it, SpecialName
        /// marks them as property accessors, and IFontDisp is marshaled as a COM interface pointer.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();

        /// <summary>
        /// let_ maps to a property put and set_ to a put-by-reference, which is why set_Font takes
        /// the font by ref.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        [SpecialName]
        [DispId(-512)]
        public virtual extern void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// DispId -552 is the standard about-box id.
        /// </summary>
        [DispId(-552)]
        public virtual extern void AboutBox();

        [DispId(40)]
        public virtual extern void RepaintAll();

        [DispId(41)]
        public virtual extern void BeginUpdate();

        [DispId(42)]
        public virtual extern void EndUpdate();

        [DispId(43)]
        public virtual extern void Lock();

        [DispId(44)]
        public virtual extern void Unlock();

        [DispId(15)]
        public virtual extern void ShowPropertyEditor();

        /// <summary>
        /// MarshalAs BStr converts the managed string to a COM BSTR for the call.
        /// </summary>
        [DispId(45)]
        public virtual extern void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(46)]
        public virtual extern void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// No managed code validates FileName, Compression or Progressive, so the values go
        /// straight to the control.
        /// </summary>
        [DispId(47)]
        public virtual extern void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        [DispId(4097)]
        public virtual extern int OPCAddItem();

        [DispId(4098)]
        public virtual extern int OPCItemCount();

        [DispId(4099)]
        public virtual extern void OPCRemoveAllItems();

        /// <summary>
        /// The OPC item members take an int Index that the control resolves. The wrapper does no
        /// bounds check on it, so an out-of-range index is handled by the control.
        /// </summary>
        [DispId(4100)]
        public virtual extern void OPCItemActivate([In] int Index);

        [DispId(4101)]
        public virtual extern void OPCItemDeactivate([In] int Index);

        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);

        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);

        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);

        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);

        [DispId(4106)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);

        [DispId(4107)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);

        [DispId(4108)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4109)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4110)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4111)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4112)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [DispId(4113)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [DispId(4114)]
        public virtual extern void OPCItemLoaded([In] int Index);

        [DispId(4200)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the bytes arrive as a boxed
        /// object whose runtime type depends on what the control puts in it.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [DispId(4202)]
        public virtual extern void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4203)]
        public virtual extern void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The coordinates and the device context handle all cross the call as 32-bit ints.
        /// </summary>
        [DispId(4300)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        [DispId(4115)]
        public virtual extern void OPCItemUpdateResume([In] int Index);

        [DispId(4116)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);

        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);

        [DispId(4118)]
        public virtual extern short GetOPCItemQuality([In] int Index);

        [DispId(4119)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value is marshaled as a VARIANT, so any boxed type the marshaller can convert to one may
        /// be passed.
        /// </summary>
        [DispId(4120)]
        public virtual extern void SetOPCItemData([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(4121)]
        public virtual extern bool GetOPCItemActive([In] int Index);

        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);

        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4126)]
        public virtual extern void OPCDeleteItem([In] int Index);

        [DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);

        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);

        [DispId(4129)]
        public virtual extern void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// [In][Out] on the ref parameter copies Quality to the control and copies the value it
        /// writes back, so the caller gets the quality beside the returned VARIANT data.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In][Out] ref short Quality);

        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);

        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In] int Index);

        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In] int Index);

        /// <summary>
        /// Scalar and offset are set per item index as doubles and are read back through
        /// GetOPCItemScalar and GetOPCItemOffset.
        /// </summary>
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);

        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
