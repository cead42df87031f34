/*
 * Base user control for SDK modules and the observer plumbing it owns. The SDK manager calls
 * Initialize, which stores the module id, init string and manager and then runs the OnInitialized
 * hook. Observers registered with the ComponentManager each attach callbacks to the manager's
 * standard attribute observers and pass every update to an IXPObserverCallback. Registration needs
 * Initialize to have run, because AddComponent starts the observer with SDKManager at once, and
 * Disconnect releases every registered observer. Many ISDKModule members are virtual with empty
 * bodies or fixed answers.
 */
using System.Collections;
using System.Windows.Forms;
using SDKTYPELIBLib;

namespace CWGenericSDKModule
{
	/// <summary>
	/// A module's user interface as the SDK manager starts it: it keeps what Initialize hands over,
	/// follows the language, and releases its observers when it is disconnected.
	/// </summary>
	public class CWBaseSDKControl : UserControl, ISDKModule
	{
		private string _ModuleID;
		private string _InitString;
		private ISDKManager _SDKManager;
		private string _CurrentLanguageID;
		private readonly ComponentManager _ComponentManager;

		public CWBaseSDKControl()
		{
			// Created in the constructor, so ComponentManager is never null, even before
			// Initialize.
			_ComponentManager = new ComponentManager(this);
		}

		public string ModuleID { get { return _ModuleID; } }
		public string InitString { get { return _InitString; } }
		public ISDKManager SDKManager { get { return _SDKManager; } }
		public string CurrentLanguageID { get { return _CurrentLanguageID; } }
		public ComponentManager ComponentManager { get { return _ComponentManager; } }

		protected virtual void OnInitialized()
		{
		}

		protected virtual void OnLangIDChange(string strNewLangId)
		{
		}

		/// <summary>
		/// Splits a "Key=Value|Key=Value" init string; keys are upper case, a key without '=' has an empty value.
		/// </summary>
		protected static void ParseInitString(string strInitString, out Hashtable parsedHashtable)
		{
			// Example: "a=1|b|c=x=y" gives A="1", B="" and C="x=y". Empty parts such as those from
			// "||" are skipped, a repeated key overwrites the earlier value, keys are trimmed but
			// values are not, and a null string gives an empty table.
			parsedHashtable = new Hashtable();
			foreach (string part in (strInitString ?? string.Empty).Split('|'))
			{
				if (part.Length == 0) continue;
				// A limit of two pieces keeps any further '=' inside the value.
				string[] keyValue = part.Split(new char[] { '=' }, 2);
				parsedHashtable[keyValue[0].Trim().ToUpper()] = keyValue.Length == 2 ? keyValue[1] : string.Empty;
			}
		}

		#region ISDKModule

		public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			_ModuleID = moduleID;
			_InitString = bstrInitialization;
			_SDKManager = pSDKManager;
			// Runs after all three fields are set, so an override can use SDKManager and
			// InitString.
			OnInitialized();
		}

		public virtual void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
		{
		}

		public void OnLanguageIDChange(string bstrNewLanguageID)
		{
			// Stored even before Initialize; the hook runs only once a manager is set.
			_CurrentLanguageID = bstrNewLanguageID;
			if (_SDKManager != null)
			{
				OnLangIDChange(bstrNewLanguageID);
			}
		}

		public virtual enumSDKQueryDisconnectResult QueryDisconnect()
		{
			return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
		}

		public virtual void Disconnect()
		{
			// An override must call this base, or its observers stay attached to the manager.
			_ComponentManager.ReleaseAll();
		}

		public void LockGUI()
		{
			// Disabling the control also makes all its child controls unusable.
			Enabled = false;
		}

		public void UnlockGUI()
		{
			Enabled = true;
		}

		public object GetModuleKey()
		{
			// Null before Initialize.
			return _ModuleID;
		}

		public virtual enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
		{
			return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
		}

		public virtual object GetPersistentData()
		{
			return null;
		}

		public virtual void SetPersistentData(object varData)
		{
		}

		public virtual bool OnIdle(int lCount)
		{
			return false;
		}

		public virtual bool OnPrint(ref object PrintData, int lType)
		{
			return false;
		}

		public virtual bool OnFdtPrint(ref string xmlDocument)
		{
			return false;
		}

