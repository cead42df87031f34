/*
 * Decides which observed data item should be refreshed next by computing each item's due time and
 * picking the earliest. GetNextTLOToUpdate takes a snapshot of the observed items and asks
 * GetNextUpdateTime for each one. GetNextUpdateTime starts from the dynamic or static interval and
 * can pull the result earlier using the cached per-item minimum in _htMinimalRefreshTimes. The
 * Recalculate methods rebuild that cache from _htSpecializedRefreshTimes while holding its lock.
 * ForceProcessing signals _DynamicRefreshThreadTriggerEvent.
 */
using System;
using System.Threading;
using CoDIA.Infrastructure.Logging;
using Types;
using System.Collections;


namespace DeviceDriver
{
  public partial class CDynamicUpdates
  {
    /// <summary>
    /// Observed data items are the keys; only keys are read here, and GetNextTLOToUpdate iterates a
    /// clone so it does not hold this lock while scheduling.
    /// </summary>
    private Hashtable _htObservedTLOValues = new Hashtable();
    private CDeviceDriver _DeviceDriver;
    private CFFCommunication _FFCommunication;
    private TimeSpan _DynamicRefreshTime;
    private TimeSpan _StaticRefreshTime;
    private Hashtable _htSpecializedRefreshTimes = new Hashtable();
    /// <summary>
    /// Maps an affected data item to its CSpecializedRefreshTime with the smallest positive refresh
    /// time; an item with no such entry has no key. Access is guarded by locking this table.
    /// </summary>
    private Hashtable _htMinimalRefreshTimes = new Hashtable();

    private Thread _DynamicRefreshThread;
    private bool _bStopDynamicRefreshThread = false;
    /// <summary>
    /// When true, non-dynamic items whose IsStRevParameter() is false get no periodic time of their
    /// own, and GetNextTLOToUpdate also schedules the revision parameter of each block that holds a
    /// static item.
    /// </summary>
    private bool _bUseTriggeredStaticRefresh = false;
    private AutoResetEvent _DynamicRefreshThreadTriggerEvent = new AutoResetEvent(false);

    public void ForceProcessing()
    {
      _DynamicRefreshThreadTriggerEvent.Set();
    }

    class CSpecializedRefreshTime
    {
      private CTLODataItemOFC _AffectedDataItem;
      public CTLODataItemOFC AffectedDataItem
      {
        get
        {
          return this._AffectedDataItem;
        }
      }
      private CTLODataItemOFC _CausingDataItem;
      public CTLODataItemOFC CausingDataItem
      {
        get
        {
          return this._CausingDataItem;
        }
      }
      private TimeSpan _RefreshTime;
      public TimeSpan RefreshTime
      {
        get
        {
          return this._RefreshTime;
        }
      }

      public CSpecializedRefreshTime(CTLODataItemOFC affectedDataItem, CTLODataItemOFC causingDataItem, uint refreshTime)
      {
        this._AffectedDataItem = affectedDataItem;
        this._CausingDataItem = causingDataItem;
        this._RefreshTime = TimeSpan.FromMilliseconds(refreshTime);
      }

      public CSpecializedRefreshTime(CTLODataItemOFC affectedDataItem, CTLODataItemOFC causingDataItem, TimeSpan refreshTime)
      {
        this._AffectedDataItem = affectedDataItem;
        this._CausingDataItem = causingDataItem;
        this._RefreshTime = refreshTime;
      }

      /// <summary>
      /// Identity is the pair of item references alone; RefreshTime is ignored, so two entries for
      /// the same pair with different times compare equal.
      /// </summary>
      public override bool Equals(object obj)
      {
        CSpecializedRefreshTime other = obj as CSpecializedRefreshTime;
        if (other != null)
          return object.ReferenceEquals(this.AffectedDataItem, other.AffectedDataItem) && object.ReferenceEquals(this.CausingDataItem, other.CausingDataItem);
        return false;
      }

      /// <summary>
      /// XOR of the two item hashes, with a null item counting as 0; reference-equal items share a
      /// hash, so this agrees with Equals. Swapped pairs hash alike but are not equal.
      /// </summary>
      public override int GetHashCode()
      {
        int hashCode = 0;
        if (this._AffectedDataItem != null)
          hashCode = this._AffectedDataItem.GetHashCode();
        if (this._CausingDataItem != null)
          hashCode = hashCode ^ this._CausingDataItem.GetHashCode();
        return hashCode;
      }
    }

    #region Refresh
    private DateTime GetNextUpdateTime(CTLODataItemOFC dataItem)
    {
      // Example: last update 10:00:00.000 with a 1 s dynamic interval gives 10:00:01.000, and a
      // cached 200 ms specialized minimum then lowers it to 10:00:00.200.
      DateTime nextUpdateTime = new DateTime();

      if (dataItem.IsDynamic())
      {
        nextUpdateTime = dataItem.GetLastUpdateTime() + this._DynamicRefreshTime;
      }
      else if (this._bUseTriggeredStaticRefresh && 
        (dataItem.IsStRevParameter() == false))
      {
        // we can't calculate the next update timeout because the
        // value may not have changed and hence the next timeout may
        // be different.
        // we really need a "on demand" only mechanism for updating the
        // static revision counter

        if (dataItem.GetLastUpdateTime() == DateTime.MinValue)
        {
          // An item never updated yet (last update still DateTime.MinValue) is read from the
          // device here, synchronously, while the next item is being chosen.
          dataItem.RefreshFromDevice();
        }

        // MaxValue keeps the item from winning the earliest-time comparison unless a specialized
        // interval below brings it earlier.
        nextUpdateTime = DateTime.MaxValue;
      }
      else
      {
        nextUpdateTime = dataItem.GetLastUpdateTime() + this._StaticRefreshTime;
      }

      CSpecializedRefreshTime minSpecializedRefreshTime = this.GetMinimalRefreshTime(dataItem);
      if (minSpecializedRefreshTime != null)
      {
        var timeout = minSpecializedRefreshTime.RefreshTime;
        var nextUpdateTimeSpecializedTimeout = dataItem.GetLastUpdateTime() + timeout;
        if (nextUpdateTimeSpecializedTimeout < nextUpdateTime)
          nextUpdateTime = nextUpdateTimeSpecializedTimeout;
      }

      return nextUpdateTime;
    }

