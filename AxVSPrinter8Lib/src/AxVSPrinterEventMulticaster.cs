/*
 * Turns callbacks from the printer control's _IVSPrinterEvents interface into calls on the owning
 * AxVSPrinter wrapper. When a callback arrives, AxVSPrinterEventMulticaster packs its arguments
 * into one of the small argument classes declared here and passes it to the matching RaiseOn...
 * method on its parent. When that call returns, the multicaster copies the fields behind by-ref
 * parameters back into them, so values a handler changed reach the control. Callbacks without
 * arguments pass a new EventArgs. The delegates at the end give one handler signature per argument
 * class.
 */
using System;

namespace AxVSPrinter8Lib
{
    /// <summary>
    /// Arguments for MouseLink. Fields are public and mutable so handlers can edit them, but the
    /// multicaster reads back only link and cancel; a change to clicked is discarded. cancel is a
    /// short, not a bool like the other cancel flags here.
    /// </summary>
    public class _IVSPrinterEvents_MouseLinkEvent
    {
        public string link;
        public bool clicked;
        public short cancel;

        public _IVSPrinterEvents_MouseLinkEvent(string link, bool clicked, short cancel)
        {
            this.link = link;
            this.clicked = clicked;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Argument for LayoutThumbnails; pagesX is copied back to the caller's by-ref parameter after
    /// handlers run.
    /// </summary>
    public class _IVSPrinterEvents_LayoutThumbnailsEvent
    {
        public short pagesX;

        public _IVSPrinterEvents_LayoutThumbnailsEvent(short pagesX)
        {
            this.pagesX = pagesX;
        }
    }

    /// <summary>
    /// Arguments for AfterTableCell. row, col and the four edges are inputs only, because the
    /// callback takes them by value. Only text and keepFiring are written back to the control.
    /// </summary>
    public class _IVSPrinterEvents_AfterTableCellEvent
    {
        public int row;
        public int col;
        public double left;
        public double top;
        public double right;
        public double bottom;
        public string text;
        public bool keepFiring;

        public _IVSPrinterEvents_AfterTableCellEvent(int row, int col, double left, double top, double right, double bottom, string text, bool keepFiring)
        {
            this.row = row;
            this.col = col;
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.text = text;
            this.keepFiring = keepFiring;
        }
    }

    /// <summary>
    /// Arguments for BeforeTableCell. As with the after-cell event, only text and keepFiring return
    /// to the control; row and col are informational.
    /// </summary>
    public class _IVSPrinterEvents_BeforeTableCellEvent
    {
        public int row;
        public int col;
        public string text;
        public bool keepFiring;

        public _IVSPrinterEvents_BeforeTableCellEvent(int row, int col, string text, bool keepFiring)
        {
            this.row = row;
            this.col = col;
            this.text = text;
            this.keepFiring = keepFiring;
        }
    }

    /// <summary>
    /// Holds the by-ref cancel flag of BeforeUserScroll, which is returned to the control after
    /// handlers run.
    /// </summary>
    public class _IVSPrinterEvents_BeforeUserScrollEvent
    {
        public bool cancel;

        public _IVSPrinterEvents_BeforeUserScrollEvent(bool cancel)
        {
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Holds the by-ref newPage of BeforeUserPage, which is returned to the control once the raise
    /// call returns.
    /// </summary>
    public class _IVSPrinterEvents_BeforeUserPageEvent
    {
        public short newPage;

        public _IVSPrinterEvents_BeforeUserPageEvent(short newPage)
        {
            this.newPage = newPage;
        }
    }

    /// <summary>
    /// Holds the by-ref newZoom of BeforeUserZoom, which is returned to the control once the raise
    /// call returns.
    /// </summary>
    public class _IVSPrinterEvents_BeforeUserZoomEvent
    {
        public short newZoom;

        public _IVSPrinterEvents_BeforeUserZoomEvent(short newZoom)
        {
            this.newZoom = newZoom;
        }
    }

    /// <summary>
    /// Input-only argument. ReadyStateChange takes readyState by value, so a handler that edits
    /// this field has no effect on the control.
    /// </summary>
    public class _IVSPrinterEvents_ReadyStateChangeEvent
    {
        public int readyState;

        public _IVSPrinterEvents_ReadyStateChangeEvent(int readyState)
        {
            this.readyState = readyState;
        }
    }

    /// <summary>
    /// Arguments for LoadingDoc. page and of are inputs; only cancel is copied back.
    /// </summary>
    public class _IVSPrinterEvents_LoadingDocEvent
    {
        public short page;
        public short of;
        public bool cancel;

        public _IVSPrinterEvents_LoadingDocEvent(short page, short of, bool cancel)
        {
            this.page = page;
            this.of = of;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Arguments for SavingDoc, laid out like the loading event: page and of are inputs, and only
    /// cancel is returned.
    /// </summary>
    public class _IVSPrinterEvents_SavingDocEvent
    {
        public short page;
        public short of;
        public bool cancel;

        public _IVSPrinterEvents_SavingDocEvent(short page, short of, bool cancel)
        {
            this.page = page;
            this.of = of;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Arguments for KeyUp. keyCode is written back to the control; shift is a by-value input, so
    /// edits to it are lost.
    /// </summary>
    public class _IVSPrinterEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _IVSPrinterEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Holds the by-ref keyAscii of KeyPress, which is returned to the control after handlers run.
    /// </summary>
    public class _IVSPrinterEvents_KeyPressEvent
    {
        public short keyAscii;

        public _IVSPrinterEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Arguments for KeyDown; as with key-up, only keyCode travels back and shift is read-only in
    /// effect.
    /// </summary>
    public class _IVSPrinterEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _IVSPrinterEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Mouse arguments (this class and the move and down classes below) are inputs only; the
    /// callbacks take every value by value.
    /// </summary>
    public class _IVSPrinterEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public _IVSPrinterEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _IVSPrinterEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public _IVSPrinterEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _IVSPrinterEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public _IVSPrinterEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Implements the control's event interface and forwards each callback to the wrapper. Every
    /// method is virtual, so a subclass can intercept a callback before or instead of raising it.
    /// </summary>
    public class AxVSPrinterEventMulticaster : VSPrinter8Lib._IVSPrinterEvents
    {
        /// <summary>
        /// Wrapper that receives every raised event and is also passed as the sender. Each callback
        /// dereferences it, so constructing with null makes the first callback throw
        /// NullReferenceException.
        /// </summary>
        private AxVSPrinter parent;

        public AxVSPrinterEventMulticaster(AxVSPrinter parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Round trip for by-ref arguments: copy in, raise, copy out. Whatever e holds when
        /// RaiseOnMouseLink returns is written back. For example, if a handler sets e.cancel from 0
        /// to 1, the control receives cancel = 1. If no handler touches e, the original values are
        /// written back unchanged.
        /// </summary>
        public virtual void MouseLink(ref string link, bool clicked, ref short cancel)
        {
            _IVSPrinterEvents_MouseLinkEvent e = new _IVSPrinterEvents_MouseLinkEvent(link, clicked, cancel);
            parent.RaiseOnMouseLink(this.parent, e);
            link = e.link;
            cancel = e.cancel;
        }

        /// <summary>
        /// If a handler changes e.pagesX from 2 to 4, the caller's pagesX becomes 4 when this
        /// method returns.
        /// </summary>
        public virtual void LayoutThumbnails(ref short pagesX)
        {
            _IVSPrinterEvents_LayoutThumbnailsEvent e = new _IVSPrinterEvents_LayoutThumbnailsEvent(pagesX);
            parent.RaiseOnLayoutThumbnails(this.parent, e);
            pagesX = e.pagesX;
        }
        /// <summary>
        /// The cell bounds are passed through for handlers to read. Only text and keepFiring flow
        /// back, so a handler can replace the cell text or set keepFiring to stop further cell
        /// callbacks from being requested.
        /// </summary>
        public virtual void AfterTableCell(int row, int col, double left, double top, double right, double bottom, ref string text, ref bool keepFiring)
        {
            _IVSPrinterEvents_AfterTableCellEvent e = new _IVSPrinterEvents_AfterTableCellEvent(row, col, left, top, right, bottom, text, keepFiring);
            parent.RaiseOnAfterTableCell(this.parent, e);
            text = e.text;
            keepFiring = e.keepFiring;

        }

        /// <summary>
        /// Same copy-in, raise, copy-out pattern as AfterTableCell, without the cell bounds.
        /// </summary>
        public virtual void BeforeTableCell(int row, int col, ref string text, ref bool keepFiring)
        {
            _IVSPrinterEvents_BeforeTableCellEvent e = new _IVSPrinterEvents_BeforeTableCellEvent(row, col, text, keepFiring);
            parent.RaiseOnBeforeTableCell(this.parent, e);
            text = e.text;
            keepFiring = e.keepFiring;

        }

        /// <summary>
        /// Argument-free notification. A new EventArgs is allocated per call, and nothing is
        /// returned to the control.
        /// </summary>
        public virtual void AfterUserScroll()
        {
            parent.RaiseOnAfterUserScroll(this.parent, new System.EventArgs());
        }
        /// <summary>
        /// The control sees cancel as it stands in e after raising, so a handler can flip it to
        /// true.
        /// </summary>
        public virtual void BeforeUserScroll(ref bool cancel)
        {
            _IVSPrinterEvents_BeforeUserScrollEvent e = new _IVSPrinterEvents_BeforeUserScrollEvent(cancel);
            parent.RaiseOnBeforeUserScroll(this.parent, e);
            cancel = e.cancel;

        }

        public virtual void AfterUserPage()
        {
            parent.RaiseOnAfterUserPage(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// The handler may substitute a different page number; e.newPage is copied back whether or
        /// not it changed.
        /// </summary>
        public virtual void BeforeUserPage(ref short newPage)
        {
            _IVSPrinterEvents_BeforeUserPageEvent e = new _IVSPrinterEvents_BeforeUserPageEvent(newPage);
            parent.RaiseOnBeforeUserPage(this.parent, e);
            newPage = e.newPage;

        }
        public virtual void AfterUserZoom()
        {
            parent.RaiseOnAfterUserZoom(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// The handler may substitute a different zoom value, which is copied back unconditionally.
        /// </summary>
        public virtual void BeforeUserZoom(ref short newZoom)
        {
            _IVSPrinterEvents_BeforeUserZoomEvent e = new _IVSPrinterEvents_BeforeUserZoomEvent(newZoom);
            parent.RaiseOnBeforeUserZoom(this.parent, e);
            newZoom = e.newZoom;

        }

        /// <summary>
        /// No by-ref parameter here, so the argument object is built inline and never read after
        /// the raise call.
        /// </summary>
        public virtual void ReadyStateChange(int readyState)
        {
            parent.RaiseOnReadyStateChange(this.parent, new _IVSPrinterEvents_ReadyStateChangeEvent(readyState));
        }

        /// <summary>
        /// Header and footer notifications carry no data; these four methods only forward to the
        /// matching RaiseOn... method.
        /// </summary>
        public virtual void AfterFooter()
        {
            parent.RaiseOnAfterFooter(this.parent, new System.EventArgs());
        }

        public virtual void AfterHeader()
        {
            parent.RaiseOnAfterHeader(this.parent, new System.EventArgs());
        }

        public virtual void BeforeFooter()
        {
            parent.RaiseOnBeforeFooter(this.parent, new System.EventArgs());
        }

        public virtual void BeforeHeader()
        {
            parent.RaiseOnBeforeHeader(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// page and of go to handlers as inputs; only the handler's final e.cancel is passed back
        /// through the by-ref parameter.
        /// </summary>
        public virtual void LoadingDoc(short page, short of, ref bool cancel)
        {
            _IVSPrinterEvents_LoadingDocEvent e = new _IVSPrinterEvents_LoadingDocEvent(page, of, cancel);
            parent.RaiseOnLoadingDoc(this.parent, e);
            cancel = e.cancel;

        }

        /// <summary>
        /// Mirrors LoadingDoc: only cancel is copied back.
        /// </summary>
        public virtual void SavingDoc(short page, short of, ref bool cancel)
        {
            _IVSPrinterEvents_SavingDocEvent e = new _IVSPrinterEvents_SavingDocEvent(page, of, cancel);
            parent.RaiseOnSavingDoc(this.parent, e);
            cancel = e.cancel;

        }

        /// <summary>
        /// Document and layout lifecycle callbacks from here through StartDoc forward with a new
        /// EventArgs and return nothing to the control.
        /// </summary>
        public virtual void ResetDC()
        {
            parent.RaiseOnResetDC(this.parent, new System.EventArgs());
        }
        public virtual void Error()
        {
            parent.RaiseOnErrorEvent(this.parent, new System.EventArgs());
        }
        public virtual void EndDoc()
        {
            parent.RaiseOnEndDocEvent(this.parent, new System.EventArgs());
        }
        public virtual void EndPage()
        {
            parent.RaiseOnEndPage(this.parent, new System.EventArgs());
        }
        public virtual void NewPage()
        {
            parent.RaiseOnNewPageEvent(this.parent, new System.EventArgs());
        }
        public virtual void NewColumn()
        {
            parent.RaiseOnNewColumnEvent(this.parent, new System.EventArgs());
        }
        public virtual void NewLine()
        {
            parent.RaiseOnNewLine(this.parent, new System.EventArgs());
        }
        public virtual void StartDoc()
        {
            parent.RaiseOnStartDocEvent(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// keyCode is copied back, so a handler can rewrite the key. For example, setting e.keyCode
        /// to 0 makes the control receive 0. shift is not copied back.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _IVSPrinterEvents_KeyUpEvent e = new _IVSPrinterEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;

        }

        /// <summary>
        /// keyAscii round-trips through the event object, so a handler can replace or clear the
        /// character before the control sees it.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _IVSPrinterEvents_KeyPressEvent e = new _IVSPrinterEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(this.parent, e);
            keyAscii = e.keyAscii;

        }

        /// <summary>
        /// Same pattern as KeyUp: keyCode is returned and shift is not.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _IVSPrinterEvents_KeyDownEvent e = new _IVSPrinterEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(this.parent, e);
            keyCode = e.keyCode;

        }

        /// <summary>
        /// Mouse callbacks have no by-ref parameters; the event object is passed inline and
        /// discarded afterwards.
        /// </summary>
        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            parent.RaiseOnMouseUpEvent(this.parent, new _IVSPrinterEvents_MouseUpEvent(button, shift, x, y));
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            parent.RaiseOnMouseMoveEvent(this.parent, new _IVSPrinterEvents_MouseMoveEvent(button, shift, x, y));
        }

        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            parent.RaiseOnMouseDownEvent(this.parent, new _IVSPrinterEvents_MouseDownEvent(button, shift, x, y));
        }

        /// <summary>
        /// Click notifications carry no data and pass a new EventArgs.
        /// </summary>
        public virtual void DblClick()
        {
            parent.RaiseOnDblClick(this.parent, new System.EventArgs());
        }
        public virtual void Click()
        {
            parent.RaiseOnClickEvent(this.parent, new System.EventArgs());
        }

    }

    /// <summary>
    /// Handler signatures for the argument classes. There is one delegate per class, and each takes
    /// the wrapper as sender.
    /// </summary>
    public delegate void _IVSPrinterEvents_AfterTableCellEventHandler(object sender, _IVSPrinterEvents_AfterTableCellEvent e);
    public delegate void _IVSPrinterEvents_BeforeTableCellEventHandler(object sender, _IVSPrinterEvents_BeforeTableCellEvent e);
    public delegate void _IVSPrinterEvents_BeforeUserPageEventHandler(object sender, _IVSPrinterEvents_BeforeUserPageEvent e);
    public delegate void _IVSPrinterEvents_BeforeUserScrollEventHandler(object sender, _IVSPrinterEvents_BeforeUserScrollEvent e);
    public delegate void _IVSPrinterEvents_BeforeUserZoomEventHandler(object sender, _IVSPrinterEvents_BeforeUserZoomEvent e);
    public delegate void _IVSPrinterEvents_KeyDownEventHandler(object sender, _IVSPrinterEvents_KeyDownEvent e);
    public delegate void _IVSPrinterEvents_KeyPressEventHandler(object sender, _IVSPrinterEvents_KeyPressEvent e);
    public delegate void _IVSPrinterEvents_KeyUpEventHandler(object sender, _IVSPrinterEvents_KeyUpEvent e);
    public delegate void _IVSPrinterEvents_LayoutThumbnailsEventHandler(object sender, _IVSPrinterEvents_LayoutThumbnailsEvent e);
    public delegate void _IVSPrinterEvents_LoadingDocEventHandler(object sender, _IVSPrinterEvents_LoadingDocEvent e);
    public delegate void _IVSPrinterEvents_MouseDownEventHandler(object sender, _IVSPrinterEvents_MouseDownEvent e);
    public delegate void _IVSPrinterEvents_MouseLinkEventHandler(object sender, _IVSPrinterEvents_MouseLinkEvent e);
    public delegate void _IVSPrinterEvents_MouseMoveEventHandler(object sender, _IVSPrinterEvents_MouseMoveEvent e);
    public delegate void _IVSPrinterEvents_MouseUpEventHandler(object sender, _IVSPrinterEvents_MouseUpEvent e);
    public delegate void _IVSPrinterEvents_ReadyStateChangeEventHandler(object sender, _IVSPrinterEvents_ReadyStateChangeEvent e);
    public delegate void _IVSPrinterEvents_SavingDocEventHandler(object sender, _IVSPrinterEvents_SavingDocEvent e);
}
