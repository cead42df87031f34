using System;
using System.ComponentModel;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.Data;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;
using CWBASEINTERFACESLib;
using SDKTYPELIBLib;
using DTMBridgeCommandFactory = ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands.SdkDtmCommandFactory;
using EDDCommandFactory = ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands.SdkEddCommandFactory;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo
{
	/// <summary>
	/// Base class for the sdk based <see cref="IDtmBridge"/> implementation.
	/// </summary>
	public abstract class SdkDtmBridge : ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer.SdkDtmBridgeBase, ICWGUIInformer
	{
		private SdkDtmBridgeInitSettings _InitSettings;
		private string _DeviceTypeId;
		private string _InstanceId;

		/// <summary>
		/// Initializes a new instance of the GaldaVo.SdkDtmBridge class.
		/// </summary>
		/// <param name="dtmUserInterface">The host dtm user interface.</param>
		protected SdkDtmBridge(IDtmUserInterface dtmUserInterface) : base(dtmUserInterface)
		{
			_InitSettings = null;
			_DeviceTypeId = null;
			_InstanceId = null;
		}

		/// <summary>
		/// Gets the indication that <see cref="IDtmBridge"/> controls 
		/// disposing of the <see cref="DtmBridgeBase.DtmUserInterface"/> 
		/// property.
		/// </summary>
		/// <remarks>
		/// This is <c>true</c> for this <see cref="IDtmBridge"/> implementation.
		/// </remarks>
		public override bool ShouldDisposeDtmUserInterface
		{
			// The bridge disposes the host user interface itself, so callers must not dispose it a
			// second time.
			get { return true; }
		}		

		#region Base Implementation (Dispose Pattern)
		/// <summary>
		/// See the <see cref="System.IDisposable"/> interface for 
		/// more details.
		/// </summary>
		override protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unregisters only when CreateResourceManager registered, so a bridge whose
				// startup stopped earlier skips this call.
				if (_DeviceTypeId != null && _InstanceId != null)
				{
					CodiaResourceManager.UnregisterDeviceType(_DeviceTypeId, _InstanceId);
					_DeviceTypeId = null;
					_InstanceId = null;
				}
			}

			// Call base dispose implementation.
			base.Dispose(disposing);
		}
		#endregion
		#region Base Implementation (DtmBridge)
		/// <summary>
		/// Initializes the <see cref="SdkDtmBridge"/> instance.
		/// </summary>
		/// <param name="settings">The <see cref="IDtmBridgeInitSettings"/> 
		/// instance with configuration parameters.</param>
		override public void Initialize(IDtmBridgeInitSettings settings)
		{
			DbC.Assert(this, !base.IsInitialized, "The SdkDtmBridge is already initialized.");
			// Only SdkDtmBridgeInitSettings is accepted, because GetInitSettings hands that exact
			// type to subclasses.
			DbC.Require(this, (settings is SdkDtmBridgeInitSettings), "The 'settings' must be initialized with the SdkDtmBridgeInitSettings class instance.");

			_InitSettings = settings as SdkDtmBridgeInitSettings;
			InitializeSequence();
		}
		#endregion
		#region Base Implementation (DtmBridgeBase)
		/// <summary>
		/// Called by the <see cref="DtmBridgeBase"/> base implementation 
		/// to create and initialize the <see cref="IGuiConfiguration"/> 
		/// instance. This <see cref="IGuiConfiguration"/> is subsequently 
		/// accessed using the <c>GuiConfiguration</c> property.
		/// </summary>
		/// <remarks>
		/// This method is called once in the initialization sequence as a part 
		/// of the <see cref="DtmBridgeBase.Initialize"/> method.
		/// </remarks>
		/// <returns>The <see cref="IGuiConfiguration"/> instance.</returns>
		override protected IGuiConfiguration CreateGuiConfiguration()
		{
			// The configuration gets its own settings built from the DD data path and the SDK
			// initialization string. The settings passed to Initialize are not used here.
			return new SdkLayer.SdkGuiConfiguration(new SdkDtmBridgeInitSettings(SdkManager.DDInformation.DataPath, SdkInitString));
		}

		/// <summary>
		/// Creates a proper implementation of the <see cref="IEddCommandFactory"/> 
		/// and returns that to the base implementation.
		/// </summary>
		/// <returns>Returns the <see cref="IEddCommandFactory"/> implementation.</returns>
		/// <remarks>
		/// This method is called from <see cref="DtmBridgeBase.Initialize"/> 
		/// method once in the initialization sequence.
		/// </remarks>
		override protected IEddCommandFactory CreateEddCommandFactory()
		{
			return new EDDCommandFactory(this);
		}

		/// <summary>
		/// Creates a proper implementation of the <see cref="IDtmCommandFactory"/> 
		/// and returns that to the base implementation.
		/// </summary>
		/// <remarks>
		/// This method is called from <see cref="DtmBridgeBase.Initialize"/> 
		/// method once in the initialization sequence.
		/// </remarks>
		/// <returns>Returns the <see cref="IDtmCommandFactory"/> implementation.</returns>
		override protected IDtmCommandFactory CreateDtmCommandFactory()
		{
			return new DTMBridgeCommandFactory(this);
		}

		/// <summary>
		/// Creates a proper implementation of the <see cref="IObserverManager"/>
		/// and returns that to the base.
		/// </summary>
		/// <returns>The <see cref="IObserverManager"/> implementation.</returns>
		/// <remarks>
		/// This method is called from <see cref="DtmBridgeBase.Initialize"/> 
		/// method once in the initialization sequence.
		/// </remarks>
		override protected IObserverManager CreateObserverManager()
		{
			// The user interface doubles as the thread synchronization provider for observers.
			// Null means observers run without GUI marshalling.
			return new SdkObserverManager(this, SdkManager, DtmUserInterface as ISynchronizeInvoke);
		}

		/// <summary>
		/// Creates a proper implementation of the <see cref="IDtmInfo"/> 
		/// and returns that to the base.
		/// </summary>
		/// <returns>The <see cref="IDtmInfo"/> implementation.</returns>
		/// <remarks>
		/// This method is called from <see cref="DtmBridgeBase.Initialize"/> 
		/// method once in the initialization sequence.
		/// </remarks>
		protected override IDtmInfo CreateDtmInfo()
		{
			// Create the dtm info component.
			return new SdkDtmInfo(this);
		}

		/// <summary>
		/// Create and initialize the <see cref="IResourceManager"/> that 
		/// gives access to the strings and images.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The device specific string and images resources is mixed 
		/// with the default CWI framework wide string and images 
		/// resources. In fact there is no differentiation between 
		/// some string and images belonging to the CWI framework 
		/// and strings and images belonging to the iDTM device.
		/// </para>
		/// <para>
		/// The <see cref="ResourceManager"/> is created with highest resource 
		/// priority. That mean if there is any resource overloading it uses 
		/// the device specific resource implementation.
		/// </para>
		/// <para>
		/// This method is called from <see cref="DtmBridgeBase.Initialize"/> 
		/// method once in the initialization sequence.
		/// </para>
		/// </remarks>
		/// <returns>The <see cref="IResourceManager"/> implementation.</returns>
		override protected IResourceManager CreateResourceManager()
		{
			// NOTE - CodiaResourceManager class is a global singleton
			// thus we call the RegisterDeviceType method, here only.
			_DeviceTypeId = string.Format("iDTM DeviceType[{0}-{1}-{2}-{3}] {4}",
				SdkManager.DDInformation.ManufacturerID, SdkManager.DDInformation.DeviceID,
				SdkManager.DDInformation.DeviceVersion, SdkManager.DDInformation.DDLVersion,
				GuiConfiguration.DtmSettings.CustomProductId);

			// InstanceId hast to be unique for every device type instance otherwise
			// (thanking the static CodiaResourceManager class implementation)
			// the device type(lowest priority referenced assemblies) resources will 
			// be referenced twice and thus we have exception on loading.
			_InstanceId = string.Format("{0} Instance[{1}]", _DeviceTypeId, GetHashCode());

			// Register the iDTM device type.
			CodiaResourceManager.RegisterDeviceType(_DeviceTypeId, _InstanceId);

			// Register the framework resources for iDtmBridgePlugin 
			// (required for context menus).
			Assembly assembly = typeof(GuiResources).Assembly;
			// Resource names embed this namespace, so moving GuiResources changes both names
			// registered below.
			string resourceNamespace = typeof(GuiResources).Namespace;
			// These need _DeviceTypeId set above; RegisterResourceFile requires it.
			RegisterResourceFile(assembly.GetName(), resourceNamespace + ".ZenbeFen.GenericUI.Resources.Images.resources");
			RegisterResourceFile(assembly.GetName(), resourceNamespace + ".ZenbeFen.GenericUI.Resources.Strings.resources");

			// Create the resource manager.
			return CodiaResourceManager.GetResourceManager(_DeviceTypeId, _InstanceId);
		}

		/// <summary>
		/// This method creates the <see cref="IPluginConnector"/> instance.
		/// </summary>
		/// <param name="pluginName">The plugin name.</param>
		/// <param name="plugin">The plugin class instance.</param>
		/// <param name="initString">The plugin initialization string.</param>
		/// <returns>The created object.</returns>
		protected override IDtmPluginConnector CreatePluginConnectorInternal(string pluginName, object plugin, string initString)
		{
			// Create the connector and ask for initialization to do not 
			// force the LogicPluginObsever registration (DtmBridgeBase in inherited default implementation).
			SdkLayer.SdkPluginConnector connector = new SdkLayer.SdkPluginConnector(this);
			// The connector is initialized here instead of through the inherited default, which
			// would register the logic plugin observer.
			connector.Initialize(pluginName, plugin, initString);

			return connector;
		}

		/// <summary>
		/// Dtm host application loads the builtin dtm functions on this method call.
		/// </summary>
		/// <param name="name">The function's ProgID or any plugin key name.</param>
		/// <returns>The created dtm function.</returns>
		protected override IDtmFunction CreateDtmFunction(string name)
		{
			LogDevelop.NotImplementedFail(this, "The CreateDtmFunction not implemented.");
			// Always returns null, so no built-in function is created through this bridge.
			return null;
		}
		#endregion
		#region DTM Host and SDK Services
		/// <summary>
		/// Registers the new resource file with the internal iDTM resource manager.
		/// </summary>
		/// <param name="resourceAssembly">The assembly that has embedded reource.</param>
		/// <param name="resourceFileName">The full qualified resource name.</param>
		public void RegisterResourceFile(System.Reflection.AssemblyName resourceAssembly, string resourceFileName)
		{
			DbC.RequireParameterNotNull(this, resourceAssembly);
			DbC.RequireParameterNotNull(this, resourceFileName);
			DbC.RequireMemberNotNull(this, _DeviceTypeId);

			try
			{
				// Registration failures are logged as fatal but not rethrown, so one missing
				// resource file does not stop initialization.
				CodiaResourceManager.RegisterResourceFile(_DeviceTypeId, resourceAssembly, resourceFileName);
			}
			catch (Exception x)
			{
				Log.Fatal(this, string.Format("Failed to register resource file: {0}.", resourceFileName), x);
			}
		}
		#endregion
		#region Protected members
		protected SdkDtmBridgeInitSettings GetInitSettings()
		{
			// Set only by Initialize(IDtmBridgeInitSettings); the SDK startup path through
			// ISDKModule.Initialize leaves it null.
			DbC.RequireMemberNotNull(this, _InitSettings);
			return _InitSettings;
		}
		#endregion
		#region ICWGUIInformer (SDK Integration)
		void ICWGUIInformer.SetStatusPart(int iPart, int idIcon, string bstrText)
		{
			// Status updates before initialization, after disposal, or without an SdkDtmInfo are
			// ignored.
			if (!IsDisposed && IsInitialized && DtmInfo as SdkDtmInfo != null)
			{
				(DtmInfo as SdkDtmInfo).UpdateDtmStatusInfo(iPart, idIcon, bstrText);
			}
		}

		void ICWGUIInformer.OnStateChanged(int iState)
		{
		}

		void ICWGUIInformer.SetCustomStatusPart(int iPart, string bstrIconPath, string bstrText, int nWidth)
		{
		}

		void ICWGUIInformer.SetLock(bool bLock)
		{
		}

		void ICWGUIInformer.SetCustomLock(byte colBGRed, byte colBGGreen, byte colBGBlue, string bstrImagePath, bool bTransparent)
		{
		}
		#endregion
	}
}
