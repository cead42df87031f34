/*
 * Handles menu items for the device driver. Each call turns the attribute id into a TLO id, looks
 * up the item in the dataset and then runs its init or exit actions, or queues it as a method. The
 * outcome goes to the optional callback.
 */
using System;
using System.Collections;

namespace DeviceDriver
{
    public partial class CControlManagement
    {
        public CControlManagement(CDeviceDriver deviceDriver, CTLODataset tloDataset)
        {
            _DeviceDriver = deviceDriver;
            _TLODataset = tloDataset;
            // The synchronized wrapper lets several threads add and remove method sequences on the
            // list.
            _alMethodSequences = ArrayList.Synchronized(new ArrayList());
        }

        /// <summary>
        /// Entering a menu (or other item with actions) runs its init actions; the callback tells when they have been started.
        /// </summary>
        public void AnyMenuItemEnterScope(int iTLOid, Types.eOnOfflineIdx enOnOffline, Types.tChangeScopeCallback pCallback)
        {
            // The `as` cast gives null both for a missing item and for an item that isn't a
            // CTLODataItemOFC, and both cases report SCOPE_ERROR.
            CTLODataItemOFC pTLO = _TLODataset.GetDataItem(CTLODataset.GetTLOIdFromAttributeId(iTLOid)) as CTLODataItemOFC;
            bool known = (pTLO != null);
            if (known)
            {
                pTLO.PerformInitActions();
            }
            // A null callback is allowed, and the actions still run.
            if (pCallback != null)
            {
                pCallback(known ? Types.eChangeScopeStatus.SCOPE_COMPLETED : Types.eChangeScopeStatus.SCOPE_ERROR);
            }
        }

        public void AnyMenuItemExitScope(int iTLOid, Types.eOnOfflineIdx enOnOffline, Types.tChangeScopeCallback pCallback)
        {
            // Mirrors entering the scope, but runs the exit actions.
            CTLODataItemOFC pTLO = _TLODataset.GetDataItem(CTLODataset.GetTLOIdFromAttributeId(iTLOid)) as CTLODataItemOFC;
            bool known = (pTLO != null);
            if (known)
            {
                pTLO.PerformExitActions();
            }
            if (pCallback != null)
            {
                pCallback(known ? Types.eChangeScopeStatus.SCOPE_COMPLETED : Types.eChangeScopeStatus.SCOPE_ERROR);
            }
        }

        /// <summary>
        /// Runs the method TLO; an unknown TLO or one that is not a method reports an error at once.
        /// </summary>
        public void MethodMenuItemExecute(int iTLOid, Types.eOnOfflineIdx enOnOffline, Types.tMethodExecCallBack pCallback)
        {
            CTLODataItemOFC pTLO = _TLODataset.GetDataItem(CTLODataset.GetTLOIdFromAttributeId(iTLOid)) as CTLODataItemOFC;
            if (pTLO != null && pTLO.getTLOKind() == Types.eTLOKind.TLO_METHOD)
            {
                // The callback goes with the method to the method UI provider, so this branch
                // doesn't call it here.
                _DeviceDriver.GetMethodUIProvider().EnqueueAndExecuteMethod(pTLO, pCallback);
            }
            else if (pCallback != null)
            {
                // MTHRET_ERROR is sent only when a callback was given; otherwise the failure
                // passes silently.
                pCallback(Types.eMethodExecStatus.MTHRET_ERROR);
            }
        }
    }
}
