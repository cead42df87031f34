/*
 * Keeps the minimum and maximum values of a device attribute's ranges up to date by observing, for
 * each available range item, the attributes that hold its bounds. Each notification (initial
 * update, change of the range list, change of a single bound, enable, disable) is queued as a job
 * on the shared job manager, and ExecuteCall later dispatches on the job's runtime type. A
 * range-list change runs calculateUpdateValue, which rebuilds the observed id list and _Ranges and
 * pushes _Ranges when the bounds could be read. A bound change runs calculateSingleUpdateValue,
 * which patches one slot and pushes. _ObserveAttributes and _Ranges are shared by these jobs and
 * use the same min/max pair layout.
 */
using System;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using System.Reflection;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverRanges : SDKAttrObserver
    {
        /// <summary>
        /// Created once in the constructor and passed with every job this class queues; its target
        /// is ExecuteCall, so each job comes back into the dispatch by type below.
        /// </summary>
        ZenbeFen.JobManager.delAsyncJobExecute _JobRangeExecuter;
        /// <summary>
        /// Bound values laid out like _ObserveAttributes: slot 2k holds the minimum and slot 2k+1
        /// the maximum of the k-th available range. This array is what Update receives.
        /// </summary>
        private object[] _Ranges = null;
        /// <summary>
        /// Attribute ids currently observed through StartObserve, in min/max pairs. It is null
        /// until the first range list is processed and again after disabling, and its order is what
        /// lets calculateSingleUpdateValue map an attribute id to a _Ranges slot.
        /// </summary>
        private int[] _ObserveAttributes = null;

        public SDKAttrObserverRanges()
        {
            _JobRangeExecuter = new delAsyncJobExecute(ExecuteCall);
        }

        /// <summary>
        /// Carries ModuleData into the job so that ExecuteCall can address the result to that
        /// module; the flags and attribute id of this notification are not passed on.
        /// </summary>
        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // must execute async in extra job, because this can lead into a deadlock
            DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateUpdate(ModuleData, newValue, 0, "ObserverCalculateUpdate", _JobRangeExecuter));
        }

        /// <summary>
        /// Queues the same job type with a null module, which makes ExecuteCall use the plain
        /// Update(_Ranges) form.
        /// </summary>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // must execute async in extra job, because this can lead into a deadlock
            DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateUpdate(null, newValue, 0, "ObserverCalculateUpdate", _JobRangeExecuter));
        }

        /// <summary>
        /// Callback registered with StartObserve for every bound attribute. Unlike the range-list
        /// jobs, it keeps the flags and the attribute id, because calculateSingleUpdateValue needs
        /// them to find the slot and to decide whether to push.
        /// </summary>
        void OnRangeAttributeUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx byOnline)
        {
            // must execute async in extra job, because this can lead into a deadlock
            DTMModule.JobManager.QueueJob(new SDKJobObserverCalculateSingleUpdate(newValue, byFlags, iAttributeId, 0, "ObserverCalculateSingleUpdate",_JobRangeExecuter));
        }

        /// <summary>
        /// Enabling is deferred to the job: ExecuteCall calls base.OnEnabling when it handles this
        /// request.
        /// </summary>
        protected override void OnEnabling()
        {
            // must execute async in extra job, because this can lead into a deadlock
            DTMModule.JobManager.QueueJob(new CSDKJobOnEnableCommonAttribute(true, 0, "OnEnableCommonAttribute", _JobRangeExecuter));
        }

        /// <summary>
        /// Disabling is deferred too; the job stops observing every bound attribute before
        /// base.OnDisabling runs.
        /// </summary>
        protected override void OnDisabling()
        {
            // must execute async in extra job, because this can lead into a deadlock
            DTMModule.JobManager.QueueJob(new CSDKJobOnEnableCommonAttribute(false, 0, "OnEnableCommonAttribute", _JobRangeExecuter));
        }

        /// <summary>
        /// Returns true when the caller should push _Ranges. That is the case when there is at
        /// least one available item and the observed set is unchanged; when the set changed and
        /// every bound was read without the initial-update flag; or when the set changed to no
        /// available item. A value that is not IAttrValueRange gives false.
        /// </summary>
        bool calculateUpdateValue(Types.IAttributeValueBase newValue)
        {
            Types.IAttrValueRange range = newValue as Types.IAttrValueRange;
            bool isOk = false;

            if (range != null)
            {
                // first pass get number of ranges to calculate the observe attribute
                ushort count = range.GetItemCount();
                ushort obsCount = 0;

                // Counting first sizes newObserve exactly. For example, three items where only
                // items 0 and 2 carry ItemAvailable give obsCount 2 and an array of 4 ids.
                for (UInt16 rangeCount = 0; rangeCount < count; rangeCount++)
                {
                    // The offline index is used when AccessType is offline, otherwise the online
                    // index; every driver call in this class makes the same choice.
                    if ((range.GetItem_Flags(rangeCount, DDCDeviceDriver, AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE 
                        ? Types.eOnOfflineIdx.eOfflineIdx: Types.eOnOfflineIdx.eOnlineIdx) & Types.tListItemFlags.ItemAvailable)
                        >0)
                        {
                            obsCount++;
                        }
                }

                // With no available item this is an empty array, not null, so on the first call it
                // still differs from a null _ObserveAttributes.
                int[] newObserve = new int[obsCount * 2];

                if (obsCount>0)
                {
                    // second pass observed attributes
                    obsCount = 0;
                    // isOk starts true here and is only lowered by failed reads below. If the set
                    // turns out unchanged, it stays true and the existing _Ranges are pushed
                    // again.
                    isOk = true;
                    for (UInt16 rangeCount = 0; rangeCount < count; rangeCount++)
                    {
                        if ((range.GetItem_Flags(rangeCount, DDCDeviceDriver, AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE
                            ? Types.eOnOfflineIdx.eOfflineIdx : Types.eOnOfflineIdx.eOnlineIdx) & Types.tListItemFlags.ItemAvailable)
                            > 0)
                        {
                            // Pairs are packed densely: with items 0 and 2 available the array
                            // becomes [min0, max0, min2, max2], and item 1 is skipped.
                            newObserve[obsCount * 2] = range.GetMinimumAttributeId(rangeCount);
                            newObserve[obsCount * 2 + 1] = range.GetMaximumAttributeId(rangeCount);
                            obsCount++;
                        }
                    }
                }

                // check if two arrays are different
                if (areArraysDifferent(_ObserveAttributes, newObserve))
                {
                    // first we have to detach old observing
                    if (_ObserveAttributes != null)
                    {
                        // Releases each previously observed id with the same access index and
                        // callback that it was registered with.
                        foreach (int id in _ObserveAttributes)
                        {
                            DDCDeviceDriver.StopObserve(id,
                                AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE ?
                                    Types.eOnOfflineIdx.eOfflineIdx : Types.eOnOfflineIdx.eOnlineIdx,
                                OnRangeAttributeUpdate);
                        }
                        _ObserveAttributes = null;
                    }

                    // now set the new ranges
                    _ObserveAttributes = newObserve;

                    
                    // if we have to observe attributes we need to update the range values
                    {
                        {
                            if (obsCount > 0)
                            {
                                // A fresh array replaces the old values, so a slot whose read
                                // fails or carries the initial-update flag stays null until
                                // OnRangeAttributeUpdate fills it.
                                _Ranges = new object[obsCount * 2];
                                
                                // Loops over pairs, not ids: pair k reads ids 2k and 2k+1.
                                for (UInt16 rangeCount = 0; rangeCount < obsCount; rangeCount++)
                                {
                                    Types.tAttributeFlags byFlags;
                                    Types.tParamFlags paramFlags;

                                    // StartObserve registers OnRangeAttributeUpdate for the
                                    // minimum attribute and returns its present value together
                                    // with its flags. A result that is not a single value counts
                                    // as a failed read.
                                    Types.IAttrValueSingleValueBase value =
                                        DDCDeviceDriver.StartObserve(_ObserveAttributes[rangeCount * 2],
                                            AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE ?
                                                Types.eOnOfflineIdx.eOfflineIdx : Types.eOnOfflineIdx.eOnlineIdx,
                                            OnRangeAttributeUpdate, out byFlags, out paramFlags) as Types.IAttrValueSingleValueBase;

                                    if (value != null)
                                    {
                                        // A value flagged as initial update clears isOk, so the
                                        // caller does not push a partial set; that slot is left
                                        // for OnRangeAttributeUpdate to fill.
                                        isOk &= (byFlags & Types.tAttributeFlags.eAttrFlags_InitialUpdate) == 0;
                                        // Each value is stored on its own flag, so an earlier
                                        // failure does not leave later slots null.
                                        if ((byFlags & Types.tAttributeFlags.eAttrFlags_InitialUpdate) == 0) _Ranges[rangeCount * 2] = value.GetValueAnyType();
                                    }
                                    else
                                    {
                                        isOk = false;
                                    }
                                    // Same read for the maximum attribute of the pair, whose value
                                    // is stored in the odd slot.
                                    value = DDCDeviceDriver.StartObserve(_ObserveAttributes[rangeCount * 2 + 1],
                                    AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE ?
                                         Types.eOnOfflineIdx.eOfflineIdx : Types.eOnOfflineIdx.eOnlineIdx,
                                         OnRangeAttributeUpdate, out byFlags, out paramFlags) as Types.IAttrValueSingleValueBase;

                                    if (value != null)
                                    {
                                        isOk &= (byFlags & Types.tAttributeFlags.eAttrFlags_InitialUpdate) == 0;
                                        if ((byFlags & Types.tAttributeFlags.eAttrFlags_InitialUpdate) == 0) _Ranges[rangeCount * 2 + 1] = value.GetValueAnyType();
                                    }
                                    else
                                    {
                                        isOk = false;
                                    }
                                }
                            }
                            else
                            {
                                // With no available item, a two-slot array of nulls replaces the
                                // old bounds and is pushed.
                                _Ranges = new object[2];
                                isOk = true;
                            }
                        }
                    }
                }
            }
            return isOk;
        }
        
        /// <summary>
        /// Two nulls count as equal and a single null as different. Otherwise, arrays of different
        /// length differ, and arrays of equal length are compared element by element. For example,
        /// {5,6} and {5,7} differ at index 1, while two empty arrays are equal.
        /// </summary>
        private bool areArraysDifferent(int[] array1, int[] array2)
        {
            bool isDiff = true;

            if (array1 == null && array2 == null) isDiff = false;
            else if (array1 != null && array2 != null && array1.GetLength(0)==array2.GetLength(0))
            {
                int len = array1.GetLength(0);
                isDiff = false;

                for (int i=0; i<len; i++)
                {
                    if (array1[i] != array2[i])
                    {
                        isDiff = true;
                        break;
                    }
                }
            }

            return isDiff;
        }


        /// <summary>
        /// Writes the new value into the slot at the position of the first id equal to
        /// iAttributeId, so when min and max share one id only the minimum slot changes. Nothing
        /// happens while _ObserveAttributes is null, that is before the first range list or after
        /// disabling.
        /// </summary>
        void calculateSingleUpdateValue(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, int iAttributeId)
        {
            Types.IAttrValueSingleValueBase value = newValue as Types.IAttrValueSingleValueBase;


            if ((value != null) && (_ObserveAttributes != null))
            {
                // update value
                int i = 0;

               foreach (int id in _ObserveAttributes)
                {
                    if (id == iAttributeId)
                    {
                        _Ranges[i] = value.GetValueAnyType();
                        break;
                    }
                    i++;
                }

               // The slot is always patched, but _Ranges is pushed only when the notification is
               // not flagged as initial update.
               if ((byFlags & Types.tAttributeFlags.eAttrFlags_InitialUpdate)==0)
                {
                    Update(_Ranges);
                }
            }
        }

        /// <summary>
        /// Returns true for the three job types queued by this class and false for any other job.
        /// </summary>
        bool ExecuteCall(ZenbeFen.JobManager.clsAsyncJob Job, bool bSynchronous)
        {
            bool ret = false;

            if (Job is SDKJobObserverCalculateUpdate)
            {
                SDKJobObserverCalculateUpdate j = Job as SDKJobObserverCalculateUpdate;
                // A false result, such as a non-range value or a partial read, suppresses the
                // push, but the job is still reported as handled.
                if (calculateUpdateValue(j.UpdateValue as Types.IAttributeValueBase))
                {
                     // A job from OnInitialUpdate carries a module and addresses that module; a
                     // job from OnUpdate has none and uses the plain form.
                     if (j.Module != null)
                    {
                        Update(j.Module, _Ranges);
                    }
                    else
                    {
                        Update(_Ranges);
                    }
                }
                ret = true;
            }
            else if (Job is SDKJobObserverCalculateSingleUpdate)
            {
                SDKJobObserverCalculateSingleUpdate j = Job as SDKJobObserverCalculateSingleUpdate;
                calculateSingleUpdateValue(j.UpdateValue as Types.IAttributeValueBase, j.Flags, j.AttributeId);
                ret = true;
            }
            else if (Job is CSDKJobOnEnableCommonAttribute)
            {
                CSDKJobOnEnableCommonAttribute j = Job as CSDKJobOnEnableCommonAttribute;

                // Enabling does not start observing bounds here; that happens in
                // calculateUpdateValue.
                if (j.RequestToEnableObserver)
                {

                    base.OnEnabling();
                }
                else
                {
                    // first we have to detach old observing
                    if (_ObserveAttributes != null)
                    {
                        // Stops each bound observation before the base is disabled. _Ranges is
                        // kept, but because _ObserveAttributes becomes null, the next range list
                        // counts as changed and re-registers every bound.
                        foreach (int id in _ObserveAttributes)
                        {
                            DDCDeviceDriver.StopObserve(id,
                                AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE ?
                                    Types.eOnOfflineIdx.eOfflineIdx : Types.eOnOfflineIdx.eOnlineIdx,
                                OnRangeAttributeUpdate);
                        }
                        _ObserveAttributes = null;
                    }

                    base.OnDisabling();
                }

                ret = true;
            }
            return ret;
        }
    }
}
