/*
 * Declares user32 entry points and a helper that finds the thread that created a WinForms
 * control's window. SuppressUnmanagedCodeSecurity drops the runtime security demand on these
 * calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <remarks>
    /// This class contains safe native methods.
    /// </remarks>
    [SuppressUnmanagedCodeSecurity]
    internal sealed class GuiSafeNativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "AdjustWindowRectEx", ExactSpelling = true, CharSet = CharSet.Auto)]
        [SuppressMessage("Microsoft.Interoperability", "CA1401:PInvokesShouldNotBeVisible")]
        public static extern bool AdjustWindowRectEx(ref GuiNativeMethods.RECT lpRect, int dwStyle, bool bMenu, int dwExStyle);

        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(HandleRef hWnd, out int lpdwProcessId);

        public static int GetControlCreateThreadId(Control control)
        {
            // Reading Handle on a control without one would create it, so a missing handle throws
            // instead.
            if (control == null || !control.IsHandleCreated)
            {
                throw new ArgumentException("The control must be initialized and the control handle must be already created.");
            }

            int processId;
            // HandleRef keeps the control alive during the call. The return value is the creating
            // thread's id, and the process id is discarded.
            return GetWindowThreadProcessId(new HandleRef(control, control.Handle), out processId);
        }
    }
}
