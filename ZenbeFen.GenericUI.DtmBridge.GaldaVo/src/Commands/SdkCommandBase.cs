/*
 * Base for commands that drive an SDK manager reached through an SdkDtmBridgeBase. Subclasses
 * start SDK work in ExecuteImpl and pass the status object from GetSdkAsyncStatus to the SDK call.
 * The SDK then updates that status, and its StatusChanged event routes into
 * OnSdkAsyncStatusChanged. That method either finishes the command with success or a GuiException,
 * or keeps waiting. One status object is created lazily per command and reused by later calls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using SDKTYPELIBLib;

using ZenbeFen.EddDataTypes;
using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.GenericInterfaces.Common;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// The command wrapper interface for SDK service.
  /// </summary>
  [SkipDbCInvariantCheck]
  public abstract class SdkCommandBase : DtmBridge.Commands.GuiCommandBase
  {
    protected SdkCommandBase(SdkDtmBridgeBase dtmBridge)
      : base(dtmBridge)
    {
    }

    /// <summary>
    /// Gets the DTM bridge.
    /// </summary>
    protected new SdkDtmBridgeBase DtmBridge
    {
      get
      {
        // The constructor only accepts an SdkDtmBridgeBase, so this cast yields the same bridge
        // typed for SDK access.
        return base.DtmBridge as SdkDtmBridgeBase;
      }
    }

    /// <summary>
    /// Gets the SDK DD processing.
    /// </summary>
    protected ISDKDDProcessing SdkDDProcessing
    {
      get
      {
        return this.DtmBridge.SdkManager.DDProcessing;
      }
    }

    /// <summary>
    /// Gets the sdk asynchronous status.
    /// </summary>
    /// <returns>The ISDKAsyncStatus instance.</returns>
    protected ISDKAsyncStatus GetSdkAsyncStatus()
    {
      if (this._SdkAsyncStatus == null)
      {
        // The disposal check guards only the first creation; later calls return the cached
        // instance without checking.
        DbC.RequireNotDisposed(this, this.IsDisposed);

        this._SdkAsyncStatus = new SdkAsyncStatus();
        // The bridge's user interface is handed to the status object as its synchronization
        // provider if it implements ISynchronizeInvoke; otherwise null is passed.
        this._SdkAsyncStatus.AssignSynchronizeInvokeProvider(this.DtmBridge.DtmUserInterface as ISynchronizeInvoke);
        this._SdkAsyncStatus.StatusChanged += new EventHandler(this.OnSdkAsyncStatusChanged);
      }

      return this._SdkAsyncStatus;
    }

    protected virtual void OnSdkAsyncStatusChanged(enumSDKAsyncStatus newStatus)
    {
      GuiException exception = null;
      switch (newStatus)
      {
        case enumSDKAsyncStatus.STATUS_CANCELED:
        case enumSDKAsyncStatus.STATUS_CANCEL_FAILED:
        case enumSDKAsyncStatus.STATUS_FAILED:
          {
            // Prefers the SDK's own error text; for example, STATUS_FAILED with empty
            // ErrorInformation yields a message that names STATUS_FAILED instead.
            string message = !string.IsNullOrEmpty(this._SdkAsyncStatus.ErrorInformation) ?
                    this._SdkAsyncStatus.ErrorInformation :
                    string.Format("The value of the ISDKAsyncStatus.Status is set to: {0}.", newStatus);

            exception = new GuiException(message);
            this.Finish(new GuiCommandFinishedEventArgs(exception));
          }
          break;

        // Ready and in-progress leave the command running, waiting for a later status change.
        case enumSDKAsyncStatus.STATUS_READY:
        case enumSDKAsyncStatus.STATUS_ASYNC_IN_PROGRESS:
          // continue
          break;

        case enumSDKAsyncStatus.STATUS_SUCCESS:
        case enumSDKAsyncStatus.STATUS_FINISHED:
          this.Finish(GuiCommandFinishedEventArgs.Success);
          break;

        default:
          exception = new GuiException(string.Format("The value of the ISDKAsyncStatus.Status is unknown: {0}.", newStatus));
          this.Finish(new GuiCommandFinishedEventArgs(exception));
          break;
      }
    }

    /// <summary>
    /// Event adapter that reads the current Status from the cached status object and forwards it to
    /// the virtual overload.
    /// </summary>
    private void OnSdkAsyncStatusChanged(object sender, EventArgs e)
    {
      if (this._SdkAsyncStatus != null)
      {
        this.OnSdkAsyncStatusChanged(this._SdkAsyncStatus.Status);
      }
    }

    private SdkAsyncStatus _SdkAsyncStatus;
  }
}
