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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Same 32-bit int return as the other classes. A pointer value is truncated in a 64-bit
        /// process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();
    }
}
