using System.ComponentModel;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// A component that remembers whether it has been disposed.
    /// </summary>
    public class GuiComponent : Component, IGuiComponent
    {
        private bool _IsDisposed;

        protected override void Dispose(bool disposing)
        {
            _IsDisposed = true;
            base.Dispose(disposing);
        }

        public bool IsDisposed
        {
            get { return _IsDisposed; }
        }
    }
}
