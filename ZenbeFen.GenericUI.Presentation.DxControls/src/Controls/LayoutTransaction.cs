/*
 * Wraps a child's property change in a using block. The constructor clears the preferred size
 * caches and suspends the parent's layout, and Dispose resumes it with an immediate layout.
 * CreateTransactionIf skips the suspension but still clears the child's cache.
 */
using System;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// Suspends the layout of a control while a property of one of its children changes, then
    /// lays it out once for that property when disposed.
    /// </summary>
    internal sealed class LayoutTransaction : IDisposable
    {
        private Control _ControlToLayout;

        public LayoutTransaction(Control controlToLayout, Control elementCausingLayout, string property)
        {
            CommonPropertiesReflector.xClearPreferredSizeCache(elementCausingLayout);
            _ControlToLayout = controlToLayout;
            if (_ControlToLayout != null)
            {
                _ControlToLayout.SuspendLayout();
                CommonPropertiesReflector.xClearPreferredSizeCache(_ControlToLayout);
                // Called while layout is suspended, so it is deferred until ResumeLayout(true) in
                // Dispose, which then lays out once for this child and property.
                _ControlToLayout.PerformLayout(elementCausingLayout, property);
            }
        }

        public static IDisposable CreateTransactionIf(bool condition, Control controlToLayout, Control elementCausingLayout, string property)
        {
            if (condition)
            {
                return new LayoutTransaction(controlToLayout, elementCausingLayout, property);
            }
            CommonPropertiesReflector.xClearPreferredSizeCache(elementCausingLayout);
            return new NullLayoutTransaction();
        }

        public void Dispose()
        {
            if (_ControlToLayout != null)
            {
                _ControlToLayout.ResumeLayout(true);
                // Cleared so that a second Dispose does nothing.
                _ControlToLayout = null;
            }
        }
    }
}
