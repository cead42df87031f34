/*
 * Declares the managed COM view of a numeric edit control. IRzNumericEditX lists its properties,
 * and RzNumericEditXClass gives each one runtime-supplied accessors with no managed bodies. The
 * ComImport interface RzNumericEditX combines the property interface with the event interface, so
 * constructing it yields an RzNumericEditXClass. The interface and the class list the same members
 * in the same order, with the same five getter-only ones.
 */
namespace RzNumericEditXControl1
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial interface IRzNumericEditX
    {
        /// <summary>
        /// IntValue is typed int, while Value, Min and Max are double. Callers moving a value
        /// between them need the usual C# conversions, including an explicit cast from double to
        /// int.
        /// </summary>
        int IntValue { get; set; }
        /// <summary>
        /// Getter-only, like IsMasked, CanUndo, AlignDisabled and VisibleDockClientCount: through
        /// this interface these can be read but never assigned.
        /// </summary>
        bool Modified { get; }
        bool CheckRange { get; set; }
        bool IntegersOnly { get; set; }
        /// <summary>
        /// Min and Max are doubles next to the bool CheckRange and IntegersOnly switches; all four
        /// are read-write.
        /// </summary>
        double Max { get; set; }
        double Min { get; set; }
        double Value { get; set; }
        string DisplayFormat { get; set; }
        TxLeftRight Alignment { get; set; }
        /// <summary>
        /// About takes a TxRzAboutInfo value; like most members here it has both a getter and a
        /// setter.
        /// </summary>
        TxRzAboutInfo About { get; set; }
        bool AutoSelect { get; set; }
        bool AutoSize { get; set; }
        TxEditCharCase CharCase { get; set; }
        /// <summary>
        /// Colors here, including FrameColor, are uint values rather than System.Drawing.Color, so
        /// a managed color must be turned into a 32-bit number before it is assigned.
        /// </summary>
        uint Color { get; set; }
        bool Ctl3D { get; set; }
        /// <summary>
        /// DragCursor is a short, not a Cursor object.
        /// </summary>
        short DragCursor { get; set; }
        TxDragMode DragMode { get; set; }
        bool Enabled { get; set; }
        uint FrameColor { get; set; }
        bool FrameFlat { get; set; }
        /// <summary>
        /// FrameFlatStyle, FrameFocusStyle and FrameStyle all share the TxFrameStyle type.
        /// </summary>
        TxFrameStyle FrameFlatStyle { get; set; }
        TxFrameStyle FrameFocusStyle { get; set; }
        TxFrameStyle FrameStyle { get; set; }
        bool FrameVisible { get; set; }
        bool HideSelection { get; set; }
        int MaxLength { get; set; }
        bool OEMConvert { get; set; }
        bool ParentColor { get; set; }
        bool ParentCtl3D { get; set; }
        /// <summary>
        /// PasswordChar is a short, so a C# char needs an explicit cast; e.g. (short)'*' gives 42.
        /// </summary>
        short PasswordChar { get; set; }
        bool ReadOnly { get; set; }
        bool TabOnEnter { get; set; }
        string Text { get; set; }
        bool UseFrameController { get; set; }
        bool Visible { get; set; }
        TxImeMode ImeMode { get; set; }
        string ImeName { get; set; }
        bool IsMasked { get; }
        string EditText { get; set; }
        bool CanUndo { get; }
        /// <summary>
        /// SelStart and SelLength are ints and SelText is a string, and all three have setters as
        /// well as getters.
        /// </summary>
        int SelLength { get; set; }
        int SelStart { get; set; }
        string SelText { get; set; }
        bool DoubleBuffered { get; set; }
        bool AlignDisabled { get; }
        /// <summary>
        /// The last member of the list, and with AlignDisabled one of the two read-only members at
        /// its end.
        /// </summary>
        int VisibleDockClientCount { get; }
    }

    public partial class RzNumericEditXClass
    {
        /// <summary>
        /// Each accessor is extern with MethodImplOptions.InternalCall, so there is no managed body
        /// and the runtime supplies the call. Adding a body here would not compile unless extern
        /// were removed.
        /// </summary>
        public virtual extern int IntValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only a getter, as in the interface; the same holds for IsMasked, CanUndo, AlignDisabled
        /// and VisibleDockClientCount below.
        /// </summary>
        public virtual extern bool Modified { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool CheckRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool IntegersOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern double Max { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern double Min { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Being virtual, these accessors can be overridden in a derived class, but their base
        /// behaviour still comes from the runtime.
        /// </summary>
        public virtual extern double Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string DisplayFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxLeftRight Alignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxRzAboutInfo About { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool AutoSelect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxEditCharCase CharCase { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Ctl3D { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short DragCursor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxDragMode DragMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Setting Enabled goes to the runtime-supplied accessor; no managed field holds the value.
        /// </summary>
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern uint FrameColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool FrameFlat { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxFrameStyle FrameFlatStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxFrameStyle FrameFocusStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxFrameStyle FrameStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool FrameVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool HideSelection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int MaxLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool OEMConvert { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool ParentColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool ParentCtl3D { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PasswordChar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool TabOnEnter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Text and EditText are separate read-write string properties.
        /// </summary>
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool UseFrameController { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern TxImeMode ImeMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string ImeName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool IsMasked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string EditText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool CanUndo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int SelLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int SelStart { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string SelText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool DoubleBuffered { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool AlignDisabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Closes the same list the interface declares, in the same order.
        /// </summary>
        public virtual extern int VisibleDockClientCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// With ComImport and CoClass, C# lets code write new RzNumericEditX() and creates an
    /// RzNumericEditXClass; the Guid is the identity this interface carries in COM.
    /// </summary>
    [ComImport, Guid("E5685309-7F9D-4E8B-A558-0ED5A39E4317"), CoClass(typeof(RzNumericEditXClass))]
    public interface RzNumericEditX : IRzNumericEditX, IRzNumericEditXEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface ties the events interface IRzNumericEditXEvents to
    /// IRzNumericEditXEvents_EventProvider, the type that connects .NET event handlers to the
    /// object's COM events. This declaration lists no events of its own.
    /// </summary>
    [ComEventInterface(typeof(IRzNumericEditXEvents), typeof(IRzNumericEditXEvents_EventProvider))]
    public interface IRzNumericEditXEvents_Event
    {
    }
}
