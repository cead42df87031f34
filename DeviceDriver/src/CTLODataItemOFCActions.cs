/*
 * Holds up to three arrays of method data items for one data item: its INIT, EXIT and REFRESH
 * action methods, which SetActionMethods resolves from a VM block through GetActionMethods. A null
 * array means that kind has no methods. Running a list marks each method Running and hands the
 * whole array to the control management's ExecuteMethodSequence. getRefreshActionsStatus reads the
 * method states back, which lets CTLODataItemOFC skip a timer tick while a run is still pending.
 */
using CoDIA.Infrastructure.DesignByContract;
using System.Runtime.InteropServices;

namespace DeviceDriver
{
    /********************************/
    /* CTLODataItemOFCActions Class */
    /********************************/
    public partial class CTLODataItemOFCActions
    {        
        // Ein Datenelement kann mehrere Referenzen auf INIT_, EXIT_ und REFRESH_ACTION Methoden halten
        private CTLODataItemOFC _DataItemOFC;

        // Contain a list of methods to be performed: either INIT_, EXIT or REFRESH_ACTIONs
        private CTLODataItemOFC[] _InitActionMethods;
        private CTLODataItemOFC[] _ExitActionMethods;
        private CTLODataItemOFC[] _RefreshActionMethods;

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)] 
        public bool HasActions()
        {
            // An empty but non-null array still counts as having actions here, although
            // PerformActionMethods does nothing with it.
            return ((_InitActionMethods != null) || (_ExitActionMethods != null) || (_RefreshActionMethods != null));
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasRefreshActions()
        {
            bool bResult = false;

            if (_RefreshActionMethods != null)
            {
                bResult = true;
            }

            return bResult;
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PerformInitActions()
        {
            return PerformActionMethods(_InitActionMethods);
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PerformExitActions()
        {
           return  PerformActionMethods(_ExitActionMethods);
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PerformRefreshActions()
        {
            return PerformActionMethods(_RefreshActionMethods);
        }

        // -------------------------------------------------------------------------------------------------
        public CTLODataItemOFCMethodStatus getRefreshActionsStatus()
        {
            // Returns the highest status by enum order among the refresh methods, starting from
            // Idle. With no methods, or with all of them Idle, the result is Idle.
            CTLODataItemOFCMethodStatus dodMethodExecState = CTLODataItemOFCMethodStatus.Idle;
            if (_RefreshActionMethods != null)
            {
                for (int i = 0; i < _RefreshActionMethods.Length; i++)
                {
                    if (dodMethodExecState < _RefreshActionMethods[i].MethodExecutionStatus)
                    {
                        dodMethodExecState = _RefreshActionMethods[i].MethodExecutionStatus;
                    }
                }
            }

            return dodMethodExecState;
        }

        // -------------------------------------------------------------------------------------------------
        unsafe private void SetActionMethods(VMBlock* pVMBlock, ITEM_ID_LIST* initActionIDs, ITEM_ID_LIST* exitActionIDs, ITEM_ID_LIST* refreshActionIDs)
        {
            // Die Referenzen auf die online initialisierten METHODS suchen und in die entsprechenden Listen eintragen
            _InitActionMethods = GetActionMethods(pVMBlock, initActionIDs);
            _ExitActionMethods = GetActionMethods(pVMBlock, exitActionIDs);
            _RefreshActionMethods = GetActionMethods(pVMBlock, refreshActionIDs);
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        private bool PerformActionMethods(CTLODataItemOFC[] ofcActionMethods)
        {
            bool bResult = false;
            if ((ofcActionMethods != null) && (ofcActionMethods.Length > 0))
            {    
                // Setup the execution state for all action methods
                for (int i = 0; i < ofcActionMethods.Length; i++)
                {
                    // Every status is set to Running before the handover, so
                    // getRefreshActionsStatus reports a pending run while the sequence executes.
                    ofcActionMethods[i].MethodExecutionStatus = CTLODataItemOFCMethodStatus.Running;
                }
                
                // Hand the method list over to the control management
                _DataItemOFC.GetDeviceDriver().GetControlManagement().ExecuteMethodSequence(ofcActionMethods);
                // True means the list was handed over, not that it finished; completion is
                // reported separately through each method's MethodExecutionStatus.
                bResult = true;
            }

            return bResult;
        }
    }//End of CTLODataItemOFCActions class
}
