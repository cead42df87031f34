/*
 * Routes a successful read-by-index completion to the ActuatorCalibration page and defines a
 * property bag for index writes. The Status setter stores the value first, then, on success with a
 * parent and a read-request owner, passes the request and WorkerData to the page's
 * updatedVariable.
 */
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using ValveSightModules;

namespace ActuatorCalibration {
    /// <summary>
    /// The base's AsyncStatus, with a completed index read handed to this page rather than to AlarmTemplate, on the page's thread.
    /// </summary>
    public class AsyncStatus : ValveSightModules.AsyncStatus, ISDKAsyncStatus {
        private ActuatorCalibration _parent = null;

        public AsyncStatus(ActuatorCalibration parent)
            : base(null) {
            _parent = parent;
        }

        /// <summary>
        /// Explicit interface implementation, so only callers going through ISDKAsyncStatus trigger
        /// the forward.
        /// </summary>
        enumSDKAsyncStatus ISDKAsyncStatus.Status {
            get {
                return Status;
            }
            set {
                Status = value;
                // The is test also accepts subclasses of the read request.
                if (value == enumSDKAsyncStatus.SNAS_SUCCESS && _parent != null && OwnerData is SDKFFFmsReadIndexRequestObject) {
                    // These locals fix the request and result at completion, so later changes to
                    // OwnerData or WorkerData do not reach a queued update.
                    SDKFFFmsReadIndexRequestObject read = (SDKFFFmsReadIndexRequestObject)OwnerData;
                    object data = WorkerData;
                    System.Windows.Forms.MethodInvoker update = delegate {
                        try {
                            _parent.updatedVariable(read, data);
                        } catch {
                        }
                    };
                    // From another thread the update is queued and the setter returns at once.
                    if (_parent.InvokeRequired)
                        _parent.BeginInvoke(update);
                    else
                        update();
                }
            }
        }
    }

    /// <summary>
    /// Request object handed to the SDK as owner of an index write.
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest {
        /// <summary>
        /// Every property starts at its default, so RequestData is null until set.
        /// </summary>
        public int ErrorAdditionalCode { get; set; }
        public int ErrorClass { get; set; }
        public uint VfdHandle { get; set; }
        public enumSDKFFFmsErrorType ErrorType { get; set; }
        public int ErrorCode { get; set; }
        public object RequestData { get; set; }
        public string ErrorAdditionalDesc { get; set; }
        public uint Index { get; set; }
        public uint ErrorOdIndex { get; set; }
    }
}
