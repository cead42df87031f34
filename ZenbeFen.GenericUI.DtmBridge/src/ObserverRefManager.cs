/*
 * Hands out observers by type and context and caches them by a composed name. The cache holds only
 * weak references, so observers nobody holds can be collected. The lock-level observer is built
 * here, and every other type is built by handlers of the CreateCustomObserver event. Value updates
 * are queued from any thread and applied in arrival order by a timer callback that runs only while
 * it holds the producer lock of a sync object it shares with consumers. Disposal stops the timer,
 * then disposes and drops every live cached observer. ParseNativeValueMethodArgs carries a native
 * value to a parse delegate and records whether the delegate replaced the observer's current
 * value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.GenericInterfaces;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{

	//================================================================================
	public abstract class ObserverManagerBase : IObserverManager
	{
		/// <summary>
		/// Dispose(false) skips closing the timer and dropping the cache, so on this path it only
		/// nulls the cache reference and marks the manager disposed.
		/// </summary>
		~ObserverManagerBase()
		{
			GuiHelper.LogUnexpectedFinalizerWarning(this);

			Dispose(false);
		}
		//--------------------------------------------------------------------
		protected ObserverManagerBase()
		{
			// Maps observer names to WeakReference objects, with an initial capacity of 50.
			_WeakObserversCache = new Hashtable(50);
			// The synchronized wrapper lets producer threads enqueue while the timer callback
			// dequeues.
			_ObserverUpdates	= Queue.Synchronized(new Queue());

			_IsDisposed = false;
			_IsDisposing = false;
			_ConsumeObserverUpdatesTimer	= new ThreadPoolTimer();
			_ConsumeObserverUpdatesTimer.TimeOut = 25;
			// EnqueueObserverUpdate starts this timer, and each Elapsed event drains the queue.
			_ConsumeObserverUpdatesTimer.Elapsed += OnConsumeObserverUpdatesTimerElapsed;

			// The same instance goes to consumers through
			// GetObserverUpdatesConsumerSynchronizingObject, so they coordinate with the drain.
			_ObserverUpdatesSynchronizingObject = new ProducerConsumerSyncObject();
		}
		//--------------------------------------------------------------------
		public void Dispose()
		{
			if (!_IsDisposed)
			{
				Dispose(true);
				// Suppressing finalization after an explicit dispose keeps the finalizer from
				// logging its unexpected-finalizer warning.
				GC.SuppressFinalize(this);
			}
		}
		//--------------------------------------------------------------------
		protected virtual void Dispose(bool disposing)
		{
			if (!_IsDisposing && !_IsDisposed)
			{
				// _IsDisposing is set first, so DropObserversCache passes its precondition and
				// cache lookups or stores made during teardown log an error instead of touching
				// the cache.
				_IsDisposing = true;

				if (disposing)
				{
					if (_ConsumeObserverUpdatesTimer != null)
					{
						_ConsumeObserverUpdatesTimer.Close();
						_ConsumeObserverUpdatesTimer = null;
					}
					// This runs only on explicit disposal, where the cached observers can still
					// safely be disposed.
					DropObserversCache();
				}

				_WeakObserversCache = null;

				_IsDisposed = true;
			}
		}
		//--------------------------------------------------------------------
		public bool IsDisposed
		{
			get
			{
				return _IsDisposed;
			}
		}
		//-----------------------------------------------------------------------------------
		public IObserver GetObserver(Type observerType, IEddEntity context)
		{
			DbC.RequireParameterNotNull(this, context);

			return GetObserver(observerType, context, context.GetAccessType());
		}
		//-----------------------------------------------------------------------------------
		public IObserver GetObserverReference(Type observerType, IEddEntity context)
		{
			DbC.RequireParameterNotNull(this,  context);

			// Each call raises the reference count, so each result should be paired with one
			// ReleaseObserver call.
			IObserver observer = this.GetObserver(observerType, context, context.GetAccessType());
			if (observer != null)
			{
				observer.IncreaseObserverReferences();
			}
			return observer;
		}
		//-----------------------------------------------------------------------------------
		public virtual IObserver GetObserver(Type observerType, IEddEntity context, EddAccessType accessType)
		{
			// The access type becomes args[0], so it forms the last segment of the cache name.
			return this.GetObserver(observerType, context, new object[] { accessType });
		}
		//-----------------------------------------------------------------------------------
		public virtual IObserver GetObserver(Type observerType, object context, params object[] args)
		{
			DbC.RequireNotDisposed(this, IsDisposed);
			DbC.RequireParameterNotNull(this, observerType);
			DbC.Require(this, observerType.GetInterface("IObserver")!=null, "The 'observerType' don't inherits IObserver interface.");
			DbC.RequireParameterNotNull(this, context);

			// For example, context "Pump" with parent "Device" and observer type
			// IEddWaveFormTypeObserver gives "EDD:IEddWaveFormTypeObserver:Pump:Device:" followed
			// by the access type's text.
			string observerName = CreateObserverName(observerType, context, args);
			IObserver observer = GetObserverFromCache(observerName);
			if (observer==null)
			{
				// IDtmGuiLockLevelObserver is the only built-in type, and it is cached whatever
				// CacheAttributeObservers returns.
				if (observerType==typeof(IDtmGuiLockLevelObserver))
				{
					observer = CreateIDtmGuiLockLevelObserver(context, args);
					
					if (observer != null)
					{
						StoreObserverInCache(observerName, observer);
					}
				}
			}
			// On a cache miss for any other type, the result is whatever the handlers leave in
			// eventArgs.Observer. A null result is returned and not cached.
			if (observer==null)
			{
				CreateCustomObserverEventArgs eventArgs =
					new CreateCustomObserverEventArgs(observerType, context, args);
				OnCreateCustomObserver(eventArgs);
				observer = eventArgs.Observer;

				if (observer!=null)
				{
					DbC.Ensure(this, observerType.IsInstanceOfType(observer), "Observer created by 'CreateCustomObserver' event do not inherits the Type specified by 'observerType' argument.");

					// When a subclass returns false here, every call raises the event again and
					// builds a new observer.
					if (CacheAttributeObservers)
					{
						StoreObserverInCache(observerName, observer);
					}
				}
			}
			return observer;
		}
		//-----------------------------------------------------------------------------------
		public event CreateCustomObserverEventHandler CreateCustomObserver;
		//-----------------------------------------------------------------------------------
		public ProducerConsumerSyncObject GetObserverUpdatesConsumerSynchronizingObject()
		{
			return _ObserverUpdatesSynchronizingObject;
		}
		//-----------------------------------------------------------------------------------
		public virtual void ReleaseObserver(IObserver observer, IEddEntity context)
		{
			int references = 0;
			if (observer != null)
			{
				// A null observer keeps references at 0, but the IDisposable check below still
				// fails for null, so nothing is disposed.
				references = observer.DecreaseObserverReferences();
			}
			// The weak cache entry stays behind, and GetObserverFromCache evicts it once it sees
			// the observer is disposed.
			if (references <= 0 && observer is IDisposable)
			{
				((IDisposable)observer).Dispose();
			}
		}
		//-----------------------------------------------------------------------------------
		public bool IsDisposing
		{
			get { return _IsDisposing; }
		}
		//-----------------------------------------------------------------------------------
		public ISynchronizeInvoke SynchronizingObject
		{
			get { return _ConsumeObserverUpdatesTimer.SynchronizingObject; }
			set { _ConsumeObserverUpdatesTimer.SynchronizingObject = value; }
		}
		//-----------------------------------------------------------------------------------
		protected virtual bool CacheAttributeObservers
		{
			get 
			{ 
				return true;
			}
		}
		//-----------------------------------------------------------------------------------
		protected IObserver CreateIDtmGuiLockLevelObserver(
												  object context,
												  object[] args)
		{
			// The context may be an IDtmBridge, whose DtmUserInterface is used, or an
			// IDtmUserInterface itself.
			IDtmUserInterface ui = (context is IDtmBridge) ? ((IDtmBridge)context).DtmUserInterface : context as IDtmUserInterface;
			DbC.Assert(this, ui!=null, "The 'context' argument must be initialized with the IDtmBridge or the IDtmUserInterface instance.");

			IObserver concreteObserver = new RealDtmGuiLockLevelObserver(this, ui);
			// The real observer is wrapped in DtmGuiLockLevelObserver, and the wrapper is what
			// gets cached and returned.
			return new DtmGuiLockLevelObserver(concreteObserver);
		}

		//-----------------------------------------------------------------------------------
		protected virtual void OnCreateCustomObserver(CreateCustomObserverEventArgs e)
		{
			if (CreateCustomObserver!=null)
				CreateCustomObserver(this, e);
		}

		//-----------------------------------------------------------------------------------
		protected virtual string CreateObserverName(Type observerType, object context, params object[] args)
		{
			StringBuilder sb = new StringBuilder();
			// The prefix keeps entity-based names apart from names built for DTM contexts.
			sb.Append(context is IEddEntity ? "EDD:" : "DTM:");
			sb.Append(observerType.Name);
			// This walks from the context up through its parents, appending each EntityName with
			// the child first.
			for (IEddEntity entity = context as IEddEntity; entity != null; entity = entity.ParentEntity)
			{
				sb.AppendFormat(":{0}", entity.EntityName); 
			}
			// Only args[0] is part of the key, so calls that differ only in later arguments share
			// one cache entry.
			if (args.Length > 0)
			{
				sb.AppendFormat(":{0}", args[0]); 
			}
			return sb.ToString();
		}
		//-----------------------------------------------------------------------------------
		protected IObserver GetObserverFromCache(string observerName)
		{
			IObserver observer = null;

			// During or after disposal this logs an error and returns null, so the caller falls
			// back to building an observer.
			if (_IsDisposing || _IsDisposed)
			{
				Log.Error(this, string.Format("Attempt to get IObserver for '{0}' from observer manager during disposing", observerName));
			}
			else
			{
				WeakReference wr = _WeakObserversCache[observerName] as WeakReference;
				if (wr!=null && wr.IsAlive)
				{
					observer = wr.Target as IObserver;
					// Disposed observers, for example ones released to zero references, are
					// evicted so that a fresh one gets built.
					if (observer.IsDisposed)
					{
						if (Log.IsEnabledFor.Info(this))
						{
							Log.Info(this, string.Format("Removing weak reference to observer for '{0}' from chache...", observerName));
						}
						_WeakObserversCache.Remove(observerName);
						observer = null;
					}
				}
			}
			return observer;
		}
		//-----------------------------------------------------------------------------------
		protected void StoreObserverInCache(string observerName, IObserver observer)
		{
			if (_IsDisposing || _IsDisposed)
			{
				Log.Error(this, string.Format("Attempt to store IObserver for '{0}' from observer manager during disposing", observerName));
			}
			else
			{
				WeakReference wr = _WeakObserversCache[observerName] as WeakReference;
				if (wr!=null)
				{
					// An existing slot may be reused only when its observer has been collected.
					DbC.Assert(this, !wr.IsAlive, "Replacing a live Observer.");
					wr.Target = observer;
				}
				else
				{
					_WeakObserversCache[observerName] = new WeakReference(observer);
				}
			}
		}
		//-----------------------------------------------------------------------------------
		private void DropObserversCache()
		{
			DbC.Require(this, _IsDisposing, "DropObserversCache called not during disposing. This function could be called only during disposing process.");
			DbC.Require(this, _WeakObserversCache!=null, "_WeakObserversCache is null");

			// Each observer still alive is disposed and its reference cleared before the table is
			// emptied.
			foreach (object obj in _WeakObserversCache.Values)
			{
				WeakReference wr = obj as WeakReference;
				if (wr!=null && wr.IsAlive)
				{
					if (wr.Target is IDisposable)
					{
						((IDisposable)wr.Target).Dispose();
					}
					wr.Target = null;
				}
			}
			_WeakObserversCache.Clear();
		}

		//===========================================================================
		#region - class ObserverUpdate -
		class ObserverUpdate
		{
			public ObserverUpdate(ObserverBase observer, object value)
			{
				_Observer = observer;
				_Value = value;
				_Id = s_NextId;
				// The explicit wrap from long.MaxValue to long.MinValue keeps the log id sequence
				// going without depending on checked or unchecked arithmetic.
				if (s_NextId == long.MaxValue)
				{
					s_NextId = long.MinValue;
				}
				else
				{
					s_NextId++;
				}

				if (Log.IsEnabledFor.Debug(this))
				{
					Log.Debug(this, "ObserverUpdate created " + this.ToString());
				}
			}

			public ObserverBase Observer
			{
				get { return _Observer; }
			}

			public object Value
			{
				get { return _Value; }
			}
			public override string ToString()
			{
				string observerName = _Observer.GetType().Name;
				string info = String.Format(
					"{0} '{1}' = '{2}'", 
					_Id,
					observerName,
					_Value!=null?_Value.ToString():"NULL");
 
				return info;
			}
			
			private static long		s_NextId;
			private ObserverBase	_Observer;
			private object			_Value;
			private readonly long	_Id;
		}
		#endregion

		//-----------------------------------------------------------------------------------
		internal void EnqueueObserverUpdate(ObserverBase observer, object value)
		{
			if (_IsDisposing || _IsDisposed)
			{
				Log.Warn(this, string.Format("EnqueueObserverUpdate - Skip observer update due to disposed state of ObserverManager."));
			}
			else
			{
				// The flag is cleared before the update is queued, so it is already down when the
				// drain can first see the update.
				_ObserverUpdatesSynchronizingObject.CanGetConsumerLock = false;
				ObserverUpdate observerUpdate = new ObserverUpdate(observer, value);
				if (Log.IsEnabledFor.Info(this))
				{
					Log.Info(this, "Enqueueing update " + observerUpdate.ToString());
				}
				_ObserverUpdates.Enqueue(observerUpdate);

				// While the handler is running, the timer is not restarted, because the handler's
				// final count check reschedules any update queued meanwhile.
				if (!_ConsumeObserverUpdatesTimer.ElapsedEventExecuting)
				{
					_ConsumeObserverUpdatesTimer.Start();
				}
			}
		}
		//-----------------------------------------------------------------------------------
		private void OnConsumeObserverUpdatesTimerElapsed(object sender, EventArgs e)
		{
			try
			{
				if (_IsDisposing || _IsDisposed)
				{
					Log.Warn(this, string.Format("ConsumeObserverUpdates - Skip consuming of observer updates due to disposed state of ObserverManager."));
				}
				else
				{
					// If the producer lock is unavailable, nothing is drained on this tick.
					if (_ObserverUpdatesSynchronizingObject.GetProducerLock())
					{
						try
						{
							while(_ObserverUpdates.Count > 0)
							{
								ObserverUpdate observerUpdate = (ObserverUpdate)_ObserverUpdates.Dequeue();
								if (Log.IsEnabledFor.Info(this))
								{
									Log.Info(this, "Consuming update " + observerUpdate.ToString());
								}
								// Updates are applied one at a time in enqueue order, on the
								// thread that runs the timer callback.
								observerUpdate.Observer.SetValueInternal(observerUpdate.Value);
							}
						}
						finally
						{
							// The lock is released even when SetValueInternal throws, and the
							// exception then reaches UnrecoverableError.
							_ObserverUpdatesSynchronizingObject.ReleaseProducerLock();
						}
					}
					// The drain is rescheduled when the lock was not obtained or when updates
					// arrived after the loop ended.
					if (_ObserverUpdates.Count > 0)
					{
						_ConsumeObserverUpdatesTimer.Start();
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHelper.UnrecoverableError(this, ex);
			}
		}
		//-----------------------------------------------------------------------------------
		#region - Fields -
		private bool			_IsDisposed;
		private bool			_IsDisposing;
		/// <summary>
		/// Maps observer names to WeakReference objects, and it is null after disposal.
		/// </summary>
		private Hashtable		_WeakObserversCache;
		//-----------------------------------------------------------------------------------
		private Queue			_ObserverUpdates;
		private ThreadPoolTimer	_ConsumeObserverUpdatesTimer;
		/// <summary>
		/// Readonly, so consumers that fetched it keep a valid instance for the manager's whole
		/// life.
		/// </summary>
		private readonly ProducerConsumerSyncObject		_ObserverUpdatesSynchronizingObject;

		#endregion
	}
	//============================================================================
	public delegate void ParseNativeValueMethod(ParseNativeValueMethodArgs arguments);
	//============================================================================
	public class ParseNativeValueMethodArgs : EventArgs
	{
		#region - Constructor -
		public ParseNativeValueMethodArgs(IObserver observer, object nativeValue)
		{
			DbC.RequireParameterNotNull(this, observer);

			_Observer = observer;
			_NativeValue = nativeValue;
			// Value starts as a snapshot of the observer's current value, so a delegate that never
			// sets it leaves ValueChanged false.
			_Value = Observer.Value;
			_ValueChanged = false;
		}
		#endregion
		//---------------------------------------------------------------------------------
		public IObserver Observer
		{
			get { return _Observer; }
		}
		//-----------------------------------------------------------------------------------
		public object NativeValue
		{
			get { return _NativeValue; }
		}
		//---------------------------------------------------------------------------------
		public object Value
		{
			get { return _Value; }
			// Any assignment, even of the same value, marks the value as changed.
			set { _Value = value;  _ValueChanged = true;}
		}
		//-----------------------------------------------------------------------------------
		public bool ValueChanged
		{
			get { return _ValueChanged; }
		}

		//-----------------------------------------------------------------------------------
		#region - Fields -
		private readonly IObserver _Observer;
		private readonly object	_NativeValue;
		//---------------------------------------------------------------------------------
		private object _Value;
		private bool _ValueChanged;
		#endregion
	}
}