		#endregion
	}

	/// <summary>
	/// The observers of a module by name; each starts observing when added and stops when released.
	/// </summary>
	public class ComponentManager
	{
		private readonly CWBaseSDKControl _Module;
		private readonly Hashtable _Components = new Hashtable();

		internal ComponentManager(CWBaseSDKControl module)
		{
			_Module = module;
		}

		public void AddComponent(string strName, CWSingleObserver component)
		{
			// Hashtable yields null for a missing name; an observer already under the name is
			// released first, so one per name stays attached.
			CWSingleObserver old = (CWSingleObserver)_Components[strName];
			if (old != null)
			{
				old.Release();
			}
			_Components[strName] = component;
			// Stored before it is started; Start needs the manager set by Initialize.
			component.Start(_Module.SDKManager);
		}

		internal void ReleaseAll()
		{
			// Each observer is released, then the table emptied; a Release that throws stops the
			// loop before the table is cleared.
			foreach (CWSingleObserver component in _Components.Values)
			{
				component.Release();
			}
			_Components.Clear();
		}
	}

	/// <summary>
	/// Receives the updates of a CWSingleObserver.
	/// </summary>
	public interface IXPObserverCallback
	{
		void OnUpdate(int iVariable, enumSDKStdAttributeObserver enObserver, object newValue);
	}

	/// <summary>
	/// Observes standard attributes of one DD variable and hands each update to the callback under the variable's id.
	/// </summary>
	public class CWSingleObserver
	{
		private readonly enumSDKAccessType _AccessType;
		private readonly string _VariableName;
		private readonly IXPObserverCallback _Callback;
		private readonly int _VariableId;
		private readonly enumSDKStdAttributeObserver[] _Observers;
		private readonly ArrayList _Attached = new ArrayList();

		public CWSingleObserver(enumSDKAccessType accessType, string strVariableName, IXPObserverCallback callback, int iVariableId,
			enumSDKStdAttributeObserver[] observers)
		{
			_AccessType = accessType;
			_VariableName = strVariableName;
			_Callback = callback;
			_VariableId = iVariableId;
			_Observers = observers;
		}

		internal void Start(ISDKManager sdkManager)
		{
			// The variable's object id comes from its access type and name; then one observer per
			// requested standard attribute is fetched, each with its own Callback so updates carry
			// that attribute.
			ISDKObjectObserver objectObserver = sdkManager.GetObjectObserver(sdkManager.GetObjectID(_AccessType, _VariableName));
			foreach (enumSDKStdAttributeObserver attribute in _Observers)
			{
				ISDKObserver observer = objectObserver.GetStdAttributeObserver(attribute);
				Callback callback = new Callback(this, attribute);
				// The returned handle is kept with its observer in _Attached, because Release
				// needs both for Disable and Detach.
				int handle = observer.Attach(callback.GetHashCode(), callback);
				_Attached.Add(new object[] { observer, handle });
				// Enabled only after its handle is recorded, so Release can undo every observer
				// that was enabled.
				observer.Enable(handle);
			}
		}

		internal void Release()
		{
			foreach (object[] attached in _Attached)
			{
				ISDKObserver observer = (ISDKObserver)attached[0];
				// Disabled before detached, the reverse of Start's attach-then-enable order.
				observer.Disable((int)attached[1]);
				observer.Detach((int)attached[1]);
			}
			// Cleared so a second Release does nothing and a later Start begins a fresh list.
			_Attached.Clear();
		}

		private class Callback : ISDKObserverCallback
		{
			private readonly CWSingleObserver _Owner;
			private readonly enumSDKStdAttributeObserver _Attribute;

			internal Callback(CWSingleObserver owner, enumSDKStdAttributeObserver attribute)
			{
				_Owner = owner;
				_Attribute = attribute;
			}

			public void Update(int hObserver, object varNewValue)
			{
				// Updates are tagged with the owner's variable id and this callback's attribute,
				// both fixed when Start created it.
				_Owner._Callback.OnUpdate(_Owner._VariableId, _Attribute, varNewValue);
			}
		}
	}

	/// <summary>
	/// Debug output of the modules.
	/// </summary>
	public static class CWLog
	{
		public static void LogDebugInfo(string strMessage)
		{
			// Written to the trace listeners under the category CWGenericSDKModule.
			System.Diagnostics.Trace.WriteLine(strMessage, "CWGenericSDKModule");
		}
	}
}
