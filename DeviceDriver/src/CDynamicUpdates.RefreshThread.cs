/*
 * A background thread refreshes observed data items from the device whenever their next update
 * time falls due. AddObservedTLO and AddSpecializedRefreshTimes change the tables it reads and
 * wake it through ForceProcessing. StopProcessingRequest sets the stop flag and signals the
 * trigger event, so a thread that is waiting sees the flag at once. StopProcessing also waits for
 * the thread to end.
 */
using System;
using System.Collections;
using System.Threading;
using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
  public partial class CDynamicUpdates
  {
    public CDynamicUpdates(CDeviceDriver deviceDriver, CFFCommunication ffCommunication, uint dynamicRefreshTime, uint staticRefreshTime)
    {
      _DeviceDriver = deviceDriver;
      _FFCommunication = ffCommunication;
      // The times are given in milliseconds: for example, 1000 becomes one second.
      _DynamicRefreshTime = TimeSpan.FromMilliseconds(dynamicRefreshTime);
      _StaticRefreshTime = TimeSpan.FromMilliseconds(staticRefreshTime);
      _bUseTriggeredStaticRefresh = deviceDriver.UseTriggeredStaticRefresh;
    }

    /// <summary>
    /// Starts the thread that re-reads the observed data items when they are due; a running thread is kept.
    /// </summary>
    public void StartProcessing()
    {
      // A new thread is started only if none exists or the previous one has ended. The flag is
      // cleared first so the new thread does not exit immediately.
      if (_DynamicRefreshThread == null || !_DynamicRefreshThread.IsAlive)
      {
        _bStopDynamicRefreshThread = false;
        _DynamicRefreshThread = new Thread(new ThreadStart(DynamicRefreshThreadBody));
        _DynamicRefreshThread.Name = "DynamicUpdates";
        _DynamicRefreshThread.IsBackground = true;
        _DynamicRefreshThread.Start();
      }
    }

    /// <summary>
    /// Asks the refresh thread to end without waiting for it.
    /// </summary>
    public void StopProcessingRequest()
    {
      _bStopDynamicRefreshThread = true;
      // Signalling the event wakes the thread from its WaitOne so it checks the flag without
      // waiting out its timeout.
      _DynamicRefreshThreadTriggerEvent.Set();
    }

    /// <summary>
    /// Ends the refresh thread and waits until it is gone.
    /// </summary>
    public void StopProcessing()
    {
      StopProcessingRequest();
      // The join is skipped when called on the refresh thread itself, because that thread would
      // wait on itself forever.
      if (_DynamicRefreshThread != null && _DynamicRefreshThread != Thread.CurrentThread)
      {
        _DynamicRefreshThread.Join();
      }
      _DynamicRefreshThread = null;
    }

    public void AddObservedTLO(CTLODataItemOFC dataItem)
    {
      lock (_htObservedTLOValues)
      {
        // The item is used as a key with no value, so adding the same item again still leaves one
        // entry.
        _htObservedTLOValues[dataItem] = null;
      }
      ForceProcessing();
    }

    /// <summary>
    /// The value of a refresh-rate constant (milliseconds) becomes the refresh time of the observed items of its block.
    /// </summary>
    public void AddSpecializedRefreshTimes(CTLODataItemOFC causingDataItem)
    {
      Types.tAttributeFlags attrFlags = 0;
      Types.IAttrValueSingleValueBase value = causingDataItem.getAttribute((short)Types.eTLOAttribute.VALUE, Types.eOnOfflineIdx.DATA_ONLINE, ref attrFlags) as Types.IAttrValueSingleValueBase;
      uint refreshTime;
      // The value comes from the online side and must be an unsigned integer as text: "500" gives
      // 500 ms, while "-1" or "1.5" changes nothing.
      if (value == null || !UInt32.TryParse(value.GetValueString(), out refreshTime))
        return;

      // Both locks are taken in this order; taking them in the other order in another place could
      // deadlock.
      lock (_htMinimalRefreshTimes)
      {
        lock (_htObservedTLOValues)
        {
          foreach (CTLODataItemOFC affectedDataItem in _htObservedTLOValues.Keys)
          {
            // Only the other observed items of the same block are affected; the constant itself is
            // skipped.
            if (affectedDataItem != causingDataItem && affectedDataItem.FFDeviceBlock == causingDataItem.FFDeviceBlock)
            {
              CSpecializedRefreshTime specializedRefreshTime = new CSpecializedRefreshTime(affectedDataItem, causingDataItem, refreshTime);
              _htSpecializedRefreshTimes[specializedRefreshTime] = specializedRefreshTime;
            }
          }
        }
      }
      RecalculateMinimalRefreshTimes();
      ForceProcessing();
    }

    private void DynamicRefreshThreadBody()
    {
      while (!_bStopDynamicRefreshThread)
      {
        CTLODataItemOFC nextDataItem = GetNextTLOToUpdate();
        TimeSpan wait = _StaticRefreshTime;
        if (nextDataItem != null)
        {
          DateTime nextUpdateTime = GetNextUpdateTime(nextDataItem);
          // MaxValue means no time is due, so the static time is used. Otherwise the wait is the
          // time left until the item is due: due in 200 ms means waiting 200 ms, while due 50 ms
          // ago gives a negative wait and an immediate refresh.
          wait = (nextUpdateTime == DateTime.MaxValue) ? _StaticRefreshTime : nextUpdateTime - DateTime.Now;
        }
        if (wait > TimeSpan.Zero)
        {
          // The event can end the wait early, and the loop then recomputes what is due.
          _DynamicRefreshThreadTriggerEvent.WaitOne(wait, false);
          continue;
        }
        if (_FFCommunication.IsAvailable())
        {
          try
          {
            nextDataItem.RefreshFromDevice();
          }
          catch (Exception e)
          {
            // A failed refresh is logged, and the thread keeps running.
            Log.Error(this, "Refresh of " + nextDataItem.getTLOName() + " failed.", e);
          }
        }
        else
        {
          // Without communication the thread waits the static time instead of looping without a
          // pause.
          _DynamicRefreshThreadTriggerEvent.WaitOne(_StaticRefreshTime, false);
        }
      }
    }
  }
}
