/*
 * Value-type IDisposable whose Dispose does nothing, so wrapping code in a using block with it has
 * no effect.
 */
using System;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    internal struct NullLayoutTransaction : IDisposable
    {
        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
