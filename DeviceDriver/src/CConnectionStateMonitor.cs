/*
 * Holds a connection state that never changes after construction: each state change returns a
 * monitor for the new state, or this same one when nothing changes, so callers must keep the
 * returned object.
 */
using System;
using SDKTYPELIBLib;
using CoDIA.Infrastructure.DesignByContract;


namespace DeviceDriver {

    public partial class CConnectionStateMonitor {

        private ConnectionState _State;


        #region Constructors and factory functions

        public CConnectionStateMonitor() {
            // A new monitor starts out disconnected.
            _State = ConnectionState.Disconnected;
        }


        /// <summary>
        /// Used only to create the monitor for a changed state.
        /// </summary>
        private CConnectionStateMonitor(ConnectionState state) {
            _State = state;
        }
        #endregion

        #region Public properties

        public bool IsConnected {
            get { return _State == ConnectionState.Connected; }
        }

        public bool IsDisconnected {
            get { return _State == ConnectionState.Disconnected; }
        }

        public bool IsDisconnecting {
            get { return _State == ConnectionState.Disconnecting; }
        }

        public bool IsAborted {
            get { return _State == ConnectionState.Aborted; }
        }

        public ConnectionState State {
            get { return _State; }
        }
        #endregion

        #region Public methods

        public CConnectionStateMonitor ChangeState(enumSDKConnectionState newState) {
            CConnectionStateMonitor ret = this;

            switch (newState) {
                case enumSDKConnectionState.enumStateConnected: {
                    ret = ChangeState(ConnectionState.Connected);
                } break;
                case enumSDKConnectionState.enumStateConnecting: {
                    ret = ChangeState(ConnectionState.Connecting);
                } break;
                case enumSDKConnectionState.enumStateReady: {
                    // Ready maps to Disconnected; this method never yields Disconnecting or
                    // Aborted.
                    ret = ChangeState(ConnectionState.Disconnected);
                } break;
                default: {
                    // If DbC.Fail returns, ret is still this, so an unknown SDK state leaves the
                    // monitor unchanged.
                    DbC.Fail(this, String.Format("Unknown connection state: {0}", newState));
                } break;
            }

            return ret;
        }
        #endregion
    }
}
