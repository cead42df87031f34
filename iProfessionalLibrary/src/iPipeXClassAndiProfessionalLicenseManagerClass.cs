namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The GUID is the CLSID the runtime uses to create the COM object, so it has to match the
    /// registered class exactly. The cast zero is ClassInterfaceType.None, so no class interface is
    /// generated and members are reached through the implemented interfaces. TypeLibType 38
    /// combines the FCanCreate, FLicensed and FControl flags.
    /// </summary>
    [GuidAttribute("F2B8A8BB-B434-4903-B6FB-7E84E0C54C4F")]
    [ClassInterfaceAttribute(((short)(0)))]
    [ComSourceInterfacesAttribute("iProfessionalLibrary.IiPipeXEvents\0\0")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(38)))]
    public class iPipeXClass : IiPipeX, iPipeX, IiPipeXEvents_Event {
        
        /// <summary>
        /// COM dispatch finds each member by its DispId, so changing or reusing a number would call
        /// a different member. The numbers are not contiguous: 48 is absent, and later members jump
        /// to 4124.
        /// </summary>
        [DispIdAttribute(11)]
        public extern virtual void Lock();

        [DispIdAttribute(12)]
        public extern virtual void Unlock();

        [DispIdAttribute(13)]
        public extern virtual void RepaintAll();

        [DispIdAttribute(14)]
        public extern virtual void SaveImageToMetaFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispIdAttribute(21)]
        public extern virtual int OPCAddItem();

        [DispIdAttribute(22)]
        public extern virtual int OPCItemCount();

        [DispIdAttribute(23)]
        public extern virtual void OPCRemoveAllItems();

        [DispIdAttribute(24)]
        public extern virtual void OPCItemActivate([InAttribute()] int Index);

        [DispIdAttribute(25)]
        public extern virtual void OPCItemDeactivate([InAttribute()] int Index);

        [DispIdAttribute(26)]
        public extern virtual void OPCItemUpdateResume([InAttribute()] int Index);

        [DispIdAttribute(27)]
        public extern virtual void OPCItemUpdateSuspend([InAttribute()] int Index);

        [DispIdAttribute(28)]
        public extern virtual void OPCItemLoaded([InAttribute()] int Index);

        [DispIdAttribute(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemComputerName([InAttribute()] int Index);

        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemServerName([InAttribute()] int Index);

        [DispIdAttribute(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemItemName([InAttribute()] int Index);

        [DispIdAttribute(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemPropertyName([InAttribute()] int Index);

        [DispIdAttribute(33)]
        public extern virtual bool GetOPCItemAutoConnect([InAttribute()] int Index);

        [DispIdAttribute(34)]
        public extern virtual int GetOPCItemUpdateRate([InAttribute()] int Index);

        [DispIdAttribute(35)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetOPCItemData([InAttribute()] int Index);

        [DispIdAttribute(36)]
        public extern virtual ushort GetOPCItemQuality([InAttribute()] int Index);

        [DispIdAttribute(37)]
        public extern virtual DateTime GetOPCItemTimeStamp([InAttribute()] int Index);

        [DispIdAttribute(38)]
        public extern virtual void SetOPCItemData([InAttribute()] int Index, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Value);

        [DispIdAttribute(39)]
        public extern virtual void SetOPCItemComputerName([InAttribute()] int Index, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispIdAttribute(40)]
        public extern virtual void SetOPCItemServerName([InAttribute()] int Index, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispIdAttribute(41)]
        public extern virtual void SetOPCItemItemName([InAttribute()] int Index, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispIdAttribute(42)]
        public extern virtual void SetOPCItemPropertyName([InAttribute()] int Index, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispIdAttribute(43)]
        public extern virtual void SetOPCItemAutoConnect([InAttribute()] int Index, [InAttribute()] bool Value);

        [DispIdAttribute(44)]
        public extern virtual void SetOPCItemUpdateRate([InAttribute()] int Index, [InAttribute()] int Value);

        [DispIdAttribute(45)]
        public extern virtual void SaveImageToJPEG([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName, [InAttribute()] int Compression, [InAttribute()] bool Progressive);

        /// <summary>
        /// The encoded image comes back as a VARIANT object rather than a typed array, so callers
        /// have to cast the result.
        /// </summary>
        [DispIdAttribute(46)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetBytesJPEG([InAttribute()] int Compression, [InAttribute()] bool Progressive);

        /// <summary>
        /// DC is a 32-bit unsigned value, so any device-context handle passed from managed code has
        /// to fit in 32 bits.
        /// </summary>
        [DispIdAttribute(47)]
        public extern virtual void iPaintToDC([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool Transparent, [InAttribute()] uint DC);

        [DispIdAttribute(49)]
        public extern virtual void BeginUpdate();

        [DispIdAttribute(50)]
        public extern virtual void EndUpdate();

        [DispIdAttribute(51)]
        public extern virtual void SaveImageToBitmap([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispIdAttribute(52)]
        public extern virtual void SavePropertiesToFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispIdAttribute(53)]
        public extern virtual void LoadPropertiesFromFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX identifier, which containers use to show a
        /// control's About dialog.
        /// </summary>
        [DispIdAttribute(-552)]
        public extern virtual void AboutBox();

        [DispIdAttribute(81)]
        public extern virtual void ShowPropertyEditor();

        [DispIdAttribute(85)]
        public extern virtual int GetObjectPointer();

        [DispIdAttribute(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetOPCItemGroupName([InAttribute()] int Index);

        [DispIdAttribute(4125)]
        public extern virtual void SetOPCItemGroupName([InAttribute()] int Index, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispIdAttribute(4126)]
        public extern virtual void OPCDeleteItem([InAttribute()] int Index);

        [DispIdAttribute(4127)]
        public extern virtual void OPCItemActivateSuspend([InAttribute()] int Index);

        [DispIdAttribute(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetBytesPNG([InAttribute()] int Compression);

        [DispIdAttribute(4129)]
        public extern virtual void SaveImageToPNG([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName, [InAttribute()] int Compression);

        /// <summary>
        /// Quality is passed by reference and written by the COM call. Read as a short, a quality
        /// above 32767 shows as negative, unlike the ushort returned by GetOPCItemQuality.
        /// </summary>
        [DispIdAttribute(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetOPCItemDataNow([InAttribute()] int Index, [InAttribute()] [OutAttribute()] ref short Quality);

        [DispIdAttribute(4131)]
        public extern virtual bool GetOPCItemUpdateSuspended([InAttribute()] int Index);

        [DispIdAttribute(4132)]
        public extern virtual double GetOPCItemScalar([InAttribute()] int Index);

        [DispIdAttribute(4133)]
        public extern virtual double GetOPCItemOffset([InAttribute()] int Index);

        [DispIdAttribute(4134)]
        public extern virtual void SetOPCItemScalar([InAttribute()] int Index, [InAttribute()] double Value);

        [DispIdAttribute(4135)]
        public extern virtual void SetOPCItemOffset([InAttribute()] int Index, [InAttribute()] double Value);
    }
    
    /// <summary>
    /// A second imported class with its own CLSID. TypeLibType 2 is FCanCreate alone, so unlike
    /// iPipeXClass it is not flagged as licensed or as a control, and it declares no event source.
    /// </summary>
    [GuidAttribute("CC40DC1B-A99F-440A-8FA9-04886AE46B6E")]
    [ClassInterfaceAttribute(((short)(0)))]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(2)))]
    public class iProfessionalLicenseManagerClass : IiProfessionalLicenseManager, iProfessionalLicenseManager {
        
        /// <summary>
        /// Returns nothing, so no result shows whether the license was accepted. A failing HRESULT
        /// from the COM object surfaces as an exception from the interop layer.
        /// </summary>
        [DispIdAttribute(1)]
        public extern virtual void AddLicenseString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string TypeString, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LicenseString);
    }
}
