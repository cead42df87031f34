/*
 * Exposes a native pie-chart ActiveX control to managed code as a COM-imported class whose members
 * have no managed bodies: the runtime routes each call to the COM object created from the class's
 * GUID. Callers build the chart's slice list with the item methods and set its appearance through
 * the properties. They can export images to files or as VARIANT data, and bind values to OPC items
 * addressed by index. Strings cross as BSTRs, colors as 32-bit OLE_COLOR values and untyped data
 * as VARIANTs. Any checking of indexes, ranges or call order happens inside the COM object, not in
 * this wrapper.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;
    
    
    /// <summary>
    /// The Guid is the CLSID the runtime activates when this class is constructed with new, so it
    /// must match the registered control. The ComSourceInterfaces string is a null-separated list
    /// naming the single event interface and ending in a double null. ClassInterfaceType.None means
    /// no class interface is generated, so late-bound callers see only the implemented interfaces.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(38)))]
    [Guid("B7261F64-D336-11D3-85C2-00A0CC3A58C9")]
    [ComSourceInterfaces("iProfessionalLibrary.IiPieChartXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class iPieChartXClass : IiPieChartX, iPieChartX, IiPieChartXEvents_Event {
        
        /// <summary>
        /// Dispatch ID -552 is the standard OLE ID for an about box, so containers that look for
        /// that ID find this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// The title is marshalled as a BSTR and the color as a raw 32-bit OLE_COLOR, so a managed
        /// color must first be converted to an OLE color and cast to uint before it is passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] [ComAliasName("stdole.OLE_COLOR")] uint Color, [In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void RemoveItem([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void ClearList();
        
        /// <summary>
        /// This method uses dispatch ID 48, separate from the read-only ItemCount property at ID 5.
        /// The COM object answers both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int Get__ItemCount();
        
        /// <summary>
        /// Reads one slice back by the same index the setters below take. The marshaller converts
        /// the returned BSTR to a managed string and frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemTitle([In()] int Index);
        
        /// <summary>
        /// The color comes back as the same raw OLE_COLOR bits AddItem accepted, not as a managed
        /// color.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetItemColor([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern double GetItemValue([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void SetItemTitle([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Title);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void SetItemColor([In()] int Index, [In()] [ComAliasName("stdole.OLE_COLOR")] uint Color);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void SetItemValue([In()] int Index, [In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// BeginUpdate, EndUpdate, Lock and Unlock only forward to the control. The wrapper keeps
        /// no count and checks no pairing, so any nesting rule belongs to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void BeginUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void EndUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void Lock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// The file name is forwarded as a BSTR; path handling and any file error are the
        /// control's, and they reach the caller as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive are forwarded unchanged, and the control decides the valid
        /// Compression range. Under COM interop the bool marshals as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// The OPC members sit in their own dispatch ID block starting at 4097, and every per-item
        /// call takes an index into the control's OPC item list. OPCAddItem returns an int produced
        /// by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4097)]
        public virtual extern int OPCAddItem();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4098)]
        public virtual extern int OPCItemCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4099)]
        public virtual extern void OPCRemoveAllItems();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        public virtual extern void OPCItemActivate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4101)]
        public virtual extern void OPCItemDeactivate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        /// Getters and setters for the same OPC setting use adjacent dispatch ID ranges, so a
        /// setter's ID is not the getter's ID plus one. For example, the auto-connect getter is
        /// 4106 while its setter is 4112.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4106)]
        public virtual extern bool GetOPCItemAutoConnect([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4107)]
        public virtual extern int GetOPCItemUpdateRate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4108)]
        public virtual extern void SetOPCItemComputerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4109)]
        public virtual extern void SetOPCItemServerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4110)]
        public virtual extern void SetOPCItemItemName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4111)]
        public virtual extern void SetOPCItemPropertyName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4112)]
        public virtual extern void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4113)]
        public virtual extern void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4114)]
        public virtual extern void OPCItemLoaded([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// MarshalAs Struct on an object return means the image comes back as a VARIANT converted
        /// to a managed object, and the caller must cast it to whatever type the control stores
        /// there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// Saving and loading properties go through file names only. OptionSaveAllProperties
        /// further down is a separate setting the control reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4202)]
        public virtual extern void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4203)]
        public virtual extern void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context is passed as an int handle along with the X and Y position. The
        /// Transparent flag here is a per-call argument, distinct from the Transparent property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        public virtual extern void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        public virtual extern void OPCItemUpdateResume([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        public virtual extern void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// The data VARIANT, the quality short and the timestamp double each come from separate
        /// calls, so reading all three means three round trips to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        public virtual extern short GetOPCItemQuality([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        public virtual extern double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// Value is marshalled as a VARIANT, so any managed value the interop marshaller can
        /// convert to a VARIANT may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        public virtual extern void SetOPCItemData([In()] int Index, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        public virtual extern bool GetOPCItemActive([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        public virtual extern void OPCDeleteItem([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([In()] int Index);
        
        /// <summary>
        /// Like GetBytesJPEG, this returns the encoded image inside a VARIANT, with the Compression
        /// value forwarded as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In()] int Compression);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        public virtual extern void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is marshalled in and out. The caller's short goes to the control, and the value
        /// the control writes replaces it when the call returns, alongside the data VARIANT
        /// returned as the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Scalar and offset are plain doubles kept per OPC item. How they are applied to item data
        /// is decided by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In()] int Index, [In()] double Value);

        /// <summary>
        /// Properties are extern too: each accessor carries InternalCall and is dispatched by the
        /// ID on the property, so the getter and setter share one ID.
        /// </summary>
        [DispId(1)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        public virtual extern bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// No setter is declared, so managed code cannot assign the count.
        /// </summary>
        [DispId(5)]
        public virtual extern int ItemCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        public virtual extern int OuterMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern int StartDegrees { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Fonts cross as stdole.IFontDisp, so a managed font must be converted to an OLE font
        /// object before assignment.
        /// </summary>
        [DispId(8)]
        public virtual extern stdole.IFontDisp LegendFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern int LegendMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// With no MarshalAs attribute, this string uses the COM default of a BSTR.
        /// </summary>
        [DispId(10)]
        public virtual extern string TitleText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern int TitleMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern stdole.IFontDisp TitleFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum is marshalled as its underlying integer, so values outside the declared members
        /// reach the control unchecked.
        /// </summary>
        [DispId(13)]
        public virtual extern iProfessionalLibrary.TxiTitleHorizontalAlignment TitleHorizontalAlignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern bool LegendShowValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern bool LegendShowPercent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern int LegendValuePrecision { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern int LegendValueMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern int LegendPercentPrecision { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern int LegendPercentMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Like the item colors, this is a raw 32-bit OLE_COLOR value, though it carries no
        /// ComAliasName.
        /// </summary>
        [DispId(20)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(25)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only handle, reported by the control as a 32-bit int.
        /// </summary>
        [DispId(26)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(30)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(31)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The legend and title font colors are set apart from the IFontDisp fonts, as raw
        /// OLE_COLOR values.
        /// </summary>
        [DispId(42)]
        public virtual extern uint LegendFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(44)]
        public virtual extern uint TitleFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Dispatch IDs 4205 and 4206 continue the 4200 block shared with the pointer, byte export
        /// and property file methods.
        /// </summary>
        [DispId(4205)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4206)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
