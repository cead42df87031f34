/*
 * Declares the managed view of a COM control library: style enums whose members are fixed integer
 * codes, a creatable license manager class, and a licensed, creatable control class whose members
 * have no managed body. Each extern InternalCall method on these ComImport classes is forwarded by
 * the runtime to the underlying COM object through an interface the class implements. Arguments
 * and results are converted by the MarshalAs rules shown, and a failing HRESULT from native code
 * surfaces as an exception. The DispId on each member is the number late-bound IDispatch callers
 * use to find it, and the Guid on each type fixes its identity in the type library. The classes
 * declare no fields, so all state lives in the COM object.
 */
namespace isDigitalLibrary {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TxiRotaryMouseControlStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7765D041-511A-11D4-A0F5-00D0B73CD708")]
    public enum TxiRotaryMouseControlStyle {
        
        /// <summary>
        /// irmcsRotate
        /// </summary>
        irmcsRotate = 0,
        
        /// <summary>
        /// irmcsGoto
        /// </summary>
        irmcsGoto = 1,
    }
    
    /// <summary>
    /// TxiRotaryStartDegrees
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46B4AAA7-2E6B-11D3-85BF-00105AC8B715")]
    public enum TxiRotaryStartDegrees {
        
        /// <summary>
        /// irsd000
        /// </summary>
        irsd000 = 0,
        
        /// <summary>
        /// irsd045
        /// </summary>
        irsd045 = 1,
        
        /// <summary>
        /// irsd090
        /// </summary>
        irsd090 = 2,
        
        /// <summary>
        /// irsd135
        /// </summary>
        irsd135 = 3,
        
        /// <summary>
        /// irsd180
        /// </summary>
        irsd180 = 4,
        
        /// <summary>
        /// irsd225
        /// </summary>
        irsd225 = 5,
        
        /// <summary>
        /// irsd270
        /// </summary>
        irsd270 = 6,
        
        /// <summary>
        /// irsd315
        /// </summary>
        irsd315 = 7,
    }
    
    /// <summary>
    /// TxiSideAlignment
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A36238E-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxiSideAlignment {
        
        /// <summary>
        /// isaBottom
        /// </summary>
        isaBottom = 0,
        
        /// <summary>
        /// isaTop
        /// </summary>
        isaTop = 1,
        
        /// <summary>
        /// isaLeft
        /// </summary>
        isaLeft = 2,
        
        /// <summary>
        /// isaRight
        /// </summary>
        isaRight = 3,
    }
    
    /// <summary>
    /// TxiSliderPointerStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46B4AAB7-2E6B-11D3-85BF-00105AC8B715")]
    public enum TxiSliderPointerStyle {
        
        /// <summary>
        /// ispsLed
        /// </summary>
        ispsLed = 0,
        
        /// <summary>
        /// ispsPointer
        /// </summary>
        ispsPointer = 1,
        
        /// <summary>
        /// ispsBar
        /// </summary>
        ispsBar = 2,
        
        /// <summary>
        /// ispsLightBar
        /// </summary>
        ispsLightBar = 3,
        
        /// <summary>
        /// ispsBarColor
        /// </summary>
        ispsBarColor = 4,
        
        /// <summary>
        /// ispsBitmap
        /// </summary>
        ispsBitmap = 5,
    }
    
    /// <summary>
    /// TxiSliderTrackStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46B4AAB8-2E6B-11D3-85BF-00105AC8B715")]
    public enum TxiSliderTrackStyle {
        
        /// <summary>
        /// istsBox
        /// </summary>
        istsBox = 0,
        
        /// <summary>
        /// istsLine
        /// </summary>
        istsLine = 1,
        
        /// <summary>
        /// istsBevelLowered
        /// </summary>
        istsBevelLowered = 2,
        
        /// <summary>
        /// istsBevelRasied
        /// </summary>
        istsBevelRasied = 3,
    }
    
    /// <summary>
    /// TxiSwitchLedCaptionAlignment
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E1818180-ECAB-11D3-85C4-00A0CC3A58C9")]
    public enum TxiSwitchLedCaptionAlignment {
        
        /// <summary>
        /// islcaIndicator
        /// </summary>
        islcaIndicator = 0,
        
        /// <summary>
        /// islcaOppisiteSide
        /// </summary>
        islcaOppisiteSide = 1,
    }
    
