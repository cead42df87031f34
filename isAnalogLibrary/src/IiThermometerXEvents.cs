/*
 * Declares the managed side of a COM event interface and a set of integer enumerations that sit
 * beside it in the same namespace. IiThermometerXEvents is a dispatch-only interface
 * (InterfaceTypeAttribute 2 is InterfaceIsIDispatch). The COM object fires each event by calling
 * IDispatch::Invoke with a DISPID, and a managed sink implementing the interface is matched by the
 * DispId on each method, not by member order or name. Each event has a delegate with the same
 * parameters, marked ComVisible(false) so it is not exported to COM. The enums carry explicit
 * values because they cross the COM boundary as plain integers.
 */
namespace isAnalogLibrary
{

    /// <summary>
    /// IiThermometerXEvents
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DF4-2E2F-11D3-85BF-00105AC8B715")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4096)]
    public interface IiThermometerXEvents
    {

        /// <summary>
        /// DISPID 1 has no arguments, so it only signals that the position changed; the handler
        /// must read any new value from the control itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnPositionChange();

        /// <summary>
        /// DISPID 2 has no arguments and pairs with DISPID 3 below; it signals only that the change
        /// happened.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnCurrentMaxChange();

        /// <summary>
        /// DISPID 3 mirrors DISPID 2 for the lower bound. Renumbering either one would route the
        /// firing object's call to the wrong sink method or to none.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnCurrentMinChange();

        /// <summary>
        /// DISPID 4 has no arguments. Button state and coordinates reach a sink only through the
        /// mouse events at DISPIDs 6 to 8.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnClick();

        /// <summary>
        /// DISPID 5 is separate from DISPID 4, so a sink that needs both clicks and double clicks
        /// must implement both methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnDblClick();

        /// <summary>
        /// DISPID 6 passes all four arguments In-only, so changes a handler makes to Button, Shift,
        /// X or Y are not sent back. Button and Shift are 16-bit, while X and Y are 32-bit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnMouseDown([global::System.Runtime.InteropServices.In()] short Button, [global::System.Runtime.InteropServices.In()] short Shift, [global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y);

        /// <summary>
        /// DISPID 7 has the same shape as the mouse-down event minus Button: only Shift, X and Y,
        /// all In-only, in that order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnMouseMove([global::System.Runtime.InteropServices.In()] short Shift, [global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y);

        /// <summary>
        /// DISPID 8 takes the same four In-only parameters as DISPID 6, in the same order (Button,
        /// Shift, X, Y), so one handler body can serve both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnMouseUp([global::System.Runtime.InteropServices.In()] short Button, [global::System.Runtime.InteropServices.In()] short Shift, [global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y);

        /// <summary>
        /// DISPID 9 takes no arguments; it carries no value telling by how much the bound was
        /// passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnPositionOverMax();

        /// <summary>
        /// DISPID 10 is the lower-bound counterpart of DISPID 9 and likewise takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnPositionUnderMin();

        /// <summary>
        /// DISPID 11 passes LimitIndex by value, so one handler can tell apart several limits; a
        /// handler that stores state per limit should expect any int here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnPositionOverLimit([global::System.Runtime.InteropServices.In()] int LimitIndex);

        /// <summary>
        /// DISPID 12 is the counterpart of DISPID 11 and takes the same single LimitIndex argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        void OnPositionUnderLimit([global::System.Runtime.InteropServices.In()] int LimitIndex);

        /// <summary>
        /// DISPID 13 passes DisplayText by reference as an in/out BSTR. The handler receives the
        /// text for tick Index, and whatever string it leaves in the variable is marshaled back as
        /// a BSTR to the firing object. Leaving it untouched sends back the same text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void OnCustomizeTickLabel([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);

