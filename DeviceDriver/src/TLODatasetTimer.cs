/*
 * Drives cyclic callbacks from one background thread. Each tick it sleeps _refreshSleepTime, adds
 * that time to each item's counter and runs the items whose counter reached their refresh time.
 * Items are added and removed under the list's SyncRoot, and callbacks run outside that lock.
 */
using System;
using System.Collections;
using System.Threading;

namespace DeviceDriver
{
    public partial class TLODatasetTimer
    {
        /// <summary>
        /// Calls the callback every <paramref name="refreshTime"/> milliseconds (in steps of the timer's sleep time)
        /// until it is removed. The timer thread starts with the first callback.
        /// </summary>
        public void AddCyclicCallback(int refreshTime, tTLODatasetTimerCallbackFunction callbackFunction)
        {
            lock (_RefreshCallBackList.SyncRoot)
            {
                _RefreshCallBackList.Add(new TLODatasetTimerItem(refreshTime, callbackFunction));
                CalculateRefreshTime();
            }
            // Started outside the list lock; a thread that is still alive is reused.
            if (_RefreshThread == null || !_RefreshThread.IsAlive)
            {
                _stopRefreshThread = false;
                _RefreshThread = new Thread(new ThreadStart(RefreshThreadBody));
                _RefreshThread.Name = "TLODatasetTimer";
                _RefreshThread.IsBackground = true;
                _RefreshThread.Start();
            }
        }

        /// <summary>
        /// Removes every entry of the callback; the timer thread ends with the last one.
        /// </summary>
        public void RemoveCallback(tTLODatasetTimerCallbackFunction callbackFunction)
        {
            lock (_RefreshCallBackList.SyncRoot)
            {
                // Iterates backwards so that RemoveAt does not shift unvisited entries. Delegate
                // equality matches the same target and method, so every duplicate registration is
                // removed.
                for (int i = _RefreshCallBackList.Count - 1; i >= 0; i--)
                {
                    if (((TLODatasetTimerItem)_RefreshCallBackList[i]).callbackFunction == callbackFunction)
                    {
                        _RefreshCallBackList.RemoveAt(i);
                    }
                }
                CalculateRefreshTime();
                // The thread sees the flag only after its current sleep, and it may still run a
                // callback that was already due.
                _stopRefreshThread = (_RefreshCallBackList.Count == 0);
            }
        }

        private void RefreshThreadBody()
        {
            while (!_stopRefreshThread)
            {
                Thread.Sleep(_refreshSleepTime);

                ArrayList dueItems = new ArrayList();
                lock (_RefreshCallBackList.SyncRoot)
                {
                    foreach (TLODatasetTimerItem item in _RefreshCallBackList)
                    {
                        item.customCounter += _refreshSleepTime;
                        // For example, with a sleep of 100 and a refresh time of 250 the counter
                        // reads 100, 200, 300. The callback then runs every third tick, that is
                        // every 300 ms, and the reset to 0 drops the excess.
                        if (item.customCounter >= item.refreshTime)
                        {
                            item.customCounter = 0;
                            dueItems.Add(item);
                        }
                    }
                }
                // Callbacks run after the lock is released, so a slow callback does not hold up
                // adding or removing callbacks.
                foreach (TLODatasetTimerItem item in dueItems)
                {
                    item.executeCallback();
                }
            }
        }
    }
}
