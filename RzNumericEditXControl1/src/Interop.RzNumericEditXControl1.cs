/*
 * Declares the managed COM bindings for a numeric edit control: an event interface called by
 * dispatch id, a dual method interface, a COM-imported class whose bodiless methods the runtime
 * routes to the COM object, several enums, and a bridge from connection-point events to delegates.
 * Subscribing goes through IRzNumericEditXEvents_EventProvider. Each add_ call finds the
 * connection point on the source's container if it is not held yet, wraps the handler in a new
 * IRzNumericEditXEvents_SinkHelper, advises that sink and keeps the returned cookie. When the
 * control raises an event, it calls the sink's method, which forwards to the stored delegate. Each
 * remove_ call unadvises the first sink holding an equal delegate and, if that was the last sink,
 * releases the connection point so the next add_ starts over. All add_ and remove_ calls on one
 * provider serialize on a lock taken on the provider itself.
 */
namespace RzNumericEditXControl1 {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Event interface declared as dispatch-only, so the control reaches a sink's methods through
    /// IDispatch by the DispId on each member, not by declaration order; the Guid here is the
    /// interface identity a connection point is registered under.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1D83FACE-BC7D-4C61-AC5E-91A9DB5A8CB3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface IRzNumericEditXEvents {
        
        /// <summary>
        /// Dispatch id 201; IRzNumericEditXEvents_SinkHelper implements this by calling its change
        /// delegate when one is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChange();
        
        /// <summary>
        /// Dispatch id 202; forwarded by the sink helper to its click delegate, and ignored on
        /// sinks registered for other events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick();
        
        /// <summary>
        /// Dispatch id 203; the sink helper forwards it only when its double-click delegate is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>
        /// Key is marked In and Out and passed by ref, so the control supplies a value and reads
        /// back whatever the handler left in it when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyPress([In] [Out()] ref short Key);
        
        /// <summary>
        /// Dispatch id 205; the sink helper forwards it to its mouse-enter delegate when that
        /// delegate is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseEnter();
        
        /// <summary>
        /// Dispatch id 206, the highest event id here; like the others it takes no arguments and
        /// returns nothing to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseLeave();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("E5685309-7F9D-4E8B-A558-0ED5A39E4317")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public partial interface IRzNumericEditX {
        
        /// <summary>
        /// The interface is dual, so managed calls go through its vtable: the order of these
        /// declarations must match the control's interface layout, while the DispIds serve
        /// late-bound callers. get_Font, let_Font and set_Font share dispatch id -512, making them
        /// the read, assign-by-value and assign-by-reference accessors of one property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();
        
        /// <summary>
        /// let_Font passes the font interface as an input value; the control receives the interface
        /// pointer and nothing is written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void let_Font([In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// set_Font passes the same interface by ref, the by-reference form of the property put
        /// that shares dispatch id -512 with the getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Font([In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// Dispatch ids in this interface are not contiguous: 235, 236, then 239 to 245, then 253
        /// to 258. Each id has to match the member the control exposes, and the vtable position has
        /// to match as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ValidateEdit();
        
        /// <summary>
        /// Takes and returns nothing; any effect on the edit's contents happens inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearSelection();
        
        /// <summary>
        /// The clipboard members that follow, dispatch ids 240 to 242, take no arguments, so the
        /// text they act on is whatever the control holds at the time of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyToClipboard();
        
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CutToClipboard();
        
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PasteFromClipboard();
        
        /// <summary>
        /// Undo and ClearUndo, dispatch ids 243 and 244, act only on state kept inside the control;
        /// nothing about it is visible through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Undo();
        
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearUndo();
        
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAll();
        
        /// <summary>
        /// Returns a plain int from the control; its bits are not interpreted anywhere in this
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DrawTextBiDiModeFlagsReadingOnly();
        
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitiateAction();
        
        /// <summary>
        /// These three queries each return a bool produced by the control, with ids 255 to 257 in
        /// declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(255)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRightToLeft();
        
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UseRightToLeftReading();
        
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UseRightToLeftScrollBar();
        
