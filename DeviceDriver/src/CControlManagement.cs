/*
 * Writes single attribute values into TLO data items and runs lists of device methods one after
 * another. ValueMenuItemSetValue splits a combined attribute id into a TLO id and an attribute
 * index, finds the data item and forwards the value, or reports an error status through the
 * callback. ExecuteMethodSequence wraps the methods in a CMethodSequence, adds it to the shared
 * list under that list's lock and then starts it. Each sequence hands one method at a time to the
 * method UI provider, continues from the completion callback, and removes itself from the list
 * when it ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using DeviceDriverAccess;

namespace DeviceDriver
{

    /// <summary>
    /// CControlManagement
    /// The CControlManagement and the CAttributeControl classes have exactly the same 
    /// functionality in regard of TLOdataset and TLOattributes. This class is used for 
    /// protocols with multiple addressable devices (HART), whereas the 
    /// CAttributeControl and the CAttributeParameter are used for non
    /// addressable devices (FF)!
    /// </summary>
    public partial class CControlManagement
    {
        /// <summary>
        /// Reference to the CDeviceDriver object.
        /// </summary>
        CDeviceDriver _DeviceDriver;

        /// <summary>
        /// Reference to the CTLODataset object.
        /// </summary>
        CTLODataset _TLODataset;
        /// <summary>
        /// A list of _MethodSequence. In this list are all running method sequences saved.
        /// </summary>
        ArrayList _alMethodSequences;


        public void ValueMenuItemSetValue(int iTLOid, Types.eOnOfflineIdx enOnOffline, Object value, Types.tSetValueCallBack pCallback )
        {
            CTLODataItem pTLO;
            short attributeIndex;
            // The high 16 bits hold the TLO id and the low 16 bits the attribute index, so id
            // 0x00030005 gives TLO 3 and index 5; ids of zero or below give TLO 0.
            short tloId = CTLODataset.GetTLOIdFromAttributeId(iTLOid);
            attributeIndex = CTLODataset.GetAttributesIndexFromAttributeId(iTLOid);

            pTLO = _TLODataset.GetDataItem(tloId);
            if (pTLO != null) {
                // A write goes through when the item has single storage, when it targets the
                // offline value, or once online initialisation has finished.
                if (  pTLO.IsSingleStorage()
                   || enOnOffline != Types.eOnOfflineIdx.SED_ONLINE
                   || _DeviceDriver.IsOnlineInitialisationComplete )
                {
                    pTLO.SetValue(Convert.ToInt16(attributeIndex), enOnOffline, value, pCallback);
                    return;
                }
            }

            // Reached when no item matches or an online write comes before initialisation has
            // finished; the callback gets a null value and the error status flag.
            if (pCallback != null)
            {
                pCallback(null, Types.tParamFlags.SED_CAT_ERROR_STATUS, iTLOid, enOnOffline);
            }
        }


        public void ExecuteMethodSequence(CTLODataItemOFC[] methods)
        {
            if (methods != null && methods.Length > 0)
            {
                CMethodSequence methodSequence = new CMethodSequence(this, methods);

                // The sequence is added before Execute runs, so that when it completes,
                // MethodSequenceComplete finds it in the list and removes it.
                System.Threading.Monitor.Enter(_alMethodSequences.SyncRoot);
                try
                {
                    _alMethodSequences.Add(methodSequence);
                }
                finally
                {
                    System.Threading.Monitor.Exit(_alMethodSequences.SyncRoot);
                }

                methodSequence.Execute();
            }
        }


        void MethodSequenceComplete(CMethodSequence methodSequence)
        {
            System.Threading.Monitor.Enter(_alMethodSequences.SyncRoot);
            try
            {
                _alMethodSequences.Remove(methodSequence);
            }
            finally
            {
                System.Threading.Monitor.Exit(_alMethodSequences.SyncRoot);
            }
        }


        private class CMethodSequence
        {
            private CControlManagement _Owner;
            private Queue _qMethods;


            public CMethodSequence(CControlManagement owner, CTLODataItemOFC[] methods)
            {
                _Owner = owner;
                _qMethods = new Queue();

                // Methods are queued in array order, which is the order they run in.
                for (int i = 0; i < methods.Length; i++)
                {
                    _qMethods.Enqueue(methods[i]);
                }
            }


            public void Execute()
            {
                // An empty queue means every method has finished, so the sequence ends.
                if (_qMethods.Count > 0)
                {
                    CTLODataItemOFC method = _qMethods.Dequeue() as CTLODataItemOFC;
                    // The callback is bound to this sequence, so each completion continues this
                    // same queue.
                    Types.tMethodExecCallBack pCallback = new Types.tMethodExecCallBack(ExecuteMethodCallback);

                    _Owner._DeviceDriver.GetMethodUIProvider().EnqueueAndExecuteMethod(method, pCallback);
                }
                else
                {
                    _Owner.MethodSequenceComplete(this);
                }
            }


            void ExecuteMethodCallback(Types.eMethodExecStatus methodExecStatus)
            {
                // Any other status ends the sequence at once, and the methods still queued never
                // run.
                if (methodExecStatus == Types.eMethodExecStatus.METHOD_HAS_FINISHED)
                {
                    Execute();
                }
                else
                {
                    _Owner.MethodSequenceComplete(this);
                }
            }
        }


    }
}
