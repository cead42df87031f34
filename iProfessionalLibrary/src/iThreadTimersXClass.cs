/*
 * Declares the runtime wrapper for a licensed COM ActiveX control that exposes nine numbered timer
 * slots, each with an Enabled flag, an Interval and a ThreadPriority. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the COM object that the Guid identifies
 * and no managed logic runs here. The per-slot DispIds follow one pattern, worked out on the
 * properties below. Events reach managed code through IiThreadTimersXEvents_Event, which matches
 * the source interface named in ComSourceInterfaces, whose string is a null-separated list ended
 * by a double null.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass for the thread timers control. It exposes only the About box, the property
    /// editor and the object pointer. DispIds must match the type library.
    /// </summary>
    [ComImport, ComSourceInterfaces("iProfessionalLibrary.IiThreadTimersXEvents\0\0"), Guid("90095BFC-993C-4AC9-B001-98480CF4BDE2"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class iThreadTimersXClass : IiThreadTimersX, iThreadTimersX, IiThreadTimersXEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard about-box DispId that ActiveX containers invoke, so it stays
        /// negative and fixed while the other members use small positive numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// 0x1c is 28, the one free number between the last ThreadPriority DispId (27) and
        /// ComponentHandle (29), so a new member given 28 would collide with this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Same 32-bit int return as the other classes. A pointer value is truncated in a 64-bit
        /// process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// Slot n's Enabled flag uses DispId n, so Enabled1 to Enabled9 take DispIds 1 to 9; slot
        /// 4, for example, is DispId 4.
        /// </summary>
        [DispId(1)]
        public virtual extern bool Enabled1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Each accessor carries its own InternalCall attribute because the attribute applies to
        /// methods, and a property's get and set are separate methods.
        /// </summary>
        [DispId(2)]
        public virtual extern bool Enabled2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(3)]
        public virtual extern bool Enabled3 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        public virtual extern bool Enabled4 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        public virtual extern bool Enabled5 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(6)]
        public virtual extern bool Enabled6 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern bool Enabled7 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern bool Enabled8 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern bool Enabled9 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Slot n's Interval uses DispId n + 9, so Interval1 is 10 and Interval9 is 18. The value
        /// crosses as a 32-bit int, and its units and allowed range are decided by the COM object,
        /// not by this wrapper.
        /// </summary>
        [DispId(10)]
        public virtual extern int Interval1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern int Interval2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int Interval3 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern int Interval4 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern int Interval5 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern int Interval6 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern int Interval7 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern int Interval8 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern int Interval9 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Slot n's ThreadPriority uses DispId n + 18, so ThreadPriority1 is 19 and slot 4 gives 4
        /// + 18 = 22. The value is typed as the TxThreadPriority enum rather than a raw int.
        /// </summary>
        [DispId(19)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority3 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(22)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority4 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(23)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority5 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(24)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority6 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(25)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority7 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(26)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority8 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ThreadPriority9 at 27 closes the block of 27 per-slot DispIds, three properties times
        /// nine slots.
        /// </summary>
        [DispId(27)]
        public virtual extern iProfessionalLibrary.TxThreadPriority ThreadPriority9 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Only a getter is declared, so assigning this property does not compile. It returns a
        /// 32-bit int, as GetObjectPointer does, and its DispId 29 follows the property editor's
        /// 28.
        /// </summary>
        [DispId(29)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
