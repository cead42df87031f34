/*
 * Declares the managed side of a COM plotting component library: enums whose integer values cross
 * the COM boundary as plain numbers, and three imported classes (data view, legend, toolbar) whose
 * methods have no managed bodies. The runtime forwards each call to the underlying COM object.
 * Each class is created through COM using its Guid as the class identifier. Each one publishes an
 * event interface through ComSourceInterfaces so that managed handlers can subscribe. Calls are
 * matched by DispId and enum members by their numeric value, so changing either number changes
 * which member or value the COM side receives.
 */
namespace iPlotLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid gives the enum a fixed identity in COM type information. The explicit numbers are
    /// what the COM side sees, so reordering or inserting members must keep each number with its
    /// member.
    /// </summary>
    [Guid("21CF2A49-726B-42DC-9DDD-9C96D9260153")]
    public enum TxBrushStyle
    {
        bsSolid = 0,
        bsClear = 1,
        bsHorizontal = 2,
        bsVertical = 3,
        bsFDiagonal = 4,
        bsBDiagonal = 5,
        bsCross = 6,
        bsDiagCross = 7
    }

    [Guid("AE11B83F-70F2-4A03-AD4B-7DEF319E1C4E")]
    public enum TxMouseButton
    {
        mbLeft = 0,
        mbRight = 1,
        mbMiddle = 2
    }

    [Guid("6DA338DC-E944-4D21-8BBF-AAC2C9ECB759")]
    public enum TxPenStyle
    {
        psSolid = 0,
        psDash = 1,
        psDot = 2,
        psDashDot = 3,
        psDashDotDot = 4,
        psClear = 5,
        psInsideFrame = 6
    }

    /// <summary>
    /// With no explicit values, the compiler numbers members in declaration order, so poPortrait is
    /// 0 and poLandscape is 1. Inserting a member before poLandscape would shift its number.
    /// </summary>
    [Guid("F686E8E7-6876-487D-9CFE-E6721AABD591")]
    public enum TxPrinterOrientation
    {
        poPortrait,
        poLandscape
    }

    /// <summary>
    /// Implicit numbering again: ibsNone is 0, ibsRaised is 1 and ibsLowered is 2.
    /// </summary>
    [Guid("52F5F066-3307-4947-81F3-4A45C892B90B")]
    public enum TxiBevelStyle
    {
        ibsNone,
        ibsRaised,
        ibsLowered
    }

    [Guid("BF2F9ADB-7B0C-4555-B84E-9D52ADA94EDE")]
    public enum TxiPlotAlignFirstStyle
    {
        ipafsMin = 0,
        ipafsMax = 1,
        ipafsAuto = 2,
        ipafsNone = 3
    }

    [Guid("D7A2ED8B-E942-4BBF-A13A-8F329A392A22")]
    public enum TxiPlotGridLineStyle
    {
        ipglsSolid = 0,
        ipglsDash = 1,
        ipglsDot = 2
    }

    [Guid("73129E04-0659-4545-A945-8C14F00FDA8A")]
    public enum TxiPlotLineStyle
    {
        iplsSolid = 0,
        iplsDash = 1,
        iplsDot = 2,
        iplsDashDot = 3,
        iplsDashDotDot = 4
    }

    [Guid("A2991CD6-66C8-4AC3-B8BF-68FBD5504AFC")]
    public enum TxiPlotMarkerStyle
    {
        ipmsCircle = 0,
        ipmsSquare = 1,
        ipmsDiamond = 2,
        ipmsCross = 3,
        ipmsPlus = 4,
        ipmsTriangleUp = 5,
        ipmsTriangleDown = 6,
        ipmsTriangleLeft = 7,
        ipmsTriangleRight = 8,
        ipmsVerticalLine = 9,
        ipmsHorizontalLine = 10,
        ipmsCharacter = 11
    }

    [Guid("C91E7DB4-7EE8-4E4C-BB8F-A368D0FAA17A")]
    public enum TxiPlotScaleType
    {
        ipstLinear = 0,
        ipstLog10 = 1
    }

    [Guid("9498939A-836F-474A-8007-68637DBE8845")]
    public enum TxiPlotTextFormat
    {
        iptfValue = 0,
        iptfExponent = 1,
        iptfPrefix = 2,
        iptfDateTime = 3,
        iptfPrice32nds = 4,
        iptfThousands = 5
    }

    [Guid("C80A937D-A555-4D70-BF91-B11C5B88F75D")]
    public enum TxiPlotTrackingStyle
    {
        iptsScaleMinMax = 0,
        iptsScaleMax = 1,
        iptsScaleMin = 2,
        iptsScrollSmooth = 3,
        iptsScrollPage = 4,
        iptsExpandCollapse = 5,
        iptsExpandCollapseFast = 6,
        iptsExpandMinMax = 7
    }

    /// <summary>
    /// Implicitly numbered, so iptPlot is 0 and iptPlotXY is 1.
    /// </summary>
    [Guid("9E3BE058-0AF1-4865-A15A-DA1A77E5EF6C")]
    public enum TxiPlotType
    {
        iptPlot,
        iptPlotXY
    }

    [Guid("E586CA28-F233-4B83-9652-25A780577651")]
    public enum TxiPrecisionStyle
    {
        ipsSignificantDigits = 0,
        ipsFixedDecimalPoints = 1
    }

    /// <summary>
    /// With ComImport and ClassInterfaceType.None, the object is activated by this Guid and exposes
    /// only the listed interfaces, with no generated class interface. The ComSourceInterfaces
    /// string is a null-separated, double-null-terminated list; here it names one event interface,
    /// which the IiPlotDataViewXEvents_Event members hook into.
    /// </summary>
    [ComImport, Guid("563EBF3A-18B8-4E40-B874-376C1A029DEA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("iPlotLibrary.IiPlotDataViewXEvents\0\0")]
    public class iPlotDataViewXClass : IiPlotDataViewX, iPlotDataViewX, IiPlotDataViewXEvents_Event
    {
        /// <summary>
        /// An extern method with InternalCall and no body is dispatched by the runtime to the COM
        /// object using its DispId. HitTest uses 800 on all three classes, which is allowed because
        /// each class has its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(800)]
        public virtual extern bool HitTest([In] int X, [In] int Y);

        /// <summary>
        /// Converts an integer pixel value to a double percent. Methods 0x2d and 0x2e go the other
        /// way, and because pixels are int, converting a percent to pixels and back can return a
        /// different percent than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern double PixelsXToPositionPercent([In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern double PixelsYToPositionPercent([In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern int PositionPercentToPixelsX([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern int PositionPercentToPixelsY([In] double Value);

        /// <summary>
        /// This method has the same name on the legend and toolbar, but its DispId differs on each
        /// class (0x33, 0x3b, 0x2f), so these numbers cannot be copied from one class to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        public virtual extern void DoEditMenuItemClick();
    }

    [ComImport, Guid("F5D4F2E5-5402-4963-AF49-63DC4208B3C1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("iPlotLibrary.IiPlotLegendXEvents\0\0")]
    public class iPlotLegendXClass : IiPlotLegendX, iPlotLegendX, IiPlotLegendXEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(800)]
        public virtual extern bool HitTest([In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern void DoEditMenuItemClick();
    }

    [ComImport, Guid("094E9180-A82A-4C91-A41A-FC0AE54041E7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("iPlotLibrary.IiPlotToolBarXEvents\0\0")]
    public partial class iPlotToolBarXClass : IiPlotToolBarX, iPlotToolBarX, IiPlotToolBarXEvents_Event
    {
        /// <summary>
        /// The DoButtonClick DispIds are not in name order, for example Resume 0x14, Pause 0x15 and
        /// Preview 0x2e. Each value must stay attached to its method and not be renumbered to
        /// follow the source order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(800)]
        public virtual extern bool HitTest([In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern void DoEditMenuItemClick();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void DoButtonClickCopy();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void DoButtonClickCursor();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void DoButtonClickEdit();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void DoButtonClickPause();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern void DoButtonClickPreview();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern void DoButtonClickPrint();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)]
        public virtual extern void DoButtonClickResume();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e)]
        public virtual extern void DoButtonClickSave();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void DoButtonClickScrollAxesMode();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void DoButtonClickSelect();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern void DoButtonClickZoomAxesMode();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void DoButtonClickZoomBox();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void DoButtonClickZoomIn();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void DoButtonClickZoomOut();

        /// <summary>
        /// TurnOffCursor has its own DispId, 0x11, separate from DoButtonClickCursor at 0x1b, so
        /// the two are distinct COM members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void TurnOffCursor();
    }
}
