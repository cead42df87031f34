using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
    /// <summary>
    ///The class iValveX implements the interface IiValveX. </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EC3CF412-CA51-4125-8B9B-CDD694330F18")]
    [ComSourceInterfaces("iProfessionalLibrary.IiValveXEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class iValveXClass : IiValveX, iValveX, IiValveXEvents_Event
    {
        /// <summary>
        /// No managed body exists here; the runtime supplies the call through the COM wrapper, and
        /// DispId 8 is the member id late-bound IDispatch callers use to reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public extern virtual void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public extern virtual void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public extern virtual void RepaintAll();
        /// <summary>
        /// The managed string is marshaled as a COM BSTR for the duration of the call, so the file
        /// name reaches the COM object as a length-prefixed wide string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public extern virtual void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The int comes straight back from the COM object; this class does no counting or
        /// bookkeeping of OPC items itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public extern virtual int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public extern virtual int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public extern virtual void OPCRemoveAllItems();
        /// <summary>
        /// Index is passed through unchanged with no managed range check, so whether an index is
        /// valid is decided only by the COM object, and a failing HRESULT from it is raised as an
        /// exception by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public extern virtual void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public extern virtual void OPCItemDeactivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public extern virtual void OPCItemLoaded([In] int Index);
        /// <summary>
        /// The returned BSTR is converted into a managed string by the marshaler, which releases
        /// the native string afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so the COM side's true and false values
        /// become the managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public extern virtual bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public extern virtual int GetOPCItemUpdateRate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public extern virtual void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public extern virtual void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public extern virtual void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public extern virtual void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public extern virtual void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public extern virtual void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// DispId 30 is skipped here because the BorderStyle property uses it; dispatch ids must
        /// stay unique across methods and properties alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public extern virtual void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public extern virtual void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public extern virtual void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public extern virtual void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the managed object's concrete
        /// type depends on what the COM object puts in it, and callers must cast accordingly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public extern virtual void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        public extern virtual void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for showing an about box, which lets
        /// containers find this member without knowing the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public extern virtual void AboutBox();
        /// <summary>
        /// The int comes back exactly as the COM object returns it; no conversion happens on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        public extern virtual int GetObjectPointer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public extern virtual void ShowPropertyEditor();
        /// <summary>
        /// All four arguments cross as plain values; the DC argument is a 32-bit integer, not a
        /// managed handle type, so callers supply the raw value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        public extern virtual void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        public extern virtual void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        public extern virtual void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetOPCItemData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        public extern virtual short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        public extern virtual double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// The object is marshaled as a VARIANT, so its managed type has to be one the interop
        /// layer can convert, such as a number, string or array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        public extern virtual void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        public extern virtual bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public extern virtual void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        public extern virtual void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        public extern virtual void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        public extern virtual void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is In and Out: the caller's value is sent to the COM object and whatever it
        /// writes back replaces the variable after the call, so a caller passing 0 reads the
        /// updated quality from the same variable, while the data comes back as a VARIANT-converted
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public extern virtual bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// Scalar and offset travel as doubles in both the getter and setter pairs, with no scaling
        /// done on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public extern virtual double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public extern virtual double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public extern virtual void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public extern virtual void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// DispId -514 is the standard OLE dispatch id for the Enabled property, so containers can
        /// toggle it through IDispatch without knowing the control.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1)]
        public virtual extern bool Opened { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Colors cross as 32-bit unsigned values, and their encoding is defined by the COM object,
        /// not by this class.
        /// </summary>
        [DispId(2)]
        public virtual extern uint OpenedColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(3)]
        public virtual extern uint ClosedColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        public virtual extern bool ChangeBodyColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum is marshaled as its underlying integer, so the COM object's numbering has to
        /// match the enum's values.
        /// </summary>
        [DispId(6)]
        public virtual extern iProfessionalLibrary.TxiOrientation Orientation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Each accessor has its own InternalCall attribute because get and set are separate COM
        /// calls sharing one dispatch id.
        /// </summary>
        [DispId(7)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(30)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(38)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(39)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height are separate properties with ids 40 and 42, with 41 taken by
        /// ShowPropertyEditor, so each size change is its own COM call.
        /// </summary>
        [DispId(40)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(42)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Only a getter is declared, so assigning ComponentHandle from managed code does not
        /// compile.
        /// </summary>
        [DispId(44)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DispId 4206 is the last property id here; like the others it must not clash with any
        /// method id such as 4200.
        /// </summary>
        [DispId(4206)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
