/*
 * Lets a command run only once at a time. Execute sets the executing flag, calls the derived
 * ExecuteImpl and turns any exception it throws into a failed finish. Finish clears the flag and
 * raises Finished only while the flag is set, so any further Finish for the same run is ignored.
 * ExecuteImpl may return without finishing; the command then reports IsExecuting until Finish is
 * called.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.DtmBridge.Commands
{
    /// <summary>
    /// Base of the bridge commands: runs <see cref="ExecuteImpl"/> once per <see cref="Execute"/>
    /// and raises <see cref="Finished"/> once, when the command calls <see cref="Finish"/> or throws.
    /// </summary>
    public abstract class GuiCommandBase : IGuiCommand, IDisposable, IDisposedProperty
    {
        private readonly IDtmBridge _DtmBridge;
        private bool _IsExecuting;
        private bool _IsDisposed;

        protected GuiCommandBase(IDtmBridge dtmBridge)
        {
            DbC.RequireParameterNotNull(this, dtmBridge);
            _DtmBridge = dtmBridge;
        }

        public event GuiCommandFinishedEventHandler Finished;

        public bool IsExecuting
        {
            get { return _IsExecuting; }
        }

        public bool IsDisposed
        {
            get { return _IsDisposed; }
        }

        protected IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        public void Execute()
        {
            DbC.RequireNotDisposed(this, _IsDisposed);
            // A second Execute before Finish fails this check, because only Finish clears the
            // flag.
            DbC.Require(this, !_IsExecuting, "The command is already executing.");

            _IsExecuting = true;
            try
            {
                ExecuteImpl();
            }
            catch (Exception x)
            {
                Log.Error(this, "The command failed.", x);
                // If ExecuteImpl had already called Finish before throwing, the flag is clear and
                // this call raises nothing.
                Finish(new GuiCommandFinishedEventArgs(x));
            }
        }

        public void Dispose()
        {
            if (!_IsDisposed)
            {
                Dispose(true);
                _IsDisposed = true;
            }
        }

        protected abstract void ExecuteImpl();

        protected void Finish(GuiCommandFinishedEventArgs e)
        {
            DbC.RequireParameterNotNull(this, e);

            if (_IsExecuting)
            {
                _IsExecuting = false;
                GuiCommandFinishedEventHandler eventHandler = Finished;
                if (eventHandler != null)
                {
                    eventHandler(this, e);
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dropping all handlers means a later Finish raises the event to no one.
                Finished = null;
            }
        }
    }
}
