using System;
using System.Collections;

namespace ZenbeFen.BaseDefinitions
{
    /// <summary>
    /// A thread-safe counter of nested lock levels, tracked per locker instance id, that raises events on its transitions.
    /// </summary>
    /// <remarks>
    /// This class is in no way related to locking or mutexes (in the general sense), despite the terminology used.
    /// </remarks>
    public sealed class LockLevelCounter
    {
        #region Constructors

        /// <summary>
        /// Creates an instance of the <see cref="LockLevelCounter" /> class.
        /// </summary>
        /// <param name="name">The name of this <see cref="LockLevelCounter" />.</param>
        public LockLevelCounter(string name)
        {
            _Name = name;
            _Value = 0;
            _ValueSyncObject = new object();
            // The table counts outstanding increments per instance id, so each caller can only
            // decrement as often as it has incremented.
            _LockerTrackingTable = new Hashtable();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of this instance.
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
        }

        /// <summary>
        /// Gets the current lock level; zero means unlocked.
        /// </summary>
        public int Value
        {
            get
            {
                int retVal;

                // Reading under the lock returns a value consistent with concurrent updates.
                lock (_ValueSyncObject)
                {
                    retVal = _Value;
                }

                return retVal;
            }
        }

        #endregion

        #region Public event manipulation

        /// <summary>
        /// Indicates that the counter has gone from locked = false to locked = true. This is an event is triggered
        /// regardless of how many nested lockers exist. For example, Locked will only be triggered once for the 
        /// case of two lockers, and likewise, Unlocked will not be triggered until the last locker 
        /// counts down. This means that removal of a single locker may not trigger Unlocked if there are other 
        /// lockers in play.
        /// </summary>
        public event LockLevelCounterEventHandler Locked;

        /// <summary>
        /// Triggered each time Increment() is called, after Locked if that call locked the counter.
        /// </summary>
        public event LockLevelCounterEventHandler Incremented;

        /// <summary>
        /// Triggered each time the lock counter is actually decremented, either by Decrement() or by a
        /// step-by-step Reset().
        /// </summary>
        public event LockLevelCounterEventHandler Decremented;

        /// <summary>
        /// When Decrement() is called while the lock counter is NOT locked, or by an instance id that has no pending lock,
        /// this event is triggered, giving client code an opportunity to respond. Typically, if this occurs, something is
        /// out of sync because lock/unlock instructions should always be performed in (nested) pairs.
        /// </summary>
        public event LockLevelCounterEventHandler DecrementIgnored;

        /// <summary>
        /// Indicates that the counter has gone from locked = true to locked = false. This is an event is triggered
        /// regardless of how many nested lockers exist. For example, Locked will only be triggered once for the 
        /// case of two lockers, and likewise, Unlocked will not be triggered until the last locker counts down. 
        /// This means that removal of a single locker may not trigger Unlocked if there are other lockers in play.
        /// </summary>
        public event LockLevelCounterEventHandler Unlocked;

        #endregion

        #region Public methods

        /// <summary>
        /// Increments the lock counter by 1, if Incremented is subscribed, the event will be fired.
        /// </summary>
        /// <param name="instanceId">ID of the calling instance. This is important for correctly tracking lockers and ensuring
        /// the lock counter is not incremented/decremented by "unknown lockers" which may in fact have locked the counter 
        /// prior to the object being created.</param>
        public void Increment(string instanceId)
        {
            bool stateChanged = false;

            lock (_ValueSyncObject)
            {
                this.TrackUpInstanceId(instanceId);
                _Value++;
                // Only the step from 0 to 1 counts as locking, so nested increments raise Locked
                // only once.
                stateChanged = _Value == 1;
            }

            // Events are raised outside the lock so handlers can call back into this counter
            // without risk of deadlock.
            if (stateChanged)
            {
                InvokeEvent(instanceId, this.Locked);
            }

            InvokeEvent(instanceId, this.Incremented);
        }

        /// <summary>
        /// Decrements the lock counter by 1, if instanceId belongs to a locker (i.e. it has already incremented on this object)
        /// and the lock counter is not already 0.
        /// </summary>
        /// <param name="instanceId">ID of the calling instance. This is important for correctly tracking lockers and ensuring
        /// the lock counter is not incremented/decremented by "unknown lockers" which may in fact have locked the counter 
        /// prior to the object being created.</param>
        public void Decrement(string instanceId)
        {
            bool wasUnlocked = false;
            bool canDecrement = false;

            lock (_ValueSyncObject)
            {
                // The per-id count is checked first; an id with no outstanding increment never
                // lowers the shared value.
                if (this.TryTrackDownInstanceId(instanceId))
                {
                    // This is an assignment, not a comparison, so the success flag for the events
                    // is set here.
                    if (canDecrement = _Value > 0)
                    {
                        _Value--;
                        wasUnlocked = _Value == 0;
                    }
                }
            }

            if (canDecrement)
            {
                InvokeEvent(instanceId, this.Decremented);

                if (wasUnlocked)
                {
                    InvokeEvent(instanceId, this.Unlocked);
                }
            }
            else
            {
                // Also raised when the id's tracking count was decremented but the value was
                // already zero.
                InvokeEvent(instanceId, this.DecrementIgnored);
            }
        }

