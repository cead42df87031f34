/*
 * Frees the wrapper's unmanaged character buffer when the wrapper is finalized.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceDriver
{

public partial class CStringWrapper
{
    unsafe ~CStringWrapper()
    {
        if (this.chars != null)
        {
            Marshal.FreeHGlobal((IntPtr)this.chars);
            this.chars = null;
        }
    }
}

} // end namespace DeviceDriver
