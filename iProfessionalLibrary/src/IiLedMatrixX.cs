/*
 * Declares the managed view of a COM LED-matrix control. It has three parts: an outgoing event
 * dispinterface, one delegate per event, and the incoming interface used to drive the control.
 * Nothing here has a body, because the runtime's COM interop layer supplies every member. Calls on
 * IiLedMatrixX become COM calls on the control object, and calls the control makes on an
 * IiLedMatrixXEvents sink come back into managed code. Control flows in through IiLedMatrixX (grid
 * layout, per-cell state, OPC item bindings, image export) and back out through the events (mouse,
 * keyboard, per-cell actions, OPC data arrival). The GUIDs and DispIds must match the ones the
 * control publishes, or interface queries and dispatch calls will not bind.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// This is the event interface the control calls into. It is declared InterfaceIsIDispatch, so
    /// each call arrives through IDispatch::Invoke and is routed by its DispId, not by member
    /// order. The DispIds are what must match, and they are not sequential: OnBeforeNewOPCData uses
    /// 0x64. TypeLibType 4096 is TypeLibTypeFlags.FDispatchable. The mouse events carry Button and
    /// Shift as shorts and X/Y as ints, while the Indicator events report a cell's Row and Col
    /// instead. OnBeforeNewOPCData takes Data, and the key events take Key, by ref, so a value the
    /// handler assigns is marshalled back to the control.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A8B345A3-74B5-11D3-85C2-00105AC8B715")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((short)(4096)))]
    public interface IiLedMatrixXEvents
    {
        
        /// Return Type: void
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnClick();
        
        /// Return Type: void
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnDblClick();
        
        /// Return Type: void
        ///Button: short
        ///Shift: short
        ///X: int
        ///Y: int
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMouseDown(
                    [InAttribute()] 
                    short Button, 
                    [InAttribute()] 
                    short Shift, 
                    [InAttribute()] 
                    int X, 
                    [InAttribute()] 
                    int Y);
        
        /// Return Type: void
        ///Shift: short
        ///X: int
        ///Y: int
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMouseMove(
                    [InAttribute()] 
                    short Shift, 
                    [InAttribute()] 
                    int X, 
                    [InAttribute()] 
                    int Y);
        
        /// Return Type: void
        ///Button: short
        ///Shift: short
        ///X: int
        ///Y: int
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMouseUp(
                    [InAttribute()] 
                    short Button, 
                    [InAttribute()] 
                    short Shift, 
                    [InAttribute()] 
                    int X, 
                    [InAttribute()] 
                    int Y);
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnClickIndicator(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        ///Index: int
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnNewOPCData(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        ///Data: VARIANT*
        [DispId(0x00000064)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), OutAttribute(), MarshalAs(UnmanagedType.Struct)] 
                    ref object Data);
        
        /// Return Type: void
        ///Key: short*
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnKeyPress(
                    [InAttribute(), OutAttribute()] 
                    ref short Key);
        
        /// Return Type: void
        ///Key: short*
        ///Shift: short
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnKeyDown(
                    [InAttribute(), OutAttribute()] 
                    ref short Key, 
                    [InAttribute()] 
                    short Shift);
        
        /// Return Type: void
        ///Key: short*
        ///Shift: short
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnKeyUp(
                    [InAttribute(), OutAttribute()] 
                    ref short Key, 
                    [InAttribute()] 
                    short Shift);
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDblClickIndicator(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseDownIndicator(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseMoveIndicator(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseUpIndicator(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
    }
    
    /// <summary>
    /// Handler shape for OnClick (DispId 1), which takes no arguments. ComVisible(false) keeps this
    /// delegate out of any type library exported from the assembly, so COM clients never see it.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnClickEventHandler();
    
    /// <summary>
    /// Handler shape for OnDblClick (DispId 2). Like OnClick it carries no position, so a handler
    /// that needs the cell under the pointer must use OnDblClickIndicator instead.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Mirrors OnMouseDown parameter for parameter, in the order Button, Shift, X, Y. Any code that
    /// forwards the event passes the arguments by position, so this signature and the interface
    /// method must change together.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnMouseDownEventHandler([InAttribute()] short Button, [InAttribute()] short Shift, [InAttribute()] int X, [InAttribute()] int Y);
    
    /// <summary>
    /// Handler shape for OnMouseMove, which has no Button argument, only Shift and X/Y. A handler
    /// that needs the pressed button during a move has to remember it from the preceding
    /// OnMouseDown.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnMouseMoveEventHandler([InAttribute()] short Shift, [InAttribute()] int X, [InAttribute()] int Y);
    
    /// <summary>
    /// Same parameters and order as the mouse-down handler (Button, Shift, X, Y), matching
    /// OnMouseUp with DispId 8.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnMouseUpEventHandler([InAttribute()] short Button, [InAttribute()] short Shift, [InAttribute()] int X, [InAttribute()] int Y);
    
    /// <summary>
    /// Handler shape for OnClickIndicator (DispId 3). It receives the Row and Col of the cell
    /// clicked, in the same order the per-cell methods of IiLedMatrixX take them, so Row and Col
    /// can be handed straight to SetIndicatorActive or GetIndicatorCaption.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnClickIndicatorEventHandler([InAttribute()] int Row, [InAttribute()] int Col);
    
    /// <summary>
    /// Handler shape for OnNewOPCData. Index is the same OPC item index used by the Get/SetOPCItem
    /// methods. A handler can read the new value with GetOPCItemData(Index), which returns the
    /// VARIANT as object. It can read the stamp with GetOPCItemTimeStamp(Index), an OLE Automation
    /// date whose fractional part is the time of day (.25 is 06:00); DateTime.FromOADate converts
    /// it.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnNewOPCDataEventHandler([InAttribute()] int Index);
    
    /// <summary>
    /// Data is marshalled as a VARIANT in both directions. If the handler assigns a new object to
    /// Data, that object is converted back to a VARIANT for the control. It must therefore be a
    /// type COM interop can turn into a VARIANT, such as int, double, string or bool; otherwise the
    /// conversion throws.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler([InAttribute()] int Index, [InAttribute(), OutAttribute(), MarshalAs(UnmanagedType.Struct)] ref object Data);
    
    /// <summary>
    /// Key is a 16-bit value passed by reference, so a handler can assign a different key code and
    /// the control receives the changed value after the handler returns.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnKeyPressEventHandler([InAttribute(), OutAttribute()] ref short Key);
    
    /// <summary>
    /// Key is by ref so its change flows back to the control, while Shift is by value, so any
    /// change a handler makes to Shift stays local.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnKeyDownEventHandler([InAttribute(), OutAttribute()] ref short Key, [InAttribute()] short Shift);
    
    /// <summary>
    /// Same shape as the key-down handler: Key is by ref and Shift by value. It matches OnKeyUp
    /// with DispId 10.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnKeyUpEventHandler([InAttribute(), OutAttribute()] ref short Key, [InAttribute()] short Shift);
    
    /// <summary>
    /// Handler shape for OnDblClickIndicator (DispId 11). It receives the Row and Col of the
    /// double-clicked cell rather than pixel coordinates.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnDblClickIndicatorEventHandler([InAttribute()] int Row, [InAttribute()] int Col);
    
    /// <summary>
    /// Cell-level counterpart of the mouse-down handler, matching OnMouseDownIndicator (DispId 12).
    /// It receives only Row and Col, with no Button or Shift, so it cannot tell which button was
    /// pressed.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler([InAttribute()] int Row, [InAttribute()] int Col);
    
    /// <summary>
    /// Matches OnMouseMoveIndicator (DispId 13) and carries only the Row and Col of the cell
    /// concerned.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler([InAttribute()] int Row, [InAttribute()] int Col);
    
    /// <summary>
    /// Matches OnMouseUpIndicator (DispId 14), the last event on the interface. It carries only Row
    /// and Col.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler([InAttribute()] int Row, [InAttribute()] int Col);
    
    /// <summary>
    /// This is the interface used to drive the control. It has no InterfaceType attribute, so
    /// interop treats it as dual (TypeLibType 4160 is FDispatchable plus FDual), and calls go
    /// through the vtable. The declaration order of all methods, then all property accessors, fixes
    /// each slot, so inserting or reordering members misroutes calls even with the DispIds intact.
    /// No member uses PreserveSig, so a failing HRESULT is thrown as an exception at the call site.
    /// DispId -552 is the standard about-box id. Because failures throw, wrap BeginUpdate/EndUpdate
    /// and Lock/Unlock in try/finally.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A8B345A1-74B5-11D3-85C2-00105AC8B715")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IiLedMatrixX
    {
        
        /// Return Type: void
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        ///Value: VARIANT_BOOL
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetIndicatorActive(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col, 
                    [InAttribute()] 
                    bool Value);
        
        /// Return Type: VARIANT_BOOL
        ///Row: int
        ///Col: int
        [DispId(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetIndicatorActive(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        ///Color: OLE_COLOR->uint
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetIndicatorColor(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col, 
                    [InAttribute()] 
                    [ComAliasNameAttribute("stdole.OLE_COLOR")] 
                    uint Color);
        
        /// Return Type: OLE_COLOR->uint
        ///Row: int
        ///Col: int
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint GetIndicatorColor(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// Return Type: void
        ///Row: int
        ///Col: int
        ///Value: BSTR->WCHAR*
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetIndicatorCaption(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col, 
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string Value);
        
        /// Return Type: BSTR->WCHAR*
        ///Row: int
        ///Col: int
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIndicatorCaption(
                    [InAttribute()] 
                    int Row, 
                    [InAttribute()] 
                    int Col);
        
        /// Return Type: void
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// Return Type: void
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BeginUpdate();
        
        /// Return Type: void
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        /// Return Type: void
        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Lock();
        
        /// Return Type: void
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Unlock();
        
        /// Return Type: void
        ///FileName: BSTR->WCHAR*
        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveImageToBitmap(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string FileName);
        
        /// Return Type: void
        ///FileName: BSTR->WCHAR*
        [DispId(36)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string FileName);
        
        /// Return Type: void
        ///FileName: BSTR->WCHAR*
        ///Compression: int
        ///Progressive: VARIANT_BOOL
        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveImageToJPEG(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string FileName, 
                    [InAttribute()] 
                    int Compression, 
                    [InAttribute()] 
                    bool Progressive);
        
        /// Return Type: int
        [DispId(0x00001001)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// Return Type: int
        [DispId(0x00001002)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        /// Return Type: void
        [DispId(0x00001003)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// Return Type: void
        ///Index: int
        [DispId(0x00001004)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCItemActivate(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        [DispId(0x00001005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCItemDeactivate(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: BSTR->WCHAR*
        ///Index: int
        [DispId(0x00001006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: BSTR->WCHAR*
        ///Index: int
        [DispId(0x00001007)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: BSTR->WCHAR*
        ///Index: int
        [DispId(0x00001008)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: BSTR->WCHAR*
        ///Index: int
        [DispId(0x00001009)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: VARIANT_BOOL
        ///Index: int
        [DispId(0x0000100A)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: int
        ///Index: int
        [DispId(0x0000100B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        ///Value: BSTR->WCHAR*
        [DispId(0x0000100C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string Value);
        
        /// Return Type: void
        ///Index: int
        ///Value: BSTR->WCHAR*
        [DispId(0x0000100D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemServerName(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string Value);
        
        /// Return Type: void
        ///Index: int
        ///Value: BSTR->WCHAR*
        [DispId(0x0000100E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemItemName(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string Value);
        
        /// Return Type: void
        ///Index: int
        ///Value: BSTR->WCHAR*
        [DispId(0x0000100F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string Value);
        
        /// Return Type: void
        ///Index: int
        ///Value: VARIANT_BOOL
        [DispId(0x00001010)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute()] 
                    bool Value);
        
        /// Return Type: void
        ///Index: int
        ///Value: int
        [DispId(0x00001011)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute()] 
                    int Value);
        
        /// Return Type: void
        ///Index: int
        [DispId(0x00001012)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCItemLoaded(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: int
        [DispId(0x00001068)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        
        /// Return Type: VARIANT*
        ///Compression: int
        ///Progressive: VARIANT_BOOL
        [DispId(0x00001069)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG(
                    [InAttribute()] 
                    int Compression, 
                    [InAttribute()] 
                    bool Progressive);
        
        /// Return Type: void
        ///FileName: BSTR->WCHAR*
        [DispId(0x0000106A)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SavePropertiesToFile(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string FileName);
        
        /// Return Type: void
        ///FileName: BSTR->WCHAR*
        [DispId(0x0000106B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string FileName);
        
        /// Return Type: void
        ///X: int
        ///Y: int
        ///Transparent: VARIANT_BOOL
        ///DC: int
        [DispId(0x000010CC)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void iPaintToDC(
                    [InAttribute()] 
                    int X, 
                    [InAttribute()] 
                    int Y, 
                    [InAttribute()] 
                    bool Transparent, 
                    [InAttribute()] 
                    int DC);
        
        /// Return Type: void
        ///Index: int
        [DispId(0x00001013)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        [DispId(0x00001014)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: VARIANT*
        ///Index: int
        [DispId(0x00001015)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: short
        ///Index: int
        [DispId(0x00001016)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        short GetOPCItemQuality(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: DATE->double
        ///Index: int
        [DispId(0x00001017)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        ///Value: VARIANT*
        [DispId(0x00001018)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemData(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), MarshalAs(UnmanagedType.Struct)] 
                    object Value);
        
        /// Return Type: VARIANT_BOOL
        ///Index: int
        [DispId(0x00001019)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetOPCItemActive(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: BSTR->WCHAR*
        ///Index: int
        [DispId(0x0000101C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        ///Value: BSTR->WCHAR*
        [DispId(0x0000101D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string Value);
        
        /// Return Type: void
        ///Index: int
        [DispId(0x0000101E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCDeleteItem(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        [DispId(0x0000101F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: VARIANT*
        ///Compression: int
        [DispId(0x00001020)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG(
                    [InAttribute()] 
                    int Compression);
        
        /// Return Type: void
        ///FileName: BSTR->WCHAR*
        ///Compression: int
        [DispId(0x00001021)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveImageToPNG(
                    [InAttribute(), MarshalAs(UnmanagedType.BStr)] 
                    string FileName, 
                    [InAttribute()] 
                    int Compression);
        
        /// Return Type: VARIANT*
        ///Index: int
        ///Quality: short*
        [DispId(0x00001022)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute(), OutAttribute()] 
                    ref short Quality);
        
        /// Return Type: VARIANT_BOOL
        ///Index: int
        [DispId(0x00001023)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: double
        ///Index: int
        [DispId(0x00001024)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetOPCItemScalar(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: double
        ///Index: int
        [DispId(0x00001025)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetOPCItemOffset(
                    [InAttribute()] 
                    int Index);
        
        /// Return Type: void
        ///Index: int
        ///Value: double
        [DispId(0x00001026)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemScalar(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute()] 
                    double Value);
        
        /// Return Type: void
        ///Index: int
        ///Value: double
        [DispId(0x00001027)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOPCItemOffset(
                    [InAttribute()] 
                    int Index, 
                    [InAttribute()] 
                    double Value);

        /// <summary>
        /// AutoSize takes the first property vtable slots, after SetOPCItemOffset, with its getter
        /// slot before its setter slot. Its bool marshals as VARIANT_BOOL, so true crosses to the
        /// control as -1 and false as 0.
        /// </summary>
        [DispId(1)]
        bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// This is an OLE_COLOR carried as a uint, in COLORREF layout 0x00BBGGRR. Pure red is
        /// therefore 0x000000FF, which (uint)ColorTranslator.ToOle(Color.Red) produces. A value
        /// whose high byte is 0x80 names a system color instead of an RGB triple.
        /// </summary>
        [DispId(2)]
        uint IndicatorActiveColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The column count is a plain int passed through unchecked on the managed side. Whether a
        /// Row/Col pair given to the per-cell methods lies inside the grid is decided only by the
        /// control, which reports failure as an exception.
        /// </summary>
        [DispId(3)]
        int ColCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The row count is another plain int. Setting it and ColCount are two separate COM calls,
        /// and the interop layer does nothing to combine them.
        /// </summary>
        [DispId(4)]
        int RowCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// TxiLedMatrixIndiatorStyle is an enum marshalled as its underlying integer, so its member
        /// values must equal the numbers the control expects.
        /// </summary>
        [DispId(5)]
        TxiLedMatrixIndiatorStyle IndicatorStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// IndicatorWidth and IndicatorHeight are per-cell sizes, distinct from the Width and
        /// Height properties near the end of the interface. Zero or negative values reach the
        /// control unchanged.
        /// </summary>
        [DispId(6)]
        int IndicatorWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Paired with IndicatorWidth. Nothing here checks the value; an unacceptable one surfaces
        /// as a thrown COM error from the setter.
        /// </summary>
        [DispId(7)]
        int IndicatorHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Uses the same TxiBevelStyle enum as BorderStyle, but applies to each indicator rather
        /// than to the control's outer border.
        /// </summary>
        [DispId(8)]
        TxiBevelStyle IndicatorBevelStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A plain int handed straight to the control; the interface itself gives no range or unit.
        /// </summary>
        [DispId(9)]
        int OuterMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Passed straight through as an int, with no check on the managed side.
        /// </summary>
        [DispId(10)]
        int SpacingHorizontal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The vertical counterpart of SpacingHorizontal, with separate DispIds (10 and 11), so
        /// each must be set on its own.
        /// </summary>
        [DispId(11)]
        int SpacingVertical { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// An OLE_COLOR carried as a uint with the same 0x00BBGGRR layout as IndicatorActiveColor;
        /// a high byte of 0x80 selects a system color.
        /// </summary>
        [DispId(12)]
        uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Shares the TxiBevelStyle enum with IndicatorBevelStyle.
        /// </summary>
        [DispId(13)]
        TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// This is a COM font object (stdole.IFontDisp), not a System.Drawing.Font, so a managed
        /// Font has to be wrapped as IFontDisp before it can be assigned.
        /// </summary>
        [DispId(17)]
        stdole.IFontDisp IndicatorCaptionActiveFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The inactive-caption counterpart of IndicatorCaptionActiveFont, using the same IFontDisp
        /// type and the same conversion needs.
        /// </summary>
        [DispId(18)]
        stdole.IFontDisp IndicatorCaptionInactiveFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// An OLE_COLOR carried as a uint in 0x00BBGGRR layout, so blue is 0x00FF0000.
        /// </summary>
        [DispId(19)]
        uint IndicatorCaptionActiveFontColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// An OLE_COLOR carried as a uint, paired with IndicatorCaptionInactiveFont as the active
        /// color is paired with the active font.
        /// </summary>
        [DispId(20)]
        uint IndicatorCaptionInactiveFontColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A bool marshalled as VARIANT_BOOL, like every other bool on this interface.
        /// </summary>
        [DispId(23)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A bool crossing as VARIANT_BOOL, with no other conversion applied.
        /// </summary>
        [DispId(24)]
        bool IndicatorShowReflection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// This property is separate from the Transparent argument of iPaintToDC, which is given on
        /// each call and does not go through this property.
        /// </summary>
        [DispId(25)]
        bool Transparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// An int passed through unchanged. The shown code does not say how it relates to
        /// AutoFrameRate.
        /// </summary>
        [DispId(31)]
        int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// This is the only property with a getter and no setter, so it takes a single vtable slot,
        /// and assigning it does not compile. The handle is returned as a 32-bit int.
        /// </summary>
        [DispId(34)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// A bool crossing as VARIANT_BOOL and passed straight through.
        /// </summary>
        [DispId(38)]
        bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// A bool crossing as VARIANT_BOOL, with DispId 39.
        /// </summary>
        [DispId(39)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// This is the size of the control as a whole, distinct from IndicatorWidth, which applies
        /// to each cell.
        /// </summary>
        [DispId(40)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The counterpart of Width for the whole control; it is not the per-cell IndicatorHeight.
        /// </summary>
        [DispId(41)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// DispId 4205 is 0x106D. It is written in decimal but falls in the same range as
        /// SavePropertiesToFile (0x106A) and LoadPropertiesFromFile (0x106B).
        /// </summary>
        [DispId(4205)]
        bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// DispId 4206 is 0x106E. As the last member, its setter takes the final vtable slot, so a
        /// new member added above it would shift this slot.
        /// </summary>
        [DispId(4206)]
        bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