        /// <summary>
        /// DISPID 14 passes only an In-only Index; any data for that index must be read separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        void OnNewOPCData([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// DISPID 100 sits out of numeric order between 14 and 15. Because binding is by DISPID,
        /// moving the method changes nothing, but changing 100 would stop it matching. Data is an
        /// in/out VARIANT (UnmanagedType.Struct), so a handler may assign a different object and it
        /// is converted back to a VARIANT for the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// DISPID 15 passes Key as an in/out 16-bit value. A handler can overwrite it, and the new
        /// value is passed back to the firing object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        void OnKeyPress([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref short Key);

        /// <summary>
        /// DISPID 16 has an in/out Key, but Shift is In-only. Only a change to Key is sent back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        void OnKeyDown([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref short Key, [global::System.Runtime.InteropServices.In()] short Shift);

        /// <summary>
        /// DISPID 17 has the same shape as DISPID 16, so the same handler logic applies to key
        /// release.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        void OnKeyUp([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref short Key, [global::System.Runtime.InteropServices.In()] short Shift);
    }

    /// <summary>
    /// IiThermometerXEvents_OnBeforeNewOPCDataEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnBeforeNewOPCDataEventHandler([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// IiThermometerXEvents_OnClickEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnClickEventHandler();

    /// <summary>
    /// IiThermometerXEvents_OnCurrentMaxChangeEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnCurrentMaxChangeEventHandler();

    /// <summary>
    /// IiThermometerXEvents_OnCurrentMinChangeEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnCurrentMinChangeEventHandler();

    /// <summary>
    /// IiThermometerXEvents_OnCustomizeTickLabelEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnCustomizeTickLabelEventHandler([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);

    /// <summary>
    /// IiThermometerXEvents_OnDblClickEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnDblClickEventHandler();

    /// <summary>
    /// IiThermometerXEvents_OnKeyDownEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnKeyDownEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref short Key, [global::System.Runtime.InteropServices.In()] short Shift);

    /// <summary>
    /// IiThermometerXEvents_OnKeyPressEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnKeyPressEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref short Key);

    /// <summary>
    /// IiThermometerXEvents_OnKeyUpEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnKeyUpEventHandler([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref short Key, [global::System.Runtime.InteropServices.In()] short Shift);

    /// <summary>
    /// IiThermometerXEvents_OnMouseDownEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnMouseDownEventHandler([global::System.Runtime.InteropServices.In()] short Button, [global::System.Runtime.InteropServices.In()] short Shift, [global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// IiThermometerXEvents_OnMouseMoveEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnMouseMoveEventHandler([global::System.Runtime.InteropServices.In()] short Shift, [global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// IiThermometerXEvents_OnMouseUpEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnMouseUpEventHandler([global::System.Runtime.InteropServices.In()] short Button, [global::System.Runtime.InteropServices.In()] short Shift, [global::System.Runtime.InteropServices.In()] int X, [global::System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// IiThermometerXEvents_OnNewOPCDataEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnNewOPCDataEventHandler([global::System.Runtime.InteropServices.In()] int Index);

    /// <summary>
    /// IiThermometerXEvents_OnPositionChangeEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnPositionChangeEventHandler();

    /// <summary>
    /// IiThermometerXEvents_OnPositionOverLimitEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnPositionOverLimitEventHandler([global::System.Runtime.InteropServices.In()] int LimitIndex);

    /// <summary>
    /// IiThermometerXEvents_OnPositionOverMaxEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnPositionOverMaxEventHandler();

    /// <summary>
    /// IiThermometerXEvents_OnPositionUnderLimitEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnPositionUnderLimitEventHandler([global::System.Runtime.InteropServices.In()] int LimitIndex);

    /// <summary>
    /// IiThermometerXEvents_OnPositionUnderMinEventHandler
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiThermometerXEvents_OnPositionUnderMinEventHandler();

    /// <summary>
    /// TxAlignment
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DAF-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxAlignment
    {

        /// <summary>
        /// Values 0 to 2 are fixed because they travel across COM as integers. Renumbering or
        /// reordering would change what a stored or transmitted value means. default(TxAlignment)
        /// is taLeftJustify.
        /// </summary>
        taLeftJustify = 0,

        taRightJustify = 1,

        taCenter = 2,
    }

