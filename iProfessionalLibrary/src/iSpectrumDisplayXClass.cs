/*
 * Exposes a COM control to managed code as a wrapper whose members have no managed bodies. Each
 * extern method is marked InternalCall, so the runtime forwards the call to the COM object under
 * the DispId shown, passing strings as BSTR, colors as OLE_COLOR and loosely typed values as
 * VARIANT. Bar methods read and write values and colors by index, image methods save the rendered
 * picture to files or return it in VARIANTs, and OPC methods manage a list of items by index
 * through paired Get and Set accessors. Events raised by the control reach managed handlers
 * through the source interface named on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
    /// <summary>
    /// The Guid serves as the CLSID: with ComImport, constructing this class asks COM to create
    /// that object rather than running managed code. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through the interfaces the class lists. The
    /// type-library flags mark the coclass as creatable, licensed and a control.
    /// </summary>
    [Guid("62B89339-CB7D-4F5E-B22E-6D2CE7DE2791")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces(typeof(IiSpectrumDisplayXEvents))]
    [ComImport]
    public class iSpectrumDisplayXClass : IiSpectrumDisplayX, iSpectrumDisplayX, IiSpectrumDisplayXEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for an about box, so containers that look
        /// for that id find this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void RepaintAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void EndUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void ShowPropertyEditor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Clear();

        /// <summary>
        /// Index is passed to the control as a 32-bit int with no range check in managed code; if
        /// the control returns a failing HRESULT, the runtime throws it as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern double GetBarValue([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void SetBarValue([In] int Index, [In] double Value);

        /// <summary>
        /// OLE_COLOR is carried as a uint. For a plain RGB color the low byte is red, then green,
        /// then blue, so pure red reads back as 0x000000FF and pure blue as 0x00FF0000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetBarXColor([In] int Index);

        /// <summary>
        /// Color uses the same OLE_COLOR uint that GetBarXColor returns, so a value read at one
        /// index can be written to another unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void SetBarXColor([In] int Index, [In][ComAliasName("stdole.OLE_COLOR")] uint Color);

        /// <summary>
        /// FileName is marshaled as a BSTR that the runtime allocates for the call and frees
        /// afterwards; the managed side does not interpret the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression and Progressive are forwarded as given, and any limits on Compression are
        /// enforced only by the control. In COM interop the bool is marshaled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1001)]
        public virtual extern int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1002)]
        public virtual extern int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1003)]
        public virtual extern void OPCRemoveAllItems();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1004)]
        public virtual extern void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1005)]
        public virtual extern void OPCItemDeactivate([In] int Index);

        /// <summary>
        /// Getters 0x1006 through 0x100B and setters 0x100C through 0x1011 cover the same fields in
        /// the same order, so each setter's id is six above its getter's, for example
        /// GetOPCItemServerName at 0x1007 and SetOPCItemServerName at 0x100D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100A)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100B)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100C)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100D)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100E)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100F)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1010)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1011)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1012)]
        public virtual extern void OPCItemLoaded([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1068)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// MarshalAs Struct returns a VARIANT, which the runtime converts to the matching .NET
        /// object; the caller casts it to whatever type the control placed in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106A)]
        public virtual extern void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106B)]
        public virtual extern void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y, Transparent and DC are forwarded unchanged, and the managed side does nothing to
        /// obtain or release the device context passed in DC.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10CC)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT converted to a .NET object, so its runtime type
        /// depends on what the control stores for that item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        
        /// <summary>
        /// Value is marshaled into a VARIANT, so its .NET type decides the VARIANT type the control
        /// receives, for example a double becomes VT_R8 and a string becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1018)]
        public virtual extern void SetOPCItemData([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        
        /// <summary>
        /// Unlike the earlier block, the group-name getter and setter use adjacent ids, 0x101C and
        /// 0x101D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101D)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101E)]
        public virtual extern void OPCDeleteItem([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101F)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        
        /// <summary>
        /// Compression is forwarded unchecked, as in GetBytesPNG, which shares this parameter but
        /// returns the image instead of writing FileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1021)]
        public virtual extern void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        
        /// <summary>
        /// Quality is marshaled in both directions: the caller's value goes in and the control's
        /// value replaces it, so pass an initialized variable and read it together with the
        /// returned VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In][Out] ref short Quality);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        
        /// <summary>
        /// Scalar and offset use interleaved ids: getters at 0x1024 and 0x1025, and setters two ids
        /// higher at 0x1026 and 0x1027.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        
        /// <summary>
        /// Value is a double passed by value, so nothing written by the control comes back through
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