        /// <summary>
        /// Forces the counter to enter the unlocked state; Unlocked is fired if the counter was locked at the time of the call.
        /// </summary>
        /// <param name="instanceId">ID of the calling instance. This is important for correctly tracking lockers and ensuring
        /// the lock counter is not incremented/decremented by "unknown lockers" which may in fact have locked the counter 
        /// prior to the object being created.</param>
        /// <remarks>
        /// Use only in exceptional circumstances.
        ///</remarks>
        public void Reset(string instanceId)
        {
            this.Reset(instanceId, false);
        }

        /// <summary>
        /// Resets the current lock state to unlocked while providing a flag that specifies whether the counter is
        /// decremented step by step. <see cref="Reset(string)"/> should be used in exceptional circumstances
        /// only. This overload should also be reserved for rare situations.
        /// </summary>
        /// <param name="instanceId">ID of the calling instance. This is important for correctly tracking lockers and ensuring
        /// the lock counter is not incremented/decremented by "unknown lockers" which may in fact have locked the counter 
        /// prior to the object being created.</param>
        /// <param name="autoDecrementToZero">When true, the counter is decremented one step at a time and Decremented is
        /// triggered for each step. When false, the counter is set to zero at once without Decremented. In both cases
        /// Unlocked is triggered when the counter reaches zero and all tracked lockers are forgotten.
        /// </param>
        public void Reset(string instanceId, bool autoDecrementToZero)
        {
            bool wasUnlocked = false;

            bool stateChanged = true;
            // In step-by-step mode the lock is released between steps, so handlers run for every
            // step and other threads can interleave.
            while (stateChanged)
            {
                lock (_ValueSyncObject)
                {
                    if (stateChanged = _Value > 0)
                    {
                        if (autoDecrementToZero)
                        {
                            _Value--;
                        }
                        else
                        {
                            _Value = 0;
                        }

                        if (_Value == 0)
                        {
                            wasUnlocked = true;
                            // Clearing the tracking table means earlier lockers can no longer
                            // decrement until they increment again.
                            _LockerTrackingTable.Clear();
                        }
                    }
                }

                if (stateChanged)
                {
                    if (autoDecrementToZero)
                    {
                        InvokeEvent(instanceId, this.Decremented);
                    }

                    if (wasUnlocked)
                    {
                        InvokeEvent(instanceId, this.Unlocked);
                        // Returning once Unlocked is raised ends the loop, so Unlocked fires only
                        // once.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Takes over the lock level and the locker tracking of <paramref name="other"/>. Locked or Unlocked is
        /// triggered if this changes the locked state of this instance.
        /// </summary>
        public void SyncWith(LockLevelCounter other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            bool wasUnlocked = false;
            bool wasLocked = false;

            // Both locks are taken this instance first; two counters syncing with each other at
            // once on different threads can deadlock.
            lock (_ValueSyncObject)
            {
                lock (other._ValueSyncObject)
                {
                    wasUnlocked = _Value > 0 && other._Value == 0;
                    wasLocked = _Value == 0 && other._Value > 0;

                    _Value = other._Value;
                    // The table is cloned so that later changes to either counter do not affect
                    // the other.
                    _LockerTrackingTable = (Hashtable)other._LockerTrackingTable.Clone();
                }
            }

            if (wasLocked)
            {
                // These events carry a null instance id because no single locker caused the
                // change.
                InvokeEvent(null, this.Locked);
            }
            else if (wasUnlocked)
            {
                InvokeEvent(null, this.Unlocked);
            }
        }

        #endregion

        #region Private methods

        private void InvokeEvent(string instanceId, LockLevelCounterEventHandler eventHandler)
        {
            // Handlers run on the calling thread; an exception from a handler reaches the caller.
            if (eventHandler != null)
            {
                eventHandler(this, instanceId);
            }
        }

        private void TrackUpInstanceId(string instanceId)
        {
            // Null and empty ids share one fixed key, so they count as the same locker.
            string assocVal = (instanceId == null || instanceId == string.Empty) ? EmptyInstanceId : instanceId;

            int count = 0;
            if (_LockerTrackingTable.ContainsKey(assocVal))
            {
                count = (int)_LockerTrackingTable[assocVal];
            }
            count++;

            _LockerTrackingTable[assocVal] = count;
        }

        private bool TryTrackDownInstanceId(string instanceId)
        {
            string assocVal = (instanceId == null || instanceId == string.Empty) ? EmptyInstanceId : instanceId;

            bool downTracked = false;
            if (_LockerTrackingTable.ContainsKey(assocVal))
            {
                int count = (int)_LockerTrackingTable[assocVal];
                if (count > 0)
                {
                    downTracked = true;
                    count--;

                    if (count > 0)
                    {
                        _LockerTrackingTable[assocVal] = count;
                    }
                    else
                    {
                        // Ids whose count reaches zero are removed so the table does not keep
                        // entries for finished lockers.
                        _LockerTrackingTable.Remove(assocVal);
                    }
                }
            }

            return downTracked;
        }

        #endregion

        #region Data members

        private readonly string _Name;
        private int _Value;
        private readonly object _ValueSyncObject;
        private Hashtable _LockerTrackingTable;
        private static readonly string EmptyInstanceId = "EmptyInstanceId-{1C695BC4-754A-4b82-9333-46318BA83FB7}";

        #endregion
    }
}
