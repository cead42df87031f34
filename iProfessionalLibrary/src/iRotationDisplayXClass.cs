/*
 * Declares a managed proxy for a licensed, creatable ActiveX control, so .NET code can create the
 * control and call it like an ordinary object. Every method and property accessor is extern with
 * InternalCall and has no managed body: the runtime forwards each call to the COM object behind
 * the instance, marshaling strings as BSTRs and object values as VARIANTs. The members cover
 * painting and update control, image export, per-item settings addressed by an int Index, and
 * display properties, and each one's dispatch identifier ties it to the control's own member.
 * Managed handlers receive the control's events through the event interface the class implements.
 */
namespace iProfessionalLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks the class as defined by COM, and the GUID is the class identifier used to
    /// create the object, so changing it makes creation target a different class. The type library
    /// flags say the class can be created, needs a license and is a control. With
    /// ClassInterfaceType.None no class interface is generated, so callers work through the listed
    /// interfaces. The ComSourceInterfaces string lists event interfaces separated by a null
    /// character and ends with a double null, which is why it ends with "\0\0".
    /// </summary>
    [ComImport()]
    [Guid("0E39CE84-DCE4-11D3-85C3-00A0CC3A58C9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("iProfessionalLibrary.IiRotationDisplayXEvents\0\0")]
    public class iRotationDisplayXClass : IiRotationDisplayX, iRotationDisplayX, IiRotationDisplayXEvents_Event {
        
        /// <summary>
        /// -552 is the standard dispatch identifier for a control's about box, so hosts find this
        /// member by that number and not by its name.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void AboutBox();
        
        /// <summary>
        /// None of these methods preserves the HRESULT, so a failure code returned by the control
        /// reaches managed callers as an exception.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void ShowPropertyEditor();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate, like Lock and Unlock, are independent calls into the control,
        /// and the wrapper keeps no count of them, so any pairing rule is up to the control.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void BeginUpdate();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void EndUpdate();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Lock();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Unlock();
        
        /// <summary>
        /// The file name is passed as a BSTR, so a null string crosses as a null BSTR, and the
        /// control itself opens and writes the file.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive pass through unchecked; the wrapper enforces no range on
        /// Compression.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        
        /// <summary>
        /// The item methods from here on take an int Index with no managed bounds check, so the
        /// control alone decides whether an index is valid.
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int OPCAddItem();
        
        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int OPCItemCount();
        
        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCRemoveAllItems();
        
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCItemActivate([In] int Index);
        
        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCItemDeactivate([In] int Index);
        
        /// <summary>
        /// The control returns a BSTR, which the runtime copies into a managed string and then
        /// frees.
        /// </summary>
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string GetOPCItemComputerName([In] int Index);
        
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string GetOPCItemServerName([In] int Index);
        
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string GetOPCItemItemName([In] int Index);
        
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string GetOPCItemPropertyName([In] int Index);
        
        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool GetOPCItemAutoConnect([In] int Index);
        
        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int GetOPCItemUpdateRate([In] int Index);
        
        /// <summary>
        /// Each setter has a dispatch identifier six above its getter, for example 4102 for
        /// GetOPCItemComputerName and 4108 for SetOPCItemComputerName, and the pattern runs through
        /// the setters ending at 4113.
        /// </summary>
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        
        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        
        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCItemLoaded([In] int Index);
        
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int GetObjectPointer();
        
        /// <summary>
        /// The result comes back as a VARIANT and is converted to whichever managed type matches
        /// its variant type, so callers have to cast it, and this declaration does not fix that
        /// type.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        
        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context handle is passed as a 32-bit int and X and Y as ints; nothing on the
        /// managed side checks the handle.
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCItemUpdateResume([In] int Index);
        
        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCItemUpdateSuspend([In] int Index);
        
        /// <summary>
        /// Like GetBytesJPEG, this returns a VARIANT converted to a managed object whose runtime
        /// type depends on what the control puts in it.
        /// </summary>
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  object GetOPCItemData([In] int Index);
        
        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  short GetOPCItemQuality([In] int Index);
        
        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  double GetOPCItemTimeStamp([In] int Index);
        
        /// <summary>
        /// The managed value is turned into a VARIANT by its type, so a double crosses as VT_R8 and
        /// an int as VT_I4, and the control receives whatever variant type the caller's value
        /// produces.
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool GetOPCItemActive([In] int Index);
        
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  string GetOPCItemGroupName([In] int Index);
        
        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCDeleteItem([In] int Index);
        
        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void OPCItemActivateSuspend([In] int Index);
        
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  object GetBytesPNG([In] int Compression);
        
        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        
        /// <summary>
        /// Quality is both In and Out, so the caller's value is sent to the control and the
        /// control's value is copied back into the same variable when the call returns.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);
        
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool GetOPCItemUpdateSuspended([In] int Index);
        
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  double GetOPCItemScalar([In] int Index);
        
        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  double GetOPCItemOffset([In] int Index);
        
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemScalar([In] int Index, [In] double Value);
        
        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// -514 is the standard dispatch identifier for Enabled, which hosts use to find the
        /// property by number.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1)]
        public virtual extern double RotationAngle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum crosses the boundary as its underlying integer, so a value outside its defined
        /// members is passed through unchanged.
        /// </summary>
        [DispId(3)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Only a getter is declared, so assigning ComponentHandle from managed code does not
        /// compile.
        /// </summary>
        [DispId(11)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(15)]
        public virtual extern bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern bool Stretched { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The picture uses the standard OLE Automation IPictureDisp interface, so a managed image
        /// has to be converted to that interface before it can be assigned.
        /// </summary>
        [DispId(26)]
        public virtual extern stdole.IPictureDisp Picture { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4205)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Like every other member here, both accessors are virtual and extern, so a derived class
        /// can override them while the base calls still go to the control.
        /// </summary>
        [DispId(4206)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
