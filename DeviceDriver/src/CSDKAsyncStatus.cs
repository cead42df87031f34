/*
 * Holds the status of one asynchronous SDK transaction and lets the component that started it wait
 * for its end. set_Status stores every status it accepts, and the first end status (success,
 * error, undefined or either break) latches _bTransactionEventSignaled and sets the auto-reset
 * event exposed by WaitOne and get_TransactionEvent. Once latched, later status changes are logged
 * and dropped.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using CoDIA.Infrastructure.Logging;
//lint -e9018 SDKTYPELIBLib imported file suppression

namespace DeviceDriver
{

  /// <summary>
  /// CSDKAsyncStatus provides an implementation for the SDKTYPELIB interface for asynchronous status notifications.
  /// </summary>
  public partial class CSDKAsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
  {
    private string _strErrorInformation;
    private object _oResult;

    private SDKTYPELIBLib.enumSDKAsyncStatus _enStatus;
    private object _oWorkerData;
    private AutoResetEvent _pTransactionEvent;
    /// <summary>
    /// After this latch is set, set_Status returns early, so the event is not set a second time.
    /// </summary>
    private bool _bTransactionEventSignaled;

    public CSDKAsyncStatus()
    {
      // Undefined is stored here without signaling; it counts as an end status only when passed to
      // set_Status.
      _enStatus = SDKTYPELIBLib.enumSDKAsyncStatus.sdkASUndefined;
      _pTransactionEvent = new AutoResetEvent(false);
      _bTransactionEventSignaled = false;
    }

    /// <summary>
    /// Waiting on this event directly consumes the same single auto-reset signal that WaitOne uses.
    /// </summary>
    public AutoResetEvent get_TransactionEvent()
    {
      return _pTransactionEvent;
    }

    /// <summary>
    /// Returns false when the timeout in milliseconds elapses. Once one wait has taken the signal,
    /// later waits on this instance do not return true, since the event is not set again. U1
    /// marshals the bool as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool WaitOne(int timeout)
    {
      return _pTransactionEvent.WaitOne(timeout, false);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool WaitOne()
    {
      return _pTransactionEvent.WaitOne();
    }

    /// <summary>
    /// To be called by the component that started the async. transaction
    /// to notify it about a break request.
    /// </summary>
    public void Break()
    {
      // The caller reports the break through set_Status, so it is ignored if an end status was
      // already reached.
      set_Status(SDKTYPELIBLib.enumSDKAsyncStatus.sdkASBreakByCaller);
    }

    #region ISDKAsyncStatus Members

    /// <summary>
    /// Owner data is not kept: the setter discards it and the getter returns null.
    /// </summary>
    virtual public void set_OwnerData(object ownerData) { }
    virtual public object get_OwnerData() { return null; }

    virtual public void set_Status(SDKTYPELIBLib.enumSDKAsyncStatus status)
    {
      if (_bTransactionEventSignaled)
      {
        Log.Warn(this, $"CSDKAsyncStatus::set_Status called after the end status was reached. " +
          $"Current: {_enStatus}, New: {status}" + Environment.NewLine +
          "The is only one know case where 'sdkASBreakByCaller' status will be replaced by 'sdkASBreakByCalle' that happens on FrameApplication closing - all other casses aren't expected.");
        return;
      }

      _enStatus = status;
      if (_enStatus == SDKTYPELIBLib.enumSDKAsyncStatus.sdkASSuccess
        || _enStatus == SDKTYPELIBLib.enumSDKAsyncStatus.sdkASError
        || _enStatus == SDKTYPELIBLib.enumSDKAsyncStatus.sdkASUndefined
        || _enStatus == SDKTYPELIBLib.enumSDKAsyncStatus.sdkASBreakByCallee
        || _enStatus == SDKTYPELIBLib.enumSDKAsyncStatus.sdkASBreakByCaller)
      {
        _bTransactionEventSignaled = true;
        _pTransactionEvent.Set();
      }
    }

    virtual public SDKTYPELIBLib.enumSDKAsyncStatus get_Status()
    {
      return _enStatus;
    }

    virtual public void set_ErrorInformation(string errorInformation)
    {
      _strErrorInformation = errorInformation;
    }

    virtual public string get_ErrorInformation()
    {
      return _strErrorInformation;
    }

    virtual public void set_WorkerData(object workerData)
    {
      _oWorkerData = workerData;
    }

    virtual public object get_WorkerData()
    {
      return _oWorkerData;
    }

    virtual public void set_Result(object result)
    {
      _oResult = result;
    }

    virtual public object get_Result()
    {
      return _oResult;
    }
    #endregion
  }
}
