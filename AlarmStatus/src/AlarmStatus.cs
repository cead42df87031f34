using System;
using System.Reflection;
using log4net;

namespace AlarmStatus
{
    /// <summary>
    /// Alarm status page, reached from the alarm main page. The alarm state itself is shown by the
    /// header of the template; completed reads come back through AsyncStatus.
    /// </summary>
    public class AlarmStatus : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        static AlarmStatus()
        {
            LogHelper.Helper.setUpLogging();
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }

        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            try
            {
                byte[] requestData = (byte[])readObject.ReplyData;
                uint index = readObject.Index;
            }
            catch (Exception e)
            {
                log.Error("Exception thrown", e);
            }
        }

        private static ILog log;

        /// <summary>
        /// The page is hosted as a plugin; it takes the host's notification and sends no navigation.
        /// </summary>
        bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
        {
            return message.Data is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification;
        }
    }
}
