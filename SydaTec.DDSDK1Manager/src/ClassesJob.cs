/*
 * Defines job objects for the clsAsyncJob framework. Every class passes a job type ID, a
 * description and an executor delegate to the clsAsyncJob constructor. It then keeps its own
 * constructor arguments in private fields, read back through get-only properties, so whatever
 * handles the job can read the request data such as an observer callback, an attribute update, an
 * interaction message or a menu step. No constructor checks its arguments, so null values are
 * stored and returned unchanged. The menu, WAO and edit display jobs form a three-level hierarchy
 * that fixes the job type ID at 0 and takes the description from the class.
 */
using System;
using ZenbeFen.JobManager;
using ZenbeFen.BaseDefinitions;
using SDKTYPELIBLib;
using Types;
using ZenbeFen.Communication;

namespace SydaTec.DDSDK1Manager
{
    #region SDKCommServer based jobs
    #region SDKJobCommServerRequestExclusive

    /// <summary>
    /// Job that holds the ISDKAsyncStatus object passed at construction; the status object is only
    /// stored here and never called.
    /// </summary>
    public class SDKJobCommServerRequestExclusive : clsAsyncJob 
    {
        private ISDKAsyncStatus _AsyncStatus;

        public SDKTYPELIBLib.ISDKAsyncStatus AsyncStatus
        {
            get { return _AsyncStatus; }
        }

        /// <summary>
        /// The job type ID, description and executor go straight to clsAsyncJob; only the status
        /// object is kept in this class.
        /// </summary>
        public SDKJobCommServerRequestExclusive(ISDKAsyncStatus pAsyncStatus, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _AsyncStatus = pAsyncStatus;
        }
    }
    #endregion

    #region SDKJobCommServerTransactionResponse

    /// <summary>
    /// Carries a BaseTransactionInfo, exposed as TInfo, next to the job type ID, description and
    /// executor given to the base class.
    /// </summary>
    public class SDKJobCommServerTransactionResponse : clsAsyncJob 
    {
        private BaseTransactionInfo _TransactionInfo;
        public BaseTransactionInfo TInfo
        {
            get { return _TransactionInfo; }
        }

        public SDKJobCommServerTransactionResponse(BaseTransactionInfo pTransactionInfo, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _TransactionInfo = pTransactionInfo;
        }
    }
    #endregion
    #endregion

    #region SDKObserver

    #region SDKJobObserverAttach

    /// <summary>
    /// Holds the three values of an observer attach request: the callback interface and two integer
    /// handles, one exposed as CallbackHandle and one as InternalHandle. The handles are kept as
    /// given, and nothing here ties them to each other or to the callback.
    /// </summary>
    public class SDKJobObserverAttach : clsAsyncJob
    {
        private int _hCallback;
        private int _hInternal;
        private SDKTYPELIBLib.ISDKObserverCallback _pCallback;

        public int CallbackHandle
        {
            get { return _hCallback; }
        }
        public int InternalHandle
        {
            get { return _hInternal; }
        }
        public SDKTYPELIBLib.ISDKObserverCallback Callback
        {
            get { return _pCallback; }
        }

        public SDKJobObserverAttach(ISDKObserverCallback pCallback, int hCallback, int hInternal, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _pCallback = pCallback;
            _hCallback = hCallback;
            _hInternal = hInternal;
        }

    }
    #endregion

    #region SDKJobObserverDetach

    /// <summary>
    /// Carries only a callback handle. The detach, enable and disable jobs have the same shape and
    /// differ only by class and by the job type ID and description the caller passes.
    /// </summary>
    public class SDKJobObserverDetach : clsAsyncJob 
    {
        private int _hCallback;
        public int CallbackHandle
        {
            get { return _hCallback; }
        }

