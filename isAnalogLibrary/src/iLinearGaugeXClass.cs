/*
 * Declares a managed proxy for a COM control class, so .NET code can create the control and call
 * into it. None of its members has a managed body: every method and property is extern with
 * InternalCall, so the runtime forwards each call through the COM interfaces the class implements.
 * Several families of members are addressed by an int Index and come as Get/Set pairs: limits,
 * pointers and OPC items. Their counts are read-only properties. Colors cross as OLE_COLOR values
 * carried in a uint, strings as BSTR and variants as object. The class holds no fields, so pairs
 * such as BeginUpdate/EndUpdate or Lock/Unlock are not tracked or enforced on the managed side. A
 * failing HRESULT from any call surfaces as a .NET exception.
 */
namespace isAnalogLibrary {
    using System.Runtime.InteropServices;
    using stdole;
    using System;
    
    
    /// <summary>
    /// ComImport with this Guid makes `new iLinearGaugeXClass()` ask COM to create the object
    /// registered under that CLSID; if nothing is registered, creation fails with a COMException.
    /// The TypeLibType flags mark the class as creatable, licensed and a control, so creation may
    /// also depend on a license being available at run time. ClassInterfaceType.None means no class
    /// interface is generated and callers reach members through IiLinearGaugeX and iLinearGaugeX.
    /// The ComSourceInterfaces string is a null-separated list ended by two nulls. Its single name
    /// has to stay fully qualified for event hookup to find IiLinearGaugeXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C5412DE7-2E2F-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("isAnalogLibrary.IiLinearGaugeXEvents\0\0")]
    public class iLinearGaugeXClass : IiLinearGaugeX, iLinearGaugeX {
        /// <summary>
        /// Método DispId 43 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetMinMax();
        
        /// <summary>
        /// Método DispId -552 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Método DispId 52 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// Método DispId 53 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPositionNoEvent([System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Método DispId 55 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// Método DispId 56 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// Método DispId 57 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Método DispId 66 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddLimit([System.Runtime.InteropServices.InAttribute()] int PointerSize, [System.Runtime.InteropServices.InAttribute()] int PointerMargin, [System.Runtime.InteropServices.InAttribute()] bool DrawScaleSide, [System.Runtime.InteropServices.InAttribute()] double UpperValue, [System.Runtime.InteropServices.InAttribute()] double LowerValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        
        /// <summary>
        /// Método DispId 67 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLimit([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 68 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllLimits();
        
        /// <summary>
        /// Método DispId 70 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetLimitUpperValue([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 71 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetLimitLowerValue([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 72 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLimitPointerSize([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 73 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLimitPointerMargin([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 74 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitUpperPointerColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 75 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitLowerPointerColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 76 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetLimitShowUpperPointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 77 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetLimitShowLowerPointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 78 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetLimitDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 79 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitUpperValue([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Método DispId 81 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitLowerValue([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Método DispId 82 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitPointerSize([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Método DispId 83 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitPointerMargin([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Método DispId 84 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitUpperPointerColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        /// <summary>
        /// Método DispId 85 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitLowerPointerColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        /// <summary>
        /// Método DispId 86 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitShowUpperPointer([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 87 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitShowLowerPointer([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 88 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLimitDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 89 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Lock();
        
        /// <summary>
        /// Método DispId 90 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// Método DispId 93 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Método DispId 94 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Método DispId 95 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// Método DispId 4097 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        /// Método DispId 4098 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// Método DispId 4099 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Método DispId 4100 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4101 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4102 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4103 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4104 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4105 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4106 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4107 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4108 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Método DispId 4109 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Método DispId 4110 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Método DispId 4111 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Método DispId 4112 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 4113 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Método DispId 4114 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 97 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddPointer();
        
        /// <summary>
        /// Método DispId 98 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllPointers();
        
        /// <summary>
        /// Método DispId 99 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeletePointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 101 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetPointersPosition([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 102 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPointersSize([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 103 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPointersColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 104 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetPointersOffSet([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 105 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern TxiLinearGaugePointerStyle GetPointersStyle([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 106 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersPosition([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Método DispId 107 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersSize([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Método DispId 108 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Método DispId 109 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersOffSet([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Método DispId 110 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersStyle([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] TxiLinearGaugePointerStyle Value);
        
