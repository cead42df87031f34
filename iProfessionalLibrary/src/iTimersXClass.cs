/*
 * Declares the runtime wrapper for a licensed COM ActiveX control with nine numbered timer slots,
 * each holding an Enabled flag and an Interval. As in the thread timers wrapper, every member is
 * an extern InternalCall stub that the runtime forwards to the COM object named by the Guid, so
 * all behaviour lives in that object. There are no thread priority properties, so the DispIds
 * after the slots are packed more tightly and differ for the property editor and ComponentHandle.
 * Events reach managed code through IiTimersXEvents_Event.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass for the timers control. Its property editor uses DispId 0x13, not 0x1c as in the
    /// thread timers class. Keep each DispId as its type library defines it.
    /// </summary>
    [ComImport, ComSourceInterfaces("iProfessionalLibrary.IiTimersXEvents\0\0"), Guid("E5F63BB8-D2A6-11D3-85C2-00A0CC3A58C9"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class iTimersXClass : IiTimersX, iTimersX, IiTimersXEvents_Event
    {
        /// <summary>
        /// Keeps the standard about-box DispId -552, the same one the thread timers class uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// 0x13 is 19, the first DispId after Interval9 at 18, because no ThreadPriority block sits
        /// between them in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Same 32-bit int return as the other classes. A pointer value is truncated in a 64-bit
        /// process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// Slot n's Enabled flag uses DispId n, as in the thread timers class, so the nine flags
        /// take 1 to 9.
        /// </summary>
        [DispId(1)]
        public virtual extern bool Enabled1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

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
        /// Slot n's Interval uses DispId n + 9, so slot 1 is 10 and slot 9 is 18, the same numbers
        /// the thread timers class uses.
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

        /// <summary>
        /// Interval9 at 18 is the last per-slot DispId. The two timer classes agree on DispIds 1 to
        /// 18 and differ after that.
        /// </summary>
        [DispId(18)]
        public virtual extern int Interval9 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, with DispId 20 right after the property editor's 19, whereas the thread
        /// timers class uses 29 for the same property, so a caller that invokes it by DispId must
        /// use the number for the right class.
        /// </summary>
        [DispId(20)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
