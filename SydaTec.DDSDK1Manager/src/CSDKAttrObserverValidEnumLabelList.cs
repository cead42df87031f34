using System;

using DeviceDriverAccess;

using SDKTYPELIBLib;

using ZenbeFen.Tracer;
using SolriLix;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// A class that relies on the valid enum labels' list. It is inherited from SDKAttrObserver
    /// </summary>
    public class CSDKAttrObserverValidEnumLabelList : SDKAttrObserver
    {
        /// <summary>
        /// The member order fixes the column index in the SDK array: 0 for the tlo id, 1 for the
        /// label, 2 for help; MemberCount gives 3 columns.
        /// </summary>
        enum SdkObserverValue
        {
            TloId,
            Label,
            Help,
            MemberCount
        }

        // Current device driver enum list
        private Types.IAttrValueEnumList _DeviceDriverEnumList;

        // List of string that is passed to the SDK.
        private object[,] _SdkEnumList;

        // This object is used to sychronize value manipulation.
        private readonly object _ValueLock;

        // Signals object observing is about to be stopped to
        private volatile bool _IsDisabling;

        /// <summary>
        /// A default constructor of the class
        /// </summary>
        public CSDKAttrObserverValidEnumLabelList()
            : base()
        {
            // Both stay null until the first list change builds them.
            _DeviceDriverEnumList = null;
            _SdkEnumList = null;
            _ValueLock = new object();
            // Volatile, because driver callbacks read it on other threads while enabling and
            // disabling write it.
            _IsDisabling = false;
        }

        /// <summary>
        /// Called the first time until all the the enum list items are entered.
        /// </summary>
        /// <param name="iAttributeId">iAttributeId</param>
        /// <param name="newValue">the new value of the type IAttributeValueBase</param>
        /// <param name="byFlags">the value of the type Types.tAttributeFlags</param>
        /// <param name="enFlags">the value of the type Types.tParamFlags</param>
        /// <param name="bOnline">bOnline</param>
        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // The initial update only pushes an existing complete list; it does not build one from
            // newValue.
            if (newValue is Types.IAttrValueEnumList && ModuleData != null)
            {
                // If no list has been built yet, _SdkEnumList is null and nothing is sent.
                UpdateValidEnumList(ModuleData);
            }
        }


        /// <summary>
        /// Callback for update notification
        /// </summary>
        /// <param name="iAttributeId">iAttributeId</param>
        /// <param name="newValue">the new value of the type IAttributeValueBase</param>
        /// <param name="byFlags">the value of the type Types.tAttributeFlags</param>
        /// <param name="enFlags">the value of the type Types.tParamFlags</param>
        /// <param name="bOnline">bOnline</param>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Selection of valid item
            if (newValue is Types.IAttrValueEnumList)
            {
                // Enum-list values are routed to CalculateUpdate, which rebuilds observers only
                // when the list content differs.
                CalculateUpdate(newValue as Types.IAttrValueEnumList);
            }
        }

        /// <summary>
        /// Called when the observer is stopped by the TestInterface.
        /// </summary>
        protected override void OnDisabling()
        {
            // The flag is set before the observers are stopped, so callbacks that are still
            // running stop touching the SDK.
            _IsDisabling = true;
            // Per-item observers are removed before the base class stops the main observer.
            StopAllValidEnumItemObservers();

            // Base disabling runs last, after the item observers are gone.
            base.OnDisabling();
        }

        /// <summary>
        /// Called when the observer is started by the TestInterace.
        /// </summary>
        protected override void OnEnabling()
        {
            // The flag is cleared before base enabling, so the first updates are not dropped.
            _IsDisabling = false;
            base.OnEnabling();
        }

        /// <summary>
        /// This callback is invoked when an enum label or help has changed in the device
        /// driver.
        /// </summary>
        /// <param name="newValue">Types.IAttributeValueBase - New label</param>
        /// <param name="byFlags">Types.tAttributeFlags - Attribute flags</param>
        /// <param name="enFlags">Types.tParamFlags - Parameter flags</param>
        /// <param name="iAttributeId">int -  AttributeName</param>
        /// <param name="bOnline">Types.eOnOfflineIdx - Online/Offline status</param>
        private void OnDeviceDriverEnumUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Only used when function tracing is active.
            CallContext ccTrac01 = null;

            if (Tracer != null && Tracer.CheckTraceLevel(TRACE_MODULE.XPDEVICEDRIVE, TRACE_LEVEL.TRACE_FUNCTIONS_XML10) == true)
            {
                string strCtx = string.Format("Context(VarName={0},TLOId={1},iAttributeId={2})", ObjectObserver.VarName, ObjectObserver.TLOId, iAttributeId);
                ccTrac01 = LogHelper.InCallPreWork(Tracer, TRACE_MODULE.XPDEVICEDRIVE, TRACE_LEVEL.TRACE_FUNCTIONS_XML10, strCtx, typeof(CSDKAttrObserverValidEnumLabelList), "OnDeviceDriverEnumUpdate", newValue, byFlags, enFlags, iAttributeId, bOnline);
            }

            // Do not update the sdk if the observer is about to stop
            if (_IsDisabling == false)
            {
                // enumIndex counts valid items only, so it matches the row numbering of
                // _SdkEnumList.
                ushort enumIndex = 0;
                int labelIndex = -1;

                // Reads the list under the lock; the SDK array is written afterwards, outside the
                // lock.
                lock (_ValueLock)
                {
                    // A local copy keeps the loop on one list even if another thread replaces the
                    // field.
                    Types.IAttrValueEnumList lEnumList = _DeviceDriverEnumList;

                    if (lEnumList != null)
                    {
                        // Get the index of the updated enum
                        for (ushort i = 0; i < lEnumList.GetItemCount(); i++)
                        {
                            // Verify if the item is valid
                            Types.tListItemFlags enFlags2 = lEnumList.GetItem_Flags(i, this.DDCDeviceDriver, this.AccessType == enumSDKAccessType.enSDKAcT_Device ?
                            Types.eOnOfflineIdx.eOnline : Types.eOnOfflineIdx.eOffline);

                            // Skipping invalid items keeps enumIndex aligned with the rows built
                            // by StartAllValidEnumItemObservers.
                            if ((enFlags2 & Types.tListItemFlags.aeValid) > 0)
                            {
                                // The attribute id identifies which item's label or help changed;
                                // label ids are checked before help ids.
                                if (lEnumList.GetItem_Label(i) == iAttributeId)
                                {
                                    // Selects the Label column of the row.
                                    labelIndex = (int)SdkObserverValue.Label;
                                    break;
                                }
                                else if (lEnumList.GetItem_Help(i) == iAttributeId)
                                {
                                    labelIndex = (int)SdkObserverValue.Help;
                                    break;
                                }

                                // Incremented only for valid items that do not match.
                                enumIndex++;
                            }
                        }
                    }
                }

                // -1 means the id belongs to no valid item in the current list.
                if (labelIndex != -1)
                {
                    // A direct cast throws if newValue is not a string id, so the later null check
                    // only covers a null newValue.
                    Types.IAttrValueStringId sValueString = (Types.IAttrValueStringId)newValue;
                    // Check if the new value is different from the SDK value
                    if ((string)_SdkEnumList[enumIndex, labelIndex] != sValueString.GetValue())
                    {
                        // A null value is stored as an empty string, so the row still counts as
                        // complete.
                        _SdkEnumList[enumIndex, labelIndex] = sValueString != null ? sValueString.GetValue() : string.Empty;
                        // The SDK only gets the list once every row has its label and help.
                        UpdateValidEnumList();
                    }
                }
                else
                {
                    // Also reached while no list is stored, for example after
                    // StopAllValidEnumItemObservers cleared it.
                    Tracer.Error(TRACE_MODULE.XPDEVICEDRIVE, TRACE_LEVEL.TRACE_FUNCTIONS_XML1, "Got update for enum label/help that is not in the enum list.");
                }
            }

            // Closes the trace context opened at entry, if there is one.
            if (Tracer != null && Tracer.CheckTraceLevel(TRACE_MODULE.XPDEVICEDRIVE, TRACE_LEVEL.TRACE_FUNCTIONS_XML10) == true)
                LogHelper.InCallPostWork(Tracer, TRACE_MODULE.XPDEVICEDRIVE, TRACE_LEVEL.TRACE_FUNCTIONS_XML10, ccTrac01);
        }


        /// <summary>
        /// Called from OnUpdate to dispatch the enum list to its effective value
        /// </summary>
        /// <param name="enumList">the enumListe value of the type IAttrValueEnumList.</param>
        private void CalculateUpdate(Types.IAttrValueEnumList enumList)
        {
            // Do not update the sdk if the observer is about to stop
            if (_IsDisabling == false)
            {
                // Comparing value, label and help ids avoids re-registering observers when the
                // driver repeats the same list.
                if (AreListsDifferent(_DeviceDriverEnumList, enumList))
                {
                    // Bug 173416
                    // Remove observer before calling StartAllValidEnumItemObservers.
                    StopAllValidEnumItemObservers();
                    // Registering may trigger label callbacks right away; they find no list yet,
                    // because the fields are set only after this call.
                    Object[,] sdkEnumList = StartAllValidEnumItemObservers(enumList);
                    // set new values under lock
                    lock (_ValueLock)
                    {
                        // The list and the SDK array are swapped together, so callbacks never see
                        // a mismatched pair.
                        _DeviceDriverEnumList = enumList;
                        _SdkEnumList = sdkEnumList;
                    }

                    // Bug 180702
                    // If observation was stopped just after update to ObserverTable
                    // stop observation here to be sure that observers are unregistrated.
                    if (_IsDisabling == true)
                        StopAllValidEnumItemObservers();

                    // Update the sdk even if there is no element.
                    if (enumList.GetItemCount() == 0)
                    {
                        // With no items there are no label callbacks to trigger an update, so one
                        // is sent here with an empty array.
                        UpdateValidEnumList();
                    }
                }
                // Nothing changed
                else
                {
                    // The SDK is expecting an update.
                    // Otherwise the first update may not have occured because
                    // it is higher than the first enum value.
                    UpdateValidEnumList();
                }
            }
        }

        /// <summary>
        /// This methods loop over the enum's items and starts to observe each label and help value.
        /// </summary>
        /// <param name="enumList">Types.IAttrValueEnumList - The device driver enum list to look for.</param>
        /// <returns>The object list to pass to the SDK.</returns>
        private object[,] StartAllValidEnumItemObservers(Types.IAttrValueEnumList enumList)
        {
            // Number of Enum - Item
            int nbItems = enumList.GetItemCount();
            // Counts valid items first, so the SDK array has exactly one row per valid item.
            int nbValidItems = 0;
            // Number of valid Enum - Item
            for (ushort i = 0; i < nbItems; i++)
            {
                // Item - Flags
                Types.tListItemFlags iFlags = enumList.GetItem_Flags(i, this.DDCDeviceDriver, this.AccessType == enumSDKAccessType.enSDKAcT_Device ?
                    Types.eOnOfflineIdx.eOnline : Types.eOnOfflineIdx.eOffline);
                // Checks if the item is a valid one
                if ((iFlags & Types.tListItemFlags.aeValid) > 0)
                {
                    nbValidItems++;
                }
            }

            // New cells start as null; SdkValueComplete treats null as not filled yet.
            object[,] retEnumList = new object[nbValidItems, (int)SdkObserverValue.MemberCount];

            // The row index advances only for valid items.
            ushort index = 0;
            for (ushort i = 0; i < nbItems; i++)
            {
                Types.tListItemFlags iFlags = enumList.GetItem_Flags(i, this.DDCDeviceDriver, this.AccessType == enumSDKAccessType.enSDKAcT_Device ?
                    Types.eOnOfflineIdx.eOnline : Types.eOnOfflineIdx.eOffline);
                // Checks if the item is a valid one
                if ((iFlags & Types.tListItemFlags.aeValid) > 0)
                {
                    // step 1: get the tlo-id
                    UInt64 tloId = enumList.GetItem_Value(i);
                    // Label and help are attribute ids whose string values arrive later through
                    // OnDeviceDriverEnumUpdate.
                    int iLabel = enumList.GetItem_Label(i);
                    int iHelp = enumList.GetItem_Help(i);
                    // Only the tlo id is filled now; label and help stay null until their
                    // callbacks arrive.
                    retEnumList[index, (int)SdkObserverValue.TloId] = tloId;

                    // start observing label and help changes
                    DDCDeviceDriver.StartObserve(iLabel, this.AccessType == enumSDKAccessType.enSDKAcT_External ?
                        Types.eOnOfflineIdx.eOffline : Types.eOnOfflineIdx.eOnline,
                        new Types.tObserverCallBack(OnDeviceDriverEnumUpdate), out Types.tAttributeFlags attributeFlags, out Types.tParamFlags paramFlags);
                    // If help is zero (None), a dummy help, then let it be.
                    if (iHelp != 0)
                    {
                        // A help id of zero means no help, so it is observed only when it is
                        // non-zero.
                        DDCDeviceDriver.StartObserve(iHelp, this.AccessType == enumSDKAccessType.enSDKAcT_External ?
                            Types.eOnOfflineIdx.eOffline : Types.eOnOfflineIdx.eOnline,
                            new Types.tObserverCallBack(OnDeviceDriverEnumUpdate), out attributeFlags, out paramFlags);
                        // Both branches advance the row index exactly once for each valid item.
                        index++;
                    }
                    else
                    {
                        // Filled with an empty string at once, because no callback will ever
                        // supply it.
                        retEnumList[index, (int)SdkObserverValue.Help] = string.Empty;
                        index++;
                    }
                }
            }

            // Rows may still hold null labels, so the SDK update waits for completeness.
            return retEnumList;
        }

        /// <summary>
        /// Stop observing all the enum's item label and help.
        /// </summary>
        private void StopAllValidEnumItemObservers()
        {
            // Get the current enumList under lock
            Types.IAttrValueEnumList enumList;
            // Taking and clearing the field under the lock prevents a second call from stopping
            // the same observers twice.
            lock (_ValueLock)
            {
                enumList = _DeviceDriverEnumList;
                _DeviceDriverEnumList = null;
            }

            // Null means nothing is being observed, so repeated calls are harmless.
            if (enumList != null)
            {
                // Number of Enum - Item
                int nbItems = enumList.GetItemCount();

                // Unregisters for every item, valid or not, using the same online or offline index
                // as registration.
                for (ushort i = 0; i < nbItems; i++)
                {
                    int iLabel = enumList.GetItem_Label(i);
                    int iHelp = enumList.GetItem_Help(i);

                    // A new delegate to the same method is passed; it has to compare equal to the
                    // one used to register.
                    DDCDeviceDriver.StopObserve(iLabel, this.AccessType == enumSDKAccessType.enSDKAcT_External ?
                        Types.eOnOfflineIdx.eOffline : Types.eOnOfflineIdx.eOnline,
                        new Types.tObserverCallBack(OnDeviceDriverEnumUpdate));

                    // Mirrors the start path, where zero help ids were never observed.
                    if (iHelp != 0)
                    {
                        DDCDeviceDriver.StopObserve(iHelp, this.AccessType == enumSDKAccessType.enSDKAcT_External ?
                            Types.eOnOfflineIdx.eOffline : Types.eOnOfflineIdx.eOnline,
                            new Types.tObserverCallBack(OnDeviceDriverEnumUpdate));
                    }
                }
            }
        }

        /// <summary>
        /// Update the SDK's validenumerationlist. This method will update the TestInterface 
        /// only if the enum list is complete.
        /// This method locks _ValueLock field to avoid inconsistency.
        /// </summary>
        private void UpdateValidEnumList()
        {
            // Null module data sends the normal update instead of the first-registration form.
            UpdateValidEnumList(null);
        }

        /// <summary>
        /// Update the SDK's validenumerationlist. This method will update the TestInterface 
        /// only if the enum list is complete.
        /// </summary>
        /// <param name="moduleData">Observer module data</param>
        private void UpdateValidEnumList(ModuleInfoType moduleData)
        {
            // Stays null when the list is incomplete, so nothing is sent.
            object[,] ValueComplete = null;

            // Builds a snapshot under the lock; the SDK call runs outside it to avoid holding the
            // lock during the update.
            lock (_ValueLock)
            {
                // The temporary SDK's enum list is completed
                if (_SdkEnumList != null && SdkValueComplete())
                {
                    // Clone is shallow, but the cells only hold values and strings.
                    ValueComplete = (object[,])_SdkEnumList.Clone();
                }
            }
            // Send update
            if (ValueComplete != null)
            {
                // Null module data means this is a later update rather than the first
                // registration.
                if (moduleData == null)
                    this.Update(ValueComplete);
                else
                    this.Update(moduleData, ValueComplete);
            }
        }

        /// <summary>
        /// Checks if the the SDK observer value is complete.
        /// </summary>
        /// <returns>Flag indicating whether the the SDK observer value is complete.</returns>
        private bool SdkValueComplete()
        {
            // An array with zero rows counts as complete, so an empty list is sent.
            bool valueComplete = true;
            // Throws if _SdkEnumList is still null.
            for (int i = 0; i < _SdkEnumList.GetLength(0); i++)
            {
                // Any null cell means some label or help callback has not arrived yet.
                if (_SdkEnumList[i, (int)SdkObserverValue.TloId] == null
                  || _SdkEnumList[i, (int)SdkObserverValue.Label] == null
                  || _SdkEnumList[i, (int)SdkObserverValue.Help] == null)
                {
                    valueComplete = false;
                    break;
                }
            }

            return valueComplete;
        }

        /// <summary>
        /// Check if the device driver enum lists are the same.
        /// </summary>
        /// <param name="list1">Types.IAttrValueEnumList - The first list to check values.</param>
        /// <param name="list2">Types.IAttrValueEnumList - The second list to look for for values.</param>
        /// <returns>Flag indicating whether there are differences in lists</returns>
        private bool AreListsDifferent(Types.IAttrValueEnumList list1, Types.IAttrValueEnumList list2)
        {
            // Defaults to different, covering one null list or unequal counts.
            bool AreListsDifferent = true;
            // The lock is held only around the comparison, not across observer registration.
            lock (_ValueLock)
            {  //to protect against deadlock don't use the _ValueLock in a wider scope 
                // Two null lists count as equal.
                if (list1 == null && list2 == null)
                {
                    AreListsDifferent = false;
                }
                else if (list1 != null && list2 != null && list1.GetItemCount() == list2.GetItemCount())
                {
                    // Compares position by position, so a reordered list counts as different.
                    int nbItems = list1.GetItemCount();
                    AreListsDifferent = false;
                    for (ushort i = 0; i < nbItems; i++)
                    {
                        // Flags are not compared, so a change in validity alone does not count as
                        // a difference.
                        if (list1.GetItem_Value(i) != list2.GetItem_Value(i)
                            || list1.GetItem_Label(i) != list2.GetItem_Label(i)
                            || list1.GetItem_Help(i) != list2.GetItem_Help(i))
                        {
                            AreListsDifferent = true;
                            break;
                        }
                    }
                }
            }
            return AreListsDifferent;
        }
    }
}
