using System.Collections;
using ZenbeFen.Tracer;

namespace CWGenericBase
{
	/// <summary>
	/// A component the DTM hosts (Components.AddComponent). It is initialized with the DTM's modules
	/// and released with the DTM; the interfaces it implements (ICompModuleProvider, ICompResource,
	/// ICompPersistency) are asked by the DTM where they apply.
	/// </summary>
	public abstract class BaseComponent
	{
		private CWBaseDTM _DTMModule;

		public CWBaseDTM DTMModule { get { return _DTMModule; } }
		public CWBaseBusinessObject BOModule { get { return _DTMModule == null ? null : _DTMModule.BOModule; } }
		public CWBaseComm CommModule { get { return _DTMModule == null ? null : _DTMModule.CommModule; } }
		public CWTracer Tracer { get { return _DTMModule == null ? null : _DTMModule.Tracer; } }

		/// <summary>
		/// Level of the traces of a component's normal operation.
		/// </summary>
		protected TRACE_LEVEL TraceLevelOperational { get { return TRACE_LEVEL.INFORMATIVE; } }

		internal void Initialize(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
			OnInitialized();
		}

		internal bool Release()
		{
			return OnRelease();
		}

		protected virtual void OnInitialized()
		{
		}

		protected virtual bool OnRelease()
		{
			return true;
		}
	}

	/// <summary>
	/// The DTM's components by name, in the order they were added.
	/// </summary>
	public class PacComponents
	{
		private readonly CWBaseDTM _DTMModule;
		private readonly ArrayList _Names = new ArrayList();
		private readonly Hashtable _Components = new Hashtable();

		internal PacComponents(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		/// <summary>
		/// Adds the component and initializes it with the DTM; a name already in use is refused.
		/// </summary>
		public bool AddComponent(string strName, BaseComponent component)
		{
			lock (_Components)
			{
				if (_Components.ContainsKey(strName))
				{
					return false;
				}
				_Names.Add(strName);
				_Components[strName] = component;
			}
			component.Initialize(_DTMModule);
			return true;
		}

		public BaseComponent GetComponent(string strName)
		{
			return (BaseComponent)_Components[strName];
		}

		public ICollection Names { get { return (ICollection)_Names.Clone(); } }

		internal ArrayList All
		{
			get
			{
				ArrayList all = new ArrayList();
				lock (_Components)
				{
					foreach (string name in _Names)
					{
						all.Add(_Components[name]);
					}
				}
				return all;
			}
		}

		/// <summary>
		/// Releases the components in reverse order; one that refuses stays registered and fails the release.
		/// </summary>
		internal bool ReleaseAll()
		{
			bool bReleased = true;
			lock (_Components)
			{
				for (int i = _Names.Count - 1; i >= 0; i--)
				{
					string name = (string)_Names[i];
					if (((BaseComponent)_Components[name]).Release())
					{
						_Components.Remove(name);
						_Names.RemoveAt(i);
					}
					else
					{
						bReleased = false;
					}
				}
			}
			return bReleased;
		}
	}
}
