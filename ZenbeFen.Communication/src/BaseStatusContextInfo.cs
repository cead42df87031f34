/*
 * Extends the context info with a guarded status and a retry budget. ChangeStatus accepts a new
 * status only if the current one allows it, stores it, and then calls the overridable
 * OnStatusChange hook. A refused change returns false and leaves the status as it was. Elapsed,
 * Canceled, Done and DoneSynchronous are final.
 */
namespace ZenbeFen.Communication
{
  public class BaseStatusContextInfo : BaseContextInfo
  {
    private enumStatus _enStatus;
    private uint _nRetries;

    /// <summary>
    /// No ids and zero retries, so StartRetry always returns false.
    /// </summary>
    public BaseStatusContextInfo()
      : this("", "", 0)
    {
    }
    public BaseStatusContextInfo(string invokeId, string commRef, uint nRetries)
      : base(invokeId, commRef)
    {
      _enStatus = enumStatus.Initialized;
      _nRetries = nRetries;
    }

    public uint Retries
    {
      get { return _nRetries; }
    }

    /// <summary>
    /// Moves to the same state are refused, except BreakByCaller to BreakByCaller. Initialized
    /// cannot jump to Canceled, Suspended or BreakByCaller, and a Queued item can reach Done only
    /// through Running. Example: Initialized to Queued to Running to Done returns true three times,
    /// and any further call returns false.
    /// </summary>
    private bool internalChangeState(enumStatus newStatus)
    {
      bool bStatusChange = false;

      switch (_enStatus)
      {
        case enumStatus.Initialized:
          switch (newStatus)
          {
            case enumStatus.Elapsed:
            case enumStatus.Queued:
            case enumStatus.Running:
            case enumStatus.DoneSynchronous:
              bStatusChange = true;
              break;
            default:
              break;
          } //end switch
          break;

        case enumStatus.Queued:
          switch (newStatus)
          {
            case enumStatus.Elapsed:
            case enumStatus.Running:
            case enumStatus.BreakByCaller:
            case enumStatus.Canceled:
              bStatusChange = true;
              break;
            default:
              break;
          } //end switch
          break;

        case enumStatus.Running:
          switch (newStatus)
          {
            case enumStatus.Elapsed:
            case enumStatus.Queued:
            case enumStatus.Suspended:
            case enumStatus.BreakByCaller:
            case enumStatus.Canceled:
            case enumStatus.Done:
            case enumStatus.DoneSynchronous:
              bStatusChange = true;
              break;
            default:
              break;
          } //end switch
          break;

        case enumStatus.Suspended:
          switch (newStatus)
          {
            case enumStatus.Elapsed:
            case enumStatus.Running:
            case enumStatus.BreakByCaller:
            case enumStatus.Canceled:
            case enumStatus.Done:
            case enumStatus.DoneSynchronous:
              bStatusChange = true;
              break;
            default:
              break;
          } //end switch
          break;

        case enumStatus.BreakByCaller:
          switch (newStatus)
          {
            case enumStatus.Elapsed:
            case enumStatus.BreakByCaller:
            case enumStatus.Canceled:
            case enumStatus.Done:
            case enumStatus.DoneSynchronous:
              bStatusChange = true;
              break;
            default:
              break;
          } //end switch
          break;

        case enumStatus.Elapsed:
        case enumStatus.Canceled:
        case enumStatus.Done:
        case enumStatus.DoneSynchronous:
          //not allowed any transition
          break;
      } //end switch

      if (bStatusChange)
      {
        _enStatus = newStatus;

        // The status is already updated before the hook runs, and exceptions from the hook are
        // swallowed, so a failing override cannot undo or block the change.
        try
        {
          OnStatusChange(_enStatus);
        }
        catch
        {
          //ignore exceptions in this case
        }
      }

      return bStatusChange;
    }

    protected virtual void OnStatusChange(enumStatus newStatus)
    {

    }

    public virtual enumStatus GetCurrentState()
    {
      return _enStatus;
    }

    public bool ChangeStatus(enumStatus newStatus)
    {
      return internalChangeState(newStatus);
    }

    /// <summary>
    /// Consumes one retry for each true result. Example: created with 2 retries, the calls return
    /// true, true, then false, and Retries drops 2, 1, 0 and stays at 0 because the unsigned count
    /// is never decremented below zero.
    /// </summary>
    public bool StartRetry()
    {
      bool bRetry = false;

      if (_nRetries > 0)
      {
        _nRetries--;
        bRetry = true;
      }

      return bRetry;
    }
  }
}