    private CSpecializedRefreshTime GetMinimalRefreshTime(CTLODataItemOFC dataItem)
    {
      CSpecializedRefreshTime minTime = null;
      lock (_htMinimalRefreshTimes)
      {
        minTime = _htMinimalRefreshTimes[dataItem] as CSpecializedRefreshTime;
      }
      return minTime;
    }

    private void RecalculateMinimalRefreshTime(CTLODataItemOFC dataItem)
    {
      lock (_htMinimalRefreshTimes)
      {
        RecalculateMinimalRefreshTimeUnsynchronized(dataItem);
      }
    }

    private void RecalculateMinimalRefreshTimes()
    {
      lock (_htMinimalRefreshTimes)
      {
        // Keys are copied first because the recalculation assigns or removes entries of this same
        // table, which would invalidate an enumerator over its live Keys.
        foreach (var dataItem in new ArrayList(_htMinimalRefreshTimes.Keys))
        {
          RecalculateMinimalRefreshTimeUnsynchronized(dataItem as CTLODataItemOFC);
        }
      }
    }

    /// <summary>
    /// Caller must hold the lock on _htMinimalRefreshTimes. Example: entries affecting the item
    /// with 0, 300 and 100 ms give 100 ms; the 0 ms entry is skipped because only times above zero
    /// count, and on equal times the first met in hashtable order is kept.
    /// </summary>
    private void RecalculateMinimalRefreshTimeUnsynchronized(CTLODataItemOFC dataItem)
    {
      TimeSpan minTimeSpan = TimeSpan.FromMilliseconds(0);
      TimeSpan minTimeSpanNextUpdateTime = TimeSpan.MaxValue;
      CSpecializedRefreshTime minSpecializedRefreshTime = null;
      var iter = _htSpecializedRefreshTimes.GetEnumerator();
      while (iter.MoveNext())
      {
        var specializedRefreshTime = iter.Value as CSpecializedRefreshTime;
        if (ReferenceEquals(specializedRefreshTime.AffectedDataItem, dataItem))
          if (specializedRefreshTime.RefreshTime > minTimeSpan)
            if (specializedRefreshTime.RefreshTime < minTimeSpanNextUpdateTime)
            {
              minTimeSpanNextUpdateTime = specializedRefreshTime.RefreshTime;
              minSpecializedRefreshTime = specializedRefreshTime;
            }
      }
      if (minSpecializedRefreshTime != null)
      {
        this._htMinimalRefreshTimes[dataItem] = minSpecializedRefreshTime;
        return;
      }
      this._htMinimalRefreshTimes.Remove(dataItem);
    }

    private CTLODataItemOFC GetNextTLOToUpdate()
    {
      //This copy is necessary due to the fact that the original
      //hashtable may get modified during this algorithm. 
      //Alternatively one could lock the hashtable.
      Hashtable htObservedTLOData = null;

      lock (this._htObservedTLOValues)
      {
        htObservedTLOData = _htObservedTLOValues.Clone() as Hashtable;
      }

      CTLODataItemOFC nextDataItem = null;
      // Only a time strictly earlier than DateTime.MaxValue is selected, so the result is null
      // when there are no initialized items or none has a finite due time.
      DateTime lowestDateTime = DateTime.MaxValue;

      ArrayList deviceBlocks = new ArrayList();

      foreach(object entry in htObservedTLOData)
      {
        CTLODataItemOFC dataItem = ((DictionaryEntry)entry).Key as CTLODataItemOFC;

        if (dataItem.IsInitialized(Types.eOnOfflineIdx.eONLINEIDX) == false)
          continue;

        if (this._bUseTriggeredStaticRefresh)
        {
          if (dataItem.IsStatic())
          {
            // Each block is collected once, so its revision parameter is checked once below.
            if (!deviceBlocks.Contains(dataItem.FFDeviceBlock))
              deviceBlocks.Add(dataItem.FFDeviceBlock);
          }
        }

        DateTime actualDateTime = this.GetNextUpdateTime(dataItem);

        if (actualDateTime < lowestDateTime)
        {
          nextDataItem = dataItem;
          lowestDateTime = actualDateTime;
        }
      }

      if (this._bUseTriggeredStaticRefresh)
      {
        //now check the collected DeviceBlocks
        var enumerator = deviceBlocks.GetEnumerator();
        enumerator.Reset();
        while (enumerator.MoveNext())
        {
          CFFDeviceBlock ffDeviceBlock = enumerator.Current as CFFDeviceBlock;
          // The block's revision parameter is considered even when it is not itself observed, and
          // can be returned as the next item.
          CTLODataItemOFC stRevDataItem = ffDeviceBlock.StRevParameter;
          DateTime actualDateTime = this.GetNextUpdateTime(stRevDataItem);
          if (actualDateTime < lowestDateTime)
          {
            nextDataItem = stRevDataItem;
            lowestDateTime = actualDateTime;
          }
        }
      }

      return nextDataItem;
    }
    #endregion
  }
}
