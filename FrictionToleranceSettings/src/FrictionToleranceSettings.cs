/*
 * Hosts a settings page as a plugin on the alarm template. Initialize can switch the page off from
 * configuration, updatedVariable logs the outcome of an index read held in a request object, and
 * ReceiveMessage accepts only hosting notifications.
 */
using System;
using System.Reflection;
using log4net;
using SDKTYPELIBLib;
using Utility;

namespace FrictionToleranceSettings
{
    /// <summary>
    /// Friction tolerance settings page.
    /// </summary>
    public class FrictionToleranceSettings : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        private static ILog log;

        /// <summary>
        /// Logging setup must run before the logger is fetched, so that the logger comes from a
        /// configured setup; this runs once, before any member of the class is used.
        /// </summary>
        static FrictionToleranceSettings()
        {
            LogHelper.Helper.setUpLogging();
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }

        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            if (Config.isDisabled("HealthValveTolerance", "Page"))
            {
                this.Enabled = false;
            }
        }

        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            if (readObject.ErrorClass != 0)
            {
                log.Error("Read error = " + readObject.ErrorClass + " index = " + readObject.Index);
                return;
            }
            // Reply data that is not a byte array gives null here, including the boxed zero that a
            // new request object holds. A reply of bytes 0x01, 0xA2 logs as "01-A2".
            byte[] value = readObject.ReplyData as byte[];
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
            // Returns true only when the message carries a HostingGuiNotification; any other data
            // returns false.
            return message.Data is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification;
        }
    }
}
