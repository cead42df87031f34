/*
 * Stands in for the DTM bridge in GUI logic tests. It supplies the default GUI configuration,
 * reports itself initialized, and returns null for the observer manager, the DTM command factory
 * and other services. It also serves as its own EDD command factory. Each command it creates
 * records its name and the entity name on Execute, records the value for writes, and raises
 * Finished with success before Execute returns.
 */
using System;
using System.Collections.Generic;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;

namespace GenericUILogic.Tests
{
    /// <summary>
    /// Test-only DTM bridge: the default GUI configuration, no observers, and EDD commands that
    /// finish at once and are recorded.
    /// </summary>
    internal sealed class FakeBridge : IDtmBridge, IEddCommandFactory
    {
        /// <summary>
        /// Each entry reads as the command name, a space and the entity name, in execution order.
        /// </summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>
        /// Filled only by Write commands, in the same order as their Commands entries.
        /// </summary>
        public readonly List<object> WrittenValues = new List<object>();

        public FakeBridge()
        {
            // Settable, so a test can swap in another configuration such as OnlineConfiguration.
            GuiConfiguration = DefaultGuiConfiguration.Instance;
        }

        public IDtmInfo DtmInfo { get; set; }
        /// <summary>
        /// There are no DTM functions: lookups return null and the ID list is empty.
        /// </summary>
        public IDtmFunction DtmFunction(string name) { return null; }
        public string[] DtmFunctionIds { get { return new string[0]; } }
        public IObserverManager ObserverManager { get { return null; } }
        public IDtmCommandFactory DtmCommandFactory { get { return null; } }
        public IEddCommandFactory EddCommandFactory { get { return this; } }
        public IGuiConfiguration GuiConfiguration { get; set; }
        public IDtmUserInterface DtmUserInterface { get { return null; } }
        public IGuiControlFactory GuiControlFactory { get { return null; } }
        public IResourceManager ResourceManager { get; set; }
        public bool PrivateDialogsAllowed { get { return false; } }
        public void Initialize(IDtmBridgeInitSettings settings) { }
        public bool IsInitialized { get { return true; } }
        /// <summary>
        /// Subscriptions are dropped, so Initialized and Disposed are never raised.
        /// </summary>
        public event EventHandler Initialized { add { } remove { } }
        public IDtmPluginConnector CreatePluginConnector(string pluginName, object plugin, string initString) { return null; }
        public bool Disposing { get { return false; } }
        public bool IsDisposed { get { return false; } }
        public void BeginDispose() { }
        public event EventHandler Disposed { add { } remove { } }
        public void Dispose() { }

        public IEddEnterCommand CreateEddEnterCommand(IEddEntity context) { return new Command(this, "Enter", context, null); }
        public IEddLeaveCommand CreateEddLeaveCommand(IEddEntity context) { return new Command(this, "Leave", context, null); }
        public IEddWriteCommand CreateEddWriteCommand(IEddEntity context, object value) { return new Command(this, "Write", context, value); }
        public IEddRefreshCommand CreateEddRefreshCommand(IEddEntity context) { return new Command(this, "Refresh", context, null); }
        public IEddExecuteCommand CreateEddExecuteCommand(IEddEntity context) { return new Command(this, "Execute", context, null); }
        /// <summary>
        /// The menu becomes the command's context, and displayMode is ignored.
        /// </summary>
        public IEddExecuteCommand CreateEddExecuteCommand(IEddMenu context, DisplayMode displayMode) { return new Command(this, "Execute", context, null); }

        private sealed class Command : IEddEnterCommand, IEddLeaveCommand, IEddWriteCommand, IEddRefreshCommand, IEddExecuteCommand
        {
            private readonly FakeBridge _Bridge;
            private readonly string _Name;

            public Command(FakeBridge bridge, string name, IEddEntity context, object value)
            {
                _Bridge = bridge;
                _Name = name;
                Context = context;
                Value = value;
            }

            public IEddEntity Context { get; private set; }
            public object Value { get; private set; }
            public bool IsExecuting { get; private set; }
            public event GuiCommandFinishedEventHandler Finished;

            public void Execute()
            {
                // Context must not be null, since its EntityRef supplies the recorded name.
                _Bridge.Commands.Add(_Name + " " + Context.EntityRef.EntityName);
                if (_Name == "Write")
                {
                    _Bridge.WrittenValues.Add(Value);
                }
                // Raised synchronously with no null check, so the caller has to subscribe to
                // Finished before calling Execute.
                Finished(this, GuiCommandFinishedEventArgs.Success);
            }
        }
    }
}
