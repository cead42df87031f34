#pragma warning disable 1591

namespace isAnalogLibrary
{
    using System.Runtime.InteropServices;
    using System;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("C5412E1B-2E2F-11D3-85BF-00105AC8B715")]
    [ComImport()]
    public interface IiLedSpiralX
    {
        
        /// <summary>
        ///    Dispatch Sub   0x0000000E.
        /// </summary>
        [DispId(14)]
        void ResetMinMax();
        
        /// <summary>
        ///    Dispatch Sub   0xFFFFFDD8.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        ///    Dispatch Sub   0x00000017.
        /// </summary>
        [DispId(23)]
        void ShowPropertyEditor();
        
        /// <summary>
        ///    Dispatch Sub   0x00000018.
        /// </summary>
        [DispId(24)]
        void SetPositionNoEvent([In()] double Value);
        
        /// <summary>
        ///    Dispatch Sub   0x0000001B.
        /// </summary>
        [DispId(27)]
        void RepaintAll();
        
        /// <summary>
        ///    Dispatch Sub   0x0000001C.
        /// </summary>
        [DispId(28)]
        void BeginUpdate();
        
        /// <summary>
        ///    Dispatch Sub   0x0000001D.
        /// </summary>
        [DispId(29)]
        void EndUpdate();
        
        /// <summary>
        ///    Dispatch Sub   0x0000001E.
        /// </summary>
        [DispId(30)]
        void Lock();
        
        /// <summary>
        ///    Dispatch Sub   0x0000001F.
        /// </summary>
        [DispId(31)]
        void Unlock();
        
        /// <summary>
        ///    Dispatch Sub   0x00000026.
        /// </summary>
        [DispId(38)]
        void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    Dispatch Sub   0x00000027.
        /// </summary>
        [DispId(39)]
        void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    Dispatch Sub   0x00000028.
        /// </summary>
        [DispId(40)]
        void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        ///    Dispatch Function   0x00001001.
        /// </summary>
        [DispId(4097)]
        int OPCAddItem();
        
        /// <summary>
        ///    Dispatch Function   0x00001002.
        /// </summary>
        [DispId(4098)]
        int OPCItemCount();
        
        /// <summary>
        ///    Dispatch Sub   0x00001003.
        /// </summary>
        [DispId(4099)]
        void OPCRemoveAllItems();
        
        /// <summary>
        ///    Dispatch Sub   0x00001004.
        /// </summary>
        [DispId(4100)]
        void OPCItemActivate([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x00001005.
        /// </summary>
        [DispId(4101)]
        void OPCItemDeactivate([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001006.
        /// </summary>
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001007.
        /// </summary>
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001008.
        /// </summary>
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001009.
        /// </summary>
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x0000100A.
        /// </summary>
        [DispId(4106)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x0000100B.
        /// </summary>
        [DispId(4107)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x0000100C.
        /// </summary>
        [DispId(4108)]
        void SetOPCItemComputerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    Dispatch Sub   0x0000100D.
        /// </summary>
        [DispId(4109)]
        void SetOPCItemServerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    Dispatch Sub   0x0000100E.
        /// </summary>
        [DispId(4110)]
        void SetOPCItemItemName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    Dispatch Sub   0x0000100F.
        /// </summary>
        [DispId(4111)]
        void SetOPCItemPropertyName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    Dispatch Sub   0x00001010.
        /// </summary>
        [DispId(4112)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        /// <summary>
        ///    Dispatch Sub   0x00001011.
        /// </summary>
        [DispId(4113)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        /// <summary>
        ///    Dispatch Sub   0x00001012.
        /// </summary>
        [DispId(4114)]
        void OPCItemLoaded([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001068.
        /// </summary>
        [DispId(4200)]
        int GetObjectPointer();
        
        /// <summary>
        ///    Dispatch Function   0x00001069.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        ///    Dispatch Sub   0x0000106A.
        /// </summary>
        [DispId(4202)]
        void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    Dispatch Sub   0x0000106B.
        /// </summary>
        [DispId(4203)]
        void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        ///    Dispatch Sub   0x000010CC.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        /// <summary>
        ///    Dispatch Sub   0x00001013.
        /// </summary>
        [DispId(4115)]
        void OPCItemUpdateResume([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x00001014.
        /// </summary>
        [DispId(4116)]
        void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001015.
        /// </summary>
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001016.
        /// </summary>
        [DispId(4118)]
        short GetOPCItemQuality([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001017.
        /// </summary>
        [DispId(4119)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x00001018.
        /// </summary>
        [DispId(4120)]
        void SetOPCItemData([In()] int Index, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///    Dispatch Function   0x00001019.
        /// </summary>
        [DispId(4121)]
        bool GetOPCItemActive([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x0000101C.
        /// </summary>
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x0000101D.
        /// </summary>
        [DispId(4125)]
        void SetOPCItemGroupName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        ///    Dispatch Sub   0x0000101E.
        /// </summary>
        [DispId(4126)]
        void OPCDeleteItem([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x0000101F.
        /// </summary>
        [DispId(4127)]
        void OPCItemActivateSuspend([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001020.
        /// </summary>
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        
        /// <summary>
        ///    Dispatch Sub   0x00001021.
        /// </summary>
        [DispId(4129)]
        void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        ///    Dispatch Function   0x00001022.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        /// <summary>
        ///    Dispatch Function   0x00001023.
        /// </summary>
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001024.
        /// </summary>
        [DispId(4132)]
        double GetOPCItemScalar([In()] int Index);
        
        /// <summary>
        ///    Dispatch Function   0x00001025.
        /// </summary>
        [DispId(4133)]
        double GetOPCItemOffset([In()] int Index);
        
        /// <summary>
        ///    Dispatch Sub   0x00001026.
        /// </summary>
        [DispId(4134)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        /// <summary>
        ///    Dispatch Sub   0x00001027.
        /// </summary>
        [DispId(4135)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);
        [DispId(47)] double SectionEnd4 { get; set; }
        [DispId(1)] int SegmentCount { get; set; }
        [DispId(2)] int SegmentSize { get; set; }
        [DispId(3)] int SegmentWidth { get; set; }
        [DispId(4)] int OuterRadius { get; set; }
        [DispId(5)] [ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        [DispId(6)] isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(7)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor1 { get; set; }
        [DispId(8)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor2 { get; set; }
        [DispId(9)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor3 { get; set; }
        [DispId(10)] double SectionEnd1 { get; set; }
        [DispId(11)] double SectionEnd2 { get; set; }
        [DispId(12)] int SectionCount { get; set; }
        [DispId(13)] bool ShowOffSegments { get; set; }
        [DispId(15)] double CurrentMax { get; set; }
        [DispId(16)] double CurrentMin { get; set; }
        [DispId(17)] double PositionPercent { get; set; }
        [DispId(18)] double Position { get; set; }
        [DispId(19)] double PositionMax { get; set; }
        [DispId(20)] double PositionMin { get; set; }
        [DispId(21)] bool Visible { get; set; }
        [DispId(-514)] bool Enabled { get; set; }
        [DispId(22)] stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(25)] bool MinMaxFixed { get; set; }
        [DispId(26)] bool Transparent { get; set; }
        [DispId(32)] int RangeDegrees { get; set; }
        [DispId(33)] int StartDegrees { get; set; }
        [DispId(34)] bool AutoSize { get; set; }
        [DispId(35)] int OuterMargin { get; set; }
        [DispId(36)] int UpdateFrameRate { get; set; }
        [DispId(37)] int ComponentHandle { get; }
        [DispId(41)] isAnalogLibrary.TxiLedSpiralStyle Style { get; set; }
        [DispId(4205)] bool OptionSaveAllProperties { get; set; }
        [DispId(4206)] bool AutoFrameRate { get; set; }
        [DispId(42)] int Width { get; set; }
        [DispId(43)] int Height { get; set; }
        [DispId(44)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor4 { get; set; }
        [DispId(45)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor5 { get; set; }
        [DispId(46)] double SectionEnd3 { get; set; }
    }
    
    [TypeLibType(((short)(4096)))]
    [Guid("C5412E1D-2E2F-11D3-85BF-00105AC8B715")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IiLedSpiralXEvents
    {
        
        /// <summary>
        ///    Dispatch Event Member   0x00000001.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnPositionChange();
        
        /// <summary>
        ///    Dispatch Event Member   0x00000002.
        /// </summary>
        [PreserveSig()]
        [DispId(2)]
        void OnCurrentMaxChange();
        
        /// <summary>
        ///    Dispatch Event Member   0x00000003.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        void OnCurrentMinChange();
        
        /// <summary>
        ///    Dispatch Event Member   0x00000004.
        /// </summary>
        [PreserveSig()]
        [DispId(4)]
        void OnClick();
        
        /// <summary>
        ///    Dispatch Event Member   0x00000005.
        /// </summary>
        [PreserveSig()]
        [DispId(5)]
        void OnDblClick();
        
        /// <summary>
        ///    Dispatch Event Member   0x00000006.
        /// </summary>
        [PreserveSig()]
        [DispId(6)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        ///    Dispatch Event Member   0x00000007.
        /// </summary>
        [PreserveSig()]
        [DispId(7)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        ///    Dispatch Event Member   0x00000008.
        /// </summary>
        [PreserveSig()]
        [DispId(8)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        ///    Dispatch Event Member   0x00000009.
        /// </summary>
        [DispId(9)]
        void OnPositionOverMax();
        
        /// <summary>
        ///    Dispatch Event Member   0x0000000A.
        /// </summary>
        [DispId(10)]
        void OnPositionUnderMin();
        
        /// <summary>
        ///    Dispatch Event Member   0x0000000B.
        /// </summary>
        [DispId(11)]
        void OnPositionOverLimit([In()] int LimitIndex);
        
        /// <summary>
        ///    Dispatch Event Member   0x0000000C.
        /// </summary>
        [DispId(12)]
        void OnPositionUnderLimit([In()] int LimitIndex);
        
        /// <summary>
        ///    Dispatch Event Member   0x0000000D.
        /// </summary>
        [DispId(13)]
        void OnNewOPCData([In()] int Index);
        
        /// <summary>
        ///    Dispatch Event Member   0x00000064.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        ///    Dispatch Event Member   0x0000000E.
        /// </summary>
        [PreserveSig()]
        [DispId(14)]
        void OnKeyPress([In()] [Out()] ref short Key);
        
        /// <summary>
        ///    Dispatch Event Member   0x0000000F.
        /// </summary>
        [DispId(15)]
        void OnKeyDown([In()] [Out()] ref short Key, [In()] short Shift);
        
        /// <summary>
        ///    Dispatch Event Member   0x00000010.
        /// </summary>
        [DispId(16)]
        void OnKeyUp([In()] [Out()] ref short Key, [In()] short Shift);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnPositionChangeEventHandler();

    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnCurrentMaxChangeEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnCurrentMinChangeEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnClickEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnDblClickEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnMouseDownEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnMouseMoveEventHandler([In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnPositionOverMaxEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnPositionUnderMinEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnPositionOverLimitEventHandler([In()] int LimitIndex);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnPositionUnderLimitEventHandler([In()] int LimitIndex);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnNewOPCDataEventHandler([In()] int Index);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnKeyDownEventHandler([In()] [Out()] ref short Key, [In()] short Shift);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLedSpiralXEvents_OnKeyUpEventHandler([In()] [Out()] ref short Key, [In()] short Shift);
}

#pragma warning restore 1591