        /// <summary>
        /// The parameter is In only: the flag goes to the control and nothing comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(258)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSubComponent([In] bool IsSubComponent);
    }
    
    // Event interface IRzNumericEditXEvents
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("RzNumericEditXControl1.IRzNumericEditXEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("1BA969BA-5D81-4B95-8184-5BDE00D0B4EB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class RzNumericEditXClass : IRzNumericEditX, RzNumericEditX, RzNumericEditXControl1.IRzNumericEditXEvents_Event {
        
        /// <summary>
        /// A ComImport class with a Guid is created through COM when constructed, and its extern
        /// InternalCall methods have no managed body: the runtime routes each call to the COM
        /// object, so signatures, DispIds and order must mirror IRzNumericEditX.
        /// ComSourceInterfaces names IRzNumericEditXEvents as its event source, and
        /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
        /// reach the members only through the implemented interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();
        
        /// <summary>
        /// Mirrors IRzNumericEditX.let_Font, including the interface marshalling, so a call through
        /// the class and through the interface reach the same control member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// Mirrors IRzNumericEditX.set_Font; the ref parameter must stay ref, or the signature no
        /// longer matches the interface method it implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// From here the members repeat IRzNumericEditX one for one with the same DispIds; each is
        /// virtual extern, so overriding it does not change what the COM object does when called
        /// through the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateEdit();
        
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearSelection();
        
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard();
        
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CutToClipboard();
        
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PasteFromClipboard();
        
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Undo();
        
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearUndo();
        
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();
        
        /// <summary>
        /// Returns the control's int unchanged, like the interface method at dispatch id 253.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawTextBiDiModeFlagsReadingOnly();
        
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitiateAction();
        
        [System.Runtime.InteropServices.DispIdAttribute(255)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsRightToLeft();
        
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UseRightToLeftReading();
        
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UseRightToLeftScrollBar();
        
        /// <summary>
        /// Last member mirrored from the interface; any member added to IRzNumericEditX also needs
        /// a matching extern here, or the class no longer implements the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(258)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSubComponent([In] bool IsSubComponent);
    }
    
    /// <summary>
    /// Enum members cross the COM boundary as their integer values, so the explicit numbers must
    /// stay as they are; the Guid attribute gives the enum its identity in the type library.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("74A84C3F-E8E0-46F8-86A6-FCF67BB8D2FC")]
    public enum TxDragMode {
        
        /// <summary>
        /// Value 0, the default for an uninitialized field of this enum type.
        /// </summary>
        dmManual = 0,
        
        dmAutomatic = 1,
    }
    
    /// <summary>
    /// Three members numbered 0 to 2; a value outside that range can still arrive from the control
    /// as a plain integer and will not match any named member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("50D7D178-94B9-4C5F-BF90-63B263EDB837")]
    public enum TxEditCharCase {
        
        ecNormal = 0,
        
        ecUpperCase = 1,
        
        ecLowerCase = 2,
    }
    
    /// <summary>
    /// Ten members numbered 0 to 9 without gaps; the order of the names carries no meaning beyond
    /// these numbers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D024CF18-E3FF-44AF-A045-EEE9F90B50D7")]
    public enum TxFrameStyle {
        
        fsNone = 0,
        
        fsFlat = 1,
        
        fsGroove = 2,
        
        fsBump = 3,
        
        fsLowered = 4,
        
        fsButtonDown = 5,
        
        fsRaised = 6,
        
        fsButtonUp = 7,
        
        fsStatus = 8,
        
        fsPopup = 9,
    }
    
    /// <summary>
    /// Twelve members numbered 0 to 11; only the integer travels to the control, so renaming a
    /// member is harmless but renumbering is not.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B4B17B8A-B895-4BA6-8641-B797A7A7CC2F")]
    public enum TxImeMode {
        
        imDisable = 0,
        
        imClose = 1,
        
        imOpen = 2,
        
        imDontCare = 3,
        
        imSAlpha = 4,
        
        imAlpha = 5,
        
        imHira = 6,
        
        imSKata = 7,
        
        imKata = 8,
        
        imChinese = 9,
        
        imSHanguel = 10,
        
        imHanguel = 11,
    }
    
    /// <summary>
    /// Two members, 0 and 1; with no Flags attribute, the values are alternatives, not bits to
    /// combine.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("789CD8E8-23E7-45DA-8BB5-73E1D5EAC98A")]
    public enum TxLeftRight {
        
        taLeftJustify = 0,
        
        taRightJustify = 1,
    }
    
    /// <summary>
    /// Three members numbered 0 to 2, one integer per button value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("35735DF8-EB7D-428E-BB46-B2817AA880CB")]
    public enum TxMouseButton {
        
        mbLeft = 0,
        
        mbRight = 1,
        
        mbMiddle = 2,
    }
    
    /// <summary>
    /// A single member with value 0, which is also the default for this enum type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("149CEAF1-C233-402A-9BFE-862E89C7E008")]
    public enum TxRzAboutInfo {
        
        aiRaizeComponents = 0,
    }
    
    // Event source helper class
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRzNumericEditXEvents_SinkHelper : IRzNumericEditXEvents {
        
        /// <summary>
        /// Public delegate fields written by the event provider right after it creates the helper.
        /// Each add_ call creates a fresh helper and sets just one of these, so in practice a
        /// helper carries at most one non-null delegate and its other methods do nothing.
        /// </summary>
        public IRzNumericEditXEvents_OnMouseLeaveEventHandler m_OnMouseLeaveDelegate;
        
        public IRzNumericEditXEvents_OnMouseEnterEventHandler m_OnMouseEnterDelegate;
        
        public IRzNumericEditXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IRzNumericEditXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IRzNumericEditXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public IRzNumericEditXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this sink; remove_ passes it to Unadvise to detach exactly
        /// this sink. It stays 0 until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the control through the connection point. When the delegate is null, as on
        /// sinks registered for other events, the call is silently ignored.
        /// </summary>
        public void OnMouseLeave() {
            if ((this.m_OnMouseLeaveDelegate != null)) {
                this.m_OnMouseLeaveDelegate();
            }
        }
        
        /// <summary>
        /// Same null check as the other forwarders; the handler runs on whatever thread the control
        /// uses to make the call.
        /// </summary>
        public void OnMouseEnter() {
            if ((this.m_OnMouseEnterDelegate != null)) {
                this.m_OnMouseEnterDelegate();
            }
        }
        
        /// <summary>
        /// Key is passed to the delegate by ref, so a value written by the handler goes back out
        /// through this method's ref parameter to the control.
        /// </summary>
        public void OnKeyPress(ref short Key) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref Key);
            }
        }
        
        /// <summary>
        /// Forwards only when this sink was registered for double-click; the check keeps sinks for
        /// other events from throwing.
        /// </summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        /// <summary>
        /// The delegate is read once for the test and again for the call; neither read takes a
        /// lock.
        /// </summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        /// <summary>
        /// The change forwarder follows the same null-check pattern and returns nothing to the
        /// control.
        /// </summary>
        public void OnChange() {
            if ((this.m_OnChangeDelegate != null)) {
                this.m_OnChangeDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add_ methods, creates
        /// sinks. It starts with cookie 0 and every delegate null until the provider fills one in.
        /// </summary>
        internal IRzNumericEditXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMouseLeaveDelegate = null;
            this.m_OnMouseEnterDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnChangeDelegate = null;
        }
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees; they exist only for
    /// managed subscribers and are stored in the sink helper's fields.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRzNumericEditXEvents_OnMouseLeaveEventHandler();
    
    /// <summary>
    /// Parameterless, like every event delegate here except the key-press one.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRzNumericEditXEvents_OnMouseEnterEventHandler();
    
    /// <summary>
    /// The only delegate with a parameter: Key is a ref short marked In and Out, matching
    /// IRzNumericEditXEvents.OnKeyPress so the sink can pass it straight through.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRzNumericEditXEvents_OnKeyPressEventHandler([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    /// <summary>
    /// Matches the double-click event: no arguments, no return value.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRzNumericEditXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Matches the click event; handlers receive no information about the click itself.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRzNumericEditXEvents_OnClickEventHandler();
    
    /// <summary>
    /// Matches the change event, dispatch id 201; handlers must read any new value from the control
    /// themselves.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRzNumericEditXEvents_OnChangeEventHandler();
    
    // Event provider for event interface IRzNumericEditXEvents
    internal sealed class IRzNumericEditXEvents_EventProvider : IRzNumericEditXEvents_Event, System.IDisposable {
        
        // Connection point container of the event source
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        // Stores event sink data
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection point for event interface
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point on the container stored by the constructor, keeps it, and
        /// starts a new empty sink list. It runs only from the add_ methods, under the provider
        /// lock, when m_ConnectionPoint is null: on the first subscription and again after the last
        /// sink was removed. Any sinks in an earlier list are discarded.
        /// </summary>
        private void Init() {
            // Variable declaration
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // The interface identifier built from this 16-byte table is what FindConnectionPoint
            // looks up; changing any byte makes the lookup ask for a different interface.
            System.Guid m_uuidIRzNumericEditXEvents = new System.Guid(new byte[] {
                        206,
                        250,
                        131,
                        29,
                        125,
                        188,
                        97,
                        76,
                        172,
                        94,
                        145,
                        169,
                        219,
                        90,
                        140,
                        179});
            
            // Query connection point container for specified interface
            m_ConnectionPointContainer.FindConnectionPoint(ref m_uuidIRzNumericEditXEvents, out pCP);
            // Set pointer property
            this.m_ConnectionPoint = pCP;
            // Create instance of ArrayList to store sink cookies and delegates
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler. Under the lock it ensures a connection point, creates a new
        /// sink, calls Advise to get a cookie, then stores cookie and delegate and keeps the sink
        /// in the list. Adding the same handler twice creates two sinks with two cookies, so it
        /// fires twice until removed twice. If Advise throws, the sink is never stored and finally
        /// still releases the lock.
        /// </summary>
        public void add_OnMouseLeave(IRzNumericEditXEvents_OnMouseLeaveEventHandler handler) {
            // Locking on the provider itself serializes every add_ and remove_, so Init, the sink
            // list and the connection point always change together.
            System.Threading.Monitor.Enter(this);
            try {
                // Verify that pointer is valid
                if ((this.m_ConnectionPoint == null)) {
                    // Runs on the first subscription to any event and again after a remove_
                    // dropped the last sink and cleared the connection point.
                    Init();
                }
                // Variable declaration
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper = new RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper();
                // Receives the cookie from Advise; it is copied into the sink because Unadvise
                // needs it later.
                int Cookie = 0;
                // Advise event sink.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // Cache cookie and delegate in the helper object
                SinkHelper.m_dwCookie = Cookie;
                // Only this event's field is set, so the control's calls to the sink's other
                // methods find null delegates and do nothing.
                SinkHelper.m_OnMouseLeaveDelegate = handler;
                // Store helper object
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans sinks in insertion order and detaches only the first whose mouse-leave delegate
        /// equals handler. Delegate equality compares target and method, so a new delegate built
        /// for the same method and object still matches. A handler never added, a null handler, or
        /// a null list (nothing added yet, or all removed) leaves everything unchanged.
        /// </summary>
        public void remove_OnMouseLeave(IRzNumericEditXEvents_OnMouseLeaveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Variable declaration
                int _index = 0;
                int _upperBound = 0;
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper;
                // Get count of event sinks
                _upperBound = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // Enumerate elements until event sink match is found
                while ((_index < _upperBound)) {
                    // Every stored element is a sink helper, since the add_ methods are the only
                    // code that adds to the list.
                    SinkHelper = ((RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
                    // Test for match with previously cached delegate
                    if (((SinkHelper.m_OnMouseLeaveDelegate != null) 
                                && Equals(SinkHelper.m_OnMouseLeaveDelegate, handler))) {
                        // Remove match from arraylist
                        this.m_aEventSinkHelpers.RemoveAt(_index);
                        // Use cached sink cookie to unadvise this delegate
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Unregister all event sinks if there are no delegates left
                        if ((_upperBound <= 1)) {
                            // Reached only when the list held exactly one sink, now removed.
                            // Unadvise has already used the connection point, so it can be
                            // released, and nulling both fields makes the next add_ run Init.
                            // Example: add A and B, count 2; removing A sees 2 and keeps the
                            // connection point; removing B then sees 1 and releases it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after one match, so a handler added twice needs two remove_ calls.
                        break;
                    }
                    // Advances only when nothing was removed, so the index never skips an element.
                    _index = (_index + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same sequence as add_OnMouseLeave, but the handler goes in the mouse-enter field; every
        /// event gets its own sink and its own Advise cookie on the shared connection point.
        /// </summary>
        public void add_OnMouseEnter(IRzNumericEditXEvents_OnMouseEnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Verify that pointer is valid
                if ((this.m_ConnectionPoint == null)) {
                    // Any event's add_ can run Init; the connection point and sink list are shared
                    // by all six events.
                    Init();
                }
                // Variable declaration
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper = new RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper();
                int Cookie = 0;
                // Advise event sink.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // Cache cookie and delegate in the helper object
                SinkHelper.m_dwCookie = Cookie;
                // Only the mouse-enter field is set, so this sink reacts to no other event.
                SinkHelper.m_OnMouseEnterDelegate = handler;
                // Store helper object
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose mouse-enter delegate equals handler; sinks for other events
        /// have a null field here and are passed over.
        /// </summary>
        public void remove_OnMouseEnter(IRzNumericEditXEvents_OnMouseEnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Variable declaration
                int _index = 0;
                int _upperBound = 0;
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper;
                // Get count of event sinks
                _upperBound = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // Enumerate elements until event sink match is found
                while ((_index < _upperBound)) {
                    SinkHelper = ((RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
                    // Test for match with previously cached delegate
                    if (((SinkHelper.m_OnMouseEnterDelegate != null) 
                                && Equals(SinkHelper.m_OnMouseEnterDelegate, handler))) {
                        // Remove match from arraylist
                        this.m_aEventSinkHelpers.RemoveAt(_index);
                        // Use cached sink cookie to unadvise this delegate
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Unregister all event sinks if there are no delegates left
                        if ((_upperBound <= 1)) {
                            // Releases the shared connection point only when this was the last
                            // sink of any event, not just the last mouse-enter sink.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    _index = (_index + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ref-taking key-press handler with the same lock, lazy Init, Advise and
        /// store order as the other add_ methods.
        /// </summary>
        public void add_OnKeyPress(IRzNumericEditXEvents_OnKeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Verify that pointer is valid
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                // Variable declaration
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper = new RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper();
                int Cookie = 0;
                // Advise event sink.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // Cache cookie and delegate in the helper object
                SinkHelper.m_dwCookie = Cookie;
                // Once stored, the sink's OnKeyPress passes Key through this handler, so the value
                // it leaves is the one the control reads back.
                SinkHelper.m_OnKeyPressDelegate = handler;
                // Store helper object
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose key-press delegate equals handler and unadvises it with that
        /// sink's own cookie.
        /// </summary>
        public void remove_OnKeyPress(IRzNumericEditXEvents_OnKeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Variable declaration
                int _index = 0;
                int _upperBound = 0;
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper;
                // Get count of event sinks
                _upperBound = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // Enumerate elements until event sink match is found
                while ((_index < _upperBound)) {
                    SinkHelper = ((RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
                    // Test for match with previously cached delegate
                    if (((SinkHelper.m_OnKeyPressDelegate != null) 
                                && Equals(SinkHelper.m_OnKeyPressDelegate, handler))) {
                        // Remove match from arraylist
                        this.m_aEventSinkHelpers.RemoveAt(_index);
                        // Use cached sink cookie to unadvise this delegate
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Unregister all event sinks if there are no delegates left
                        if ((_upperBound <= 1)) {
                            // Same last-sink cleanup: reached only when one sink remained before
                            // removal.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    _index = (_index + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a double-click handler; the new sink is appended, so earlier sinks are
        /// matched first by a later remove_.
        /// </summary>
        public void add_OnDblClick(IRzNumericEditXEvents_OnDblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Verify that pointer is valid
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                // Variable declaration
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper = new RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper();
                int Cookie = 0;
                // Advise event sink.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // Cache cookie and delegate in the helper object
                SinkHelper.m_dwCookie = Cookie;
                // Only the double-click field is set on this sink.
                SinkHelper.m_OnDblClickDelegate = handler;
                // Store helper object
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The Equals test skips sinks whose double-click field is null, so only double-click
        /// registrations can match.
        /// </summary>
        public void remove_OnDblClick(IRzNumericEditXEvents_OnDblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Variable declaration
                int _index = 0;
                int _upperBound = 0;
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper;
                // Get count of event sinks
                _upperBound = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // Enumerate elements until event sink match is found
                while ((_index < _upperBound)) {
                    SinkHelper = ((RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
                    // Test for match with previously cached delegate
                    if (((SinkHelper.m_OnDblClickDelegate != null) 
                                && Equals(SinkHelper.m_OnDblClickDelegate, handler))) {
                        // Remove match from arraylist
                        this.m_aEventSinkHelpers.RemoveAt(_index);
                        // Use cached sink cookie to unadvise this delegate
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Unregister all event sinks if there are no delegates left
                        if ((_upperBound <= 1)) {
                            // Releases the connection point after its last sink is gone; the next
                            // subscription to any event finds it again through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    _index = (_index + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a click handler through the same locked, lazily initialized path.
        /// </summary>
        public void add_OnClick(IRzNumericEditXEvents_OnClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Verify that pointer is valid
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                // Variable declaration
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper = new RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper();
                int Cookie = 0;
                // Advise event sink.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // Cache cookie and delegate in the helper object
                SinkHelper.m_dwCookie = Cookie;
                // Only the click field is set, so the control's calls for other events reach this
                // sink and do nothing.
                SinkHelper.m_OnClickDelegate = handler;
                // Store helper object
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one click registration per call, the earliest one that matches.
        /// </summary>
        public void remove_OnClick(IRzNumericEditXEvents_OnClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Variable declaration
                int _index = 0;
                int _upperBound = 0;
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper;
                // Get count of event sinks
                _upperBound = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // Enumerate elements until event sink match is found
                while ((_index < _upperBound)) {
                    SinkHelper = ((RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
                    // Test for match with previously cached delegate
                    if (((SinkHelper.m_OnClickDelegate != null) 
                                && Equals(SinkHelper.m_OnClickDelegate, handler))) {
                        // Remove match from arraylist
                        this.m_aEventSinkHelpers.RemoveAt(_index);
                        // Use cached sink cookie to unadvise this delegate
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Unregister all event sinks if there are no delegates left
                        if ((_upperBound <= 1)) {
                            // Same cleanup as the other remove_ methods, using the count taken
                            // before RemoveAt.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    _index = (_index + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a change handler; like every add_, it needs the container passed to the
        /// constructor, because Init queries it.
        /// </summary>
        public void add_OnChange(IRzNumericEditXEvents_OnChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Verify that pointer is valid
                if ((this.m_ConnectionPoint == null)) {
                    Init();
                }
                // Variable declaration
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper = new RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper();
                int Cookie = 0;
                // Advise event sink.
                this.m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // Cache cookie and delegate in the helper object
                SinkHelper.m_dwCookie = Cookie;
                // Only the change field is set on this sink.
                SinkHelper.m_OnChangeDelegate = handler;
                // Store helper object
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Last remove_ method; it differs from the others only in which delegate field it
        /// compares.
        /// </summary>
        public void remove_OnChange(IRzNumericEditXEvents_OnChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Variable declaration
                int _index = 0;
                int _upperBound = 0;
                RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper SinkHelper;
                // Get count of event sinks
                _upperBound = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                // Enumerate elements until event sink match is found
                while ((_index < _upperBound)) {
                    SinkHelper = ((RzNumericEditXControl1.IRzNumericEditXEvents_SinkHelper)(this.m_aEventSinkHelpers[_index]));
                    // Test for match with previously cached delegate
                    if (((SinkHelper.m_OnChangeDelegate != null) 
                                && Equals(SinkHelper.m_OnChangeDelegate, handler))) {
                        // Remove match from arraylist
                        this.m_aEventSinkHelpers.RemoveAt(_index);
                        // Use cached sink cookie to unadvise this delegate
                        this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                        // Unregister all event sinks if there are no delegates left
                        if ((_upperBound <= 1)) {
                            // Releasing here and nulling the list makes later remove_ calls see a
                            // count of 0 and return at once until something is added again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    _index = (_index + 1);
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the event source, cast to a connection point container; nothing is looked up
        /// until the first add_. The cast throws InvalidCastException if the source does not
        /// support that interface.
        /// </summary>
        public IRzNumericEditXEvents_EventProvider(Object eventSource) {
            // Query object for its connection point container
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(eventSource));
        }
        
        /// <summary>
        /// Looks up a non-public instance method named Finalize on this type by reflection and
        /// invokes it on this provider, then calls GC.SuppressFinalize so the runtime does not
        /// queue the object for finalization. It does not take the provider lock.
        /// </summary>
        public void Dispose() {
            // GetMethod with the NonPublic and Instance flags finds Finalize without it being
            // public; Invoke receives null because the method takes no arguments.
            typeof(IRzNumericEditXEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