    /// <summary>
    /// TxBiDiMode
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DB0-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxBiDiMode
    {

        /// <summary>
        /// Values run 0 to 3 with no gaps, and 0 (bdLeftToRight) is the default of an uninitialized
        /// field.
        /// </summary>
        bdLeftToRight = 0,

        bdRightToLeft = 1,

        bdRightToLeftNoAlign = 2,

        bdRightToLeftReadingOnly = 3,
    }

    /// <summary>
    /// TxHelpType
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("269756E6-17E0-4CCD-A2BF-826373FA5892")]
    public enum TxHelpType
    {

        /// <summary>
        /// The enum has only 0 and 1. Casting any other int yields an undefined value that no named
        /// case handles.
        /// </summary>
        htKeyword = 0,

        htContext = 1,
    }

    /// <summary>
    /// TxMouseButton
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DAE-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxMouseButton
    {

        /// <summary>
        /// mbLeft is 0, so default(TxMouseButton) is mbLeft, not "no button". The enum has no
        /// member for "none".
        /// </summary>
        mbLeft = 0,

        mbRight = 1,

        mbMiddle = 2,
    }

    /// <summary>
    /// TxiAlignmentHorizontal
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DAC-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiAlignmentHorizontal
    {

        /// <summary>
        /// Here 0 is centre, while in TxAlignment 0 is left. A direct cast between the two
        /// mismatches: (TxiAlignmentHorizontal)TxAlignment.taRightJustify gives iahLeft, since both
        /// are 1.
        /// </summary>
        iahCenter = 0,

        iahLeft = 1,

        iahRight = 2,
    }

    /// <summary>
    /// TxiAlignmentVertical
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DD7-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiAlignmentVertical
    {

        /// <summary>
        /// Same layout as TxiAlignmentHorizontal: 0 is centre, 1 is the top/left side and 2 the
        /// bottom/right side.
        /// </summary>
        iavCenter = 0,

        iavTop = 1,

        iavBottom = 2,
    }

    /// <summary>
    /// TxiAngularGaugePointerStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DD8-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiAngularGaugePointerStyle
    {

        /// <summary>
        /// Values run 0 to 3, and the default is iagpsArrowLine.
        /// </summary>
        iagpsArrowLine = 0,

        iagpsArrow = 1,

        iagpsLine = 2,

        iagpsTriangle = 3,
    }

    /// <summary>
    /// TxiAutoScaleStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("32B996E0-2597-11D4-85C6-00A0CC3A58C9")]
    public enum TxiAutoScaleStyle
    {

        /// <summary>
        /// Only two values. An unset field reads as iassAutoMinMax.
        /// </summary>
        iassAutoMinMax = 0,

        iassFixedMinMax = 1,
    }

    /// <summary>
    /// TxiBevelStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DAD-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiBevelStyle
    {

        /// <summary>
        /// ibsNone is 0, so a zero-initialized field means no bevel.
        /// </summary>
        ibsNone = 0,

        ibsRaised = 1,

        ibsLowered = 2,
    }

    /// <summary>
    /// TxiDirection
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412E16-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiDirection
    {

        /// <summary>
        /// The vertical pair is 0 and 1 and the horizontal pair is 2 and 3, so v &gt;= 2 picks the
        /// horizontal directions.
        /// </summary>
        idUp = 0,

        idDown = 1,

        idRight = 2,

        idLeft = 3,
    }

    /// <summary>
    /// TxiDrawEdgeStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C4A64668-936E-4779-9FF7-26793A670A0C")]
    public enum TxiDrawEdgeStyle
    {

        /// <summary>
        /// Three distinct values, 0 to 2. The ds names further down reuse two of them and add no
        /// new value.
        /// </summary>
        idesSunken = 0,

        idesRaised = 1,

        idesFlat = 2,

        /// <summary>
        /// dsRaised is 1, the same value as idesRaised. With two names on one value, Enum.ToString
        /// or Enum.GetName on 1 may give either name, so compare values, not strings.
        /// </summary>
        dsRaised = idesRaised,

        /// <summary>
        /// dsLowered equals idesSunken (0), so the default of this enum carries two names.
        /// </summary>
        dsLowered = idesSunken,
    }

    /// <summary>
    /// TxiFillDirection
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("6F367B66-2E71-11D3-85BF-00105AC8B715")]
    public enum TxiFillDirection
    {

        /// <summary>
        /// Values run 0 to 11 with no gaps. A cast from an int received over COM is not checked, so
        /// Enum.IsDefined or a 0..11 range test is the way to reject other numbers.
        /// </summary>
        ifdTopBottom = 0,

        ifdBottomTop = 1,

        ifdLeftRight = 2,

        ifdRightLeft = 3,

        ifdTopLeftBottomRight = 4,

        ifdBottomRightTopLeft = 5,

        ifdBottomLeftTopRight = 6,

        ifdTopRightBottomLeft = 7,

        /// <summary>
        /// From 8 on, the members come in pairs with the Out name first: 8/9 and 10/11.
        /// </summary>
        ifdRectangleOut = 8,

        ifdRectangleIn = 9,

        ifdCircleOut = 10,

        ifdCircleIn = 11,
    }

    /// <summary>
    /// TxiFilterInputStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("483CA520-1002-11D4-85C6-00A0CC3A58C9")]
    public enum TxiFilterInputStyle
    {

        /// <summary>
        /// Two values only, 0 and 1, with ifisNone the default.
        /// </summary>
        ifisNone = 0,

        ifisAuto = 1,
    }

    /// <summary>
    /// TxiKnobIndicatorStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DC9-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiKnobIndicatorStyle
    {

        /// <summary>
        /// Values run 0 to 5, and ikisDotLowered is the default.
        /// </summary>
        ikisDotLowered = 0,

        ikisDotRaised = 1,

        ikisDot = 2,

        ikisLineCenter = 3,

        ikisLineCustom = 4,

        ikisTriangle = 5,
    }

    /// <summary>
    /// TxiKnobStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DCA-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiKnobStyle
    {

        /// <summary>
        /// Values run 0 to 3, with the edge variants at both ends (0 and 3).
        /// </summary>
        iksRaisedEdge = 0,

        iksRaised = 1,

        iksSunken = 2,

        iksSunkenEdge = 3,
    }

    /// <summary>
    /// TxiLabelAlignment
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("47B02251-9184-11D4-AB3A-00D0B73CD708")]
    public enum TxiLabelAlignment
    {

        /// <summary>
        /// Two values. An unset field is ilaCenter.
        /// </summary>
        ilaCenter = 0,

        ilaJustified = 1,
    }

    /// <summary>
    /// TxiLabelBorderStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("389C5D40-8E36-47B0-AD87-C93449540446")]
    public enum TxiLabelBorderStyle
    {

        /// <summary>
        /// Lowered is 2 and raised is 3 here, while TxiBevelStyle uses 1 for raised and 2 for
        /// lowered. Mapping between the two must go by name, not by number.
        /// </summary>
        ilbsNone = 0,

        ilbsSingle = 1,

        ilbsLowered = 2,

        ilbsRaised = 3,
    }

    /// <summary>
    /// TxiLeadingStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412E35-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiLeadingStyle
    {

        /// <summary>
        /// ilsNone is 0, so an uninitialized field means no leading fill.
        /// </summary>
        ilsNone = 0,

        ilsZeros = 1,

        ilsSpaces = 2,
    }

    /// <summary>
    /// TxiLedBarSegmentStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412E17-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiLedBarSegmentStyle
    {

        /// <summary>
        /// Values 0 to 2, with ilbssRectangle as the default.
        /// </summary>
        ilbssRectangle = 0,

        ilbssCircle = 1,

        ilbssTriangle = 2,
    }

    /// <summary>
    /// TxiLedSpiralStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("A674AA4D-0F4A-42AA-ADB4-E9B013FCA1E7")]
    public enum TxiLedSpiralStyle
    {

        /// <summary>
        /// Two values, 0 and 1.
        /// </summary>
        ilssProgress = 0,

        ilssPointer = 1,
    }

    /// <summary>
    /// TxiLinearGaugePointerStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DEB-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiLinearGaugePointerStyle
    {

        /// <summary>
        /// Values run 0 to 5. gpsBarSliderRev at 5 has a different prefix but is an ordinary member
        /// of the same range.
        /// </summary>
        ilgpsPointer = 0,

        ilgpsTriangle = 1,

        ilgpsTLine = 2,

        ilgpsColorBar = 3,

        ilgpsTube = 4,

        gpsBarSliderRev = 5,
    }

    /// <summary>
    /// TxiOrientation
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DE9-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiOrientation
    {

        /// <summary>
        /// ioVertical is 0, so a zero-initialized field is vertical.
        /// </summary>
        ioVertical = 0,

        ioHorizontal = 1,
    }

    /// <summary>
    /// TxiOrientationSide
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DEA-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiOrientationSide
    {

        /// <summary>
        /// Two values. iosBottomRight is 0 and so the default.
        /// </summary>
        iosBottomRight = 0,

        iosTopLeft = 1,
    }

    /// <summary>
    /// TxiPointerFillReferenceStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("DDFDE102-137C-46F5-BCAB-83B818FC0629")]
    public enum TxiPointerFillReferenceStyle
    {

        /// <summary>
        /// Values 0 to 2, with ipfrsMin the default.
        /// </summary>
        ipfrsMin = 0,

        ipfrsMax = 1,

        ipfrsValue = 2,
    }

    /// <summary>
    /// TxiPrecisionStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("FC35F480-21A2-11D4-85C6-00A0CC3A58C9")]
    public enum TxiPrecisionStyle
    {

        /// <summary>
        /// Two values. ipsSignificantDigits is 0 and so the default.
        /// </summary>
        ipsSignificantDigits = 0,

        ipsFixedDecimalPoints = 1,
    }

    /// <summary>
    /// TxiSliderMouseControlStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("3E4DD261-3A66-11D4-A0EB-00D0B73CD708")]
    public enum TxiSliderMouseControlStyle
    {

        /// <summary>
        /// Values 0 to 2, with ismcsSlideOnly the default.
        /// </summary>
        ismcsSlideOnly = 0,

        ismcsSlidePage = 1,

        ismcsGoto = 2,
    }

    /// <summary>
    /// TxiSliderPointerStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412E08-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiSliderPointerStyle
    {

        /// <summary>
        /// Values run 0 to 5 with no gaps, and ispsLed is the default.
        /// </summary>
        ispsLed = 0,

        ispsPointer = 1,

        ispsBar = 2,

        ispsLightBar = 3,

        ispsBarColor = 4,

        ispsBitmap = 5,
    }

    /// <summary>
    /// TxiSliderTrackStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412E09-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiSliderTrackStyle
    {

        /// <summary>
        /// Values 0 to 3 as declared, with istsBox the default.
        /// </summary>
        istsBox = 0,

        istsLine = 1,

        istsBevelLowered = 2,

        istsBevelRasied = 3,
    }

    /// <summary>
    /// TxiThermometerIndicatorStyle
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5AAB33E0-26C1-11D4-85C6-00A0CC3A58C9")]
    public enum TxiThermometerIndicatorStyle
    {

        /// <summary>
        /// Values run 0 to 3, and itisBulb is the default.
        /// </summary>
        itisBulb = 0,

        itisBar = 1,

        itisBarSunken = 2,

        itisBarRaised = 3,
    }

    /// <summary>
    /// TxiTickMinorAlignment
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C5412DCB-2E2F-11D3-85BF-00105AC8B715")]
    public enum TxiTickMinorAlignment
    {

        /// <summary>
        /// Values 0 to 2. itmnaInside is 0 and so the default.
        /// </summary>
        itmnaInside = 0,

        itmnaCenter = 1,

        itmnaOutside = 2,
    }
}