    /// <summary>
    /// TxiSwitchMomentaryStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B4F231A6-70F1-4A15-BC8C-50C3BC02E615")]
    public enum TxiSwitchMomentaryStyle {
        
        /// <summary>
        /// ismsNone
        /// </summary>
        ismsNone = 0,
        
        /// <summary>
        /// ismsSimple
        /// </summary>
        ismsSimple = 1,
    }
    
    /// <summary>
    /// TxiSwitchPanelBorderStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0ACE4326-4050-4167-A852-5307B050B78A")]
    public enum TxiSwitchPanelBorderStyle {
        
        /// <summary>
        /// ispbsLine
        /// </summary>
        ispbsLine = 0,
        
        /// <summary>
        /// ispbsRaised
        /// </summary>
        ispbsRaised = 1,
        
        /// <summary>
        /// ispbsLowered
        /// </summary>
        ispbsLowered = 2,
        
        /// <summary>
        /// ispbsTop
        /// </summary>
        ispbsTop = 3,
        
        /// <summary>
        /// ispbsNone
        /// </summary>
        ispbsNone = 4,
    }
    
    /// <summary>
    /// TxiSwitchPanelMouseControlStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5D10EE86-D540-47A0-8E84-50A2AF77852F")]
    public enum TxiSwitchPanelMouseControlStyle {
        
        /// <summary>
        /// ispmcsRotate
        /// </summary>
        ispmcsRotate = 0,
        
        /// <summary>
        /// ispmcsIncrement
        /// </summary>
        ispmcsIncrement = 1,
    }
    
    /// <summary>
    /// TxiSwitchRotaryPointerStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46B4AAA8-2E6B-11D3-85BF-00105AC8B715")]
    public enum TxiSwitchRotaryPointerStyle {
        
        /// <summary>
        /// isrpsPointer
        /// </summary>
        isrpsPointer = 0,
        
        /// <summary>
        /// isrpsRectangle
        /// </summary>
        isrpsRectangle = 1,
    }
    
    /// <summary>
    /// TxiSwitchSliderIndicatorStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("19E9B1C0-C824-11D3-85C2-00A0CC3A58C9")]
    public enum TxiSwitchSliderIndicatorStyle {
        
        /// <summary>
        /// issisDot
        /// </summary>
        issisDot = 0,
        
        /// <summary>
        /// issisLine
        /// </summary>
        issisLine = 1,
    }
    

