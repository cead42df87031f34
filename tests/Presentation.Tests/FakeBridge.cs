/*
 * Supplies a GenericUI bridge for presentation tests that needs no device. The constructor fills
 * the bridge from the test assembly's directory: a control factory built from the GUI
 * configuration file found there, a resource manager for a device type registered once by the
 * static constructor, a user interface wired back to this bridge, and fake DTM info. The observer
 * manager hands out no observers but records each entity that asks for an observer reference. The
 * bridge creates the EDD commands itself, logs them into public lists and completes them within
 * Execute. Tests then look up entities with Entity and set or inspect their values directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;

namespace Presentation.Tests
{
    /// <summary>
    /// Test-only DTM bridge: the default GUI configuration with the control factory it names, no observers, and EDD commands that
    /// finish at once and are recorded.
    /// </summary>
    internal sealed class FakeBridge : IDtmBridge, IEddCommandFactory
    {
        /// <summary>
        /// One entry per executed command: the command name and the entity name, separated by a
        /// space; for example, a write on an entity named Level becomes "Write Level".
        /// </summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>
        /// Holds values of executed write commands only, in execution order, so index n pairs with
        /// the n-th "Write" entry in Commands, not with the n-th entry overall.
        /// </summary>
        public readonly List<object> WrittenValues = new List<object>();

        /// <summary>
        /// Runs once, before the first instance is made, so the device type is already registered
        /// when the constructor asks for its resource manager.
        /// </summary>
        static FakeBridge()
        {
            CodiaResourceManager.RegisterDeviceType("Presentation.Tests", "1");
        }

        public FakeBridge()
        {
            GuiConfiguration = DefaultGuiConfiguration.Instance;
            // The directory of the test assembly; the configuration path and the module path both
            // point here, so the configuration XML and its schema must be found next to the test
            // binaries.
            string path = System.IO.Path.GetDirectoryName(typeof(FakeBridge).Assembly.Location);
            // Builds presentation settings from that directory and creates the control factory
            // named by the configuration's factory reference; the cast throws if the named type is
            // not an IGuiControlFactory.
            GuiControlFactory = (IGuiControlFactory)new GuiConfigurationBuilder(new InitSettings(path)).CreatePresentationSettings().GuiControlFactoryReference.CreateInstance();
            ResourceManager = CodiaResourceManager.GetResourceManager("Presentation.Tests", "1");
            // The user interface is given this bridge and returns it from CreateDtmBridge, so it
            // works against the same command lists and observer manager that the test inspects.
            DtmUserInterface = new TestUserInterface(this);
            DtmInfo = new FakeDtmInfo();
        }

        public IDtmInfo DtmInfo { get; set; }
        public IDtmFunction DtmFunction(string name) { return null; }
        public string[] DtmFunctionIds { get { return new string[0]; } }
        public IObserverManager ObserverManager { get { return _Observers; } }
        private readonly NoObservers _Observers = new NoObservers();

        /// <summary>
        /// The entity of the given name that the program has initialized on this bridge.
        /// </summary>
        public T Entity<T>(string name) where T : class, IEddEntity
        {
            // Searches the entities recorded by GetObserverReference; when a name was recorded
            // more than once the latest wins, and when none matches, Last throws
            // InvalidOperationException.
            return _Observers.Entities.OfType<T>().Last(e => e.EntityRef.EntityName == name);
        }
        public IDtmCommandFactory DtmCommandFactory { get { return null; } }
        public IEddCommandFactory EddCommandFactory { get { return this; } }
        public IGuiConfiguration GuiConfiguration { get; set; }
        public IDtmUserInterface DtmUserInterface { get; private set; }
        public IGuiControlFactory GuiControlFactory { get; private set; }
        public IResourceManager ResourceManager { get; set; }
        public bool PrivateDialogsAllowed { get { return false; } }
        public void Initialize(IDtmBridgeInitSettings settings) { }
        public bool IsInitialized { get { return true; } }
        public event EventHandler Initialized { add { } remove { } }
        public IDtmPluginConnector CreatePluginConnector(string pluginName, object plugin, string initString) { return null; }
        public bool Disposing { get { return false; } }
        public bool IsDisposed { get { return false; } }
        public void BeginDispose() { }
        public event EventHandler Disposed { add { } remove { } }
        public void Dispose() { }

        /// <summary>
        /// Each factory method makes a new Command that carries its name, its target entity and,
        /// for writes only, the value; nothing runs until Execute.
        /// </summary>
        public IEddEnterCommand CreateEddEnterCommand(IEddEntity context) { return new Command(this, "Enter", context, null); }
        public IEddLeaveCommand CreateEddLeaveCommand(IEddEntity context) { return new Command(this, "Leave", context, null); }
        public IEddWriteCommand CreateEddWriteCommand(IEddEntity context, object value) { return new Command(this, "Write", context, value); }
        public IEddRefreshCommand CreateEddRefreshCommand(IEddEntity context) { return new Command(this, "Refresh", context, null); }
        public IEddExecuteCommand CreateEddExecuteCommand(IEddEntity context) { return new Command(this, "Execute", context, null); }
        /// <summary>
        /// The menu becomes the command's context and the display mode is not used, so executing a
        /// menu is logged just like executing an entity.
        /// </summary>
        public IEddExecuteCommand CreateEddExecuteCommand(IEddMenu context, DisplayMode displayMode) { return new Command(this, "Execute", context, null); }

        /// <summary>
        /// No device behind the bridge: the entities' values are set by the tests.
        /// </summary>
        private sealed class NoObservers : IObserverManager
        {
            /// <summary>
            /// Every context passed to GetObserverReference, in call order with duplicates kept;
            /// Entity reads this list.
            /// </summary>
            public readonly List<IEddEntity> Entities = new List<IEddEntity>();
            /// <summary>
            /// A single synchronizing object, created with its consumer lock marked obtainable, is
            /// returned to every caller of GetObserverUpdatesConsumerSynchronizingObject.
            /// </summary>
            private readonly ZenbeFen.GenericUI.Core.ProducerConsumerSyncObject _Sync = new ZenbeFen.GenericUI.Core.ProducerConsumerSyncObject { CanGetConsumerLock = true };
            /// <summary>
            /// All observer lookups return null, so no value ever comes from a device.
            /// </summary>
            public IObserver GetObserver(Type observerType, IEddEntity context) { return null; }
            public IObserver GetObserver(Type observerType, IEddEntity context, ZenbeFen.GenericUI.EddDataTypes.EddAccessType accessType) { return null; }
            public IObserver GetObserver(Type observerType, object context, params object[] args) { return null; }
            /// <summary>
            /// Records the entity before returning null; this record is how tests find the entities
            /// the program set up.
            /// </summary>
            public IObserver GetObserverReference(Type observerType, IEddEntity context) { Entities.Add(context); return null; }
            public void ReleaseObserver(IObserver observer, IEddEntity context) { }
            public event CreateCustomObserverEventHandler CreateCustomObserver { add { } remove { } }
            public ZenbeFen.GenericUI.Core.ProducerConsumerSyncObject GetObserverUpdatesConsumerSynchronizingObject() { return _Sync; }
            public bool IsDisposed { get { return false; } }
            public void Dispose() { }
        }

        /// <summary>
        /// Init settings used only to build the presentation settings: no menus or layouts, online
        /// access, and every path pointing at the given directory.
        /// </summary>
        private sealed class InitSettings : IDtmBridgeInitSettings
        {
            private readonly string _Path;
            public InitSettings(string path) { _Path = path; }
            public string DtmRootMenu { get { return string.Empty; } }
            public string DtmIdentificationMenu { get { return string.Empty; } }
            public ZenbeFen.GenericUI.EddDataTypes.EddAccessType DtmDataAccessType { get { return ZenbeFen.GenericUI.EddDataTypes.EddAccessType.Online; } }
            public string GuiLayout { get { return string.Empty; } }
            public string DefaultGuiLayout { get { return string.Empty; } }
            public string DtmConfigurationPath { get { return _Path; } }
            public string DtmConfigurationFileName { get { return "DtmGuiConfiguration.xml"; } }
            public string DtmConfigurationSchemaFileName { get { return "DtmGuiConfiguration.xsd"; } }
            public ZenbeFen.GenericUI.Core.FileLocator FileLocator { get { return new ZenbeFen.GenericUI.Core.FileLocator(new string[] { _Path }); } }
            public string DtmToolbarMenu { get { return string.Empty; } }
            public string ModulePath { get { return _Path; } }
        }

        /// <summary>
        /// One class serves all five command kinds; the name passed in by the factory decides what
        /// Execute logs and whether it stores a value.
        /// </summary>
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

            /// <summary>
            /// Runs synchronously: it logs the command, stores the value for writes, then raises
            /// Finished with success before returning, so the command is complete when Execute
            /// returns.
            /// </summary>
            public void Execute()
            {
                _Bridge.Commands.Add(_Name + " " + Context.EntityRef.EntityName);
                if (_Name == "Write")
                {
                    _Bridge.WrittenValues.Add(Value);
                }
                // Finished is invoked without a null check, so a handler must be attached before
                // Execute, or the call throws NullReferenceException.
                Finished(this, GuiCommandFinishedEventArgs.Success);
            }
        }
    }
}

namespace Presentation.Tests
{
    /// <summary>
    /// The GenericUI user interface base over the fake bridge: it routes the controls' messages.
    /// </summary>
    internal sealed class TestUserInterface : ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase
    {
        private readonly IDtmBridge _Bridge;

        public TestUserInterface(IDtmBridge bridge)
        {
            _Bridge = bridge;
        }

        /// <summary>
        /// Gives the base class the bridge passed to the constructor rather than creating a new
        /// one.
        /// </summary>
        protected override IDtmBridge CreateDtmBridge()
        {
            return _Bridge;
        }
    }
}
