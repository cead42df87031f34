/*
 * Declares a COM interface that the runtime imports, through which managed code drives a native
 * object with nine numbered channels and a read-only handle. Each channel is set through an
 * Enabled flag, an int Interval and a TxThreadPriority. No member has a managed body: every method
 * and accessor is marked InternalCall with runtime code type, so the CLR's COM interop layer
 * forwards each call to the native object behind its runtime-callable wrapper. The Guid must match
 * the native interface's IID, or casting a COM object to this interface fails. Late-bound callers
 * reach members only by their DispId values, which follow a fixed per-channel numbering.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is dual, so the order of these three methods sets their vtable slots and must
    /// stay.
    /// </summary>
    [Guid("3894DC92-104F-4851-BF8B-DE2D8B9F6016"), TypeLibType(4160)]
    [ComImport]
    public interface IiThreadTimersX
    {
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for an About box, so automation clients that
        /// invoke that well-known id reach this method.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// 0x1c is 28, the one id left out of the property sequence 1 to 27 and 29. Giving a
        /// property that id would clash with this method for late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void ShowPropertyEditor();
        /// <summary>
        /// The result is returned as a plain 32-bit int, exactly as declared, with no conversion
        /// applied on the managed side.
        /// </summary>
        [DispId(0x1068), MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectPointer();

        /// <summary>
        /// Channel ids follow one pattern: for channel N, EnabledN has DispId N, IntervalN has 9 +
        /// N and ThreadPriorityN has 18 + N. For example, channel 4 uses 4, 13 and 22. Keep this
        /// pattern when editing ids, because late-bound callers find each property only by its id.
        /// </summary>
        [DispId(1)]
        bool Enabled1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(2)]
        bool Enabled2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(3)]
        bool Enabled3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4)]
        bool Enabled4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(5)]
        bool Enabled5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(6)]
        bool Enabled6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        bool Enabled7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(8)]
        bool Enabled8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(9)]
        bool Enabled9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Every getter and setter also takes a vtable slot, in the order written here. Inserting,
        /// removing or reordering any property therefore shifts every later slot, just as
        /// reordering the methods above would.
        /// </summary>
        [DispId(10)]
        int Interval1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(11)]
        int Interval2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(12)]
        int Interval3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(13)]
        int Interval4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(14)]
        int Interval5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(15)]
        int Interval6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(16)]
        int Interval7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(17)]
        int Interval8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(18)]
        int Interval9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The enum is marshalled as its underlying integer. Its values therefore have to match the
        /// numbers the native object expects for each priority.
        /// </summary>
        [DispId(19)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(20)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(21)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(22)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(23)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(24)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(25)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(26)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// ThreadPriority9 at 27 ends the channel block. A tenth channel cannot follow the same
        /// pattern: Enabled10 would need id 10, which Interval1 already uses.
        /// </summary>
        [DispId(27)]
        iProfessionalLibrary.TxThreadPriority ThreadPriority9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Only a getter is declared, so ComponentHandle is read-only from managed code, and code
        /// that assigns to it will not compile. Its DispId 29 comes right after the 28 that
        /// ShowPropertyEditor uses.
        /// </summary>
        [DispId(29)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
