/*
 * Runs an IGuiCommand and waits until it raises Finished, returning the event arguments as the
 * result. Execute subscribes to Finished, creates a reset event, starts the command and waits. The
 * handler stores the result and signals the event. On the provider's own thread it pumps Windows
 * messages while waiting, and when Enabled is false the command is only started and null is
 * returned.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.Commands
{
  public class GuiCommandSynchronousExecutor
  {
    public GuiCommandSynchronousExecutor()
      : this(null)
    {
    }

    public GuiCommandSynchronousExecutor(ISynchronizeInvoke synchronizeInvokeProvider)
    {
      this._SynchronizeInvokeProvider = synchronizeInvokeProvider;
      this._ExecutingCommand = null;
      this._ExecutingCommandResult = null;
      this._ExecutingCommandFinishedEvent = null;
      this._Enabled = true;
    }

    public bool Enabled
    {
      get
      {
        return this._Enabled;
      }
      set
      {
        this._Enabled = value;
      }
    }

    public GuiCommandFinishedEventArgs Execute(IGuiCommand command)
    {
      DbC.RequireParameterNotNull(this, command);

      GuiCommandFinishedEventArgs commandResult = null;
      // Disabled mode returns null at once; the outcome is then available only to the command's
      // own Finished subscribers.
      if (!this.Enabled)
      {
        // execute asynchronously
        command.Execute();
        return commandResult;
      }

      // Locking serializes calls so the single set of executing fields belongs to one command at a
      // time.
      lock (this)
      {
        this._ExecutingCommand = command;
        // Subscription and event creation come before Execute because a command may call Finish
        // before Execute returns.
        this._ExecutingCommand.Finished += new GuiCommandFinishedEventHandler(this.OnExecutingCommandFinished);

        this._ExecutingCommandResult = null;
        this._ExecutingCommandFinishedEvent = new ManualResetEvent(false);

        this._ExecutingCommand.Execute();
        this.WaitExecutingCommandFinishedEvent();

        commandResult = this._ExecutingCommandResult;
        DbC.Ensure(this, commandResult != null, "Command result cannot be null.");

        this._ExecutingCommand.Finished -= new GuiCommandFinishedEventHandler(this.OnExecutingCommandFinished);
        this._ExecutingCommand = null;
        this._ExecutingCommandResult = null;

        this._ExecutingCommandFinishedEvent.Close();
        this._ExecutingCommandFinishedEvent = null;
      }

      return commandResult;
    }

    private void OnExecutingCommandFinished(object sender, GuiCommandFinishedEventArgs e)
    {
      this._ExecutingCommandResult = e;
      this.SetExecutingCommandFinishedEvent();
    }

    private void SetExecutingCommandFinishedEvent()
    {
      DbC.RequireMemberNotNull(this, this._ExecutingCommandFinishedEvent);

      this._ExecutingCommandFinishedEvent.Set();
    }

    private void WaitExecutingCommandFinishedEvent()
    {
      DbC.RequireMemberNotNull(this, this._ExecutingCommandFinishedEvent);

      if (this._SynchronizeInvokeProvider != null && !this._SynchronizeInvokeProvider.InvokeRequired)
      {
        // On the provider's own thread, blocking would stop message processing that may be needed
        // to deliver the command's completion. It therefore waits in 100 ms slices and runs
        // Application.DoEvents between them.
        while (!this._ExecutingCommandFinishedEvent.WaitOne(100, false))
        {
          Application.DoEvents();
        }
      }
      else
      {
        this._ExecutingCommandFinishedEvent.WaitOne();
      }
    }

    #region Private Fields

    private readonly ISynchronizeInvoke _SynchronizeInvokeProvider;
    private IGuiCommand _ExecutingCommand;
    private GuiCommandFinishedEventArgs _ExecutingCommandResult;
    private ManualResetEvent _ExecutingCommandFinishedEvent;
    /// <summary>
    /// Volatile so that changes to Enabled made on other threads are seen by Execute.
    /// </summary>
    private volatile bool _Enabled;

    #endregion
  }
}
