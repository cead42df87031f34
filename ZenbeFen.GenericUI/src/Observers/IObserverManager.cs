/*
 * Central source of observers: callers request an observer of a given observer type, bound either
 * to an EDD entity, optionally with an access type, or to an arbitrary context object with extra
 * arguments. Observers are handed back through ReleaseObserver.
 */
using System;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IObserverManager : IDisposedProperty, IDisposable
	{
           IObserver GetObserver(Type observerType, IEddEntity context);
        IObserver GetObserver(Type observerType, IEddEntity context, EddAccessType accessType);
        IObserver GetObserver(Type observerType, object context, params object[] args);
        IObserver GetObserverReference(Type observerType, IEddEntity context);
        /// <summary>
        /// Takes the same entity context that was used to obtain the observer, so callers must keep
        /// that pairing.
        /// </summary>
        void ReleaseObserver(IObserver observer, IEddEntity context);
        event CreateCustomObserverEventHandler CreateCustomObserver;
        ProducerConsumerSyncObject GetObserverUpdatesConsumerSynchronizingObject();
	}
}
