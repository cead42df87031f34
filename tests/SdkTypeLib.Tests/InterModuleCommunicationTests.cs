/*
 * Checks the interaction-message path between modules and the DD text localizer. RoutingMediator
 * keeps one receiver per module id and delivers each message synchronously to the one registered
 * under its target, dropping messages for unknown ids. Module builds an SDKInteractionController
 * with itself as client and registers itself through it. A message therefore arrives at the
 * receiver overload and is handed to the controller, and the tests expect it to reach the client
 * overload with its sender and payload, which Module records. DDLocalizerTests registers a
 * receiver under DDLocalizer.DictionaryModuleId that answers a lookup by filling in the request
 * carried inside the message.
 */
using System.Collections.Generic;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using SDKTYPELIBLib.Extension.Localization;
using Xunit;

namespace SdkTypeLib.Tests
{
    // Delivers each message to the receiver registered under its target id, as the SDK manager's mediator does.
    internal class RoutingMediator : ISDKInteractionMessageMediator
    {
        /// <summary>
        /// Registering a second receiver under the same id replaces the first.
        /// </summary>
        internal readonly Dictionary<string, ISDKInteractionMessageReceiver> Receivers = new Dictionary<string, ISDKInteractionMessageReceiver>();

        public void SendMessage(ISDKInteractionMessage message)
        {
            ISDKInteractionMessageReceiver receiver;
            // A message whose target has no registered receiver is silently dropped, and the
            // receiver's bool result is ignored.
            if (Receivers.TryGetValue(message.TargetModuleId, out receiver))
                receiver.ReceiveMessage(message);
        }

        public void RegisterReceiver(string moduleID, ISDKInteractionMessageReceiver receiver) { Receivers[moduleID] = receiver; }

        public void UnregisterReceiver(string moduleID) { Receivers.Remove(moduleID); }
    }

    // A module as the screens and the GUI bridge write it: receiver for the mediator, client of its controller.
    internal class Module : ISDKModule, ISDKInteractionMessageReceiver, ISDKInteractionClient
    {
        internal SDKInteractionController Controller;
        /// <summary>
        /// Only the most recent message is kept; each delivery overwrites both fields.
        /// </summary>
        internal string LastSender;
        internal object LastData;

        internal Module(string id, ISDKInteractionMessageMediator mediator)
        {
            Controller = new SDKInteractionController(id, this, mediator);
            // The tests rely on this registration reaching the mediator, since messages to this id
            // are routed only through RoutingMediator.Receivers.
            Controller.RegisterReceiver(id, this);
        }

        /// <summary>
        /// Messages from the mediator are handed to the controller rather than handled here.
        /// </summary>
        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message) { return Controller.ReceiveMessage(message); }

        /// <summary>
        /// Always reports the message as handled.
        /// </summary>
        public bool ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
        {
            LastSender = senderModuleId;
            LastData = messageData;
            return true;
        }

        /// <summary>
        /// The remaining ISDKModule members do nothing, and the disconnect and destroy queries
        /// always allow it.
        /// </summary>
        public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager) { }
        public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus) { }
        public void OnLanguageIDChange(string bstrNewLanguageID) { }
        public enumSDKQueryDisconnectResult QueryDisconnect() { return enumSDKQueryDisconnectResult.DISCONNECT_OK; }
        public void Disconnect() { }
        public void LockGUI() { }
        public void UnlockGUI() { }
        public object GetModuleKey() { return null; }
        public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID) { return enumSDKQueryDisconnectResult.DISCONNECT_OK; }
        public object GetPersistentData() { return null; }
        public void SetPersistentData(object varData) { }
        public bool OnIdle(int lCount) { return false; }
        public bool OnPrint(ref object PrintData, int lType) { return false; }
        public bool OnFdtPrint(ref string xmlDocument) { return false; }
    }

    public class InterModuleCommunicationTests
    {
        [Fact]
        public void HostingNotificationReachesModuleAndNavigationRequestReachesHost()
        {
            RoutingMediator mediator = new RoutingMediator();
            Module host = new Module("EddUi", mediator);
            Module screen = new Module("AlarmMainPage", mediator);

            // The host announces itself with its own id, and the screen replies to whichever
            // sender it last recorded, so the reply reaches the host.
            host.Controller.SendMessage("AlarmMainPage", new HostingGuiNotification("EddUi"));
            Assert.IsType<HostingGuiNotification>(screen.LastData);
            Assert.Equal("EddUi", screen.LastSender);

            screen.Controller.SendMessage(screen.LastSender, new GuiNavigationRequest("Diagnostics/Alarms/Status"));
            Assert.Equal("AlarmMainPage", host.LastSender);
            Assert.Equal("Diagnostics/Alarms/Status", ((GuiNavigationRequest)host.LastData).TargetMenuPath);
        }
    }

    public class DDLocalizerTests
    {
        // The DTM's dictionary as registered under "DtmDictionary": answers a lookup in the message itself.
        private class Dictionary : ISDKInteractionMessageReceiver
        {
            public bool ReceiveMessage(ISDKInteractionMessage message)
            {
                // Any other payload type throws InvalidCastException.
                DictionaryLookupRequest request = (DictionaryLookupRequest)message.Data;
                // Only "[Close]" is known; other keys leave Text as it was.
                if (request.Key == "[Close]")
                    request.Text = "Close|de|Schlie\u00dfen|fr|Fermer";
                return true;
            }
        }

        [Fact]
        public void LabelIsLookedUpInDictionaryAndLocalized()
        {
            RoutingMediator mediator = new RoutingMediator();
            mediator.RegisterReceiver(DDLocalizer.DictionaryModuleId, new Dictionary());
            // This controller has no client and is used only to send lookups.
            SDKInteractionController controller = new SDKInteractionController("AboutBox", mediator);

            // The dictionary text starts with a default entry followed by language and text pairs.
            // The assertions expect "de-DE" to be normalized to match de, the numeric "1036" to
            // select fr, an unlisted "it" to fall back to the default, and an unknown key to come
            // back unchanged.
            Assert.Equal("Schlie\u00dfen", DDLocalizer.Localize("[Close]", DDLocalizer.NormalizeLanguageId("de-DE"), controller));
            Assert.Equal("Fermer", DDLocalizer.Localize("[Close]", "1036", controller));
            Assert.Equal("Close", DDLocalizer.Localize("[Close]", "it", controller));
            Assert.Equal("[Unknown]", DDLocalizer.Localize("[Unknown]", "de", controller));
        }

        [Fact]
        public void DDTextIsLocalizedWithoutDictionary()
        {
            // Without a controller, text that itself holds "|en|...|de|..." pairs is localized in
            // place. A null language yields the en text, and text without pairs is returned as
            // given.
            Assert.Equal("Hub", DDLocalizer.Localize("|en|Stroke|de|Hub", "de"));
            Assert.Equal("Stroke", DDLocalizer.Localize("|en|Stroke|de|Hub", null));
            Assert.Equal("Travel", DDLocalizer.Localize("Travel", "de"));
        }
    }
}
