/*
 * Exposes a COM spin-edit control and its outgoing events to .NET code. When a handler is added to
 * any event, the provider finds the control's connection point for the events interface on first
 * use. It then creates a new sink that holds only that one delegate, registers the sink with
 * Advise and stores it with its cookie in a list shared by all eight events. COM calls the sink's
 * methods by dispatch ID, and each sink forwards the call to its delegate if one is set. When a
 * handler is removed, the provider unregisters the first sink holding an equal delegate by its
 * cookie, and releases the connection point once no sinks remain, so the next add starts over.
 */
namespace RzSpinEditXControl1 {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    /// <summary>
    /// The provider advises one instance per added handler and sets at most one delegate field on
    /// it, so calls for the other events find a null field and do nothing. ClassInterfaceType.None
    /// stops COM from seeing a generated class interface, which leaves the events interface as what
    /// this class exposes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IRzSpinEditXEvents_SinkHelper : IRzSpinEditXEvents {
        
        public IRzSpinEditXEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        
        public IRzSpinEditXEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        
        public IRzSpinEditXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IRzSpinEditXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IRzSpinEditXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public IRzSpinEditXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        public IRzSpinEditXEvents_OnButtonClickEventHandler m_OnButtonClickDelegate;
        
        public IRzSpinEditXEvents_OnChangingEventHandler m_OnChangingDelegate;
        
        /// <summary>
        /// The cookie returned by Advise for this sink. The provider passes it to Unadvise to
        /// detach exactly this sink. It stays zero until the provider assigns it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each event method here forwards to its delegate only when one is set. With no delegate
        /// it returns, and COM receives no error.
        /// </summary>
        public void OnMouseLeave() {
            if ((this.m_OnMouseLeaveDelegate != null)) {
                this.m_OnMouseLeaveDelegate();
            }
        }
        
        public void OnMouseEnter() {
            if ((this.m_OnMouseEnterDelegate != null)) {
                this.m_OnMouseEnterDelegate();
            }
        }
        
        /// <summary>
        /// The key value is passed by reference, so a change made by the handler flows back through
        /// the in/out parameter of the events interface to the control.
        /// </summary>
        public void OnKeyPress(ref short a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnChange() {
            if ((this.m_OnChangeDelegate != null)) {
                this.m_OnChangeDelegate();
            }
        }
        
        /// <summary>
        /// The button value goes to the handler unchanged, typed by the enum declared on the events
        /// interface.
        /// </summary>
        public void OnButtonClick(TxSpinButtonType a) {
            if ((this.m_OnButtonClickDelegate != null)) {
                this.m_OnButtonClickDelegate(a);
            }
        }
        
        /// <summary>
        /// The flag is passed by reference, so whatever value the handler leaves in it is
        /// marshalled back to the control through the in/out parameter.
        /// </summary>
        public void OnChanging(ref bool a) {
            if ((this.m_OnChangingDelegate != null)) {
                this.m_OnChangingDelegate(ref a);
            }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates sinks. Each sink starts with
        /// every delegate null and a cookie of zero until an add accessor fills one delegate and
        /// the cookie.
        /// </summary>
        internal IRzSpinEditXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnMouseLeaveDelegate = null;
            m_OnMouseEnterDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnChangeDelegate = null;
            m_OnButtonClickDelegate = null;
            m_OnChangingDelegate = null;
        }
    }

