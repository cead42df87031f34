/*
 * Checks that an SDK module, once initialized with an SDK manager, observes one device variable.
 * It passes each update to its own callback under the variable number it registered, and it gives
 * the observer back on Disconnect. FakeSdk answers the whole chain of lookups with itself and
 * records the calls. VersionModule registers a CWSingleObserver when it is initialized.
 */
using System.Collections.Generic;
using CWGenericSDKModule;
using SDKTYPELIBLib;
using Xunit;

namespace DtmFramework.Tests
{
	public class SdkModuleTests
	{
		/// <summary>
		/// The SDK manager's side of one variable's observers: attach, enable, disable and detach are recorded,
		/// and Update calls the attached callbacks.
		/// </summary>
		private class FakeSdk : ISDKManager, ISDKObjectObserver, ISDKObserver, ISDKDDObjectID
		{
			public readonly List<string> Calls = new List<string>();
			public readonly Dictionary<int, ISDKObserverCallback> Callbacks = new Dictionary<int, ISDKObserverCallback>();

			/// <summary>
			/// Returns itself, so the object ID, object observer and attribute observer lookups all
			/// land on this one instance; only the variable name is recorded.
			/// </summary>
			public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName) { Calls.Add("id:" + bstrVarName); return this; }
			public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject) { return this; }
			public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver) { return this; }
			/// <summary>
			/// Keeps the callback under its handle and returns the handle unchanged, so Enable,
			/// Disable and Detach later name the same key.
			/// </summary>
			public int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback) { Callbacks[hObserver] = pSDKObserverCallback; return hObserver; }
			public void Enable(int hCallback) { Calls.Add("enable"); }
			public void Disable(int hCallback) { Calls.Add("disable"); }
			/// <summary>
			/// Detach also drops the callback, so after Disconnect nothing is left to call.
			/// </summary>
			public void Detach(int hCallback) { Calls.Add("detach"); Callbacks.Remove(hCallback); }

			public ISDKObserver GetAttributeObserver(string strProgID) { return null; }
			public enumSDKAccessType AccessMode { get { return enumSDKAccessType.SDK_ACCESS_ONLINE; } }
			public int ID { get { return 1; } }
			public string Name { get { return null; } }
			public ISDKDDInformation DDInformation { get { return null; } }
			public ISDKDDProcessing DDProcessing { get { return null; } }
			public void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus) { }
			public ISDKCommServer CreateCommunicationObject() { return null; }
			public void LockGUI() { }
			public void UnlockGUI() { }
			public void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject) { }
			public void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus) { }
			public string GetInstanceRelatedPath() { return null; }
			public string GetProjectRelatedPath() { return null; }
			public enumSDKQueryDisconnectResult DestroyModule(string moduleID) { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
			public object DeviceComm { get { return null; } }
		}

		private class VersionModule : CWBaseSDKControl, IXPObserverCallback
		{
			public readonly List<string> Updates = new List<string>();

			protected override void OnInitialized()
			{
				// Variable number 7 is what OnUpdate receives, whatever first argument is passed
				// to Update.
				ComponentManager.AddComponent("__DDC__DD_LIB_VERSION", new CWSingleObserver(enumSDKAccessType.SDK_ACCESS_OFFLINE, "__DDC__DD_LIB_VERSION",
					this, 7, new enumSDKStdAttributeObserver[] { enumSDKStdAttributeObserver.SDKStdAttributeObserver_PROCESS_VALUE }));
			}

			void IXPObserverCallback.OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue)
			{
				Updates.Add(iVariable + ":" + newValue);
			}
		}

		[Fact]
		public void ModuleObservesItsVariableUntilDisconnected()
		{
			FakeSdk sdk = new FakeSdk();
			VersionModule module = new VersionModule();

			module.Initialize("About", 20002, "ABOUTIMAGETOP=Top.bmp", sdk);
			// Iterates over a copy of the callbacks, so a callback that attaches or detaches
			// during Update cannot break the enumeration.
			foreach (ISDKObserverCallback callback in new List<ISDKObserverCallback>(sdk.Callbacks.Values))
			{
				callback.Update(0, "5.1");
			}
			module.Disconnect();

			// The entry 7:5.1 shows that the module got its registered number 7, not the 0 passed
			// to Update, with the value unchanged.
			Assert.Equal(new[] { "7:5.1" }, module.Updates.ToArray());
			// One ID lookup and one enable come during Initialize, then disable before detach on
			// Disconnect, in that order.
			Assert.Equal(new[] { "id:__DDC__DD_LIB_VERSION", "enable", "disable", "detach" }, sdk.Calls.ToArray());
			Assert.Equal("About", module.ModuleID);
			Assert.Same(sdk, module.SDKManager);
		}
	}
}
