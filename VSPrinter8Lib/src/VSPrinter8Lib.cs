/*
 * Bridges a COM event source to .NET delegates. The COM side calls the _IVSPrinterEvents methods
 * on _IVSPrinterEvents_SinkHelper. Each method checks its own delegate field and, if one is set,
 * invokes it with the same arguments; otherwise it returns without doing anything. Arguments
 * passed by ref, such as Cancel, Text, KeepFiring or NewZoom, reach the delegate by reference, so
 * whatever the handler writes travels back out through the interface call. The public delegate
 * types give each field its signature and are hidden from COM, so only the interface is exported.
 */
namespace VSPrinter8Lib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Signature of the StartDoc handler. ComVisible(false) keeps this managed-only type out of any
    /// exported type library, as it does for every delegate type in this namespace.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_StartDocEventHandler();
    
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _IVSPrinterEvents_SinkHelper : _IVSPrinterEvents {

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the sink. Every
        /// handler slot starts as null, which makes each event method below a no-op until a
        /// delegate is stored, and the cookie field also starts at zero.
        /// </summary>
        internal _IVSPrinterEvents_SinkHelper() {
            m_dwCookie = 0;
            m_MouseLinkDelegate = null;
            m_LayoutThumbnailsDelegate = null;
            m_AfterTableCellDelegate = null;
            m_BeforeTableCellDelegate = null;
            m_AfterUserScrollDelegate = null;
            m_BeforeUserScrollDelegate = null;
            m_AfterUserPageDelegate = null;
            m_BeforeUserPageDelegate = null;
            m_AfterUserZoomDelegate = null;
            m_BeforeUserZoomDelegate = null;
            m_ReadyStateChangeDelegate = null;
            m_AfterFooterDelegate = null;
            m_AfterHeaderDelegate = null;
            m_BeforeFooterDelegate = null;
            m_BeforeHeaderDelegate = null;
            m_LoadingDocDelegate = null;
            m_SavingDocDelegate = null;
            m_ResetDCDelegate = null;
            m_ErrorDelegate = null;
            m_EndDocDelegate = null;
            m_EndPageDelegate = null;
            m_NewPageDelegate = null;
            m_NewColumnDelegate = null;
            m_NewLineDelegate = null;
            m_StartDocDelegate = null;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyDownDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }

        /// <summary>
        /// Forwards Link, Clicked and Cancel to the MouseLink handler. Link and Cancel go by
        /// reference, so if the handler changes Cancel from 0 to 1, the caller reads 1 after the
        /// call returns.
        /// </summary>
        public void MouseLink(ref string @Link, bool Clicked, ref short @Cancel) {
            // This null check lets an unhandled event pass silently, because invoking a null
            // delegate would throw NullReferenceException back into the COM caller. Every method
            // here repeats the same guard.
            if ((m_MouseLinkDelegate != null)) {
                m_MouseLinkDelegate(ref @Link, Clicked, ref @Cancel);
            }
        }
        
        /// <summary>
        /// PagesX is passed through by reference, so the handler may replace the value the event
        /// source offered, and the source sees the new one.
        /// </summary>
        public void LayoutThumbnails(ref short @PagesX) {
            if ((m_LayoutThumbnailsDelegate != null)) {
                m_LayoutThumbnailsDelegate(ref @PagesX);
            }
        }
        
        /// <summary>
        /// Row, Col and the four edge coordinates are copies that the handler can only read. Text
        /// and KeepFiring go by reference, so the handler may replace the cell text or flip
        /// KeepFiring, and both values return to the caller.
        /// </summary>
        public void AfterTableCell(int @Row, int @Col, double @Left, double @Top, double @Right, double @Bottom, ref string @Text, ref bool @KeepFiring) {
            if ((m_AfterTableCellDelegate != null)) {
                m_AfterTableCellDelegate(@Row, @Col, @Left, @Top, @Right, @Bottom, ref @Text, ref @KeepFiring);
            }
        }
        
        /// <summary>
        /// Same pattern as AfterTableCell without the coordinates: only Text and KeepFiring can be
        /// changed by the handler.
        /// </summary>
        public void BeforeTableCell(int @Row, int @Col, ref string @Text, ref bool @KeepFiring) {
            if ((m_BeforeTableCellDelegate != null)) {
                m_BeforeTableCellDelegate(@Row, @Col, ref @Text, ref @KeepFiring);
            }
        }
        
        public void AfterUserScroll() {
            if ((m_AfterUserScrollDelegate != null)) {
                m_AfterUserScrollDelegate();
            }
        }
        
        /// <summary>
        /// Cancel starts as whatever the source passed in. When no handler is set it comes back
        /// unchanged, so the default outcome is decided by the source, not here.
        /// </summary>
        public void BeforeUserScroll(ref bool @Cancel) {
            if ((m_BeforeUserScrollDelegate != null)) {
                m_BeforeUserScrollDelegate(ref @Cancel);
            }
        }
        
        public void AfterUserPage() {
            if ((m_AfterUserPageDelegate != null)) {
                m_AfterUserPageDelegate();
            }
        }
        
        /// <summary>
        /// NewPage is writable by the handler: a handler that changes it from 3 to 5 makes 5 the
        /// value the source reads back.
        /// </summary>
        public void BeforeUserPage(ref short @NewPage) {
            if ((m_BeforeUserPageDelegate != null)) {
                m_BeforeUserPageDelegate(ref @NewPage);
            }
        }
        
        public void AfterUserZoom() {
            if ((m_AfterUserZoomDelegate != null)) {
                m_AfterUserZoomDelegate();
            }
        }
        
        /// <summary>
        /// As with BeforeUserPage, the handler receives NewZoom by reference and can overwrite it
        /// before it returns.
        /// </summary>
        public void BeforeUserZoom(ref short @NewZoom) {
            if ((m_BeforeUserZoomDelegate != null)) {
                m_BeforeUserZoomDelegate(ref @NewZoom);
            }
        }
        
        /// <summary>
        /// ReadyState is forwarded by value as a plain int, and this code does not interpret it.
        /// </summary>
        public void ReadyStateChange(int @ReadyState) {
            if ((m_ReadyStateChangeDelegate != null)) {
                m_ReadyStateChangeDelegate(@ReadyState);
            }
        }
        
        public void AfterFooter() {
            if ((m_AfterFooterDelegate != null)) {
                m_AfterFooterDelegate();
            }
        }
        
        public void AfterHeader() {
            if ((m_AfterHeaderDelegate != null)) {
                m_AfterHeaderDelegate();
            }
        }
        
        public void BeforeFooter() {
            if ((m_BeforeFooterDelegate != null)) {
                m_BeforeFooterDelegate();
            }
        }
        
        public void BeforeHeader() {
            if ((m_BeforeHeaderDelegate != null)) {
                m_BeforeHeaderDelegate();
            }
        }
        
        /// <summary>
        /// Page and Of are read-only copies, and only Cancel flows back. SavingDoc below has the
        /// same shape.
        /// </summary>
        public void LoadingDoc(short @Page, short @Of, ref bool @Cancel) {
            if ((m_LoadingDocDelegate != null)) {
                m_LoadingDocDelegate(@Page, @Of, ref @Cancel);
            }
        }
        
        public void SavingDoc(short @Page, short @Of, ref bool @Cancel) {
            if ((m_SavingDocDelegate != null)) {
                m_SavingDocDelegate(@Page, @Of, ref @Cancel);
            }
        }
        
        public void ResetDC() {
            if ((m_ResetDCDelegate != null)) {
                m_ResetDCDelegate();
            }
        }
        
        public void Error() {
            if ((m_ErrorDelegate != null)) {
                m_ErrorDelegate();
            }
        }
        
        public void EndDoc() {
            if ((m_EndDocDelegate != null)) {
                m_EndDocDelegate();
            }
        }
        
        public void EndPage() {
            if ((m_EndPageDelegate != null)) {
                m_EndPageDelegate();
            }
        }
        
        public void NewPage() {
            if ((m_NewPageDelegate != null)) {
                m_NewPageDelegate();
            }
        }
        
        public void NewColumn() {
            if ((m_NewColumnDelegate != null)) {
                m_NewColumnDelegate();
            }
        }
        
        public void NewLine() {
            if ((m_NewLineDelegate != null)) {
                m_NewLineDelegate();
            }
        }
        
        public void StartDoc() {
            if ((m_StartDocDelegate != null)) {
                m_StartDocDelegate();
            }
        }
        
        /// <summary>
        /// KeyCode is passed by reference while Shift is a copy. A handler can therefore alter the
        /// key code but not the shift state the source sees, and KeyDown behaves the same way.
        /// </summary>
        public void KeyUp(ref short @KeyCode, short @Shift) {
            if ((m_KeyUpDelegate != null)) {
                m_KeyUpDelegate(ref @KeyCode, @Shift);
            }
        }
        
        /// <summary>
        /// KeyAscii can be rewritten by the handler before it returns to the source.
        /// </summary>
        public void KeyPress(ref short @KeyAscii) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(ref @KeyAscii);
            }
        }
        
        public void KeyDown(ref short @KeyCode, short @Shift) {
            if ((m_KeyDownDelegate != null)) {
                m_KeyDownDelegate(ref @KeyCode, @Shift);
            }
        }
        
        /// <summary>
        /// All four mouse arguments go by value, so handlers of MouseUp, MouseMove and MouseDown
        /// cannot change anything the source sees.
        /// </summary>
        public void MouseUp(short @Button, short @Shift, float @X, float @Y) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(@Button, @Shift, @X, @Y);
            }
        }
        
        public void MouseMove(short @Button, short @Shift, float @X, float @Y) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(@Button, @Shift, @X, @Y);
            }
        }
        
        public void MouseDown(short @Button, short @Shift, float @X, float @Y) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(@Button, @Shift, @X, @Y);
            }
        }
        
        public void DblClick() {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate();
            }
        }
        
        public void Click() {
            if ((m_ClickDelegate != null)) {
                m_ClickDelegate();
            }
        }
    }
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_EndDocEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_EndPageEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_ErrorEventHandler();
    
    /// <summary>
    /// [In, Out] makes the marshaler copy KeyCode both into the call and back out of it when the
    /// call crosses a COM boundary.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_KeyDownEventHandler([In, Out] ref short @KeyCode, short @Shift);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_KeyPressEventHandler([In, Out] ref short @KeyAscii);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_KeyUpEventHandler([In, Out] ref short @KeyCode, short @Shift);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_LayoutThumbnailsEventHandler([In, Out] ref short @PagesX);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_LoadingDocEventHandler(short @Page, short @Of, [In, Out] ref bool @Cancel);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_MouseDownEventHandler(short @Button, short @Shift, float @X, float @Y);
    
    /// <summary>
    /// Link is marshaled as a BSTR. Cancel is a short rather than a bool, so a handler assigns a
    /// number to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_MouseLinkEventHandler([MarshalAs(UnmanagedType.BStr)] ref string @Link, bool Clicked, [In, Out] ref short @Cancel);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_MouseMoveEventHandler(short @Button, short @Shift, float @X, float @Y);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_MouseUpEventHandler(short @Button, short @Shift, float @X, float @Y);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_NewColumnEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_NewLineEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_NewPageEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_ReadyStateChangeEventHandler(int @ReadyState);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_ResetDCEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_SavingDocEventHandler(short @Page, short @Of, [In, Out] ref bool @Cancel);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_BeforeHeaderEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_BeforeFooterEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_AfterHeaderEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_AfterFooterEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_BeforeUserZoomEventHandler([In, Out] ref short @NewZoom);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_AfterUserZoomEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_BeforeUserPageEventHandler([In, Out] ref short @NewPage);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_AfterUserPageEventHandler();
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_BeforeUserScrollEventHandler([In, Out] ref bool @Cancel);
    
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_AfterUserScrollEventHandler();
    
    /// <summary>
    /// Text is marshaled as a BSTR in both directions, which is how a handler's replacement string
    /// reaches the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_BeforeTableCellEventHandler(int @Row, int @Col, [MarshalAs(UnmanagedType.BStr)] [In, Out] ref string @Text, [In, Out] ref bool @KeepFiring);
    
    /// <summary>
    /// Left, Top, Right and Bottom share one type, so swapping their order here would still compile
    /// while handing handlers the wrong edges.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVSPrinterEvents_AfterTableCellEventHandler(int @Row, int @Col, double @Left, double @Top, double @Right, double @Bottom, [MarshalAs(UnmanagedType.BStr)] [In, Out] ref string @Text, [In, Out] ref bool @KeepFiring);
}