    // Event provider for events on connection point identified
    // by IID: 716009D7-A1DB-4D81-8367-FA775321FBD4
    internal sealed partial class IRzSpinEditXEvents_EventProvider : IRzSpinEditXEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor. Only Init reads it, to look up the connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one entry per active subscription across all eight events. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means no connection point is held. Every add accessor tests it to decide
        /// whether Init must run first.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Init runs lazily, under the lock, from an add accessor when no connection point is held.
        /// The GUID built here matches the one on the events interface, so the container returns
        /// that interface's connection point. Init also replaces the sink list with an empty one;
        /// this loses nothing, because the connection point is released only together with the
        /// list.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint tempConnectionPoint = null;
            Guid tempUUID;
            tempUUID = new Guid(0x716009D7, 0xA1DB, 0x4D81, 0x83, 0x67, 0xFA, 0x77, 0x53, 0x21, 0xFB, 0xD4);
            m_ConnectionPointContainer.FindConnectionPoint(ref tempUUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every add builds a new sink, even for a delegate that is already subscribed. Adding the
        /// same handler twice therefore advises two sinks, and the handler runs twice per event.
        /// Advise runs before the cookie and delegate are stored, so if Advise throws, nothing is
        /// added to the list.
        /// </summary>
        public event IRzSpinEditXEvents_OnMouseLeaveEventHandler OnMouseLeave {
            add {
                // Every accessor locks the provider object itself, so Init, list changes, Advise
                // and Unadvise for all events run one at a time.
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnMouseLeaveDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            // Remove scans the sinks in list order and detaches only the first one whose
            // OnMouseLeave delegate equals value, so a handler added twice needs two removals. If
            // there is no list or no match, nothing happens.
            remove {
                lock (this) {
                    // cnt is read before any removal. The loop breaks right after RemoveAt, so it
                    // never indexes the shrinking list past its end.
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnMouseLeaveDelegate != null) 
                                    && helper.m_OnMouseLeaveDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt equal to 1 means the removed sink was the only one left, of any
                            // event. For example, with one OnClick and one OnMouseLeave handler,
                            // cnt is 2, so removing one of them keeps the connection point.
                            // Releasing it and nulling the list makes the next add call Init
                            // again.
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same add and remove pattern as OnMouseLeave, but uses the sink's
        /// OnMouseEnter field. The last-sink check still counts sinks of every event.
        /// </summary>
        public event IRzSpinEditXEvents_OnMouseEnterEventHandler OnMouseEnter {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnMouseEnterDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnMouseEnterDelegate != null) 
                                    && helper.m_OnMouseEnterDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern for key presses. The sink passes the key by reference, so the
        /// handler's changes reach the control.
        /// </summary>
        public event IRzSpinEditXEvents_OnKeyPressEventHandler OnKeyPress {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnKeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnKeyPressDelegate != null) 
                                    && helper.m_OnKeyPressDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same per-handler sink pattern, using the double-click delegate field.
        /// </summary>
        public event IRzSpinEditXEvents_OnDblClickEventHandler OnDblClick {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnDblClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnDblClickDelegate != null) 
                                    && helper.m_OnDblClickDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same per-handler sink pattern, using the click delegate field.
        /// </summary>
        public event IRzSpinEditXEvents_OnClickEventHandler OnClick {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnClickDelegate != null) 
                                    && helper.m_OnClickDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same per-handler sink pattern, using the change delegate field.
        /// </summary>
        public event IRzSpinEditXEvents_OnChangeEventHandler OnChange {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnChangeDelegate != null) 
                                    && helper.m_OnChangeDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern; the handler receives the button value that the sink forwards.
        /// </summary>
        public event IRzSpinEditXEvents_OnButtonClickEventHandler OnButtonClick {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnButtonClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnButtonClickDelegate != null) 
                                    && helper.m_OnButtonClickDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern for OnChanging. The handler gets the in/out flag by reference
        /// through the sink.
        /// </summary>
        public event IRzSpinEditXEvents_OnChangingEventHandler OnChanging {
            add {
                lock (this) {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IRzSpinEditXEvents_SinkHelper helper = new IRzSpinEditXEvents_SinkHelper();
                    int tempInt;
                    m_ConnectionPoint.Advise(helper, out tempInt);
                    helper.m_dwCookie = tempInt;
                    helper.m_OnChangingDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock (this) {
                    int cnt = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IRzSpinEditXEvents_SinkHelper helper = ((IRzSpinEditXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnChangingDelegate != null) 
                                    && helper.m_OnChangingDelegate.Equals(value))) {
                            // Unsubscribe from connection point
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The container is cast to the connection point container interface here, so an object
        /// that lacks it fails at construction with an invalid cast. No connection point is looked
        /// up until the first handler is added.
        /// </summary>
        public IRzSpinEditXEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Uses reflection to invoke the non-public instance Finalize that this type resolves to,
        /// then suppresses finalization so the runtime does not run it again.
        /// </summary>
        public void Dispose() {
            typeof(IRzSpinEditXEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A dual interface, so members can be called through the vtable or by dispatch ID. Method
    /// order here defines the vtable slots, so reordering members would route calls to the wrong
    /// methods.
    /// </summary>
    [ComImport]
    [Guid("E240F659-E6DE-4967-860D-CB4958C005C5")]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | 
        TypeLibTypeFlags.FNonExtensible)))]
    public interface IRzSpinEditX {
        /// <summary>
        /// get_Font, let_Font and set_Font share dispatch ID -512, which makes them the read,
        /// put-by-value and put-by-reference accessors of one Font property. SpecialName marks them
        /// as accessors rather than plain methods.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        [SpecialName]
        [DispId(-512)]
        void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// This accessor takes the font by reference, unlike let_Font, which takes it by value; the
        /// two are separate vtable entries under the same dispatch ID.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// The remaining methods are reached by vtable position or by the DispId shown, and take no
        /// arguments unless one is declared.
        /// </summary>
        [DispId(246)]
        void ValidateEdit();
        
        [DispId(247)]
        void Clear();
        
        [DispId(250)]
        void ClearSelection();
        
        [DispId(251)]
        void CopyToClipboard();
        
        [DispId(252)]
        void CutToClipboard();
        
        [DispId(253)]
        void PasteFromClipboard();
        
        [DispId(254)]
        void Undo();
        
        [DispId(255)]
        void ClearUndo();
        
        [DispId(256)]
        void SelectAll();
        
        [DispId(265)]
        int DrawTextBiDiModeFlagsReadingOnly();
        
        [DispId(266)]
        void InitiateAction();
        
        [DispId(267)]
        bool IsRightToLeft();
        
        [DispId(268)]
        bool UseRightToLeftReading();
        
        [DispId(269)]
        bool UseRightToLeftScrollBar();
        
        /// <summary>
        /// The argument is marked In only, so nothing is marshalled back to the caller.
        /// </summary>
        [DispId(270)]
        void SetSubComponent([In()] bool IsSubComponent);
    }

    /// <summary>
    /// A dispatch-only source interface. COM delivers events by calling IDispatch::Invoke with the
    /// dispatch IDs below, so those numbers, not the method order or names, must match what the
    /// control fires. Its GUID is the one Init passes to FindConnectionPoint.
    /// </summary>
    [ComImport]
    [Guid("716009D7-A1DB-4D81-8367-FA775321FBD4")]
    [TypeLibType(((short)(TypeLibTypeFlags.FNonExtensible)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRzSpinEditXEvents {
        
        /// <summary>
        /// PreserveSig keeps the signature as declared, with no HRESULT rewriting. AllowChange is
        /// in/out, so the value the handler leaves is returned to the control.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChanging([In(), Out()] ref bool AllowChange);
        
        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnButtonClick([In()] TxSpinButtonType Button);
        
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChange();
        
        [DispId(204)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>
        /// Key is in/out, so a replacement value written by the handler is marshalled back to the
        /// control.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyPress([In(), Out()] ref short Key);
        
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseEnter();
        
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseLeave();
    }

    /// <summary>
    /// These delegates are hidden from COM. Each one mirrors the signature of one event method, so
    /// the sink forwards its arguments unchanged, including ref parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnChangingEventHandler([In()] [Out()] ref bool AllowChange);

    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnButtonClickEventHandler([In()] TxSpinButtonType Button);

    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnChangeEventHandler();

    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnDblClickEventHandler();

    /// <summary>
    /// The ref short lets a handler replace the key value, which the sink passes back to the
    /// control.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);

    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnMouseEnterEventHandler();

    [ComVisible(false)]
    public delegate void IRzSpinEditXEvents_OnMouseLeaveEventHandler();
}
