/*
 * Decorates a device driver: the constructor loads the genuine driver from a sibling assembly and
 * sets it as the target of the base redirector. Initialize then builds a custom top-level-object
 * dataset, reads the configuration file and finally initializes the genuine driver.
 * Top-level-object queries and observe calls go to that dataset, and every other member is
 * forwarded by the base class. Error messages raised before the SDK manager exists are queued and
 * shown once Initialize runs.
 */
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using DeviceDriverAccess;
using SDKTYPELIBLib.Extension.Localization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Types;

namespace DeviceDriver
{
	using ZenbeFen.DeviceDriverDecorator.Configuration;
	using ZenbeFen.DeviceDriverDecorator.CustomAttributes;
	using ZenbeFen.DeviceDriverDecorator;
	using SDKTYPELIBLib.Extension.InterModuleCommunication;

	/// <summary>
	/// Listing the interfaces again here makes them map to this class's public methods, so
	/// interface calls reach the dataset instead of the base class's forwarding methods of the same
	/// name.
	/// </summary>
	public class CDeviceDriver
		: ZenbeFen.DeviceDriverDecorator.DeviceDriverRedirector, IDeviceDriver, ISimpleObserve, IControlManagement,
			IDriverManagement, ICommunicationCallback, IDebugger,
			IDeviceType, IAttributeIDTable, SDKTYPELIBLib.ISDKModule, System.Collections.IEnumerable
	{
		#region Metadata

		/// <summary>
		/// Inserted before ".dll" to name the genuine driver's assembly.
		/// </summary>
		const string DEVICE_DRIVER_ASSEMBLY_SUFFIX = "_GENUINE";
		const string DEVICE_DRIVER_CLASS_NAME = "DeviceDriver.CDeviceDriver";

		#endregion

		private IDeviceDriver _DeviceDriver;
		private SDKTYPELIBLib.ISDKManager _SDKManager;
		/// <summary>
		/// Messages queued while no SDK manager is available to show them; Initialize shows and
		/// clears them.
		/// </summary>
		private System.Collections.ArrayList _ErrorsDuringStartup;
		private DeviceTypeInformation _DeviceTypeInformation;
		private CustomTLODataset _CustomTLODataset;
		private string _ConfigurationFile;

		private string _CurrentNormalizedLanguageId;
		private string _CurrentLanguageId;

		private SDKInteractionController _SdkInteractionController;

		public CDeviceDriver()
		{
			_DeviceDriver = null;
			_SDKManager = null;
			_ErrorsDuringStartup = new ArrayList();
			_DeviceTypeInformation = null;
			_CustomTLODataset = null;

			// CodeBase is a URI, so it is turned into a local file path before the extension check
			// and the name change.
			string assemblyPath = Assembly.GetExecutingAssembly().CodeBase;
			assemblyPath = new Uri(assemblyPath).LocalPath;
			DbC.Ensure(this, assemblyPath.ToLower().EndsWith(".dll"), "Invalid assembly path name.");

			// Puts the suffix before the last four characters, for example C:\Drivers\Pump.dll
			// becomes C:\Drivers\Pump_GENUINE.dll.
			assemblyPath = assemblyPath.Insert(assemblyPath.Length - 4, DEVICE_DRIVER_ASSEMBLY_SUFFIX);

			LoadActualDeviceDriver(assemblyPath);
		}

		#region Public Getters

		public SDKTYPELIBLib.ISDKManager SDKManager { get { return _SDKManager; } }
		public string ConfigurationFile { get { return _ConfigurationFile; } }

		#endregion

		#region Public Methods

		public void ShowErrorMessage(string errorMessage)
		{
			ShowErrorMessage(errorMessage, null);
		}

		/// <summary>
		/// Logs the message, then shows it through the SDK manager. Before Initialize the manager
		/// is null, the cast yields null and the message is queued instead.
		/// </summary>
		public void ShowErrorMessage(string errorMessage, Exception exception)
		{
			if (exception == null)
			{
				Log.Error(this, errorMessage);
			}
			else
			{
				Log.Error(this, errorMessage, exception);
			}

			SDKTYPELIBLib.ISDKUserInteraction sdkUserInteractionInterface = (SDKTYPELIBLib.ISDKUserInteraction)_SDKManager;
			if (sdkUserInteractionInterface != null)
			{
				try
				{
					sdkUserInteractionInterface.ErrorMessage("DeviceDriverDecorator", errorMessage);
				}
				catch(Exception ddmFailure)
				{
					Log.Error(this, "ISDKUserInteraction.ErrorMessage() failed: " + ddmFailure.Message, ddmFailure);
				}
			}
			else
			{
				_ErrorsDuringStartup.Add(errorMessage);
			}

		}

		/// <summary>
		/// Until OnLanguageIDChange has run, the normalized language id is null.
		/// </summary>
		public string Dict(string key)
		{
			return DDLocalizer.Localize(key, _CurrentNormalizedLanguageId, _SdkInteractionController);
		}

		public string CurrentLanguage { get { return _CurrentLanguageId; } }

		#endregion

		#region SDKTYPELIBLib.ISDKModule Members

		#region - Initialize() -

		/// <summary>
		/// The errors are shown in the order they were queued. Any exception while building the
		/// dataset or reading the configuration is reported and does not stop the method, so the
		/// genuine driver is still initialized, with or without configuration.
		/// </summary>
		public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
		{
			DbC.Assert(this, pSDKManager != null, "The SDKManager is null");

			_SDKManager = pSDKManager;

			SDKTYPELIBLib.ISDKUserInteraction sdkUserInteractionInterface = (SDKTYPELIBLib.ISDKUserInteraction)_SDKManager;

			foreach (string errorMessage in _ErrorsDuringStartup)
			{
				sdkUserInteractionInterface.ErrorMessage("DeviceDriverDecorator", errorMessage);
			}

			// The controller's id is the module id followed by "_Decorator".
			_SdkInteractionController = new SDKInteractionController(moduleID + "_Decorator", _SDKManager as SDKTYPELIBLib.ISDKInteractionMessageMediator);

			_ErrorsDuringStartup.Clear();

			try
			{
				CustomAttributeFactory myCustomAttributeFactory = new CustomAttributeFactory(this);

				// The dataset wraps the genuine driver, so names it does not define can fall
				// through to it.
				_CustomTLODataset = new CustomTLODataset(this, _DeviceDriver, myCustomAttributeFactory);

				_DeviceTypeInformation = new DeviceTypeInformation(bstrInitialization);

				ZenbeFen.DeviceDriverDecorator.Configuration.ConfigurationLoader configurationLoader = new ZenbeFen.DeviceDriverDecorator.Configuration.ConfigurationLoader();

				// A null result means no configuration applies, and the decorator then adds
				// nothing from a file.
				_ConfigurationFile = configurationLoader.DetermineConfigurationFilePath(_SDKManager.DDInformation.DataPath, _DeviceTypeInformation);

				if (_ConfigurationFile == null)
				{
					Log.Info(this, "Initializing DeviceDriver decorator without configuration file.");
				}
				else
				{
					Log.Info(this, string.Format("Initializing DeviceDriver decorator with configuration file: {0}", _ConfigurationFile));

					DeviceDriverDecoratorConfiguration ddConfiguration = configurationLoader.Load(_ConfigurationFile);

					string configurationFileFolderPath = Path.GetDirectoryName(_ConfigurationFile);
					// Receives both the configuration file's folder and the data path, so paths
					// inside the configuration can be resolved.
					ConfigurationParser configurationParser = new ConfigurationParser(_CustomTLODataset, configurationFileFolderPath, _SDKManager.DDInformation.DataPath);
					configurationParser.Parse(ddConfiguration);
				}
			}
			catch (Exception error)
			{
				ShowErrorMessage(error.Message, error);
			}

			((SDKTYPELIBLib.ISDKModule)_DeviceDriver).Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
		}

		#endregion - Initialize() -

		#region - OnLanguageIDChange() -
		/// <summary>
		/// The dataset is null if this arrives before Initialize, so it is skipped. base forwards
		/// the change to the genuine driver.
		/// </summary>
		public void OnLanguageIDChange(string bstrNewLanguageID)
		{
			_CurrentLanguageId = bstrNewLanguageID;
			_CurrentNormalizedLanguageId = DDLocalizer.NormalizeLanguageId(bstrNewLanguageID);

			if (_CustomTLODataset != null)
			{
				_CustomTLODataset.OnLanguageIdChange();
			}

			base.OnLanguageIDChange(bstrNewLanguageID);
		}
		#endregion - OnLanguageIDChange() -
		#endregion // SDKTYPELIBLib.ISDKModule Members

		#region Rest of class

		/// <summary>
		/// These members need Initialize to have created _CustomTLODataset first.
		/// </summary>
		public short GetTLOId(string tloName)
		{
			return _CustomTLODataset.GetTLOId(tloName);
		}

		public eTLOKind GetTLOKind(short tloId)
		{
			return _CustomTLODataset.GetTLOKind(tloId);
		}

		public int GetTLOAttributeId(short tloId, short attributeIndex)
		{
			return _CustomTLODataset.GetTLOAttributeId(tloId, attributeIndex);
		}

		public string GetTLOName(short tloId)
		{
			return _CustomTLODataset.GetTLOName(tloId);
		}

		public System.Collections.IEnumerator GetTLOEnumerator()
		{
			return _CustomTLODataset.GetTLOEnumerator();
		}

		public IAttributeValueBase StartObserve(int attr, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack observer,
			out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			return _CustomTLODataset.StartObserve(attr, enOnOffline, observer, out enAttrflags, out enParamflags);
		}

		public IAttributeValueBase TriggerObserve(int attr, Types.eOnOfflineIdx onOffline, out Types.tAttributeFlags enAttrflags, out Types.tParamFlags enParamflags)
		{
			return _CustomTLODataset.TriggerObserve(attr, onOffline, out enAttrflags, out enParamflags);
		}

		public void StopObserve(int attr, Types.eOnOfflineIdx onOffline, Types.tObserverCallBack observer)
		{
			_CustomTLODataset.StopObserve(attr, onOffline, observer);
		}

		#endregion

		#region Private Helpers

		/// <summary>
		/// On any failure the error is reported and _DeviceDriver stays null, which makes the
		/// closing Ensure fail. A second call is blocked by the Require.
		/// </summary>
		private void LoadActualDeviceDriver(string assemblyPath)
		{
			DbC.RequireParameterNotNull(this, assemblyPath);

			DbC.Require(this, _DeviceDriver == null, "The DeviceDriver is already loaded.");

			if (File.Exists(assemblyPath))
			{
				Assembly loadedDeviceDriverAssembly = null;
				try
				{
					loadedDeviceDriverAssembly = Assembly.LoadFrom(assemblyPath);
				}
				catch (Exception exception)
				{
					ShowErrorMessage("The device driver assembly could not be loaded: " + exception.Message, exception);
				}

				if (loadedDeviceDriverAssembly != null)
				{
					try
					{
						// Creates the type named by DEVICE_DRIVER_CLASS_NAME from the loaded
						// assembly by its full name. Unwrap returns the object itself.
						System.Runtime.Remoting.ObjectHandle objectHandle = Activator.CreateInstance(
							loadedDeviceDriverAssembly.FullName,
							DEVICE_DRIVER_CLASS_NAME);

						_DeviceDriver = (IDeviceDriver)objectHandle.Unwrap();

						// Must follow the successful cast, because the base class forwards every
						// call to this object.
						SetDeviceDriverRedirection(_DeviceDriver);
					}
					catch (Exception exception)
					{
						ShowErrorMessage("The actual device driver could not be instantiated: " + exception.Message, exception);
					}
				}
			}
			else
			{
				ShowErrorMessage("The device driver assembly (" + assemblyPath + ") does not exist.");
			}

			DbC.Ensure(this,
				_DeviceDriver != null,
				"LoadActualDeviceDriver (" + assemblyPath + ") failed!");
		}

		#endregion
    }
}
