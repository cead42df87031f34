/*
 * Builds the menu's combined list of editable and display items. The editable list arrives through
 * the observer's own full updates. The display list comes from a separate device driver
 * observation of the TLO's DisplayItems attribute, which is started lazily on the first full
 * update and stopped on disable. Both sources are merged by CalculateUpdate into an object[n,3]
 * table of name, menu item type and visibility scope. As in the other job-based observers, every
 * notification is queued and handled in ExecuteCall, which drops update jobs while the observer is
 * disabled.
 */
using SDKTYPELIBLib;
using Types;
using tTLOKind = Types.eTLOKind;
using DeviceDriverAccess;
using ZenbeFen.JobManager;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class CSDKAttrObserverEditDisplayItems : SDKAttrObserver {
        /// <summary>
        /// Routes queued jobs to ExecuteCall, where every field below is read and written.
        /// </summary>
        private delAsyncJobExecute _JobRangeExecuter;
        private bool _bObserverEnabled = false;
        /// <summary>
        /// Attribute id of the DisplayItems observation; 0 means no observation is active, and
        /// PrepareDisplayItems uses this to start one.
        /// </summary>
        private int _iAttrIdDisplayItems = 0;
        /// <summary>
        /// Last reference list received through a full update; supplies the rows tagged as
        /// editable.
        /// </summary>
        private IAttrValueReferenceList _EditableItems = null;
        /// <summary>
        /// Display reference list, first taken from StartObserve and later replaced by
        /// single-update jobs.
        /// </summary>
        private IAttrValueReferenceList _DisplayItems = null;

        public CSDKAttrObserverEditDisplayItems() : base() 
        {
            this._JobRangeExecuter = new delAsyncJobExecute(this.ExecuteCall);
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // !!! OnUpdate with object[,] as update value
            this.DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateUpdate(ModuleData, newValue, 0, "ObserverCalculateUpdate", _JobRangeExecuter));
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // !!! OnUpdate with object[,] as update value
            this.DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateUpdate(null, newValue, 0, "ObserverCalculateUpdate", this._JobRangeExecuter));
        }

        protected override void OnEnabling() {
            this.DTMModule.JobManager.QueueJob(new CSDKJobOnEnableCommonAttribute(true
                , 0, "OnEnableCommonAttribute", this._JobRangeExecuter));
        }

        protected override void OnDisabling() {
            this.DTMModule.JobManager.QueueJob(new CSDKJobOnEnableCommonAttribute(false 
                , 0, "OnEnableCommonAttribute", this._JobRangeExecuter));
        }

        /// <summary>
        /// Registered with StartObserve in PrepareDisplayItems and removed with StopObserve on
        /// disable; it only enqueues a single-update job.
        /// </summary>
        public void OnDisplayItemUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
        {
                this.DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateSingleUpdate(
                    newValue, byFlags, iAttributeId, 0, "ObserverCalculateSingleUpdate", this._JobRangeExecuter));
        }

        /// <summary>
        /// Starts the DisplayItems observation at most once per enabled period, and uses the value
        /// StartObserve returns as the initial display list. The returned flags are not examined.
        /// </summary>
        private void PrepareDisplayItems() {
            if (this._iAttrIdDisplayItems == 0)
            {
                this._iAttrIdDisplayItems = DDCDeviceDriver.GetTLOAttributeId(this.ObjectObserver.TLOId, (short)SDKAttrObserver.TLOAttribT.DisplayItems);
                tAttributeFlags flag;
                tParamFlags enFlags;

                this._DisplayItems = (IAttrValueReferenceList)DDCDeviceDriver.StartObserve(this._iAttrIdDisplayItems
                    , AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline
                    , OnDisplayItemUpdate, out flag, out enFlags);
                
            }
        }

        /// <summary>
        /// Returns null unless both lists are present. Otherwise it counts the cVALID items in both
        /// lists, allocates the table, then fills it with editable rows first and display rows
        /// after. The access mode picks the offline or online flags for each item.
        /// </summary>
        private object CalculateUpdate() {
            int nItems = 0;
            object[,] EditDisplayItemList = null;

            if (this._EditableItems != null && this._DisplayItems != null) {
                int nCount = this._EditableItems.GetItemCount();

                for (ushort i = 0; i < nCount; i++) {
                    tListItemFlags enFlags = this._EditableItems.GetItem_Flags(i, DDCDeviceDriver
                        , this.AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline);
                    
                    if ((enFlags & tListItemFlags.cVALID) > 0) {
                        nItems++;
                    }
                }

                nCount = this._DisplayItems.GetItemCount();
                for (ushort i = 0; i < nCount; i++) {
                    tListItemFlags enFlags = this._DisplayItems.GetItem_Flags(i, DDCDeviceDriver
                        , this.AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline);

                    if ((enFlags & tListItemFlags.cVALID) > 0) {
                        nItems++;
                    }
                }

                // For example, two valid editable items and three valid display items give a 5 x 3
                // table.
                EditDisplayItemList = new object[nItems, 3];

                // The counter is reused as the next row to write; the editable loop leaves it
                // where the display loop continues.
                nItems = 0;
                nCount = this._EditableItems.GetItemCount();
                for (ushort i = 0; i < nCount; i++) {
                    tListItemFlags enFlags = this._EditableItems.GetItem_Flags(i, DDCDeviceDriver
                                            , this.AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline);
                    tTLOKind enTLOKind = this._EditableItems.GetItemAttribute_Kind(i);

                    // Items whose TLO kind maps to enumMenuItemInvalid are left out even when they
                    // are flagged valid.
                    enumSDKDDMenuItemType enType = GetMenuItemType(enTLOKind);
                    if ((enFlags & tListItemFlags.cVALID) > 0 && enType != enumSDKDDMenuItemType.enumMenuItemInvalid) {
                        string sName = this._EditableItems.GetItemAttribute_Name(i);
                        EditDisplayItemList[nItems, 0] = sName;
                        EditDisplayItemList[nItems, 1] = ((short)enType);
                        // Column 1 holds the menu item type and column 2 the scope, both stored as
                        // short.
                        EditDisplayItemList[nItems, 2] = ((short)tScopeVisibility.cVISIBILITY_SCOPE_EDITABLE);
                        nItems++;
                    }
                }

                nCount = this._DisplayItems.GetItemCount();
                for (ushort i = 0; i < nCount; i++) {
                    tListItemFlags enFlags = this._DisplayItems.GetItem_Flags(i, DDCDeviceDriver,
                        this.AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline);
                    tTLOKind enTLOKind = this._DisplayItems.GetItemAttribute_Kind(i);
                    enumSDKDDMenuItemType enType = GetMenuItemType(enTLOKind);

                    if ((enFlags & tListItemFlags.cVALID) > 0 && enType != enumSDKDDMenuItemType.enumMenuItemInvalid) {
                        string sName = this._DisplayItems.GetItemAttribute_Name(i);
                        EditDisplayItemList[nItems, 0] = sName;
                        EditDisplayItemList[nItems, 1] = ((short)enType);
                        EditDisplayItemList[nItems, 2] = ((short)tScopeVisibility.cVISIBILITY_SCOPE_DISPLAY);
                        nItems++;
                    }
                }
            }

            return EditDisplayItemList;
        }

        private bool ExecuteCall(clsAsyncJob Job, bool bSynchronous)
        {
            bool bSuccess = false;

            if (Job is SDKJobObserverCalculateUpdate) {
                if (this._bObserverEnabled) {
                    SDKJobObserverCalculateUpdate UpdateJob = Job as SDKJobObserverCalculateUpdate;
                    if (UpdateJob.UpdateValue is IAttrValueReferenceList) {
                        this._EditableItems = (IAttrValueReferenceList)UpdateJob.UpdateValue as IAttrValueReferenceList;
                        // Must run before CalculateUpdate, because without a display list the
                        // table comes back null and nothing is published.
                        this.PrepareDisplayItems();
                        object EditItemList = this.CalculateUpdate();

                        if (EditItemList != null)
                        {
                            if (UpdateJob.Module != null)
                            {
                                this.Update(UpdateJob.Module, EditItemList);
                            }
                            else
                            {
                                this.Update(EditItemList);
                            }
                        }
                    }
                }
                bSuccess = true;
            }
            else if (Job is SDKJobObserverCalculateSingleUpdate) {
                if (this._bObserverEnabled)
                {
                    SDKJobObserverCalculateSingleUpdate UpdateJob = Job as SDKJobObserverCalculateSingleUpdate;
                    if (UpdateJob.UpdateValue is IAttrValueReferenceList) {
                        // A display list change rebuilds the table from the stored editable list
                        // and always broadcasts it, since no module comes with this job.
                        this._DisplayItems = (IAttrValueReferenceList)UpdateJob.UpdateValue as IAttrValueReferenceList;
                        object EditItemList = this.CalculateUpdate();
                        if (EditItemList != null)
                        {
                            this.Update(EditItemList);
                        }
                    }
                }
                bSuccess = true;
            }
            else if (Job is CSDKJobOnEnableCommonAttribute) {
                CSDKJobOnEnableCommonAttribute OnEnableJob = Job as CSDKJobOnEnableCommonAttribute;
                if (OnEnableJob.RequestToEnableObserver) {
                    this._bObserverEnabled = true;
                    base.OnEnabling();
                }
                else {
                    this._bObserverEnabled = false;
                    // Resetting the id to 0 lets PrepareDisplayItems start a new observation after
                    // re-enabling; _DisplayItems itself keeps its last value.
                    if (this._iAttrIdDisplayItems != 0) {
                        DDCDeviceDriver.StopObserve(this._iAttrIdDisplayItems
                            , AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline
                            , OnDisplayItemUpdate);
                        this._iAttrIdDisplayItems = 0;
                    }
                    base.OnDisabling();
                }
                bSuccess = true;
            }

            return bSuccess;
        }
    }
}
