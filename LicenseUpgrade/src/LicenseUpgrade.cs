/*
 * Hosts a licence upgrade page on the AlarmTemplate base. A per-class log4net logger is created
 * once, and initialization goes wholly to the base. updatedVariable logs the outcome of an FMS
 * read-index request, and ReceiveMessage recognises only the hosting notification.
 */
using System;
using System.Reflection;
using log4net;
using SDKTYPELIBLib;
using Utility;

namespace LicenseUpgrade
{
    /// <summary>
    /// Licence upgrade page, reached through MenuConfigurationOnline/MenuLicenseUpgrade.
    /// </summary>
    public class LicenseUpgrade : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        private static ILog log;

        /// <summary>
        /// Runs once, before the type is first used. LogHelper runs before GetLogger is called, and
        /// the logger is named by this class's full name.
        /// </summary>
        static LicenseUpgrade()
        {
            LogHelper.Helper.setUpLogging();
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }

        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
        }

        internal void updatedVariable(ValveSightModules.SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            // A nonzero ErrorClass means the read failed, so ReplyData is not examined at all.
            if (readObject.ErrorClass != 0)
            {
                log.Error("Read error = " + readObject.ErrorClass + " index = " + readObject.Index);
                return;
            }
            byte[] value = readObject.ReplyData as byte[];
            // The as cast gives null both when there is no data and when the reply is not a byte
            // array, so both cases end here.
            if (value == null)
            {
                log.Debug("Null data in updatedVariable");
                return;
            }
            log.Debug("index = " + readObject.Index + " value = " + BitConverter.ToString(value));
        }

        /// <summary>
        /// The page is hosted as a plugin; it takes the host's notification and sends no navigation.
        /// </summary>
        bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
        {
            return message.Data is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification;
        }
    }
}