        public SDKJobObserverDetach(int hCallback, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor): base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _hCallback = hCallback;
        }
    }
    #endregion
    #region SDKJobObserverEnable

    /// <summary>
    /// Same single-handle shape as the detach job; the handle is stored exactly as passed, with no
    /// range check.
    /// </summary>
    public class SDKJobObserverEnable : clsAsyncJob 
    {
        private int _hCallback;
        public int CallbackHandle
        {
            get { return _hCallback; }
        }

        public SDKJobObserverEnable(int hCallback, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _hCallback = hCallback;
        }

    }
    #endregion

    #region SDKJobObserverDisable

    /// <summary>
    /// Same single-handle shape as the enable job, told apart from it only by its class and the
    /// caller's job type ID and description.
    /// </summary>
    public class SDKJobObserverDisable : clsAsyncJob 
    {
        private int _hCallback;
        public int CallbackHandle
        {
            get { return _hCallback; }
        }

        public SDKJobObserverDisable(int hCallback, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _hCallback = hCallback;
        }
    }
    #endregion

    #region SDKJobObserverFullUpdate

    /// <summary>
    /// Carries one untyped update value; unlike the single-update job below, it has no module
    /// information attached.
    /// </summary>
    public class SDKJobObserverFullUpdate : clsAsyncJob 
    {
        private object _objUpdateValue;
        public object UpdateValue
        {
            get { return _objUpdateValue; }
        }

        public SDKJobObserverFullUpdate(object objUpdateValue, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)         {
            _objUpdateValue = objUpdateValue;
        }
    }
    #endregion

    #region SDKJobObserverSingleUpdate
    /// <summary>
    /// Pairs an update value with a SDKAttrObserver.ModuleInfoType; the class and its constructor
    /// are internal, so only code in this assembly can create it.
    /// </summary>
    class SDKJobObserverSingleUpdate : clsAsyncJob 
    {
        private object _objUpdateValue;
        private SDKAttrObserver.ModuleInfoType _ModuleInfo;

        public object UpdateValue
        {
            get { return _objUpdateValue; }
        }

        internal SDKAttrObserver.ModuleInfoType ModuleInfo
        {
            get { return _ModuleInfo; }
        }

        internal SDKJobObserverSingleUpdate(object objUpdateValue, SDKAttrObserver.ModuleInfoType moduleInfo, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _objUpdateValue = objUpdateValue;
            _ModuleInfo = moduleInfo;
        }

    }
    #endregion

    #region SDKJobObserverCalculateUpdate

    /// <summary>
    /// Holds the same kind of data as SDKJobObserverSingleUpdate, but the constructor takes the
    /// module first and the value second, and Module is a public property.
    /// </summary>
    class SDKJobObserverCalculateUpdate : clsAsyncJob
    {
        private object _objUpdateValue;
        /// <summary>
        /// The null initializer is always replaced by the constructor argument, which may itself be
        /// null.
        /// </summary>
        private SDKAttrObserver.ModuleInfoType _Module = null;

        public object UpdateValue
        {
            get { return _objUpdateValue; }
        }

        public SDKAttrObserver.ModuleInfoType Module
        {
            get { return _Module; }
        }

        public SDKJobObserverCalculateUpdate(SDKAttrObserver.ModuleInfoType pModule, object objUpdateValue, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _Module = pModule;
            _objUpdateValue = objUpdateValue;
        }
    }
    #endregion

    #region SDKJobObserverCalculateSingleUpdate

    /// <summary>
    /// Describes an update to one attribute: the value, its tAttributeFlags and the integer
    /// attribute ID, each stored exactly as passed.
    /// </summary>
    public class SDKJobObserverCalculateSingleUpdate : clsAsyncJob
    {
        private object _objUpdateValue;
        private int _iAttributeId;
        private tAttributeFlags _byFlags;

        public object UpdateValue
        {
            get { return _objUpdateValue; }
        }

        public tAttributeFlags Flags
        {
            get { return _byFlags; }
        }

        public int AttributeId
        {
            get { return _iAttributeId; }
        }

        /// <summary>
        /// The argument order is value, flags, attribute ID, which differs from the order the
        /// fields are declared in, so positional callers must follow this order.
        /// </summary>
        public SDKJobObserverCalculateSingleUpdate(object objUpdateValue, tAttributeFlags flags, int iAttributeId, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _objUpdateValue = objUpdateValue;
            _byFlags = flags;
            _iAttributeId = iAttributeId;
        }
    }
    #endregion
    #endregion

    #region SDKJobInitializeModule
    /// <summary>
    /// Holds the SDKModuleInstanceData for a module together with an ICWAsyncStatus, a different
    /// status interface from the ISDKAsyncStatus used by the other jobs here.
    /// </summary>
    class SDKJobInitializeModule : clsAsyncJob
    {
        private SDKModuleInstanceData _ModuleInstanceData;
        private ICWAsyncStatus _AsyncStatus;

        public SDKModuleInstanceData ModuleInstanceData
        {
            get { return _ModuleInstanceData; }
        }

        public ICWAsyncStatus AsyncStatus
        {
            get { return _AsyncStatus; }
        }

        public SDKJobInitializeModule(SDKModuleInstanceData moduleInstanceData, ICWAsyncStatus pAsyncStatus, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _ModuleInstanceData = moduleInstanceData;
            _AsyncStatus = pAsyncStatus;
        }
    }
    #endregion

    #region InteractionManagement

    /// <summary>
    /// Common base for the interaction receiver register and unregister jobs; it stores the module
    /// ID string that both carry.
    /// </summary>
    abstract class SDKJobInteractionRegistration : clsAsyncJob
    {
        /// <summary>
        /// Also readable through ModuleID; because it is a public field it can be reassigned after
        /// construction, and that changes what ModuleID returns.
        /// </summary>
        public string _moduleID;

        public SDKJobInteractionRegistration(string moduleID, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _moduleID = moduleID;
        }

        public string ModuleID
        {
            get
            {
                return _moduleID;
            }
        }
    }

    /// <summary>
    /// Registration job that adds an ISDKInteractionMessageReceiver to the module ID from the base
    /// class; the receiver field is readonly, so it stays fixed for the life of the job.
    /// </summary>
    class SDKJobInteractionRegisterReceiver : SDKJobInteractionRegistration
    {
        private readonly ISDKInteractionMessageReceiver _Receiver;

        public SDKJobInteractionRegisterReceiver(ISDKInteractionMessageReceiver receiver, string moduleID, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(moduleID, newJobTypeID, newJobTypeDescription, Executor)
        {
            _Receiver = receiver;
        }

        public ISDKInteractionMessageReceiver Receiver
        {
            get
            {
                return _Receiver;
            }
        }
    }

    /// <summary>
    /// Carries only the module ID; it is sealed and adds no state of its own to
    /// SDKJobInteractionRegistration.
    /// </summary>
    sealed class SDKJobInteractionUnregisterReceiver : SDKJobInteractionRegistration
    {
        public SDKJobInteractionUnregisterReceiver(string moduleID, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(moduleID, newJobTypeID, newJobTypeDescription, Executor)
        {}
    }

    /// <summary>
    /// Wraps one ISDKInteractionMessage; the message reference is stored as given and exposed
    /// through Message.
    /// </summary>
    sealed class SDKJobInteractionSendMessage : clsAsyncJob
    {
        private ISDKInteractionMessage _message;

        public SDKJobInteractionSendMessage(ISDKInteractionMessage message, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _message = message;
        }

        public ISDKInteractionMessage Message
        {
            get 
            {
                return _message;
            }
        }
    }
    #endregion
    #region SDKJobT_XYS
    /// <summary>
    /// Root of the menu, WAO and edit display processing jobs. It stores the target object ID and
    /// the async status, and its ToString builds a readable label from the description and that ID.
    /// </summary>
    abstract class SDKJobProcessBaseSimple : clsAsyncJob
    {
        private ISDKDDObjectID _MenuObjectID;
        private ISDKAsyncStatus _AsyncStatus;

        public SDKTYPELIBLib.ISDKDDObjectID MenuObjectID
        {
            get { return _MenuObjectID; }
        }

        public SDKTYPELIBLib.ISDKAsyncStatus AsyncStatus
        {
            get { return _AsyncStatus; }
        }

        /// <summary>
        /// Derived classes pass the menu, WAO or edit display object ID through the menuObjectID
        /// parameter, so MenuObjectID holds whichever of them the job was built for.
        /// </summary>
        public SDKJobProcessBaseSimple(ISDKDDObjectID menuObjectID, ISDKAsyncStatus pAsyncStatus, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _MenuObjectID = menuObjectID;
            _AsyncStatus = pAsyncStatus;
        }

        /// <summary>
        /// Concatenation calls ToString on the object ID; for SDKJobProcessStartMenu with a null ID
        /// the result is "StartMenu Menu: ", because a null operand adds empty text.
        /// </summary>
        public override string ToString()
        {
            return this.JobTypeDescription + " Menu: " + this.MenuObjectID;
        }
    }

    #region Start Exit Menu

    /// <summary>
    /// Each start and exit class below only supplies the fixed job type ID 0 and its own
    /// description to SDKJobProcessBaseSimple, so the job type ID alone does not tell them apart;
    /// the class and the description do.
    /// </summary>
    class SDKJobProcessStartMenu : SDKJobProcessBaseSimple
    {
        public SDKJobProcessStartMenu(ISDKDDObjectID menuObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(menuObjectID, pAsyncStatus, 0, "StartMenu", Executor) { }
    }

    class SDKJobProcessExitMenu : SDKJobProcessBaseSimple
    {
        public SDKJobProcessExitMenu(ISDKDDObjectID menuObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(menuObjectID, pAsyncStatus, 0, "ExitMenu", Executor) {}
    }
    #endregion
    #region Start Exit EditDisplay
    /// <summary>
    /// Passes the edit display object ID into the base MenuObjectID slot, so ToString labels it as
    /// "Menu:" as well.
    /// </summary>
    class SDKJobProcessStartEditDisplay : SDKJobProcessBaseSimple
    {
        public SDKJobProcessStartEditDisplay(ISDKDDObjectID EditDisplayObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(EditDisplayObjectID, pAsyncStatus, 0, "StartEditDisplay", Executor) { }
    }

    class SDKJobProcessExitEditDisplay : SDKJobProcessBaseSimple
    {
        public SDKJobProcessExitEditDisplay(ISDKDDObjectID EditDisplayObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(EditDisplayObjectID, pAsyncStatus, 0, "ExitEditDisplay", Executor) { }
    }
    #endregion
    #region Start Exit WAO
    /// <summary>
    /// Same pattern for WAO: the WAO object ID is stored and reported as MenuObjectID.
    /// </summary>
    class SDKJobProcessStartWAO : SDKJobProcessBaseSimple
    {
        public SDKJobProcessStartWAO(ISDKDDObjectID WAOObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(WAOObjectID, pAsyncStatus, 0, "StartWAO", Executor) { }
    }

    class SDKJobProcessExitWAO : SDKJobProcessBaseSimple
    {
        public SDKJobProcessExitWAO(ISDKDDObjectID WAOObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(WAOObjectID, pAsyncStatus, 0, "ExitWAO", Executor) { }
    }
    #endregion
    #region Base Classes Complex
    /// <summary>
    /// Adds a parameter object ID next to the target object ID for the enter, exit and execute
    /// object jobs.
    /// </summary>
    abstract class SDKJobProcessBaseComplex : SDKJobProcessBaseSimple
    {
        private ISDKDDObjectID _ParamObjectID;
        public ISDKDDObjectID ParamObjectID
        {
            get { return _ParamObjectID; }
        }

        public SDKJobProcessBaseComplex(ISDKDDObjectID menuObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) 
            : base(menuObjectID, pAsyncStatus, newJobTypeID, newJobTypeDescription, Executor)
        {
            _ParamObjectID = paramObjectID;
        }

        /// <summary>
        /// Replaces the simple label with one that also names the parameter, for example
        /// "EnterMenuObject Menu: " + menu ID + ", Param: " + parameter ID; null IDs add empty
        /// text.
        /// </summary>
        public override string ToString()
        {
            return this.JobTypeDescription + " Menu: " + this.MenuObjectID + ", Param: " + this.ParamObjectID;
        }
    }
    #endregion
    #region Start\Exit\Enter Menu Param

    /// <summary>
    /// Enter and exit object jobs add nothing beyond SDKJobProcessBaseComplex except job type ID 0
    /// and a fixed description.
    /// </summary>
    class SDKJobProcessEnterMenuObject : SDKJobProcessBaseComplex
    {
        public SDKJobProcessEnterMenuObject(ISDKDDObjectID menuObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(menuObjectID, paramObjectID, pAsyncStatus, 0, "EnterMenuObject", Executor) { }
    }

    class SDKJobProcessExitMenuObject : SDKJobProcessBaseComplex
    {
        public SDKJobProcessExitMenuObject(ISDKDDObjectID menuObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(menuObjectID, paramObjectID, pAsyncStatus, 0, "ExitMenuObject", Executor) { }
    }
    #endregion
    #region Start\Exit\Enter WAO Param

    class SDKJobProcessEnterWAOObject : SDKJobProcessBaseComplex
    {
        public SDKJobProcessEnterWAOObject(ISDKDDObjectID WAOObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(WAOObjectID, paramObjectID, pAsyncStatus, 0, "EnterWAOObject", Executor) { }
    }

    class SDKJobProcessExitWAOObject : SDKJobProcessBaseComplex
    {
        public SDKJobProcessExitWAOObject(ISDKDDObjectID WAOObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(WAOObjectID, paramObjectID, pAsyncStatus, 0, "ExitWAOObject", Executor) { }
    }
    #endregion
    #region Start\Exit\Enter EditDisplay Param

    class SDKJobProcessEnterEditDisplayObject : SDKJobProcessBaseComplex
    {
        public SDKJobProcessEnterEditDisplayObject(ISDKDDObjectID EditDisplayObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(EditDisplayObjectID, paramObjectID, pAsyncStatus, 0, "EnterEditDisplayObject", Executor) { }
    }

    class SDKJobProcessExitEditDisplayObject : SDKJobProcessBaseComplex
    {
        public SDKJobProcessExitEditDisplayObject(ISDKDDObjectID EditDisplayObjectID, ISDKDDObjectID paramObjectID, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(EditDisplayObjectID, paramObjectID, pAsyncStatus, 0, "ExitEditDisplayObject", Executor) { }
    }
    #endregion
    #region Exec Base
    /// <summary>
    /// Adds the untyped value used by the execute jobs; ToString is inherited from
    /// SDKJobProcessBaseComplex, so the value does not appear in the label.
    /// </summary>
    abstract class SDKJobProcessBaseValue : SDKJobProcessBaseComplex
    {
        private object _Value;
        public object Value
        {
            get { return _Value; }
        }

        public SDKJobProcessBaseValue(ISDKDDObjectID menuObjectID, ISDKDDObjectID paramObjectID, object newValue, ISDKAsyncStatus pAsyncStatus, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(menuObjectID, paramObjectID, pAsyncStatus, newJobTypeID, newJobTypeDescription, Executor)
        {
            _Value = newValue;
        }
    }
    #endregion

    #region Exec Menu Param

    /// <summary>
    /// Each execute job carries a target ID, a parameter ID and a value, again with job type ID 0
    /// and a fixed description.
    /// </summary>
    class SDKJobProcessExecuteMenuObject : SDKJobProcessBaseValue
    {
        public SDKJobProcessExecuteMenuObject(ISDKDDObjectID menuObjectID, ISDKDDObjectID paramObjectID, object newValue, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(menuObjectID, paramObjectID, newValue, pAsyncStatus, 0, "ExecuteMenuObject", Executor) { }
    }
    #endregion
    #region Exec WAO Param

    class SDKJobProcessExecuteWAOObject : SDKJobProcessBaseValue
    {
        public SDKJobProcessExecuteWAOObject(ISDKDDObjectID WAOObjectID, ISDKDDObjectID paramObjectID, object newValue, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(WAOObjectID, paramObjectID, newValue, pAsyncStatus, 0, "ExecuteWAOObject", Executor) { }
    }
    #endregion
    #region Exec EditDisPlay Param

    class SDKJobProcessExecuteEditDisplayObject : SDKJobProcessBaseValue
    {
        public SDKJobProcessExecuteEditDisplayObject(ISDKDDObjectID EditDisplayObjectID, ISDKDDObjectID paramObjectID, object newValue, ISDKAsyncStatus pAsyncStatus, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(EditDisplayObjectID, paramObjectID, newValue, pAsyncStatus, 0, "ExecuteEditDisplayObject", Executor) { }
    }
    #endregion
    #endregion

    #region SDKJobOnEnableCommonAttribute

    /// <summary>
    /// Carries a single boolean, exposed as RequestToEnableObserver, together with the usual job
    /// type ID, description and executor.
    /// </summary>
    class CSDKJobOnEnableCommonAttribute : clsAsyncJob 
    {
        public bool RequestToEnableObserver
        {
            get { return _bRequestToEnableObserver; }
        }

        /// <summary>
        /// The false initializer is always overwritten by the constructor, so the property reflects
        /// the constructor argument.
        /// </summary>
        private bool _bRequestToEnableObserver = false;

        public CSDKJobOnEnableCommonAttribute(bool bRequestToEnableObserver, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor): base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _bRequestToEnableObserver = bRequestToEnableObserver;
        }
    }
    #endregion

    #region SDKJobRequestModule

    /// <summary>
    /// Carries the ID string of a requested module and the async status for that request, both
    /// stored unchanged.
    /// </summary>
    class SDKJobRequestModule : clsAsyncJob 
    {
        private ISDKAsyncStatus _AsyncStatus;
        private string _strRequestedModuleId;

        public string RequestedModuleId
        {
            get { return _strRequestedModuleId; }
        }

        public ISDKAsyncStatus AsyncStatus
        {
            get { return _AsyncStatus; }
        }

        public SDKJobRequestModule(string strModuleId, ISDKAsyncStatus pAsyncStatus, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor)
            : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _strRequestedModuleId = strModuleId;
            _AsyncStatus = pAsyncStatus;
        }
    }
    #endregion
    #region SDKJobShowErrorMessage

    /// <summary>
    /// Holds a module ID and an error text; both strings are stored as given, including null or
    /// empty ones.
    /// </summary>
    class SDKJobShowErrorMessage : clsAsyncJob 
    {
        private string _ModuleID;
        private string _ErrorText;

        public string ModuleID
        {
            get { return _ModuleID; }
        }

        public string ErrorText
        {
            get { return _ErrorText; }
        }

        public SDKJobShowErrorMessage(string moduleID, string errorText, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _ModuleID = moduleID;
            _ErrorText = errorText;
        }
    }
    #endregion

    #region SDKJobShowProgress

    /// <summary>
    /// Carries a module ID, a title, a 16-bit value and a show flag; Value is Int16, so a caller
    /// holding an int must cast it into the range -32768 to 32767.
    /// </summary>
    class SDKJobShowProgress : clsAsyncJob 
    {
        private string _ModuleID;
        private string _Title;
        private Int16 _Value;
        private bool _Show;

        public string ModuleID
        {
            get { return _ModuleID; }
        }

        public string Title
        {
            get { return _Title; }
        }

        public Int16 Value
        {
            get { return _Value; }
        }

        public bool Show
        {
            get { return _Show; }
        }

        public SDKJobShowProgress(string moduleID, string title, Int16 value, bool show, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _ModuleID = moduleID;
            _Title = title;
            _Value = value;
            _Show = show;

            // Runs after the base constructor and lowers this job's priority to enumPriLow, so
            // every progress job starts at low priority whatever the base constructor set.
            ChangePriority(enumPriority.enumPriLow);
        }
    }
    #endregion
}
