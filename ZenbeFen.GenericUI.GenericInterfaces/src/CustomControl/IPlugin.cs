/*
 * Defines the contract between a plugin host and a custom control. IPlugin offers subscription,
 * reads, writes, translated text and function starts; Subscribe, Read, Write and StartFunction
 * return an int, and the PluginEvents delegates raised by its events take request or function
 * identifiers with a success flag. IPluginConnector attaches a control to an IPlugin with an init
 * string, and IPluginInfo exposes label, help text, visibility, writability and references.
 */
using System;

namespace ZenbeFen.GenericUI.GenericInterfaces.CustomControl
{
    using Common;

    public interface IPlugin
    {
        void ConfirmID(int id);

        /// <summary>
        /// Takes several subscriptions in one call and returns a single int; Unsubscribe later
        /// takes an int of the same kind.
        /// </summary>
        int Subscribe(ClientSubscription[] clientSubscriptions);

        void Unsubscribe(int requestIdentifier);

        string GetTranslatedText(string ns, string id, string uuid, string defaultText, params object[] stringArgs);
        
        int Read(string dataReference);

        int Write(string dataReference, object value);

        event PluginEvents.OnSubscribedHandler OnSubscribed;
        event PluginEvents.OnUnsubscribedHandler OnUnsubscribed;
        event PluginEvents.OnUpdateHandler OnUpdate;
        event PluginEvents.OnReadHandler OnRead;
        event PluginEvents.OnWrittenHandler OnWrite;

        void ShowErrorMessage(string message);

        IDtmFunction FunctionInfo(string functionName);
        int StartFunction(string functionName);
        int StartFunction(string functionName, object parameters);

        event PluginEvents.OnFunctionStartedHandler OnFunctionStarted;
        event PluginEvents.OnFunctionFinishedHandler OnFunctionFinished;

        IPluginInfo PluginInfo { get; }
        string LanguageId { get; }

        string DeviceTypeRootPath { get; }
    }

    public interface IPluginConnector
    {
        void Connect(IPlugin plugin, string initString);
        void Disconnect();

        event EventHandler OnDisconnected;
        event EventHandler HidePlugin;
        event EventHandler ShowPlugin;
    }

    public interface IPluginInfo
    {
        string Label { get; }
        string Helptext { get; }
        bool Visible { get; }
        bool Writable { get; }
        string[] References { get; }
        
        event EventHandler Update;

        void Disconnect();
        event EventHandler OnDisconnect;
    }
}
