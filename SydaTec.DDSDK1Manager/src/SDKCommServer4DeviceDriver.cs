/*
 * A comm server variant that permits communication whenever the DTM is ONLINE and ignores the
 * ident check flag the base class also requires; all other behaviour is inherited.
 */
using CWGenericBase;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.JobManager;

using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    public class SDKCommServer4DeviceDriver : SDKCommServer
    {
        public SDKCommServer4DeviceDriver(CWBaseDTM DTMModule, DeviceDriverAccess.IDeviceDriver pDeviceDriver, ITransactionManager pTransactionManager)
            : base(DTMModule, pDeviceDriver, pTransactionManager)
        {
            
        }

        /// <summary>
        /// in case of DeviceDriver we do not care about ident!
        /// </summary>
        /// <returns></returns>
        protected override bool CommunicationPossible()
        {
            // The base constructor still observes the ident value, but this check never reads it.
            return DTMModule.CurrentState == FDT_STATE.ONLINE;
        }

 
    }
}
