using System;
using System.Runtime.InteropServices;

namespace DeviceDriver
{
/// <summary>
/// wrapper class for string, providing a method for automatical conversion
/// of the managed string into a null terminated char string
/// </summary>
public partial class CStringWrapper
{
    public CStringWrapper(string str) 
    {
        // Copies the string as ANSI into unmanaged memory that the garbage collector does not
        // reclaim.
        IntPtr pChars = Marshal.StringToHGlobalAnsi(str);

        unsafe 
        {
            this.chars = (sbyte*) pChars.ToPointer();
        }
    }

    // conversion operator
    unsafe public sbyte* c_str()
    {
        // Points into that unmanaged buffer, so it is only usable while the buffer is still
        // allocated.
        return this.chars; 
    }

    public void __dtor()
    {
        System.GC.SuppressFinalize(this);
        // The finalizer is suppressed first so that it does not run a second time.
        typeof(CStringWrapper).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
    }

    // private data member
    unsafe private sbyte* chars;
}

} // end namespace DeviceDriver
