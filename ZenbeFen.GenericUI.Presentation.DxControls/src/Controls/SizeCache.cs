/*
 * Caches a size from a supplied function and recomputes it lazily. The cache starts dirty, GetSize
 * calls the function only when dirty, and SetDirty forces the next call to recompute. The flag is
 * cleared before the call, so if the function throws, later calls return the previous size without
 * retrying.
 */
using System;
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    internal sealed class SizeCache
    {
        private Size _Size;
        private readonly Func<Size> _UpdateSize;
        private bool _IsDirty;

        public SizeCache(Func<Size> updateSize)
        {
            if (updateSize == null)
            {
                throw new ArgumentNullException("updateSize");
            }
        
            _UpdateSize = updateSize;
            _Size = Size.Empty;
            _IsDirty = true;
        }

        public Size GetSize()
        {
            if (_IsDirty)
            {
                _IsDirty = false;
                _Size = _UpdateSize();
            }

            return _Size;
        }

        public void SetDirty()
        {
            _IsDirty = true;
        }
    }
}
