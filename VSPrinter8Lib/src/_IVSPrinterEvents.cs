/*
 * Declares the dispatch-only COM event interface that the event source calls and that
 * _IVSPrinterEvents_SinkHelper implements to forward each call to a delegate. Because the
 * interface is IDispatch-based, calls arrive by DISPID through Invoke, so the DispId on each
 * member, not its position, decides which method runs. Every member returns void and is marked so
 * the runtime supplies the call stub. Parameters declared [In, Out] ref are copied back to the
 * source after the handler returns, and strings cross as BSTRs.
 */
namespace VSPrinter8Lib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport marks the interface as defined in COM, not here. The Guid below is its interface
    /// id, which the source and sink must agree on.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("5810EFA5-748A-47AC-B2BF-C9A3A6844E28")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVSPrinterEvents {
        /// <summary>
        /// Negative ids from -600 to -607 are the standard OLE stock-event DISPIDs for click,
        /// double-click, key and mouse events. Keep them unchanged, or stock events will land on
        /// the wrong method or on none.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        /// <summary>
        /// PreserveSig keeps the void signature as written, and InternalCall with the Runtime code
        /// type tells the CLR to supply the body, as it does for every member here.
        /// </summary>
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(
                       short Button, 
                       short Shift, 
                       float X, 
                       float Y);
        
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(
                       short Button, 
                       short Shift, 
                       float X, 
                       float Y);
        
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(
                     short Button, 
                     short Shift, 
                     float X, 
                     float Y);
        
        /// <summary>
        /// DispId -602 is declared after the mouse ids -605 to -607. For a dispatch interface this
        /// order is harmless, because dispatch goes by id.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(
                     [In, Out] ref short KeyCode, 
                     short Shift);
        
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(
                      [In, Out] ref short KeyAscii);
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(
                   [In, Out] ref short KeyCode, 
                   short Shift);
        
        /// <summary>
        /// Control-specific events use small positive ids starting at 1, and the source fires them
        /// by these numbers.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartDoc();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewLine();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewColumn();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewPage();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndPage();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndDoc();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Error();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetDC();
        
        /// <summary>
        /// Cancel is [In, Out], so a true written by a handler is marshaled back, while Page and Of
        /// only flow in.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SavingDoc(
                       short Page, 
                       short Of, 
                       [In, Out] ref bool Cancel);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadingDoc(
                        short Page, 
                        short Of, 
                        [In, Out] ref bool Cancel);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeHeader();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeFooter();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterHeader();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterFooter();
        
        /// <summary>
        /// ReadyState is an int here, unlike the short used for most numeric arguments.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadyStateChange(
                              int ReadyState);
        
        /// <summary>
        /// No member uses DispId 16. The ids must stay as the source defines them, so the gap is
        /// not closed by renumbering.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeUserZoom([In, Out] ref short NewZoom);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterUserZoom();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeUserPage([In, Out] ref short NewPage);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterUserPage();
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeUserScroll([In, Out] ref bool Cancel);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterUserScroll();
        
        /// <summary>
        /// Text is marshaled as a BSTR in both directions, so a replacement string from the handler
        /// reaches the source, and KeepFiring also returns.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeTableCell(
                             int Row, 
                             int Col, 
                             [MarshalAs(UnmanagedType.BStr)] [In, Out] ref string Text, 
                             [In, Out] ref bool KeepFiring);
        
        /// <summary>
        /// Besides Row and Col, it passes the cell's four edges as doubles by value, then the same
        /// writable Text and KeepFiring pair as BeforeTableCell.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterTableCell(
                            int Row, 
                            int Col, 
                            double Left, 
                            double Top, 
                            double Right, 
                            double Bottom, 
                            [MarshalAs(UnmanagedType.BStr)] [In, Out] ref string Text, 
                            [In, Out] ref bool KeepFiring);
        
        /// <summary>
        /// PagesX is both in and out, letting a handler replace the value the source proposed.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LayoutThumbnails([In, Out] ref short PagesX);
        
        /// <summary>
        /// Link has MarshalAs BStr with ref but no [In, Out]. A ref parameter is marshaled both
        /// ways by default, so Link can still flow back. Cancel is a short here, not a bool as in
        /// the other cancel arguments.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseLink(
                       [MarshalAs(UnmanagedType.BStr)] ref string Link, 
                       bool Clicked, 
                       [In, Out] ref short Cancel);
    }
}
