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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Same 32-bit int return as the other classes. A pointer value is truncated in a 64-bit
        /// process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();
    }
}
