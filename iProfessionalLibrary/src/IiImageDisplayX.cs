/*
 * Gives managed code a typed, early-bound handle on a COM image-display control that also manages
 * OPC data items. No member has a managed body. MethodImplOptions.InternalCall with
 * MethodCodeType.Runtime tells the CLR to route each call through COM interop: through the vtable
 * when called via this interface, and through IDispatch with the DispId when called late-bound.
 * The members fall into four groups: an image list with navigation, a timer and display
 * properties; image export to several formats; and a per-item OPC table addressed by an integer
 * Index. No member uses PreserveSig, so a failing HRESULT from the control arrives as a .NET
 * exception, usually COMException, not as a return code.
 */
namespace iProfessionalLibrary
{
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface imported from the control's type library. Because it is ComImport,
    /// declaration order fixes the vtable slots, so members must not be reordered, added or
    /// removed. Each DispId must also match the type library for late-bound calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("88E44EB1-B1F4-4118-97C3-D9E6FDFB70EB")]
    public interface IiImageDisplayX
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageListClear();
        /// <summary>
        /// Instance crosses as an unsigned 32-bit integer and ResID as a signed one, both copied by
        /// value with no conversion. The name-based overload below takes the same Instance but a
        /// BSTR resource name.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageListLoadFromResourceID([In] uint Instance, [In] int ResID);
        /// <summary>
        /// ResName is copied into a BSTR for the call, and the marshaller frees that BSTR
        /// afterwards, so the caller has no native string to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void ImageListLoadFromResourceName([In] uint Instance, [In, MarshalAs(UnmanagedType.BStr)] string ResName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GotoFirstImage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void GotoLastImage();
        /// <summary>
        /// Lock and Unlock are separate calls, and nothing in this interface ties them together. A
        /// caller that pairs them should put Unlock in a finally block so that an exception thrown
        /// between the two calls still reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void Unlock();
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintAll();
        /// <summary>
        /// FileName is the only input here. The JPEG, bitmap and PNG savers below pass the path in
        /// the same way and differ only in their extra encoding arguments.
        /// </summary>
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DispIds mix hex and decimal but run without gaps from 0x19 to 0x38: 30 is 0x1e, 40 is
        /// 0x28 and 50 is 0x32.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCAddItem();
        /// <summary>
        /// Returns the count as a plain int. Nothing on the managed side relates it to the Index
        /// values the per-item members accept.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCRemoveAllItems();
        /// <summary>
        /// Index values are not checked on the managed side. Each is passed straight through as a
        /// 32-bit int, and any range error comes back from the control as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        void OPCItemDeactivate([In] int Index);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateResume([In] int Index);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In] int Index);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In] int Index);
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy.
        /// The same applies to every other string getter here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        string GetOPCItemComputerName([In] int Index);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetOPCItemServerName([In] int Index);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// By default, bool in a COM interface like this one marshals as VARIANT_BOOL, so the
        /// control sees -1 for true and 0 for false. The same holds for every Boolean parameter and
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        bool GetOPCItemAutoConnect([In] int Index);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetOPCItemUpdateRate([In] int Index);
        /// <summary>
        /// Returned as a VARIANT; the boxed type is not fixed by this signature, so check it before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality comes back unsigned here but as a signed short from GetOPCItemDataNow. A quality
        /// of 49152 reads as -16384 there, so cast to ushort before comparing the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        ushort GetOPCItemQuality([In] int Index);
        /// <summary>
        /// The timestamp comes back as a raw double, not a DateTime, so any conversion to a date is
        /// left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is marshalled as a VARIANT, so any boxed value compiles; the control decides what
        /// it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        void SetOPCItemData([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// Each OPC setter takes the item Index first and the new value second, mirroring the
        /// getter of the same name. The string setters marshal Value to a temporary BSTR, as
        /// ResName is marshalled above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// Compression crosses as an int and Progressive as a VARIANT_BOOL. The interface sets no
        /// range for Compression, so the valid values are whatever the control accepts.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// Takes the same two encoding arguments as SaveImageToJPEG but hands the encoded result
        /// back in a VARIANT instead of writing a file. Inspect the boxed type before using it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        /// <summary>
        /// X, Y and the device context all cross as plain ints. A handle held as IntPtr therefore
        /// has to be converted to int before this call.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// Like Lock and Unlock, BeginUpdate and EndUpdate are independent calls. Pairing them
        /// through try/finally makes sure EndUpdate still runs when the work in between throws.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Both property-file members take only a path. OptionSaveAllProperties is a separate
        /// property, so any effect it has on what gets saved is decided inside the control, not by
        /// these signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// -552 is the standard dispatch ID for an about box, not part of this interface's
        /// numbering; keep it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// DispId 0x1068 (4200) sits well outside the main numbering. That matters only for late
        /// binding, because the vtable slot still comes from this member's position between
        /// AboutBox and ShowPropertyEditor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1068)]
        int GetObjectPointer();
        /// <summary>
        /// DispId 0x56 (86) is higher than the Width and Height DispIds 84 and 85, yet this method
        /// is declared before them. DispId order and vtable order are independent of each other.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyEditor();
        /// <summary>
        /// Takes an OLE picture through stdole IPictureDisp; a System.Drawing image has to be
        /// converted before it can be added.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageListAdd([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp APicture);
        /// <summary>
        /// These members carry DispIds from 0x101c upward, but their place at the end of the
        /// declaration is what sets their vtable slots.
        /// </summary>
        [DispId(0x101c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        /// <summary>
        /// The group-name getter and setter follow the same Index-then-value pattern as the earlier
        /// OPC accessors.
        /// </summary>
        [DispId(0x101d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Takes a single Index, whereas OPCRemoveAllItems takes no arguments.
        /// </summary>
        [DispId(0x101e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCDeleteItem([In] int Index);
        [DispId(0x101f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivateSuspend([In] int Index);
        /// <summary>
        /// Takes only Compression, with no Progressive flag as the JPEG version has. SaveImageToPNG
        /// below is the counterpart that writes to a file.
        /// </summary>
        [DispId(0x1020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [DispId(0x1021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is in/out: pass an initialised short, and the control can write the item's
        /// quality back into it.
        /// </summary>
        [DispId(0x1022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// Scalar and Offset are doubles read and written per item by Index. Their four accessors
        /// at 0x1024 to 0x1027 are declared last among the methods, so they take the final method
        /// slots before the properties begin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1024)]
        double GetOPCItemScalar([In] int Index);
        [DispId(0x1025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemOffset([In] int Index);
        [DispId(0x1026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [DispId(0x1027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// -514 is the standard dispatch ID for Enabled. Properties start here, and because they
        /// follow every method, each get and set accessor takes the next vtable slot in declaration
        /// order, getter before setter.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// ImageIndex is an int with both accessors. The interface puts no bounds on it, so any
        /// check against the image list's size happens inside the control.
        /// </summary>
        [DispId(6)]
        int ImageIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The four timer properties use consecutive DispIds 7 to 10 and are each set
        /// independently. This interface imposes no order for setting them.
        /// </summary>
        [DispId(7)]
        int TimerInterval { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(8)]
        bool TimerEnabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(9)]
        bool TimerAutoRepeat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(10)]
        bool TimerIncrementUp { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(11)]
        bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(12)]
        int BorderMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Uses the library's TxiBevelStyle enum, which crosses the COM boundary as its underlying
        /// integer value.
        /// </summary>
        [DispId(13)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// BackGroundColor is a uint, so a System.Drawing.Color has to be converted to an unsigned
        /// 32-bit value before it can be assigned.
        /// </summary>
        [DispId(14)]
        uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(19)]
        bool Transparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(20)]
        bool Stretched { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Visible through UpdateFrameRate use DispIds 57 to 60, continuing directly after
        /// LoadPropertiesFromFile's 0x38 (56).
        /// </summary>
        [DispId(57)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(58)]
        bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(59)]
        bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(60)]
        int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Has a getter only, so it takes a single vtable slot. Adding a setter would shift the
        /// slots of Width and Height that follow it.
        /// </summary>
        [DispId(61)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Width and Height hold the last vtable slots. Any member declared after them would be
        /// appended without shifting the earlier members.
        /// </summary>
        [DispId(84)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(85)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
