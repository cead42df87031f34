/*
 * Declares a managed class that stands for a COM control, so .NET code can create it with new and
 * then drive it through members that each forward to the underlying COM object. The class holds no
 * fields; every method, property read and property assignment is an extern call that the runtime
 * passes to that object, so all state lives in the control. The members fall into groups that act
 * on the same object: display settings held as properties; repaint and update calls; image export
 * to a file or returned as a VARIANT; saving and loading properties from a file; and OPC items,
 * which are addressed by an int index once added. Events from the control reach .NET handlers
 * through the event interface named as its source interface.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime create that COM class, and
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// only through the listed interfaces. The DispId values are the control's dispatch
    /// identifiers; methods and properties share one numbering, and each must match the COM type
    /// library, or late-bound calls will reach the wrong member. Strings go out as BSTR. Object
    /// results marshaled as UnmanagedType.Struct are VARIANTs that the caller must cast.
    /// GetOPCItemDataNow's ref Quality carries the caller's value in and the control's value back.
    /// Because the members are virtual, a subclass override would replace the COM call.
    /// </summary>
    [ComImport()]
    [Guid("C2557646-8194-11D3-85C2-00105AC8B715")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IiLedArrowXEvents))]
    public class iLedArrowXClass :
        IiLedArrowX,
        iLedArrowX,
        IiLedArrowXEvents_Event
    {
        /// <summary>
        /// IiLedArrowX.AboutBox
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// IiLedArrowX.ShowPropertyEditor
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();

        /// <summary>
        /// IiLedArrowX.SetActiveNoEvent
        /// </summary>
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveNoEvent([System.Runtime.InteropServices.InAttribute()] bool Value);

        /// <summary>
        /// IiLedArrowX.RepaintAll
        /// </summary>
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();

        /// <summary>
        /// IiLedArrowX.BeginUpdate
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();

        /// <summary>
        /// IiLedArrowX.EndUpdate
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();

        /// <summary>
        /// IiLedArrowX.Lock
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Lock();

        /// <summary>
        /// IiLedArrowX.Unlock
        /// </summary>
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();

        /// <summary>
        /// IiLedArrowX.SaveImageToBitmap
        /// </summary>
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// IiLedArrowX.SaveImageToMetaFile
        /// </summary>
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// IiLedArrowX.SaveImageToJPEG
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int Compression, 
            [System.Runtime.InteropServices.InAttribute()] bool Progressive);

        /// <summary>
        /// IiLedArrowX.OPCAddItem
        /// </summary>
        [DispId(4097)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();

        /// <summary>
        /// IiLedArrowX.OPCItemCount
        /// </summary>
        [DispId(4098)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();

        /// <summary>
        /// IiLedArrowX.OPCRemoveAllItems
        /// </summary>
        [DispId(4099)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();

        /// <summary>
        /// IiLedArrowX.OPCItemActivate
        /// </summary>
        [DispId(4100)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.OPCItemDeactivate
        /// </summary>
        [DispId(4101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemComputerName
        /// </summary>
        [DispId(4102)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemServerName
        /// </summary>
        [DispId(4103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemItemName
        /// </summary>
        [DispId(4104)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemPropertyName
        /// </summary>
        [DispId(4105)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemAutoConnect
        /// </summary>
        [DispId(4106)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemUpdateRate
        /// </summary>
        [DispId(4107)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.SetOPCItemComputerName
        /// </summary>
        [DispId(4108)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// IiLedArrowX.SetOPCItemServerName
        /// </summary>
        [DispId(4109)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// IiLedArrowX.SetOPCItemItemName
        /// </summary>
        [DispId(4110)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// IiLedArrowX.SetOPCItemPropertyName
        /// </summary>
        [DispId(4111)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// IiLedArrowX.SetOPCItemAutoConnect
        /// </summary>
        [DispId(4112)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        /// <summary>
        /// IiLedArrowX.SetOPCItemUpdateRate
        /// </summary>
        [DispId(4113)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);

        /// <summary>
        /// IiLedArrowX.OPCItemLoaded
        /// </summary>
        [DispId(4114)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetObjectPointer
        /// </summary>
        [DispId(4200)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// IiLedArrowX.GetBytesJPEG
        /// </summary>
        [DispId(4201)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG(
            [System.Runtime.InteropServices.InAttribute()] int Compression, 
            [System.Runtime.InteropServices.InAttribute()] bool Progressive);

        /// <summary>
        /// IiLedArrowX.SavePropertiesToFile
        /// </summary>
        [DispId(4202)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// IiLedArrowX.LoadPropertiesFromFile
        /// </summary>
        [DispId(4203)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// IiLedArrowX.iPaintToDC
        /// </summary>
        [DispId(4300)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC(
            [System.Runtime.InteropServices.InAttribute()] int X, 
            [System.Runtime.InteropServices.InAttribute()] int Y, 
            [System.Runtime.InteropServices.InAttribute()] bool Transparent, 
            [System.Runtime.InteropServices.InAttribute()] int DC);

        /// <summary>
        /// IiLedArrowX.OPCItemUpdateResume
        /// </summary>
        [DispId(4115)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.OPCItemUpdateSuspend
        /// </summary>
        [DispId(4116)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemData
        /// </summary>
        [DispId(4117)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemQuality
        /// </summary>
        [DispId(4118)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemTimeStamp
        /// </summary>
        [DispId(4119)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.SetOPCItemData
        /// </summary>
        [DispId(4120)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// IiLedArrowX.GetOPCItemActive
        /// </summary>
        [DispId(4121)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemGroupName
        /// </summary>
        [DispId(4124)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.SetOPCItemGroupName
        /// </summary>
        [DispId(4125)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// IiLedArrowX.OPCDeleteItem
        /// </summary>
        [DispId(4126)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.OPCItemActivateSuspend
        /// </summary>
        [DispId(4127)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetBytesPNG
        /// </summary>
        [DispId(4128)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);

        /// <summary>
        /// IiLedArrowX.SaveImageToPNG
        /// </summary>
        [DispId(4129)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
            [System.Runtime.InteropServices.InAttribute()] int Compression);

        /// <summary>
        /// IiLedArrowX.GetOPCItemDataNow
        /// </summary>
        [DispId(4130)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow(
            [System.Runtime.InteropServices.InAttribute()] int Index, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);

        /// <summary>
        /// IiLedArrowX.GetOPCItemUpdateSuspended
        /// </summary>
        [DispId(4131)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemScalar
        /// </summary>
        [DispId(4132)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.GetOPCItemOffset
        /// </summary>
        [DispId(4133)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// IiLedArrowX.SetOPCItemScalar
        /// </summary>
        [DispId(4134)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// IiLedArrowX.SetOPCItemOffset
        /// </summary>
        [DispId(4135)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// Every read or write here is a separate call into the COM object through dispatch
        /// identifier 1. Nothing is cached in the wrapper, so a read returns whatever the control
        /// reports at that moment, including any change the control made to the value by itself.
        /// </summary>
        [DispId(1)]
        public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This property is typed as the TxiLedArrowStyle enum, so a value that is not one of the
        /// enum's named members needs an explicit cast to compile. Once such a value is passed,
        /// only the control decides what it does with it.
        /// </summary>
        [DispId(2)]
        public virtual extern TxiLedArrowStyle Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This is a plain int passed straight to the control, with no range check in the wrapper.
        /// A negative or very large length reaches the control as given, and any limit on it is
        /// enforced by the control rather than here. The same holds for ArrowHeadSize below.
        /// </summary>
        [DispId(3)]
        public virtual extern int ArrowBodyLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This size is set separately from ArrowBodyLength, so changing both means two COM calls.
        /// Wrapping them in BeginUpdate and EndUpdate, which are ordinary methods of this class,
        /// keeps them under the same control while they are changed.
        /// </summary>
        [DispId(4)]
        public virtual extern int ArrowHeadSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Assigning this property and calling SetActiveNoEvent are different entry points,
        /// dispatch identifiers 5 and 11. Although both take a bool, the control can handle the two
        /// differently, so swapping one for the other is not a neutral change.
        /// </summary>
        [DispId(5)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The colour is an unsigned 32-bit value whose layout is defined by the control. There is
        /// no implicit conversion from System.Drawing.Color to uint, so managed colour values must
        /// be converted explicitly before they are assigned.
        /// </summary>
        [DispId(6)]
        public virtual extern uint ActiveColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This property is typed as the TxiBevelStyle enum. As with Style, a value outside the
        /// named members compiles only with a cast and is passed to the control unchanged.
        /// </summary>
        [DispId(7)]
        public virtual extern TxiBevelStyle BevelStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This colour uses the same unsigned encoding as ActiveColor and InactiveColor, so any
        /// conversion helper written for one of them applies to all three.
        /// </summary>
        [DispId(8)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Dispatch identifier 10 sits between 8 and 12 because 9 and 11 belong to
        /// ShowPropertyEditor and SetActiveNoEvent. Any added member must use an identifier the
        /// type library actually assigns, not simply the next free number in this list.
        /// </summary>
        [DispId(10)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This is a bool flag kept separately from InactiveColor. The wrapper does not link the
        /// two, so reading InactiveColor returns the control's value whatever this flag holds.
        /// </summary>
        [DispId(12)]
        public virtual extern bool AutoInactiveColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This uses the same uint colour encoding as ActiveColor, at dispatch identifier 13.
        /// </summary>
        [DispId(13)]
        public virtual extern uint InactiveColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This property is distinct from the Transparent argument of iPaintToDC. That argument
        /// goes with a single paint call to a device context passed as an int, while this property
        /// is a setting stored in the control.
        /// </summary>
        [DispId(14)]
        public virtual extern bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This is an int passed unchecked to the control. AutoFrameRate, at dispatch identifier
        /// 4206, is a separate bool property, so setting one of them does not change the other on
        /// the managed side.
        /// </summary>
        [DispId(20)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This property is read-only because it declares no setter, so code that assigns to it
        /// will not compile. The handle comes back as a 32-bit int, as do GetObjectPointer's result
        /// and iPaintToDC's DC argument.
        /// </summary>
        [DispId(21)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Each get or set is a COM call through dispatch identifier 25. No managed visibility flag
        /// is kept, so the result is always the control's current value.
        /// </summary>
        [DispId(25)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height are separate int properties. Resizing therefore means two COM calls,
        /// and between them the control holds a size that is only half updated.
        /// </summary>
        [DispId(26)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This works like Width, at dispatch identifier 27, and is passed to the control without a
        /// range check in the wrapper.
        /// </summary>
        [DispId(27)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This bool sits at dispatch identifier 4205, in the same 42xx block as GetObjectPointer,
        /// GetBytesJPEG and the SavePropertiesToFile and LoadPropertiesFromFile methods. Like every
        /// member here, it is forwarded to the control without any managed-side logic.
        /// </summary>
        [DispId(4205)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This is the last member in the class. It is a bool at dispatch identifier 4206, read and
        /// written on the control on each access in the same way as the properties above.
        /// </summary>
        [DispId(4206)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