        /// <summary>
        /// Método DispId 4200 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// Método DispId 4201 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// Método DispId 4202 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Método DispId 4203 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Método DispId 4300 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// Método DispId 4115 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4116 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4117 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4118 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4119 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4120 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Método DispId 4121 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 117 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersVisible([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 118 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersVisible([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 4124 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4125 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Método DispId 4126 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4127 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4128 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Método DispId 4129 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Método DispId 4130 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        /// <summary>
        /// Método DispId 4131 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 121 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersUserCanMove([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 122 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersUserCanMove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 125 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersEnabled([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 126 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPointersDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 127 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersStyle3D([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 128 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 129 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersUseDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 130 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersEnabled([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 131 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        /// <summary>
        /// Método DispId 132 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersStyle3D([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 133 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 134 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersUseDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 123 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersPositionNoEvent([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Método DispId 139 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPointersFocused([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 140 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPointersFocused([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Método DispId 4132 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4133 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Método DispId 4134 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Método DispId 4135 de la interfaz COM  .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        /// <summary>
        /// The property block starts here. Each accessor is extern like the methods above, so every
        /// read calls the control's getter and every assignment calls its setter, with nothing
        /// cached in managed memory. TickLabelMargin is a plain int with no range check in this
        /// class, so any value, negative included, is passed to the control unchanged.
        /// </summary>
        [DispId(40)] public virtual extern int TickLabelMargin { get; set; }
        /// <summary>
        /// Typed as stdole.IFontDisp, a COM font object rather than System.Drawing.Font. A .NET
        /// font has to be converted to an IFontDisp before it can be assigned, and a read hands
        /// back a runtime-callable wrapper around the control's font object rather than a managed
        /// copy.
        /// </summary>
        [DispId(41)] public virtual extern stdole.IFontDisp TickLabelFont { get; set; }
        /// <summary>
        /// An int, separate from PrecisionStyle (DispId 54, typed TxiPrecisionStyle). Setting one
        /// does not touch the other on the managed side. DispIds 40, 41 and 42 run consecutively
        /// here, while 43, between them and CurrentMax, belongs to the ResetMinMax method.
        /// </summary>
        [DispId(42)] public virtual extern int TickLabelPrecision { get; set; }
        /// <summary>
        /// CurrentMax and CurrentMin are both read-write doubles with DispIds 44 and 45, directly
        /// after ResetMinMax's 43. No managed code compares them, so a caller can assign either one
        /// without reference to the other.
        /// </summary>
        [DispId(44)] public virtual extern double CurrentMax { get; set; }
        /// <summary>
        /// Setting this pair takes two separate COM calls, and the control sees each value as it
        /// arrives. For example, with an old pair of 0 and 5, assigning CurrentMin = 10 and then
        /// CurrentMax = 20 passes through an intermediate state of minimum 10 and maximum 5.
        /// </summary>
        [DispId(45)] public virtual extern double CurrentMin { get; set; }
        /// <summary>
        /// A read-write double sitting between CurrentMin and Position in DispId order. The class
        /// does no arithmetic of its own, so any relation between this value and Position,
        /// PositionMin or PositionMax is worked out inside the control.
        /// </summary>
        [DispId(46)] public virtual extern double PositionPercent { get; set; }
        /// <summary>
        /// Assigning Position goes through this property's setter (DispId 47). SetPositionNoEvent
        /// (DispId 53) is a separate method that also takes a double. The per-pointer
        /// SetPointersPosition and SetPointersPositionNoEvent take an Index as well. Events raised
        /// by the control reach .NET only through the IiLinearGaugeXEvents source interface named
        /// on the class.
        /// </summary>
        [DispId(47)] public virtual extern double Position { get; set; }
        /// <summary>
        /// DispId 1 appears here out of numeric order. Declaration order inside this class has no
        /// effect on the numbers. The DispId attribute carries the dispatch identifier, which must
        /// keep matching the control's own numbering for callers that bind by DispId, so members
        /// may be moved but their numbers must not change.
        /// </summary>
        [DispId(1)] public virtual extern int EndsMargin { get; set; }
        /// <summary>
        /// PositionMax and PositionMin are independent setters with no managed check that the
        /// minimum stays below the maximum. When moving a range upward, say from 0–100 to 200–300,
        /// setting PositionMin first would briefly send 200 against a maximum of 100. Setting
        /// PositionMax first keeps the pair ordered at every step.
        /// </summary>
        [DispId(48)] public virtual extern double PositionMax { get; set; }
        /// <summary>
        /// When moving a range downward, say from 200–300 to 0–100, the safe order reverses: assign
        /// PositionMin first, then PositionMax, so the pair never inverts between the two calls.
        /// What the control does with an inverted pair is up to the control.
        /// </summary>
        [DispId(49)] public virtual extern double PositionMin { get; set; }
        /// <summary>
        /// An OLE_COLOR carried as a raw uint, so System.Drawing.Color values need conversion.
        /// ColorTranslator.ToOle returns an int and must be cast. For example, ToOle(Color.Red) is
        /// 255 and is stored as 255u. DispId 80 lies numerically between SetLimitUpperValue (79)
        /// and SetLimitLowerValue (81), away from the other tick-label numbers.
        /// </summary>
        [DispId(80)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickLabelFontColor { get; set; }
        /// <summary>
        /// Typed as stdole.IPictureDisp, a COM picture object. A System.Drawing.Image must be
        /// converted into an IPictureDisp before assignment, and reading the property returns a
        /// wrapper around the control's picture object, not a managed image.
        /// </summary>
        [DispId(51)] public virtual extern stdole.IPictureDisp BackGroundPicture { get; set; }
        /// <summary>
        /// This is the first of the bool properties here. Without a MarshalAs override, COM interop
        /// carries bool as VARIANT_BOOL, so true reaches the control as -1 and false as 0. This
        /// flag shares the MinMax prefix with MinMaxUserCanMove (59) and MinMaxStyle3D (135), but
        /// each is set by its own call.
        /// </summary>
        [DispId(58)] public virtual extern bool MinMaxFixed { get; set; }
        /// <summary>
        /// A read-write bool with DispId 59, directly after MinMaxFixed. No managed code links the
        /// two flags, so setting one leaves the other exactly as the control last held it.
        /// </summary>
        [DispId(59)] public virtual extern bool MinMaxUserCanMove { get; set; }
        /// <summary>
        /// A read-write bool. Nothing on the managed side transforms Position, PositionMin,
        /// PositionMax or any Index-based value when it changes; every such value is passed to the
        /// control unchanged either way.
        /// </summary>
        [DispId(60)] public virtual extern bool ReverseScale { get; set; }
        /// <summary>
        /// This property is distinct from the Transparent parameter of iPaintToDC. The property is
        /// stored in the control through its setter, while the iPaintToDC argument is passed with
        /// each paint call. Setting one does not change the other.
        /// </summary>
        [DispId(61)] public virtual extern bool Transparent { get; set; }
        /// <summary>
        /// Typed as isAnalogLibrary.TxiPrecisionStyle, so callers pass a value of that type rather
        /// than a raw number. It has DispId 54 and sits beside the int TickLabelPrecision (42).
        /// </summary>
        [DispId(54)] public virtual extern isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        /// <summary>
        /// Orientation has DispId 2 and is typed TxiOrientation. OrientationTickMarks, with DispId
        /// 3, uses a different type, TxiOrientationSide, so values of one cannot be assigned to the
        /// other without a cast.
        /// </summary>
        [DispId(2)] public virtual extern isAnalogLibrary.TxiOrientation Orientation { get; set; }
        /// <summary>
        /// AutoScaleDesiredTicks (62) and AutoScaleMaxTicks (63) are separate int setters with no
        /// managed check between them. A desired count of 12 with a maximum of 10 is sent exactly
        /// as given, and how the control reconciles the two is its own affair.
        /// </summary>
        [DispId(62)] public virtual extern int AutoScaleDesiredTicks { get; set; }
        /// <summary>
        /// A plain int with DispId 63. Like every int property here, it carries no range check in
        /// this class, so zero or negative values are forwarded unchanged.
        /// </summary>
        [DispId(63)] public virtual extern int AutoScaleMaxTicks { get; set; }
        /// <summary>
        /// A read-write bool. It sits in the AutoScale group of DispIds 62–65, next to
        /// TickMajorCount and TickMinorCount, which remain separately settable ints.
        /// </summary>
        [DispId(64)] public virtual extern bool AutoScaleEnabled { get; set; }
        /// <summary>
        /// Typed as isAnalogLibrary.TxiAutoScaleStyle, DispId 65, which closes the AutoScale group.
        /// Values outside the type's named members can still be cast and passed, since this class
        /// checks nothing.
        /// </summary>
        [DispId(65)] public virtual extern isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        /// <summary>
        /// This property is read-only and has no setter in this class. The members that take a
        /// limit Index are AddLimit, RemoveLimit, RemoveAllLimits and the GetLimit.../SetLimit...
        /// methods. None of them compares Index with this count before the call, so an out-of-range
        /// Index is forwarded, and any failure HRESULT it causes surfaces as an exception.
        /// </summary>
        [DispId(69)] public virtual extern int LimitCount { get; }
        /// <summary>
        /// A read-write int, separate from the bool AutoFrameRate (DispId 4206). Both are stored by
        /// their own setters, and nothing here makes one depend on the other.
        /// </summary>
        [DispId(91)] public virtual extern int UpdateFrameRate { get; set; }
        /// <summary>
        /// A read-write bool, DispId 50. It is independent of the per-pointer
        /// GetPointersVisible/SetPointersVisible pair, which take an Index and address one pointer
        /// at a time.
        /// </summary>
        [DispId(50)] public virtual extern bool Visible { get; set; }
        /// <summary>
        /// This property is read-only and typed int, like the result of GetObjectPointer. It comes
        /// back as a plain number, so the runtime attaches no handle lifetime tracking to it and
        /// the caller owns nothing by reading it.
        /// </summary>
        [DispId(92)] public virtual extern int ComponentHandle { get; }
        /// <summary>
        /// A read-write bool, DispId 96. It is stored by a single setter call, and nothing in this
        /// class reacts to it.
        /// </summary>
        [DispId(96)] public virtual extern bool CachedDrawing { get; set; }
        /// <summary>
        /// This property is read-only. The shown members that add or remove pointers are
        /// AddPointer, which takes no arguments and returns an int, DeletePointer(Index) and
        /// RemoveAllPointers. Each per-pointer Get/Set method takes an Index that this class never
        /// checks against this count.
        /// </summary>
        [DispId(100)] public virtual extern int PointerCount { get; }
        /// <summary>
        /// Typed as TxiOrientationSide, DispId 3. It is separate from Orientation (DispId 2,
        /// TxiOrientation), so changing one leaves the other as it was.
        /// </summary>
        [DispId(3)] public virtual extern isAnalogLibrary.TxiOrientationSide OrientationTickMarks { get; set; }
        /// <summary>
        /// A read-write bool with DispId 4205, in the same 4200 range as SavePropertiesToFile
        /// (4202) and LoadPropertiesFromFile (4203). Those methods take only a BSTR file name, so
        /// this property is the only shown input with a related number.
        /// </summary>
        [DispId(4205)] public virtual extern bool OptionSaveAllProperties { get; set; }
        /// <summary>
        /// A read-write bool with DispId 4206, the highest number in this class. It is set
        /// independently of the int UpdateFrameRate (DispId 91).
        /// </summary>
        [DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        /// <summary>
        /// A control-wide bool, DispId 111. It is separate from the per-pointer
        /// GetPointersEnabled/SetPointersEnabled pair (125/130), which addresses one pointer by
        /// Index.
        /// </summary>
        [DispId(111)] public virtual extern bool Enabled { get; set; }
        /// <summary>
        /// Width and Height are read-write ints with DispIds 112 and 113. No managed check rejects
        /// zero or negative sizes, so the control receives them as given.
        /// </summary>
        [DispId(112)] public virtual extern int Width { get; set; }
        /// <summary>
        /// Setting Width and then Height takes two COM calls. Between them, the control holds the
        /// new width together with the old height.
        /// </summary>
        [DispId(113)] public virtual extern int Height { get; set; }
        /// <summary>
        /// A read-write bool, DispId 114. It sits beside OffsetX and OffsetY (115, 116), which
        /// remain separately settable ints.
        /// </summary>
        [DispId(114)] public virtual extern bool AutoCenter { get; set; }
        /// <summary>
        /// OffsetX and OffsetY are plain ints that may be negative. Each is written by its own
        /// call, so moving both axes means two separate calls.
        /// </summary>
        [DispId(115)] public virtual extern int OffsetX { get; set; }
        /// <summary>
        /// A read-write int, DispId 116, the pair of OffsetX. It has no range check in this class.
        /// </summary>
        [DispId(116)] public virtual extern int OffsetY { get; set; }
        /// <summary>
        /// PixelsMin and PixelsMax are read-only ints with DispIds 119 and 120. Nothing here can
        /// assign them; each read fetches the current value from the control.
        /// </summary>
        [DispId(119)] public virtual extern int PixelsMin { get; }
        /// <summary>
        /// A read-only int, DispId 120. Each access is a new COM call, so two reads in a row can
        /// differ if the control changed in between.
        /// </summary>
        [DispId(120)] public virtual extern int PixelsMax { get; }
        /// <summary>
        /// A control-wide bool with DispId 135, which sits after the per-pointer setters 130–134.
        /// It is distinct from the per-pointer Style3D pair (GetPointersStyle3D 127,
        /// SetPointersStyle3D 132).
        /// </summary>
        [DispId(135)] public virtual extern bool MinMaxStyle3D { get; set; }
        /// <summary>
        /// A read-write bool, DispId 124. The per-pointer focus flags are reached separately,
        /// through GetPointersFocused and SetPointersFocused (139, 140), by Index.
        /// </summary>
        [DispId(124)] public virtual extern bool AllowFocus { get; set; }
        /// <summary>
        /// KeyArrowStepSize (136) and KeyPageStepSize (137) are doubles with no managed check on
        /// sign or size. A value of 0 or a negative step is passed to the control as is.
        /// </summary>
        [DispId(136)] public virtual extern double KeyArrowStepSize { get; set; }
        /// <summary>
        /// A read-write double, DispId 137. It is independent of KeyArrowStepSize and
        /// MouseWheelStepSize, each of which has its own setter.
        /// </summary>
        [DispId(137)] public virtual extern double KeyPageStepSize { get; set; }
        /// <summary>
        /// A control-wide OLE_COLOR in a uint, DispId 4, separate from the per-pointer
        /// GetPointersColor/SetPointersColor pair, which takes an Index. A system color converts
        /// with the high bit set. For example, ColorTranslator.ToOle(SystemColors.Control) is
        /// 0x8000000F, the int -2147483633, which casts unchecked to the uint 2147483663 but throws
        /// OverflowException in a checked context.
        /// </summary>
        [DispId(4)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PointerColor { get; set; }
        /// <summary>
        /// A read-write double with DispId 138, numerically after the two key step sizes. It is
        /// stored by its own setter.
        /// </summary>
        [DispId(138)] public virtual extern double MouseWheelStepSize { get; set; }
        /// <summary>
        /// PointerOffSet, PointerSize and PointerStyle (DispIds 5–7) have no Index. They are
        /// separate from GetPointersOffSet, GetPointersSize and GetPointersStyle and their setters,
        /// which select a pointer by Index.
        /// </summary>
        [DispId(5)] public virtual extern int PointerOffSet { get; set; }
        /// <summary>
        /// A plain int, DispId 6, with no range check here. AddLimit and the SetLimitPointerSize
        /// method take their own PointerSize-style ints per limit, which are independent of this
        /// value.
        /// </summary>
        [DispId(6)] public virtual extern int PointerSize { get; set; }
        /// <summary>
        /// Typed as isAnalogLibrary.TxiLinearGaugePointerStyle. It is the same type that
        /// GetPointersStyle returns and SetPointersStyle takes for a single pointer.
        /// </summary>
        [DispId(7)] public virtual extern isAnalogLibrary.TxiLinearGaugePointerStyle PointerStyle { get; set; }
        /// <summary>
        /// A read-write bool, DispId 8. It sits among the tick settings but is written by its own
        /// setter alone.
        /// </summary>
        [DispId(8)] public virtual extern bool ShowTicksAxis { get; set; }
        /// <summary>
        /// TickMajorStyle and TickMinorStyle use TxiBevelStyle, the same type as BorderStyle
        /// (DispId 22), so a value from one can be assigned to the others directly.
        /// </summary>
        [DispId(9)] public virtual extern isAnalogLibrary.TxiBevelStyle TickMajorStyle { get; set; }
        /// <summary>
        /// A read-write TxiBevelStyle, DispId 10. It is set independently of TickMajorStyle, so the
        /// two may hold different values.
        /// </summary>
        [DispId(10)] public virtual extern isAnalogLibrary.TxiBevelStyle TickMinorStyle { get; set; }
        /// <summary>
        /// SectionColor1 through SectionColor5 are five OLE_COLOR uints with DispIds 11–15.
        /// SectionEnd1 through SectionEnd4, DispIds 17–20, number four. All nine are plain settable
        /// values with no managed link to SectionCount.
        /// </summary>
        [DispId(11)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor1 { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 12. Like the other section colors, it is written even
        /// when SectionCount is lower, since no managed check compares the two.
        /// </summary>
        [DispId(12)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor2 { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 13. It takes the same cast from ColorTranslator.ToOle as
        /// the other color properties.
        /// </summary>
        [DispId(13)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor3 { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 14. It is written by its own call and nothing here links
        /// it to the other section colors.
        /// </summary>
        [DispId(14)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor4 { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 15, the last of the five section colors. No fifth
        /// SectionEnd property follows it.
        /// </summary>
        [DispId(15)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor5 { get; set; }
        /// <summary>
        /// A read-write int with no range check in this class. A value of 0, a negative value or
        /// one above five is passed to the control as is, and the section colors and ends are not
        /// adjusted on the managed side.
        /// </summary>
        [DispId(16)] public virtual extern int SectionCount { get; set; }
        /// <summary>
        /// SectionEnd1 through SectionEnd4 are separate double setters with no ordering check.
        /// Assigning 80 to SectionEnd1 while SectionEnd2 still holds 50 passes through an
        /// out-of-order state until SectionEnd2 is updated.
        /// </summary>
        [DispId(17)] public virtual extern double SectionEnd1 { get; set; }
        /// <summary>
        /// A read-write double, DispId 18. When moving several ends upward, writing the
        /// higher-numbered ends first avoids passing through an out-of-order state.
        /// </summary>
        [DispId(18)] public virtual extern double SectionEnd2 { get; set; }
        /// <summary>
        /// A read-write double, DispId 19. It is written by its own COM call, independently of its
        /// neighbors.
        /// </summary>
        [DispId(19)] public virtual extern double SectionEnd3 { get; set; }
        /// <summary>
        /// A read-write double, DispId 20, the last section end.
        /// </summary>
        [DispId(20)] public virtual extern double SectionEnd4 { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 21. It is separate from the Transparent flag and from
        /// BackGroundPicture, each of which has its own setter.
        /// </summary>
        [DispId(21)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColor { get; set; }
        /// <summary>
        /// A TxiBevelStyle, DispId 22. It shares its type with TickMajorStyle and TickMinorStyle
        /// but is stored independently of them.
        /// </summary>
        [DispId(22)] public virtual extern isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        /// <summary>
        /// ShowMaxPointer and ShowMinPointer are control-wide bools with DispIds 23 and 24. They
        /// are distinct from the per-limit GetLimitShowUpperPointer/SetLimitShowUpperPointer and
        /// Lower pairs, which take an Index.
        /// </summary>
        [DispId(23)] public virtual extern bool ShowMaxPointer { get; set; }
        /// <summary>
        /// A read-write bool, DispId 24. It is written on its own, so hiding both min and max
        /// markers takes two calls.
        /// </summary>
        [DispId(24)] public virtual extern bool ShowMinPointer { get; set; }
        /// <summary>
        /// MinMaxPointerSize and MinMaxPointerMargin are control-wide ints with DispIds 25 and 26.
        /// Each limit has its own size and margin instead, given to AddLimit or changed through
        /// SetLimitPointerSize and SetLimitPointerMargin by Index.
        /// </summary>
        [DispId(25)] public virtual extern int MinMaxPointerSize { get; set; }
        /// <summary>
        /// A plain int, DispId 26, with no range check in this class. Negative margins reach the
        /// control unchanged.
        /// </summary>
        [DispId(26)] public virtual extern int MinMaxPointerMargin { get; set; }
        /// <summary>
        /// MaxPointerColor and MinPointerColor are OLE_COLOR uints with DispIds 27 and 28. They are
        /// separate from the per-limit upper and lower pointer colors that take an Index.
        /// </summary>
        [DispId(27)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MaxPointerColor { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 28. It is converted from a System.Drawing.Color the same
        /// way as MaxPointerColor.
        /// </summary>
        [DispId(28)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MinPointerColor { get; set; }
        /// <summary>
        /// ShowTicksMajor, ShowTicksMinor and ShowTickLabels are bools with DispIds 29–31. Each is
        /// set by its own call, independently of ShowTicksAxis (DispId 8).
        /// </summary>
        [DispId(29)] public virtual extern bool ShowTicksMajor { get; set; }
        /// <summary>
        /// A read-write bool, DispId 30. It is independent of TickMinorCount, which keeps its value
        /// whatever this flag holds.
        /// </summary>
        [DispId(30)] public virtual extern bool ShowTicksMinor { get; set; }
        /// <summary>
        /// A read-write bool, DispId 31. It is separate from the other tick-label settings,
        /// TickLabelMargin, TickLabelFont, TickLabelPrecision and TickLabelFontColor.
        /// </summary>
        [DispId(31)] public virtual extern bool ShowTickLabels { get; set; }
        /// <summary>
        /// A plain int, DispId 32, with no range check here. It is settable alongside the AutoScale
        /// properties, and this class does nothing to keep the two consistent.
        /// </summary>
        [DispId(32)] public virtual extern int TickMajorCount { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 33. It is paired by name with TickMinorColor (37), but
        /// the two are written separately.
        /// </summary>
        [DispId(33)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMajorColor { get; set; }
        /// <summary>
        /// A plain int, DispId 34. TickMajorLength and TickMinorLength (38) are independent, so a
        /// minor tick may be set longer than a major one without any managed objection.
        /// </summary>
        [DispId(34)] public virtual extern int TickMajorLength { get; set; }
        /// <summary>
        /// Typed as isAnalogLibrary.TxiTickMinorAlignment, DispId 35. It is the only member here
        /// with that type.
        /// </summary>
        [DispId(35)] public virtual extern isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        /// <summary>
        /// A plain int, DispId 36, with no range check. Zero or negative counts are sent to the
        /// control unchanged.
        /// </summary>
        [DispId(36)] public virtual extern int TickMinorCount { get; set; }
        /// <summary>
        /// An OLE_COLOR in a uint, DispId 37. It needs the same int-to-uint cast from
        /// ColorTranslator.ToOle as the other color properties.
        /// </summary>
        [DispId(37)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMinorColor { get; set; }
        /// <summary>
        /// A plain int, DispId 38. It is set independently of TickMajorLength.
        /// </summary>
        [DispId(38)] public virtual extern int TickMinorLength { get; set; }
        /// <summary>
        /// A plain int with DispId 39, the last of the low-numbered appearance properties that run
        /// from 1 to 39. Like the others, it is forwarded to the control as given, with no managed
        /// validation.
        /// </summary>
        [DispId(39)] public virtual extern int TickMargin { get; set; }
    }
}
