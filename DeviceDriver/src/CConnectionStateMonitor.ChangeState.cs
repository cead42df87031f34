using System;

namespace DeviceDriver {

    public partial class CConnectionStateMonitor {

        /// <summary>
        /// The monitor of the new state; this one when the state doesn't change.
        /// </summary>
        private CConnectionStateMonitor ChangeState(ConnectionState newState) {
            if (newState == _State) {
                return this;
            }
            return new CConnectionStateMonitor(newState);
        }
    }
}