    /// <summary>
    /// iDigitalLicenseManagerClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("48AF8BBA-20F1-4513-B2FB-681717BCEEC6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class iDigitalLicenseManagerClass : IiDigitalLicenseManager, iDigitalLicenseManager {
        /// <summary>
        /// Both strings are marshaled as BSTRs and nothing is returned; because the class carries
        /// FCanCreate and a Guid, constructing it with new creates the COM object, and this call
        /// then goes straight to it.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLicenseString([In] [MarshalAs(UnmanagedType.BStr)] string TypeString, [In] [MarshalAs(UnmanagedType.BStr)] string LicenseString);
    }

    /// <summary>
    /// iIntegerOutputXClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B189146-8349-48D5-8DB3-6373DF522EFF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("isDigitalLibrary.IiIntegerOutputXEvents\0\0")]
    public class iIntegerOutputXClass : IiIntegerOutputX, iIntegerOutputX {

        /// <summary>
        /// Index is passed as a plain 32-bit int with no managed range check, so any validation
        /// happens in native code, and a rejected index reaches the caller only as an exception
        /// from a failing HRESULT.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSend([In] int Index);

        /// <summary>
        /// The parameterless calls from DispId 12 to 20 send only their DispId across the boundary;
        /// late-bound hosts resolve members by these numbers rather than by name, so renumbering
        /// any of them breaks such callers.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSelection();

        /// <summary>
        /// Apply, Undo and ClearUndo are separate calls with no managed state linking them, so any
        /// ordering they need is enforced only by the COM object.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearUndo();

        /// <summary>
        /// The three clipboard calls take no arguments; what is copied, cut or pasted is decided
        /// inside the COM object, not by managed code.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipBoard();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CutToClipBoard();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PasteFromClipBoard();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// DispId -512 is a negative, standard-reserved stock id, shared by this getter and both
        /// setters below; SpecialName marks the three as accessors of one Font property, and the
        /// result is marshaled back as an interface pointer.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();

        /// <summary>
        /// let_Font is the by-value put form, passing the font interface pointer itself under the
        /// same DispId as the getter.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// set_Font is the by-reference put form of the same property: ref marshals a pointer to
        /// the interface pointer, the convention hosts use when assigning an object reference
        /// instead of a value.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// Lock and the Unlock below take no arguments, and the managed class keeps no counter, so
        /// whether the calls must be balanced is decided entirely by the COM object.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Lock();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();

        /// <summary>
        /// FileName is marshaled as a BSTR; a null managed string reaches native code as a null
        /// BSTR rather than an empty one.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The int results of this method and the next are passed back unchanged; no managed
        /// bookkeeping of entries exists.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();

        /// <summary>
        /// Activate, deactivate, resume and suspend all take the same Index, so each acts on one
        /// entry chosen by the caller; their DispIds run contiguously from 44 to 47.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([In] int Index);

        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([In] int Index);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([In] int Index);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([In] int Index);

        /// <summary>
        /// The returned BSTR is converted by the marshaler into a managed string, and a null BSTR
        /// comes back as null; the same holds for the three string getters that follow.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);

        /// <summary>
        /// MarshalAs Struct on an object result means a VARIANT, so the runtime type of the
        /// returned value depends on what native code stored, and callers must check or convert it
        /// instead of casting blindly.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);

        /// <summary>
        /// The result is a 16-bit integer, the same width as the Quality argument of
        /// GetOPCItemDataNow, so the two can be compared directly.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([In] int Index);

        /// <summary>
        /// The result arrives as a raw double; nothing here converts it to a DateTime.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value is turned into a VARIANT from its runtime type, for example a boxed int becomes a
        /// VT_I4 variant and a string a VT_BSTR, so the type the caller passes is the type native
        /// code receives.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The setters with DispIds 59 to 64 sit exactly ten above their getters 49 to 54; for
        /// example GetOPCItemServerName is 50 and SetOPCItemServerName is 60, which keeps each pair
        /// in the same order.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        /// <summary>
        /// Compression and Progressive pass through unchanged; the range Compression accepts is set
        /// by native code.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// The image bytes come back as a VARIANT; when it holds a byte SAFEARRAY the marshaler
        /// returns a managed byte[], so callers should test for that type before using it.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        /// <summary>
        /// X, Y, Transparent and DC all cross by value with no conversion beyond their declared
        /// widths.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] uint DC);

        /// <summary>
        /// Like Lock and Unlock, BeginUpdate and EndUpdate have no managed state tying them
        /// together.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();

        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();

        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Saving and loading properties both take only a file name marshaled as a BSTR; the file
        /// format is defined by native code.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// DispId -552 is the standard reserved id hosts use to call an about box, so it must not
        /// be renumbered.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();

        /// <summary>
        /// The int result comes straight from native code and is not interpreted here.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// Value crosses as a 32-bit int, and DispId 35 sits apart from the other value-related
        /// members of the interface.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetValueNoEvent([In] int Value);

        /// <summary>
        /// This getter uses DispId 38, outside the 41 to 72 block that holds most item members, so
        /// lookup by number must use 38.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([In] int Index);

        /// <summary>
        /// DispIds 4122 to 4135 form a separate block well above the 1 to 106 range; the group-name
        /// getter and setter take adjacent ids 4122 and 4123.
        /// </summary>
        [DispId(4122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);

        [DispId(4123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Deleting takes a single Index, and the shown code keeps no list, so the effect on later
        /// indexes is decided by the COM object.
        /// </summary>
        [DispId(4124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([In] int Index);

        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);

        /// <summary>
        /// The PNG bytes come back as a VARIANT, as with GetBytesJPEG, and Compression is passed
        /// through unchanged.
        /// </summary>
        [DispId(4128)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);

        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is marshaled [In] and [Out]: the caller's current value is sent, and after the
        /// call the variable holds whatever native code wrote, while the item data itself returns
        /// as a VARIANT result.
        /// </summary>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);

        /// <summary>
        /// The result is marshaled back as a bool under DispId 4131.
        /// </summary>
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);

        /// <summary>
        /// Scalar and offset getters at 4132 and 4133 return 64-bit doubles unchanged; the managed
        /// side applies neither value to any data.
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([In] int Index);

        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([In] int Index);

        /// <summary>
        /// The matching setters at 4134 and 4135 sit two above their getters and pass the double
        /// Value through with no checks.
        /// </summary>
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);

        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
