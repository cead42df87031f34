/*
 * Forwards every ISDKModule call unchanged to the module given at construction, including ref
 * arguments and return values. The module field is marked NonSerialized, so the Serializable
 * attribute doesn't carry the wrapped module along; a deserialized instance holds no module
 * reference. The class adds no state or behavior of its own beyond the null check at construction.
 */
using System;
using System.Runtime.InteropServices;

using CoDIA.Infrastructure.DesignByContract;
using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	/// <summary>
	/// Wraps SDK Module Objects and delegates all calls to them. However, it's not serializable.
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public sealed class SdkModulePureWrapper : ISDKModule
	{
		/// <summary>
		/// Excluded from serialization, as explained in the summary above.
		/// </summary>
		[NonSerialized]
		private readonly ISDKModule _SdkModule;

		#region Public Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SdkModulePureWrapper"/> class.
		/// </summary>
		/// <param name="sdkModule">Object implementing the <see cref="ISDKModule"/> interface.</param>
		public SdkModulePureWrapper(ISDKModule sdkModule)
		{
			// A null module is rejected here, so each forwarding method of a constructed instance
			// has a target.
			DbC.RequireParameterNotNull(this, sdkModule);

			_SdkModule = sdkModule;
		}

		#endregion


		#region Implementation of ISDKModule

		public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
		{
			_SdkModule.OnConnectionStatusChange(BusID, iStatus);
		}

		public void UnlockGUI()
		{
			_SdkModule.UnlockGUI();
		}

		public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
		{
			return _SdkModule.QueryDestroyModule(moduleID);
		}

		public void Disconnect()
		{
			_SdkModule.Disconnect();
		}

		public void SetPersistentData(object varData)
		{
			_SdkModule.SetPersistentData(varData);
		}

		public enumSDKQueryDisconnectResult QueryDisconnect()
		{
			return _SdkModule.QueryDisconnect();
		}

		public bool OnIdle(int lCount)
		{
			return _SdkModule.OnIdle(lCount);
		}

		/// <summary>
		/// The ref argument is passed straight through, so any replacement the wrapped module makes
		/// is visible to this method's caller.
		/// </summary>
		public bool OnPrint(ref object PrintData, int lType)
		{
			return _SdkModule.OnPrint(ref PrintData, lType);
		}

		public object GetModuleKey()
		{
			return _SdkModule.GetModuleKey();
		}

		public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			_SdkModule.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
		}

		public object GetPersistentData()
		{
			return _SdkModule.GetPersistentData();
		}

		public void OnLanguageIDChange(string bstrNewLanguageID)
		{
			_SdkModule.OnLanguageIDChange(bstrNewLanguageID);
		}

		/// <summary>
		/// As with OnPrint, the wrapped module can replace the caller's XML document through the
		/// ref argument.
		/// </summary>
		public bool OnFdtPrint(ref string xmlDocument)
		{
			return _SdkModule.OnFdtPrint(ref xmlDocument);
		}

		public void LockGUI()
		{
			_SdkModule.LockGUI();
		}

		#endregion
	}
}
