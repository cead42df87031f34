using System;
using System.Windows.Forms;
using System.Threading;

using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

using Utility;
using ZenbeFen.JobManager;
using System.Timers;
using StatusBits;
using AxisAnalogLibrary;
using AxisDigitalLibrary;

namespace ValveSightModules {
  /// <summary>
  /// ISDKAsyncStatus 클래스는 비동기식(asynchronous) 방식으로 요청한 Dtm의 데이터통신 작업의
  /// 처리 상태를 응용 프로그램에 알려주기 위하여 사용됩니다. 원래 SDK는 다른 쓰레드로 작동하고 Update 받은 정보는 현재 활성화 여부와 상관없이 처리를
  /// 해왔으나 여기에서는 ISDKManager.SDKAsyncManager.IsShowResult가 DataLink에서 fasle로 처리해 줌으로 Update 정보를 무시할 수 있다.
  /// </summary>
  public class AsyncStatus : ISDKAsyncStatus {
    private object _result = null;
    private object _workerData = null;
    private object _ownerData = null;
    private AlarmTemplate _parent = null;
    private string _strErrorInformation = "";
    private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.SNAS_ASYNC_UNKNOWN;

    public AsyncStatus(AlarmTemplate parent) {
      _parent = parent;
    }
    #region IMS API
    /// <summary>
    /// worker thread에서 사용되는 application 데이타이다. 이것은 DTM_Execute(...)내의 pWorkerData 매개 변수로 지정된 값 입니다.
    /// </summary>
    public object WorkerData {
      get {
        return _workerData;
      }
      set {
        _workerData = value;
      }
    }
    /// <summary>
    /// 요청하였던 Dtm의 데이터통신 작업의 결과이며, 항상 SNAS_SUCCESS일 때만 true로 표시됩니다.
    /// </summary>
    public object Result {
      get {
        return _result;
      }
      set {
        _result = value;
      }
    }
    /// <summary>
    /// 요청하였던 개체의 데이터통신 작업의 결과가 더 이상 필요하지 않을 때 그 메모리를 제거할 수 있는 callback Method에서
    /// 해당 개체가 어플에서 요청했던 beginXXX함수인지 verify할 때 사용합니다.
    /// ISDKAsyncStatus::OwnerData는 application에서 데이터통신 Dtm의 BeginXXX 함수를 호출할 때 인수로 제공한
    /// Owner라는 매개 변수와 동일한 개체입니다.
    /// </summary>
    public object OwnerData {
      get {
        return _ownerData;
      }
      set {
        _ownerData = value;
      }
    }
    /// <summary>
    /// 요청하였던 Dtm의 데이터통신 작업 실패의 결과를 알려주는 문자열입니다.
    /// </summary>
    public string ErrorInformation {
      get {
        return _strErrorInformation;
      }
      set {
        _strErrorInformation = value;
      }
    }
    /// <summary>
    /// 요청하였던 Dtm의 데이터통신 작업의 result이며, 항상 SNAS_SUCCESS일 때만 true로 표시됩니다.
    /// </summary>
    public enumSDKAsyncStatus Status {
      get {
        return _Status;
      }
      set {
        _Status = value;
        // Only a successful status forwards the reply; a failing or unknown status is just stored
        // and nothing reaches the parent.
        if (_Status == enumSDKAsyncStatus.SNAS_SUCCESS) {
          if (_parent != null) {
            if (_ownerData != null) {
              // The exact type is compared, so only a plain SDKFFFmsReadIndexRequestObject as
              // owner triggers the update; a subclass would be ignored.
              if (_ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject)) {
                // Any exception from the parent's update is swallowed so that setting Status never
                // throws back into the SDK thread.
                try {
                  _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                } catch {
                }
              }
            }
          }
        }
      }
    }
    #endregion
  }
  /// <summary>
  /// Sdk Observer를 할 때 Update Mehtod를 SDK 쓰레드가 아닌 지정된 윈도우 핸들로 받을 수 있도록 하는 클래스
  /// Job Queue를 이용하기 때문에 오버헤드가 발생할 수 있다.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class CJobUpdateSDK : ZenbeFen.JobManager.clsAsyncJob {
    /// <summary>
    /// Fixed description given to every queued update job; the 0 passed to the base constructor
    /// goes with it unchanged.
    /// </summary>
    private const String _cstrJobDesc = "CJobUpdateSDK";
    private int _hHandle = 0;
    private object _objNewValue = null;
    internal int hHandle {
      get {
        return this._hHandle;
      }
    }
    internal object NewValue {
      get {
        return this._objNewValue;
      }
    }
    /// <summary>
    /// Carries one observer callback (its handle and new value) through the job queue until
    /// JobExecuter replays it.
    /// </summary>
    public CJobUpdateSDK(int hHandle, object objNewValue, delAsyncJobExecute delExecutor)
      : base(0, _cstrJobDesc, delExecutor) {
      this._hHandle = hHandle;
      this._objNewValue = objNewValue;
    }
  }
  /// <summary>
  /// Request object handed to the SDK as owner of an index read; AsyncStatus recognises it by this
  /// type and passes it back to the parent.
  /// </summary>
  public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest, ISDKFFFmsCommonError, ISDKFFFmsServiceError {
    private int _ErrorAdditionalCode = 0;
    private int _ErrorClass = 0;
    private uint _VfdHandle = 0;
    private enumSDKFFFmsErrorType _ErrorType;
    private int _ErrorCode = 0;
    private uint _Index = 0;
    private uint _ErrorOdIndex = 0;
    /// <summary>
    /// The reply starts as a boxed 0, not null, until the SDK fills it in.
    /// </summary>
    private object _ReplyData = 0;
    private string _ErrorAdditionalInformation = "";

    public SDKFFFmsReadIndexRequestObject() {
    }
    #region ISDKFFFmsReadIndexRequest 멤버입니다.
    public int ErrorAdditionalCode {
      get {
        return _ErrorAdditionalCode;
      }
      set {
        _ErrorAdditionalCode = value;
      }
    }
    public int ErrorClass {
      get {
        return _ErrorClass;
      }
      set {
        _ErrorClass = value;
      }
    }
    public uint VfdHandle {
      get {
        return _VfdHandle;
      }
      set {
        _VfdHandle = value;
      }
    }
    public enumSDKFFFmsErrorType ErrorType {
      get {
        return _ErrorType;
      }
      set {
        _ErrorType = value;
      }
    }
    public int ErrorCode {
      get {
        return _ErrorCode;
      }
      set {
        _ErrorCode = value;
      }
    }
    public object ReplyData {
      get {
        return _ReplyData;
      }
      set {
        _ReplyData = value;
      }
    }
    public string ErrorAdditionalDesc {
      get {
        return _ErrorAdditionalInformation;
      }
      set {
        _ErrorAdditionalInformation = value;
      }
    }
    public uint Index {
      get {
        return _Index;
      }
      set {
        _Index = value;
      }
    }
    public uint ErrorOdIndex {
      get {
        return _ErrorOdIndex;
      }
      set {
        _ErrorOdIndex = value;
      }
    }
    #endregion
  }
  /// <summary>
  /// Valvesight SDK에서 DTM을 wrapping 하는 클래스
  /// </summary>
  public class SDKModuleWrapper : ISDKModule {
    private System.Windows.Forms.Control _mainSDKModule;
    /// <summary>
    /// Every ISDKModule call below casts this control, so it must implement ISDKModule or each call
    /// throws InvalidCastException.
    /// </summary>
    protected System.Windows.Forms.Control MainSDKModule {
      get {
        return _mainSDKModule;
      }
    }
    public SDKModuleWrapper(System.Windows.Forms.Control mainSDKModule) {
      this._mainSDKModule = mainSDKModule;
    }
    #region ISDKModule members
    public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus) {
      ((ISDKModule)this._mainSDKModule).OnConnectionStatusChange(BusID, iStatus);
    }

    public void UnlockGUI() {
      ((ISDKModule)this._mainSDKModule).UnlockGUI();
    }

    public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID) {
      return ((ISDKModule)this._mainSDKModule).QueryDestroyModule(moduleID);
    }

    public void Disconnect() {
      ((ISDKModule)this._mainSDKModule).Disconnect();
    }

    public void SetPersistentData(object varData) {
      ((ISDKModule)this._mainSDKModule).SetPersistentData(varData);
    }

    public enumSDKQueryDisconnectResult QueryDisconnect() {
      return ((ISDKModule)this._mainSDKModule).QueryDisconnect();
    }

    public bool OnIdle(int lCount) {
      return ((ISDKModule)this._mainSDKModule).OnIdle(lCount);
    }

    public bool OnPrint(ref object PrintData, int lType) {
      return ((ISDKModule)this._mainSDKModule).OnPrint(ref PrintData, lType);
    }

    public object GetModuleKey() {
      return ((ISDKModule)this._mainSDKModule).GetModuleKey();
    }

    public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager) {
      ((ISDKModule)this._mainSDKModule).Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
    }

    public object GetPersistentData() {
      return ((ISDKModule)this._mainSDKModule).GetPersistentData();
    }

    public void OnLanguageIDChange(string bstrNewLanguageID) {
      ((ISDKModule)this._mainSDKModule).OnLanguageIDChange(bstrNewLanguageID);
    }

    public bool OnFdtPrint(ref string xmlDocument) {
      return ((ISDKModule)this._mainSDKModule).OnFdtPrint(ref xmlDocument);
    }

    public void LockGUI() {
      ((ISDKModule)this._mainSDKModule).LockGUI();
    }
    #endregion
  }
  /// <summary>
  /// Valvesight SDK에서 DTM을 wrapping 하는 클래스 (동기식을 사용하고 Update Mehtod를 받을 수 있다)
  /// </summary>
  public class SDKModuleObserverWrapper : SDKModuleWrapper, ISDKObserverCallback {
    private object _ControlToInvoke;
    private ISDKObserverCallback _MainSDKObserverCallback;
    private delegate void delUpdate(int hObserver, object objNewValue);
    protected int _iExecutedDispose;
    /// <summary>
    /// Stays false until a job manager is assigned; after that, updates always go through the queue
    /// instead of the control's thread.
    /// </summary>
    private bool _bEnableJobManager = false;
    private clsJobManager _JobManager;
    public clsJobManager JobManager {
      // Assigning sets the flag even for null, so a null manager makes every later Update throw
      // and be swallowed.
      set {
        _JobManager = value;
        _bEnableJobManager = true;
      }
    }
    /// <summary>
    /// SDK에서 DTM이 생성될 때 (DTM 상 IDispatch인 경우) 실행되는 함수
    /// </summary>
    /// <param name="mainSDKModule"></param>
    public SDKModuleObserverWrapper(System.Windows.Forms.Control mainSDKModule)
      : base(mainSDKModule) {
      // The `as` cast leaves this null when the module has no observer callback; Update then
      // throws and the catch hides it.
      _MainSDKObserverCallback = this.MainSDKModule as ISDKObserverCallback;
      _ControlToInvoke = _MainSDKObserverCallback;
    }
    public void Dispose() {
      // Only the first Dispose call releases; later or concurrent calls see 1 and return at once.
      if (Interlocked.CompareExchange(ref _iExecutedDispose, 1, 0) == 0) {
        if (Release(true)) {
          GC.SuppressFinalize(this);
        }
      }
    }

    #region IDisposable Members
    /// <summary>
    /// Runs only when Dispose did not suppress finalization, and just drops the two references.
    /// </summary>
    ~SDKModuleObserverWrapper() {
      Release(false);
    }
    protected virtual bool Release(bool bCalledFromDispose) {
      bool bResult = false;
      try {
        _MainSDKObserverCallback = null;
        _ControlToInvoke = null;
        bResult = true;
      } catch {
        bResult = false;
      }
      return bResult;
    }
    #endregion
    #region ISDKObserverCallback members
    /// <summary>
    /// SDK에서 *Modul*.Variable.Value = *value* 나 *Modul*.xxxxx(...) 등으로 Dtm의 값이 변경됐을 때 Update 메서드를 호출
    /// </summary>
    /// <param name="hObserver">sdk의 옵저버 인덱스 - Undo, Redo, Normal 세개의 인덱스가 중복됨</param>
    /// <param name="objNewValue">sdk에서 objNewValue로 지정한 objNewValueetime 형(안되는 경우에는 Exception 이나 Error가 발생한다)이 있으면 해당 값이 넘어옴</param>
    void ISDKObserverCallback.Update(int hObserver, object objNewValue) {
      try {
        // True means the update runs directly on the calling thread; each path that hands it off
        // clears it.
        bool bOK = true;
        // Job Queue로 관리
        if (_bEnableJobManager) {
          bOK = false;
          // Queued jobs run later through JobExecuter, so the order of updates follows the queue,
          // not the SDK thread.
          this._JobManager.QueueJob(new CJobUpdateSDK(hObserver, objNewValue, JobExecuter));
        }
          // Invokereqruired 처리
        else {
          if (_ControlToInvoke is Control) {
            // IsHandleCreated only checks for the window handle and does not create one on the
            // calling thread.
            if (((Control)_ControlToInvoke).IsHandleCreated) {
              if (((Control)_ControlToInvoke).InvokeRequired) {
                // Marshalled to the control's thread with BeginInvoke so the SDK thread is not
                // blocked waiting for the screen.
                bOK = false;
                ((Control)_ControlToInvoke).BeginInvoke(new delUpdate(_MainSDKObserverCallback.Update), new object[] { hObserver, objNewValue });
              }
            }
          }
        }
        if (bOK) {
          _MainSDKObserverCallback.Update(hObserver, objNewValue);
        }
      } catch (Exception) {
        // MainSDKModule이 ISDKObserverCallback을 구현했어도 게이지나 machine같이 Observer를 사용하지 않는 컨트롤도 MainSDKModule로 사용될 수 있기때문에 발생
      }
    }

    /// <summary>
    /// Returns false for any other job type so the manager knows this executor did not handle it.
    /// </summary>
    private bool JobExecuter(clsAsyncJob job, bool bSynchronous) {
      bool bJobExecuted = false;
      if (job is CJobUpdateSDK) {
        bJobExecuted = true;
        CJobUpdateSDK _CJobUpdateSDK = (CJobUpdateSDK)job;
        _MainSDKObserverCallback.Update(_CJobUpdateSDK.hHandle, _CJobUpdateSDK.NewValue);
      }
      return bJobExecuted;
    }
    #endregion
  }
}
