namespace isAnalogLibrary {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///An abstract class of the iKnobX control
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("isAnalogLibrary.IiKnobXEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C5412DC7-2E2F-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class iKnobXClass : IiKnobX, iKnobX {
        
        /// <summary>
        ///The ResetMinMax method 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void ResetMinMax();
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for a control's About box, so hosts that
        /// look for that id find this method. Like every member here, it is an extern InternalCall
        /// with no managed body. The runtime forwards the call to the COM object, and a failing
        /// HRESULT comes back as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        ///The ShowPropertyEditor method shows the property editor for the control in the ControlCenter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        ///The SetPositionNoEvent method .
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void SetPositionNoEvent([System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        ///The RepaintAll method 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        ///The BeginUpdate method 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        ///The EndUpdate method 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        ///The Lock method The Lock method locks the control from receiving windows messages like mouse input, SetFocus etc
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void Lock();
        
        /// <summary>
        ///The Unlock method unlocks the control so it receives windows messages again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void Unlock();
        
        /// <summary>
        ///The SaveImageToBitmap method 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///The SaveImageToMetaFile method 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///SaveImageToJPEG stores the current control image in a JPEG file. You can set the compression value to a value between 0 (worst quality) and 100 (best quality). When you set Progressive to True the jpeg-file is loaded from beginning on in slight better and better quality while downloading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        ///The add an item to OPC list function adds a new item to the OPC item list of the control. It returns the index of the item in the list. This index can be used later to change the properties of this item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        ///The toal count of items in the OPC list can be retrieved with the OPCItemCount function
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        ///Removes all items from the OPC Item list of the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        ///activates the OPC item referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///deactivates the OPC item referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///retrieves the OPC computer name as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///retrieves the OPC server name as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///retrieves the OPC item name as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///retrieves the OPC property name as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///retrieves the OPC item AutoConnect property as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///retrieves the OPC item update rate property as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///sets the OPC computer name of item as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///sets the OPC server name of item as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///sets the OPC item name of item as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///sets the OPC property name of item as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///sets the AutoConnect property of item as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        ///sets the Update Rate property of item as referenced by the given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        ///connect item of given index to OPC server according to the current active state
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///Returns internally used iKSystem object pointer. this allows using objects without any libraries registered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        ///returns JPEG as array bytes. parameters equal functions for saving directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        ///SavePropertiesToFile lets you save all control properties in an INI-file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///LoadPropertiesFromFile lets you load the control properties from an existing INI-file. The INI-file must be generated before by using the SavePropertiesToFile method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///iPaintToDC paints the control onto the device context of another window. This is very useful to dump the control contents into another window. Use the Transparent parameter to get transparent background. Please note that the control itself does not have to be transparent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        ///resumes update(subscription) after suspend of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///suspends updates(subscription) of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///get data of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///get quality of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///get time stamp of item by given index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///set data of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///gets the active flag of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///get group name of (group of) item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///set group name of (group of) item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removes the single item at Index, where OPCRemoveAllItems clears the whole list. Index
        /// is the value OPCAddItem returned. Callers that keep indices should not assume they stay
        /// valid after a deletion; read OPCItemCount again instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///suspends activity of item by given Index
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        ///returns PNG as array bytes. parameters equal functions for saving directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        ///SaveImageToPNG stores the current control image in a PNG file. You can set the compression value to a value between 0 (no compression) and 9 (max compression). 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is marked both In and Out and passed by ref, so the caller's variable is sent in
        /// and then overwritten on return. C# also requires it to be definitely assigned before the
        /// call. It is a short, the same type GetOPCItemQuality returns, so both readings can be
        /// compared directly. The result is marshaled from a VARIANT into object, so callers must
        /// check its runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);
        
        /// <summary>
        /// Reports the state set by OPCItemUpdateSuspend and cleared by OPCItemUpdateResume for the
        /// same Index. Query it before resuming if the caller must not rely on the control ignoring
        /// a resume of an item that was never suspended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Reads the per-item scalar stored by SetOPCItemScalar. It is a double, so a stored value
        /// comes back with double precision rather than being rounded to an integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Reads the per-item offset stored by SetOPCItemOffset. It is typed double, like the
        /// scalar, and the two belong to the same item at Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Stores the per-item scalar that GetOPCItemScalar returns. Index refers to the same item
        /// list that OPCAddItem and OPCItemCount work on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Stores the per-item offset that GetOPCItemOffset returns. Set it for the same Index as
        /// the matching scalar when both are changed together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        [DispId(1)] public virtual extern stdole.IFontDisp PositionDisplayFont { get; set; }
        [DispId(-514)] public virtual extern bool Enabled { get; set; }
        [DispId(73)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PositionDisplayFontColor { get; set; }
        [DispId(74)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickLabelFontColor { get; set; }
        [DispId(44)] public virtual extern stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(47)] public virtual extern bool MinMaxFixed { get; set; }
        [DispId(48)] public virtual extern isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(49)] public virtual extern bool Transparent { get; set; }
        [DispId(53)] public virtual extern int AutoScaleDesiredTicks { get; set; }
        [DispId(54)] public virtual extern int AutoScaleMaxTicks { get; set; }
        [DispId(56)] public virtual extern bool AutoScaleEnabled { get; set; }
        [DispId(2)] public virtual extern int PositionDisplayPrecision { get; set; }
        [DispId(57)] public virtual extern isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(59)] public virtual extern bool AutoSize { get; set; }
        [DispId(60)] public virtual extern int OuterMargin { get; set; }
        [DispId(61)] public virtual extern int UpdateFrameRate { get; set; }
        [DispId(62)] public virtual extern int ComponentHandle { get; }
        [DispId(66)] public virtual extern bool UseKeyboard { get; set; }
        [DispId(67)] public virtual extern bool CachedDrawing { get; set; }
        [DispId(4205)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [DispId(68)] public virtual extern double MouseWheelStepSize { get; set; }
        [DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        [DispId(3)] public virtual extern string PositionDisplayUnits { get; set; }
        [DispId(69)] public virtual extern int Width { get; set; }
        [DispId(70)] public virtual extern int Height { get; set; }
        [DispId(71)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint Color { get; set; }
        [DispId(72)] public virtual extern bool ShowDisabledState { get; set; }
        [DispId(4)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint IndicatorActiveColor { get; set; }
        [DispId(5)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint IndicatorInactiveColor { get; set; }
        [DispId(6)] public virtual extern int IndicatorMargin { get; set; }
        [DispId(7)] public virtual extern int IndicatorSize { get; set; }
        [DispId(8)] public virtual extern isAnalogLibrary.TxiKnobIndicatorStyle IndicatorStyle { get; set; }
        [DispId(9)] public virtual extern double KeyArrowStepSize { get; set; }
        [DispId(10)] public virtual extern double KeyPageStepSize { get; set; }
        [DispId(11)] public virtual extern int KnobEdgeWidth { get; set; }
        [DispId(12)] public virtual extern int KnobRadius { get; set; }
        [DispId(13)] public virtual extern isAnalogLibrary.TxiKnobStyle KnobStyle { get; set; }
        [DispId(14)] public virtual extern int RotationMaxDegrees { get; set; }
        [DispId(15)] public virtual extern int RotationStartDegrees { get; set; }
        [DispId(16)] public virtual extern bool ShowFocusRect { get; set; }
        [DispId(17)] public virtual extern bool ShowPostionDisplay { get; set; }
        [DispId(18)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColor { get; set; }
        [DispId(19)] public virtual extern int OffsetX { get; set; }
        [DispId(20)] public virtual extern int OffsetY { get; set; }
        [DispId(21)] public virtual extern bool ShowTicksMajor { get; set; }
        [DispId(22)] public virtual extern bool ShowTicksMinor { get; set; }
        [DispId(23)] public virtual extern bool ShowTickLabels { get; set; }
        [DispId(24)] public virtual extern int TickMajorCount { get; set; }
        [DispId(25)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMajorColor { get; set; }
        [DispId(26)] public virtual extern int TickMajorLength { get; set; }
        [DispId(27)] public virtual extern isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(28)] public virtual extern int TickMinorCount { get; set; }
        [DispId(29)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMinorColor { get; set; }
        [DispId(30)] public virtual extern int TickMinorLength { get; set; }
        [DispId(31)] public virtual extern int TickMargin { get; set; }
        [DispId(32)] public virtual extern int TickLabelMargin { get; set; }
        [DispId(33)] public virtual extern stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(34)] public virtual extern int TickLabelPrecision { get; set; }
        [DispId(36)] public virtual extern double CurrentMax { get; set; }
        [DispId(37)] public virtual extern double CurrentMin { get; set; }
        [DispId(38)] public virtual extern double PositionPercent { get; set; }
        [DispId(39)] public virtual extern double Position { get; set; }
        [DispId(40)] public virtual extern double PositionMax { get; set; }
        [DispId(41)] public virtual extern double PositionMin { get; set; }
        [DispId(42)] public virtual extern isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(43)] public virtual extern bool Visible { get; set; }
    }
}
