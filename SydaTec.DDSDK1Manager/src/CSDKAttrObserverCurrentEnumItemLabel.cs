/*
 * Keeps the current value of an enumerated attribute up to date for its observers. Every
 * notification (initial update, later update, enable, disable and the device driver's own value
 * callback) is turned into a job, and ExecuteCall runs that job and picks the branch by job type,
 * so all shared state is read and written from that one method. A full update compares the
 * incoming enum list with the stored one. When the list has changed, the old device driver
 * observation is dropped, the TLO's Value attribute is observed again, and the value is
 * recomputed. Single updates from that observation only refresh the cached value. Disabling ends
 * the observation and clears the stored list.
 */
using System;
using SDKTYPELIBLib;
using Types;
using DeviceDriverAccess;
using ZenbeFen.JobManager;

namespace SydaTec.DDSDK1Manager
{

    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public partial class CSDKAttrObserverCurrentEnumItemLabel : SDKAttrObserver {
        /// <summary>
        /// Points every queued job back at ExecuteCall, so the notification methods below only
        /// enqueue work and never touch the fields themselves.
        /// </summary>
        private delAsyncJobExecute _JobRangeExecuter;
        /// <summary>
        /// Set and cleared only by enable and disable jobs in ExecuteCall; while it is false,
        /// update jobs are dropped but still reported as successful.
        /// </summary>
        private bool _bObserverEnabled = false;
        /// <summary>
        /// Attribute id of the TLO's Value attribute, resolved in CalculateUpdateValue and kept so
        /// the same id can be passed to StopObserve later.
        /// </summary>
        private int _iAttrIdValue = 0;
        /// <summary>
        /// Enum list whose Value attribute is being observed; non-null means an observation
        /// registered with OnDeviceDriverValueUpdate is active.
        /// </summary>
        private IAttrValueEnumList _CurrentEnumList = null;
        /// <summary>
        /// Last result of GetCurrentValue, republished when an initial update arrives for a list
        /// that has not changed.
        /// </summary>
        private object[] _aoCurrentValue = null;

        public CSDKAttrObserverCurrentEnumItemLabel() : base() 
        {
            this._JobRangeExecuter = new delAsyncJobExecute(this.ExecuteCall);
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // A non-null module makes ExecuteCall send the result only to that module instead of
            // broadcasting it.
            this.DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateUpdate(ModuleData, newValue, 0, "ObserverCalculateUpdate", _JobRangeExecuter));
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // The module is null here, which makes ExecuteCall use the broadcast Update overload.
            this.DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateUpdate(null, newValue, 0, "ObserverCalculateUpdate", this._JobRangeExecuter));
        }

        private void OnDeviceDriverValueUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline) {
            // Callback registered through StartObserve for the Value attribute; the flags travel
            // with the job so updates carrying cERROR can be suppressed.
            this.DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateSingleUpdate(
                newValue, byFlags, iAttributeId, 0, "ObserverCalculateSingleUpdate", this._JobRangeExecuter));
        }

        protected override void OnEnabling() {
            // The flag is not changed here but inside the queued job, so it is switched by the
            // same ExecuteCall path that processes the update jobs.
            this.DTMModule.JobManager.QueueJob(new CSDKJobOnEnableCommonAttribute(true
                , 0, "OnEnableCommonAttribute", this._JobRangeExecuter));
        }

        protected override void OnDisabling() {
            this.DTMModule.JobManager.QueueJob(new CSDKJobOnEnableCommonAttribute(false 
                , 0, "OnEnableCommonAttribute", this._JobRangeExecuter));
        }

        /// <summary>
        /// Returns true only when the value is an enum list that differs from the stored one,
        /// StartObserve returned non-null and the flags have no cERROR. A non-enum value, an
        /// unchanged list, a null start result or an error flag all give false, and on the error
        /// paths the new list is still stored.
        /// </summary>
        private bool CalculateUpdateValue(Types.IAttributeValueBase newValue) {
            bool bSuccess = false;
            IAttrValueEnumList newList = null;

            if (newValue is IAttrValueEnumList) {
                newList = (IAttrValueEnumList)newValue;

                if (this.AreListsDifferent(newList, this._CurrentEnumList)) {
                    // The previous registration is removed before a new one is made, so the
                    // callback is not left attached to the old attribute id.
                    if (this._CurrentEnumList != null) {
                        // stop observing
                        DDCDeviceDriver.StopObserve(this._iAttrIdValue
                            , AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline
                            , OnDeviceDriverValueUpdate);
                        this._CurrentEnumList = null;
                    }

                    this._CurrentEnumList = newList;
                    tAttributeFlags flag = 0;
                    tParamFlags enParFlags = 0;

                    // Resolved again on every list change from the observed TLO, so the stored id
                    // always matches the current registration.
                    this._iAttrIdValue = DDCDeviceDriver.GetTLOAttributeId(this.ObjectObserver.TLOId, (short)SDKAttrObserver.TLOAttribT.Value);
                    object ValueList = DDCDeviceDriver.StartObserve(this._iAttrIdValue
                        , AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline
                        , OnDeviceDriverValueUpdate, out flag, out enParFlags);
                    if (ValueList != null) {
                        // For example, flags of cERROR alone give a non-zero mask, so the result
                        // is false and _aoCurrentValue keeps its older content.
                        bSuccess = (flag & tAttributeFlags.cERROR) == 0;
                        if (bSuccess) {
                            this._aoCurrentValue = this.GetCurrentValue(ValueList);
                        }
                    }
                    else {
                        bSuccess = false;
                    }
                }
            }

            return bSuccess;
        }

        private void CalculateSingleUpdateValue(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, int iAttributeId)
        {
            this._aoCurrentValue = this.GetCurrentValue(newValue);

            if ((byFlags & Types.tAttributeFlags.cERROR) == 0) {
                this.Update(this._aoCurrentValue);
            }
        }

        /// <summary>
        /// return FALSE if members of the 2 lists are identical, TRUE otherwise
        /// </summary>
        private bool AreListsDifferent(IAttrValueEnumList List1, IAttrValueEnumList List2)
        {
            // Starts as true, so exactly one null list, or lists with different item counts, count
            // as different. Two null lists count as equal. Lists of equal length are compared pair
            // by pair on value and label id. For example, with three items each where only item
            // 1's label differs, the loop stops at i = 1 and returns true.
            bool bDifferent = true;

            if (List1 == null && List2 == null) {
                bDifferent = false;
            }

            if (List1 != null && List2 != null) {
                if (List1.GetItemCount() == List2.GetItemCount()) {
                    int nCount = List1.GetItemCount();
                    bDifferent = false;

                    for (ushort i = 0; i < nCount; i++) {
                        if (List1.GetItem_Value(i) != List2.GetItem_Value(i) || List1.GetItem_Label(i) != List2.GetItem_Label(i)) {
                            bDifferent = true;
                            break;
                        }
                    }
                }
            }


            return bDifferent;
        }

        private bool ExecuteCall(clsAsyncJob Job, bool bSynchronous)
        {
            bool bSuccess = false;

            if (Job is SDKJobObserverCalculateUpdate) {
                if (this._bObserverEnabled) {
                    SDKJobObserverCalculateUpdate UpdateJob = Job as SDKJobObserverCalculateUpdate;
                    // Computed before CalculateUpdateValue runs, because that call overwrites
                    // _CurrentEnumList. It is true only for an initial update (module present)
                    // whose list matches the one already observed.
                    bool bListUnchanged = UpdateJob.Module != null && this._CurrentEnumList != null
                        && !this.AreListsDifferent(UpdateJob.UpdateValue as IAttrValueEnumList, this._CurrentEnumList);

                    // CalculateUpdateValue returns false for an unchanged list, so this branch
                    // fires only after a fresh observation has produced a value.
                    if (this.CalculateUpdateValue(UpdateJob.UpdateValue as Types.IAttributeValueBase)) {
                        if (UpdateJob.Module != null) {
                            this.Update(UpdateJob.Module, this._aoCurrentValue);
                        }
                        else {
                            this.Update(this._aoCurrentValue);
                        }
                    }
                    else if (bListUnchanged && this._aoCurrentValue != null) {
                        this.Update(UpdateJob.Module, this._aoCurrentValue);
                    }
                }
                // Success means the job type was handled, whether or not the observer was enabled.
                bSuccess = true;
            }
            else if (Job is SDKJobObserverCalculateSingleUpdate) {
                if (this._bObserverEnabled)
                {
                    SDKJobObserverCalculateSingleUpdate UpdateJob = Job as SDKJobObserverCalculateSingleUpdate;

                    this.CalculateSingleUpdateValue(UpdateJob.UpdateValue as Types.IAttributeValueBase
                        , UpdateJob.Flags, UpdateJob.AttributeId);
                }
                bSuccess = true;
            }
            else if (Job is CSDKJobOnEnableCommonAttribute) {
                CSDKJobOnEnableCommonAttribute OnEnableJob = Job as CSDKJobOnEnableCommonAttribute;
                // The flag is set before the base enabling runs, so any update it causes is no
                // longer dropped as disabled.
                if (OnEnableJob.RequestToEnableObserver) {
                    this._bObserverEnabled = true;
                    base.OnEnabling();
                }
                else {
                    this._bObserverEnabled = false;

                    // Clearing the list ensures that, after re-enabling, the next full update sees
                    // AreListsDifferent(new, null) as true and observes again.
                    if (this._CurrentEnumList != null) {
                        // stop observing
                        DDCDeviceDriver.StopObserve(this._iAttrIdValue
                            , AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline
                            , OnDeviceDriverValueUpdate);
                        this._CurrentEnumList = null;
                    }

                    base.OnDisabling();
                }
                bSuccess = true;
            }

            return bSuccess;
        }
    }
}
