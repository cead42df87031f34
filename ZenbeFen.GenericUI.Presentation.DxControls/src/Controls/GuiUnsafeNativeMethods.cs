/*
 * Declares user32 calls that get the focused window and send window messages synchronously,
 * without the runtime security demand.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    [SuppressUnmanagedCodeSecurity]
    internal sealed class GuiUnsafeNativeMethods
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr GetFocus();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Same native entry point as above, typed with bool and int for callers passing flags and
        /// small values.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, bool wParam, int lParam);
    }
}
