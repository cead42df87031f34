namespace iProfessionalLibrary
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///    <para>
    ///          <see cref="iProfessionalLibrary.IiKeyBoardX" /> 
    ///       </para>
    /// </summary>
    [Guid("47D0EB56-80BB-4AB6-B45D-613D2CA93DAE")]
    [TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IiKeyBoardX
    {
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) DataBindable(True) Bindable(True) ClientData(Font Object)]
        ///       Font
        ///    </para>
        /// </summary>
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        stdole.IFontDisp get_Font();
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) DataBindable(True) Bindable(True) ClientData(Font Object)]
        ///       Font
        ///    </para>
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) DataBindable(True) Bindable(True) ClientData(Font Object)]
        ///       Font
        ///    </para>
        ///    <para>
        ///       This method is provided to ensure compatibility with Visual Basic. 
        ///       Use the property's set method if possible.
        ///    </para>
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) Bindable(True) UIDefault(True) Description(Shows the Ver
        ///       sion / About dialog of a control) ClientData(1001h)]
        ///       AboutBox
        ///    </para>
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        ///    <para>
        ///       SaveImageToBitmap
        ///    </para>
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    <para>
        ///       SaveImageToMetaFile
        ///    </para>
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    <para>
        ///       SaveImageToJPEG
        ///    </para>
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        
        /// <summary>
        ///    <para>
        ///       RepaintAll
        ///    </para>
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintAll();
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) Bindable(True)]
        ///       BeginUpdate
        ///    </para>
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) Bindable(True)]
        ///       EndUpdate
        ///    </para>
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) Bindable(True)]
        ///       Lock
        ///    </para>
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();
        
        /// <summary>
        ///    <para>
        ///       [Attributes: DisplayBind(True) Bindable(True)]
        ///       Unlock
        ///    </para>
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unlock();
        
        /// <summary>
        ///    <para>
        ///       [Attributes: ClientData(1010h)]
        ///       GetObjectPointer
        ///    </para>
        /// </summary>
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetObjectPointer();
        
        /// <summary>
        ///    <para>
        ///       GetBytesJPEG
        ///    </para>
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        
        /// <summary>
        ///    <para>
        ///       SavePropertiesToFile
        ///    </para>
        /// </summary>
        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    <para>
        ///       LoadPropertiesFromFile
        ///    </para>
        /// </summary>
        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    <para>
        ///       [Attributes: ClientData(10CCh)]
        ///       iPaintToDC
        ///    </para>
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        
        /// <summary>
        ///    <para>
        ///       OPCItemUpdateResume
        ///    </para>
        /// </summary>
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateResume([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       OPCItemUpdateSuspend
        ///    </para>
        /// </summary>
        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemData
        ///    </para>
        /// </summary>
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetOPCItemData([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemQuality
        ///    </para>
        /// </summary>
        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetOPCItemQuality([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemTimeStamp
        ///    </para>
        /// </summary>
        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemTimeStamp([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemData
        ///    </para>
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemData([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemActive
        ///    </para>
        /// </summary>
        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemActive([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       SetFocusHandleToActiveWindow
        ///    </para>
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFocusHandleToActiveWindow();
        
        /// <summary>
        ///    <para>
        ///       OPCAddItem
        ///    </para>
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCAddItem();
        
        /// <summary>
        ///    <para>
        ///       OPCItemCount
        ///    </para>
        /// </summary>
        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        
        /// <summary>
        ///    <para>
        ///       OPCRemoveAllItems
        ///    </para>
        /// </summary>
        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCRemoveAllItems();
        
        /// <summary>
        ///    <para>
        ///       OPCItemActivate
        ///    </para>
        /// </summary>
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       OPCItemDeactivate
        ///    </para>
        /// </summary>
        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemDeactivate([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemComputerName
        ///    </para>
        /// </summary>
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetOPCItemComputerName([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemServerName
        ///    </para>
        /// </summary>
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetOPCItemServerName([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemItemName
        ///    </para>
        /// </summary>
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetOPCItemItemName([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemPropertyName
        ///    </para>
        /// </summary>
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetOPCItemPropertyName([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemAutoConnect
        ///    </para>
        /// </summary>
        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemAutoConnect([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemUpdateRate
        ///    </para>
        /// </summary>
        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetOPCItemUpdateRate([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemComputerName
        ///    </para>
        /// </summary>
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemComputerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemServerName
        ///    </para>
        /// </summary>
        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemItemName
        ///    </para>
        /// </summary>
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemPropertyName
        ///    </para>
        /// </summary>
        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemPropertyName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemAutoConnect
        ///    </para>
        /// </summary>
        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemUpdateRate
        ///    </para>
        /// </summary>
        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        
        /// <summary>
        ///    <para>
        ///       OPCItemLoaded
        ///    </para>
        /// </summary>
        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemGroupName
        ///    </para>
        /// </summary>
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetOPCItemGroupName([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemGroupName
        ///    </para>
        /// </summary>
        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    <para>
        ///       OPCDeleteItem
        ///    </para>
        /// </summary>
        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCDeleteItem([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       OPCItemActivateSuspend
        ///    </para>
        /// </summary>
        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivateSuspend([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetBytesPNG
        ///    </para>
        /// </summary>
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetBytesPNG([In] int Compression);
        
        /// <summary>
        ///    <para>
        ///       SaveImageToPNG
        ///    </para>
        /// </summary>
        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemDataNow
        ///    </para>
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemUpdateSuspended
        ///    </para>
        /// </summary>
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemScalar
        ///    </para>
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemScalar([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       GetOPCItemOffset
        ///    </para>
        /// </summary>
        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemOffset([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemScalar
        ///    </para>
        /// </summary>
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        
        /// <summary>
        ///    <para>
        ///       SetOPCItemOffset
        ///    </para>
        /// </summary>
        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
    
    /// <summary>
    ///    <para>
    ///          <see cref="iProfessionalLibrary.IiKeyBoardXEvents" /> 
    /// </para>
    ///       </summary>
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [Guid("B42A63F4-3A62-4282-BC45-61A8DA2C8660")]
    [ComImport()]
    public interface IiKeyBoardXEvents
    {
        /// <summary>
        ///    <para>
        ///       OnClick
        ///    </para>
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        
        /// <summary>
        ///    <para>
        ///       OnDblClick
        ///    </para>
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        
        /// <summary>
        ///    <para>
        ///       OnNewOPCData
        ///    </para>
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewOPCData([In] int Index);
        
        /// <summary>
        ///    <para>
        ///       OnBeforeNewOPCData
        ///    </para>
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        ///    <para>
        ///       OnMouseDown
        ///    </para>
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        
        /// <summary>
        ///    <para>
        ///       OnMouseMove
        ///    </para>
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        
        /// <summary>
        ///    <para>
        ///       OnMouseUp
        ///    </para>
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        
        /// <summary>
        ///    <para>
        ///       OnKeyPress
        ///    </para>
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In, Out] ref short Key);
        
        /// <summary>
        ///    <para>
        ///       OnKeyDown
        ///    </para>
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        
        /// <summary>
        ///    <para>
        ///       OnKeyUp
        ///    </para>
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }
}
