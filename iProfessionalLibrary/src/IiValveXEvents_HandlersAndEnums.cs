/*
 * Declares the callback signatures and fixed option sets that the gauge, switch, keyboard and
 * drawing types in this namespace use. The three delegates give the parameter lists for
 * mouse-move, mouse-up and new-OPC-data notifications. Each enum carries a Guid attribute so COM
 * interop can identify it. Enum members take implicit integer values from zero in declaration
 * order, so inserting or reordering members changes the numbers that cross the interop boundary.
 * Nothing here holds state or needs a call order.
 */
using System;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type export; Shift, X and Y are marked
    /// [In], so they are input-only to the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiValveXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// Has the move handler's parameters plus a leading Button value, which arrives as a plain
    /// short rather than as an enum type.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiValveXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// Carries only an int Index and no data value, so a handler must look up whatever the index
    /// refers to on its own.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiValveXEvents_OnNewOPCDataEventHandler([In] int Index);

    /// <summary>
    /// Values run from 0 to 4 in declared order, so ilgpsPointer is 0 and ilgpsTube is 4.
    /// </summary>
    [Guid("E5F63BA4-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiLinearGaugePointerStyle
    {
        ilgpsPointer,
        ilgpsTriangle,
        ilgpsTLine,
        ilgpsColorBar,
        ilgpsTube
    }

    /// <summary>
    /// issDown is 0, issCenter is 1 and issUp is 2, so the numeric order runs from down to up.
    /// </summary>
    [Guid("E5F63B98-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiSwitchState
    {
        issDown,
        issCenter,
        issUp
    }

    [Guid("E5F63BB0-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiAlignmentHorizontal
    {
        /// <summary>
        /// iahCenter comes first, so the default value 0 means centered, not left.
        /// </summary>
        iahCenter,
        iahLeft,
        iahRight
    }

    [Guid("B7261F66-D336-11D3-85C2-00A0CC3A58C9")]
    public enum TxiTitleHorizontalAlignment
    {
        ithaCenterDisplay,
        ithaCenterControl
    }

    /// <summary>
    /// Seven members are numbered 0 to 6: ikbsNumericKeyPad is 4, and the two custom styles are 5
    /// and 6.
    /// </summary>
    [Guid("8FE52D62-AEDD-4FF9-B425-143FB2DE718F")]
    public enum TxiKeyBoardStyle
    {
        ikbs104,
        ikbs87,
        ikbs74,
        ikbs61,
        ikbsNumericKeyPad,
        ikbsCustom1,
        ikbsCustom2
    }

    [Guid("E5F63B86-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiMouseControlStyle
    {
        imcsClickAnyWhere,
        imcsClickIndicator
    }

    [Guid("E5F63BA2-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiOrientation
    {
        ioVertical,
        ioHorizontal
    }

    [Guid("E5F63BA3-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiOrientationSide
    {
        iosBottomRight,
        iosTopLeft
    }

    [Guid("60B74EE6-0DFD-11D4-85C4-00A0CC3A58C9")]
    public enum TxiCompassPointerStyle
    {
        icpsTriangle,
        icpsCircle,
        icpsLine
    }

    [Guid("E5F63BB1-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiAngularGaugePointerStyle
    {
        iagpsArrowLine,
        iagpsArrow,
        iagpsLine,
        iagpsTriangle
    }

    [Guid("21A33BE8-6AE7-4839-B941-189FA94894E0")]
    public enum TxiPipeFlowIndicatorStyle
    {
        ipfisCircle,
        ipfisBox,
        ipfisTriangle
    }

    [Guid("9BD693BF-63FC-404D-8414-54841DB6C58B")]
    public enum TxiTankPointerStyle
    {
        itpsBar,
        itpsCutOut1,
        itpsCutOut2,
        itpsLargeWindow,
        itpsCustom
    }

    /// <summary>
    /// Seven shape kinds numbered 0 to 6: tidoText is 3 and tidoPolygon is 6.
    /// </summary>
    [Guid("B08DD7A0-B22B-11D3-85C2-00105AC8B715")]
    public enum TxiDrawObjectType
    {
        tidoEllipse,
        tidoRectangle,
        tidoLine,
        tidoText,
        tidoImage,
        tidoArc,
        tidoPolygon
    }

    [Guid("A8B345A8-74B5-11D3-85C2-00105AC8B715")]
    public enum TxiBevelStyle
    {
        ibsNone,
        ibsRaised,
        ibsLowered
    }

    [Guid("A8B345A7-74B5-11D3-85C2-00105AC8B715")]
    public enum TxiLedMatrixIndiatorStyle
    {
        ilmisRound,
        ilmisRectangle
    }

    [Guid("9390CE54-DDFA-45F5-A6FA-DD2BE2ADEA03")]
    public enum TxiMotorBaseStyle
    {
        imbsTrapezoid,
        imbsFeet
    }

    [Guid("E1C00160-8D85-11D3-85C2-00105AC8B715")]
    public enum TxiFrameStyle
    {
        ifsDropFrame,
        ifsNonDropFrame
    }

    [Guid("C2557648-8194-11D3-85C2-00105AC8B715")]
    public enum TxiLedArrowStyle
    {
        ilasRight,
        ilasLeft,
        ilasUp,
        ilasDown,
        ilasLeftRight,
        ilasUpDown
    }

    [Guid("B48C7959-C4C1-4F39-A21E-777FFA2C6F96")]
    public enum TxiAlignmentSideVertical
    {
        iasvTop,
        iasvBottom
    }

    [Guid("46438D6E-A216-41D4-B763-94576BCBC083")]
    public enum TxiDrawEdgeStyle
    {
        idesSunken,
        idesRaised,
        idesFlat
    }

    [Guid("E5F63BA5-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiLogLabelStyle
    {
        illsValue,
        illsScientific
    }

    /// <summary>
    /// mbLeft is 0, mbRight is 1 and mbMiddle is 2.
    /// </summary>
    [Guid("A8B345A9-74B5-11D3-85C2-00105AC8B715")]
    public enum TxMouseButton
    {
        mbLeft,
        mbRight,
        mbMiddle
    }

    /// <summary>
    /// psClear is 5 and psInsideFrame is 6, so both come after the dashed styles.
    /// </summary>
    [Guid("546FE967-B229-11D3-85C2-00105AC8B715")]
    public enum TxPenStyle
    {
        psSolid,
        psDash,
        psDot,
        psDashDot,
        psDashDotDot,
        psClear,
        psInsideFrame
    }

    [Guid("67A90F0E-03FC-4C17-AF16-5C04A715A8AB")]
    public enum TxiScaleAlignStyle
    {
        itasCenter,
        itasSide
    }

    [Guid("52BDFCA6-8D27-11D3-85C2-00105AC8B715")]
    public enum TxiClockHourStyle
    {
        ichs24,
        ichs12
    }

    /// <summary>
    /// Seven levels numbered 0 to 6 in the order their names rise, with tpNormal in the middle at
    /// 3.
    /// </summary>
    [Guid("4E7E9A9E-69C9-442C-9620-D5D578E2B94B")]
    public enum TxThreadPriority
    {
        tpIdle,
        tpLowest,
        tpLower,
        tpNormal,
        tpHigher,
        tpHighest,
        tpTimeCritical
    }

    [Guid("E5F63BAF-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiAlignmentVertical
    {
        /// <summary>
        /// iavCenter is 0, so the default value means centered here as well.
        /// </summary>
        iavCenter,
        iavTop,
        iavBottom
    }

    [Guid("546FE966-B229-11D3-85C2-00105AC8B715")]
    public enum TxBrushStyle
    {
        /// <summary>
        /// bsSolid is 0 and bsClear is 1, and the hatch patterns follow from 2 to 7.
        /// </summary>
        bsSolid,
        bsClear,
        bsHorizontal,
        bsVertical,
        bsFDiagonal,
        bsBDiagonal,
        bsCross,
        bsDiagCross
    }

    [Guid("0C7395BF-20B6-4BA3-9734-37CAAAF691A7")]
    public enum TxHelpType
    {
        htKeyword,
        htContext
    }

    [Guid("043E1570-F556-4D81-BF3D-40454C9A2148")]
    public enum TxiSlidingScalePointerStyle
    {
        isspsDualArrow,
        isspsArrow,
        isspsPointer,
        isspsLine
    }

    [Guid("E5F63BA6-D2A6-11D3-85C2-00A0CC3A58C9")]
    public enum TxiTickMinorAlignment
    {
        /// <summary>
        /// itmnaInside is 0, itmnaCenter is 1 and itmnaOutside is 2.
        /// </summary>
        itmnaInside,
        itmnaCenter,
        itmnaOutside
    }
}
