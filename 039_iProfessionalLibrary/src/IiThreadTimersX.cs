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
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void ShowPropertyEditor();
        [DispId(0x1068), MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectPointer();
    }
}
