/*
 * Wraps an ISDKAsyncStatus so that each interface member forwards to the wrapped status. When
 * there is no wrapped status, reads give null or NONE and writes are ignored. Setting Status also
 * calls the finish handler the first time the value is ERROR, ALLDONE, NONE, TIMEDOUT or MORE.
 * AsyncJobQueue uses this to learn that a job has ended and to start the next one.
 */
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager.SDKDDProcessingSubs
{
  internal class AsyncStatusWrapper : ISDKAsyncStatus
  {
    private readonly ISDKAsyncStatus _wrappedAsyncStatus;
    private readonly JobSignal _finishHandler;
    /// <summary>
    /// Keeps the finish handler to at most one call per wrapper, even when final values are set
    /// more than once.
    /// </summary>
    private bool _finalStateReached;

    internal AsyncStatusWrapper(
      ISDKAsyncStatus asyncStatusToWrap, JobSignal finishHandler)
    {
      _wrappedAsyncStatus = asyncStatusToWrap;
      _finishHandler = finishHandler;
      _finalStateReached = false;
    }

    /// <summary>
    /// Returns the wrapper typed as the interface, because the interface members are explicit
    /// implementations and cannot be reached through the class type.
    /// </summary>
    internal ISDKAsyncStatus ISDKAsyncStatus
    {
      get { return this; }
    }

    /// <summary>
    /// Direct access to the inner status; writing Status through it bypasses the finish handler.
    /// </summary>
    internal ISDKAsyncStatus WrappedStatus
    {
      get { return _wrappedAsyncStatus; }
    }

    #region "ISDKAsyncStatus wrapper"

    object ISDKAsyncStatus.WorkerData
    {
      get
      {
        object result = null;
        if (_wrappedAsyncStatus != null)
          result = _wrappedAsyncStatus.WorkerData;
        return result;
      }
      set
      {
        if (_wrappedAsyncStatus != null)
          _wrappedAsyncStatus.WorkerData = value;
      }
    }

    object ISDKAsyncStatus.Result
    {
      get
      {
        object result = null;
        if (_wrappedAsyncStatus != null)
          result = _wrappedAsyncStatus.Result;
        return result;
      }
      set
      {
        if (_wrappedAsyncStatus != null)
          _wrappedAsyncStatus.Result = value;
      }
    }

    object ISDKAsyncStatus.OwnerData
    {
      get
      {
        object result = null;
        if (_wrappedAsyncStatus != null)
          result = _wrappedAsyncStatus.OwnerData;
        return result;
      }
      set
      {
        if (_wrappedAsyncStatus != null)
          _wrappedAsyncStatus.OwnerData = value;
      }
    }

    string ISDKAsyncStatus.ErrorInformation
    {
      get
      {
        string result = null;
        if (_wrappedAsyncStatus != null)
          result = _wrappedAsyncStatus.ErrorInformation;
        return result;
      }
      set
      {
        if (_wrappedAsyncStatus != null)
          _wrappedAsyncStatus.ErrorInformation = value;
      }
    }

    enumSDKAsyncStatus ISDKAsyncStatus.Status
    {
      get
      {
        enumSDKAsyncStatus result = enumSDKAsyncStatus.enumSDKAsyncStatus_NONE;
        if (_wrappedAsyncStatus != null)
          result = _wrappedAsyncStatus.Status;
        return result;
      }
      set
      {
        // The inner status is stored before the handler runs, so the next job starts only after
        // the value is visible.
        if (_wrappedAsyncStatus != null)
          _wrappedAsyncStatus.Status = value;
        if (value ==
            enumSDKAsyncStatus.enumSDKAsyncStatus_ERROR ||
            value == enumSDKAsyncStatus.enumSDKAsyncStatus_ALLDONE ||
            value == enumSDKAsyncStatus.enumSDKAsyncStatus_NONE ||
            value == enumSDKAsyncStatus.enumSDKAsyncStatus_TIMEDOUT ||
            value == enumSDKAsyncStatus.enumSDKAsyncStatus_MORE
          )
          if (!_finalStateReached)
          {
            _finalStateReached = true;
            _finishHandler();
          }
      }
    }

    #endregion

    /// <summary>
    /// Signature of the finish handler; AsyncJobQueue passes its NextJob method here.
    /// </summary>
    public delegate void JobSignal();
  }
}
