/*
 * Wraps a licensable COM control so managed code can create it, redraw it, read and write its
 * pointer, tick, caption and direction-display settings, keep a list of OPC items addressed by
 * integer index, and export its image to files or byte buffers. Every member is extern, so none of
 * the logic runs here: the runtime forwards each call through its runtime-callable wrapper to the
 * COM object. Strings cross the boundary as BSTR and object values as VARIANT. Events are raised
 * through IiCompassXEvents_Event, which the runtime wires to the control's IiCompassXEvents source
 * interface. The class declares no fields, so all state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach this type only through the interfaces it lists. ComImport together with the Guid means
    /// that `new iCompassXClass()` asks COM to create the coclass with that CLSID. The
    /// ComSourceInterfaces string follows that attribute's format of a null-separated list ending
    /// in a double null. FLicensed marks the coclass as supporting licensed creation through
    /// IClassFactory2, and FControl marks it as a control. Creation can therefore fail when the COM
    /// server is not registered or its licensing check does not pass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("iProfessionalLibrary.IiCompassXEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("60B74EE4-0DFD-11D4-85C4-00A0CC3A58C9")]
    public class iCompassXClass : IiCompassX, iCompassX, IiCompassXEvents_Event
    {
        // Methods:
    
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void AboutBox();
    
        /// <summary>
        /// Members declared InternalCall with MethodCodeType.Runtime have no managed body; the
        /// runtime supplies the stub that calls into the COM object. The DispId identifies the
        /// member to late-bound IDispatch callers, so changing it breaks name-to-call binding for
        /// scripts and other late-bound clients.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ShowPropertyEditor();
    
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void RepaintAll();
    
        /// <summary>
        /// BeginUpdate, EndUpdate, Lock and Unlock take no arguments and return nothing. Any
        /// pairing or nesting rule they follow is enforced inside the COM object, not here.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void BeginUpdate();
    
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void EndUpdate();
    
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Lock();
    
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Unlock();
    
        /// <summary>
        /// FileName is marshalled as a BSTR. A managed null reaches COM as a null BSTR, and how the
        /// control handles that or an unwritable path is decided on the COM side, where failures
        /// come back as COM exceptions.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SaveImageToBitmap(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SaveImageToMetaFile(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    
        /// <summary>
        /// Compression and Progressive are passed through unchanged. No range check happens on the
        /// managed side, so out-of-range compression values are left to the COM object.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SaveImageToJPEG(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName, 
            [In] int Compression, 
            [In] bool Progressive);
    
        /// <summary>
        /// OPCAddItem returns an int from the control. The other OPC members address items by an
        /// int Index, so callers keep that integer to reach the item again.
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int OPCAddItem();
    
        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int OPCItemCount();
    
        /// <summary>
        /// OPCRemoveAllItems clears the item list in the COM object. Any index obtained before the
        /// call should be treated as stale afterwards.
        /// </summary>
        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCRemoveAllItems();
    
        /// <summary>
        /// Activate and deactivate take the same Index the Get/Set OPC members use. The valid range
        /// is known only to the COM object, which reports a bad index as a COM error rather than a
        /// managed exception raised here.
        /// </summary>
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCItemActivate([In] int Index);
    
        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCItemDeactivate([In] int Index);
    
        /// <summary>
        /// Each string getter returns a BSTR that the marshaller turns into a managed string and
        /// then frees. The caller receives an ordinary string and has no unmanaged memory to
        /// release.
        /// </summary>
        [DispId(4102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemComputerName([In] int Index);
    
        [DispId(4103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemServerName([In] int Index);
    
        [DispId(4104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemItemName([In] int Index);
    
        [DispId(4105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemPropertyName([In] int Index);
    
        /// <summary>
        /// Managed bool parameters and return values on these COM members use the default COM
        /// boolean marshalling of the interop layer. No conversion code is written here.
        /// </summary>
        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetOPCItemAutoConnect([In] int Index);
    
        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetOPCItemUpdateRate([In] int Index);
    
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemComputerName(
            [In] int Index, 
            [In, MarshalAs(UnmanagedType.BStr)] string Value);
    
        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemServerName(
            [In] int Index, 
            [In, MarshalAs(UnmanagedType.BStr)] string Value);
    
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemItemName(
            [In] int Index, 
            [In, MarshalAs(UnmanagedType.BStr)] string Value);
    
        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemPropertyName(
            [In] int Index, 
            [In, MarshalAs(UnmanagedType.BStr)] string Value);
    
        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
    
        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemUpdateRate([In] int Index, [In] int Value);
    
        /// <summary>
        /// OPCItemLoaded takes only an index and returns nothing. Its effect on the item is
        /// determined by the COM object.
        /// </summary>
        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCItemLoaded([In] int Index);
    
        /// <summary>
        /// GetObjectPointer returns a plain 32-bit int, not an IntPtr. Whatever the control places
        /// there arrives as that integer, with no pointer conversion done by the marshaller.
        /// </summary>
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetObjectPointer();
    
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT is converted to a managed
        /// object. The caller must inspect or cast the result because its runtime type depends on
        /// what the control places in the VARIANT.
        /// </summary>
        [DispId(4201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetBytesJPEG(
            [In] int Compression, 
            [In] bool Progressive);
    
        /// <summary>
        /// Saving and loading properties both take a file name as a BSTR. What gets written is
        /// decided by the COM object, and OptionSaveAllProperties is the only related switch
        /// exposed on this type.
        /// </summary>
        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SavePropertiesToFile(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    
        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void LoadPropertiesFromFile(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    
        /// <summary>
        /// The device context is passed as a 32-bit int along with the X and Y position and the
        /// transparency flag. The caller supplies a handle it obtained elsewhere and remains
        /// responsible for it.
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void iPaintToDC(
            [In] int X, [In] int Y, 
            [In] bool Transparent, [In] int DC);
    
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCItemUpdateResume([In] int Index);
    
        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCItemUpdateSuspend([In] int Index);
    
        /// <summary>
        /// GetOPCItemData returns the item value as a VARIANT-marshalled object. GetOPCItemQuality
        /// and GetOPCItemTimeStamp are separate calls, so reading all three is not one atomic
        /// snapshot from this side.
        /// </summary>
        [DispId(4117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetOPCItemData([In] int Index);
    
        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual short GetOPCItemQuality([In] int Index);
    
        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual double GetOPCItemTimeStamp([In] int Index);
    
        /// <summary>
        /// The Value object is marshalled to a VARIANT. Its managed type therefore determines the
        /// VARIANT type the COM object receives; for example, a boxed int and a boxed double arrive
        /// as different VARIANT types.
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemData(
            [In] int Index, 
            [In, MarshalAs(UnmanagedType.Struct)] object Value);
    
        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetOPCItemActive([In] int Index);
    
        [DispId(4124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemGroupName([In] int Index);
    
        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemGroupName(
            [In] int Index, 
            [In, MarshalAs(UnmanagedType.BStr)] string Value);
    
        /// <summary>
        /// OPCDeleteItem removes one item by index. Whether the indexes of later items shift is
        /// decided inside the COM object, so callers should re-read OPCItemCount before reusing
        /// stored indexes.
        /// </summary>
        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCDeleteItem([In] int Index);
    
        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void OPCItemActivateSuspend([In] int Index);
    
        /// <summary>
        /// GetBytesPNG takes only a compression value, unlike GetBytesJPEG, which also takes the
        /// progressive flag. The returned object is VARIANT-marshalled and must be cast by the
        /// caller.
        /// </summary>
        [DispId(4128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetBytesPNG([In] int Compression);
    
        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SaveImageToPNG(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName, 
            [In] int Compression);
    
        /// <summary>
        /// Quality is declared [In, Out] ref. The caller's short is sent to COM and replaced with
        /// whatever the control writes back, so it holds the returned quality after the call. The
        /// data value itself is the VARIANT-marshalled return.
        /// </summary>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetOPCItemDataNow(
            [In] int Index, 
            [In, Out] ref short Quality);
    
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetOPCItemUpdateSuspended([In] int Index);
    
        /// <summary>
        /// Scalar and Offset are doubles stored per item by index. How the control combines them
        /// with the item data is not visible at this layer.
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual double GetOPCItemScalar([In] int Index);
    
        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual double GetOPCItemOffset([In] int Index);
    
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemScalar([In] int Index, [In] double Value);
    
        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// -514 is the standard OLE DISPID_ENABLED value, so containers that query the stock
        /// Enabled property by DispId reach this member.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1)]
        public virtual extern bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        public virtual extern int PointerMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Colour properties are carried as a 32-bit unsigned value and passed through untouched.
        /// Any packing of the colour into that value is interpreted only by the COM object.
        /// </summary>
        [DispId(3)]
        public virtual extern uint PointerColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        public virtual extern int PointerSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// PointerStyle and BorderStyle use the library's enum types. Each enum value is passed
        /// across COM as its underlying integer.
        /// </summary>
        [DispId(5)]
        public virtual extern iProfessionalLibrary.TxiCompassPointerStyle PointerStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(6)]
        public virtual extern int OuterMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern int OuterBevelWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern uint ScaleBackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern uint TickColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        public virtual extern int TickLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern int TickWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int TickMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern int TickLabelInnerMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern int TickLabelOuterMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// TickLabelFont and DirectionDisplayFont use stdole.IFontDisp, a COM font object, rather
        /// than a managed Font. Callers need an IFontDisp instance to assign them.
        /// </summary>
        [DispId(15)]
        public virtual extern stdole.IFontDisp TickLabelFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern double Direction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern stdole.IFontDisp DirectionDisplayFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern int DirectionDisplayPrecision { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern bool ShowDirectionDisplay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(27)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ComponentHandle has a getter only, so it cannot be assigned from managed code.
        /// </summary>
        [DispId(28)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(32)]
        public virtual extern bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(33)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(34)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(35)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The caption properties are plain string properties with no MarshalAs attribute, so their
        /// strings use the default interop marshalling for this COM member.
        /// </summary>
        [DispId(36)]
        public virtual extern string NCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(37)]
        public virtual extern string NWCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(38)]
        public virtual extern string WCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(39)]
        public virtual extern string SWCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(40)]
        public virtual extern string SCaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(41)]
        public virtual extern string SECaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(43)]
        public virtual extern uint TickLabelFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(44)]
        public virtual extern uint DirectionDisplayFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(45)]
        public virtual extern string ECaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(46)]
        public virtual extern string NECaption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// OptionSaveAllProperties is a boolean held by the COM object. It is the one property
        /// exposed here that is tied by name to SavePropertiesToFile.
        /// </summary>
        [DispId(4205)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// AutoFrameRate and UpdateFrameRate are independent COM properties. How the control
        /// chooses between them is not expressed in this wrapper.
        /// </summary>
        [DispId(4206)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
