/*
 * Carries FMS transaction state between the SDK and a StepTest page. The request classes are plain
 * property holders for index reads and writes, and AsyncStatus reports a completed read back to
 * the page. Only setting Status to completed triggers that callback, and OwnerData must already
 * hold the read request and WorkerData the reply, because both are read at that moment.
 */
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

namespace StepTest;

/// <summary>
/// Status of one FMS transaction: a completed read goes back to the StepTest page that issued it, on the page's thread.
/// </summary>
public class AsyncStatus : ISDKAsyncStatus
{
    private readonly StepTest _parent;

    public AsyncStatus(StepTest parent)
    {
        _parent = parent;
    }

    public object WorkerData { get; set; }
    public object Result { get; set; }
    public object OwnerData { get; set; }
    public string ErrorInformation { get; set; } = "";

    private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKStatus_NONE;

    public enumSDKAsyncStatus Status
    {
        get { return _Status; }
        // Assigning any other status, or completing a request that is not a read, only stores the
        // value.
        set
        {
            _Status = value;
            if (_Status == enumSDKAsyncStatus.eSDKSts_Completed && _parent != null && OwnerData is SDKFFFmsReadIndexRequestObject)
            {
                SDKFFFmsReadIndexRequestObject read = (SDKFFFmsReadIndexRequestObject)OwnerData;
                // These are copied into locals before BeginInvoke, so the queued call uses the
                // values present at completion even if the properties change afterwards.
                object data = WorkerData;
                if (_parent.InvokeRequired)
                    _parent.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { _parent.updatedVariable(read, data); });
                else
                    _parent.updatedVariable(read, data);
            }
        }
    }
}

public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest
{
    public uint VfdHandle { get; set; }
    public uint Index { get; set; }
    public object ReplyData { get; set; }
    public int ErrorClass { get; set; }
    public int ErrorCode { get; set; }
    public int ErrorAdditionalCode { get; set; }
    public string ErrorAdditionalDesc { get; set; } = "";
    public uint ErrorOdIndex { get; set; }
    public enumSDKFFFmsErrorType ErrorType { get; set; }
}

public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest
{
    public uint VfdHandle { get; set; }
    public uint Index { get; set; }
    public object RequestData { get; set; }
    public int ErrorClass { get; set; }
    public int ErrorCode { get; set; }
    public int ErrorAdditionalCode { get; set; }
    public string ErrorAdditionalDesc { get; set; } = "";
    public uint ErrorOdIndex { get; set; }
    public enumSDKFFFmsErrorType ErrorType { get; set; }
}

/// <summary>
/// Reuses every write-index field and adds only the subindex.
/// </summary>
public class SDKFFFmsWriteSubIndexRequestObject : SDKFFFmsWriteIndexRequestObject, ISDKFFFmsWriteSubIndexRequest
{
    public uint SubIndex { get; set; }
}
