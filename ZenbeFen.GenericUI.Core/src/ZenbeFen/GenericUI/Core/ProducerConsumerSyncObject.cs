#region Using Directives
#endregion

namespace ZenbeFen.GenericUI.Core
{
    /// <summary>
    /// Counts producers and consumers so the two sides never hold the lock together. Several
    /// producers or several consumers may hold it at once, and all access goes through _SyncObject.
    /// </summary>
    public class ProducerConsumerSyncObject
    {
        public ProducerConsumerSyncObject()
        {
            _ProducerLock = 0;
            _ConsumerLock = 0;
            _SyncObject = new object();
        }

        /// <summary>
        /// The value of this property may be set to <see langword="true"/> only by a consumer thread.
        /// <para>As soon as a consumer thread has done the last needed work the program needs,
        /// it must change the value of this property to <see langword="true"/>.</para>
        /// <para> This is the indicator that producer thread can now stop producing.</para>
        /// </summary>
        public bool CanGetConsumerLock
        {
            // Read without taking the lock, so a reader may briefly see a stale value.
            get { return _CanGetConsumerLock; }
            set
            {
                lock (_SyncObject)
                {
                    _CanGetConsumerLock = value;
                }
            }
        }

        /// <summary>
        /// Initiates the producing action.
        /// </summary>
        /// <returns>If <see langword="true"/> then the current consumer lock state has been successfully turned into the producer lock state.
        /// When <see langword="false"/> then the producer lock state has not changed.</returns>
        public bool GetProducerLock()
        {
            lock (_SyncObject)
            {
                // A producer is refused while any consumer holds the lock. An active producer does
                // not block further producers.
                if (_ConsumerLock == 0)
                {
                    ++_ProducerLock;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Finishes the producing action.
        /// </summary>
        public void ReleaseProducerLock()
        {
            lock (_SyncObject)
            {
                // An extra release is ignored, so the count never goes below zero.
                if (_ProducerLock > 0)
                {
                    --_ProducerLock;
                }

                // Consumers become allowed only after the last producer releases. Any release made
                // while a producer remains clears the flag, even if a consumer had set it.
                _CanGetConsumerLock = (_ProducerLock == 0);
            }
        }

        /// <summary>
        /// Initiates the consumptional action.
        /// </summary>
        /// <returns>If <see langword="true"/> then the current producer lock state has been successfully turned into the consumer lock state.
        /// When <see langword="false"/> then the consumer lock state has not changed.</returns>
        public bool GetConsumerLock()
        {
            lock (_SyncObject)
            {
                // Needs both the flag and no active producer. A new object starts with the flag
                // false, so no consumer can enter before the flag is set or a producer has
                // released.
                if (_CanGetConsumerLock && _ProducerLock == 0)
                {
                    ++_ConsumerLock;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Finishes the consumptional action.
        /// </summary>
        public void ReleaseConsumerLock()
        {
            lock (_SyncObject)
            {
                if (_ConsumerLock > 0)
                {
                    --_ConsumerLock;
                }
            }
        }

        #region Fields
        private int _ProducerLock;
        private int _ConsumerLock;
        private bool _CanGetConsumerLock;

        private readonly object _SyncObject; 
        #endregion
    }
}
