/*
 * Observer for EDD members, delivered as an array.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddMembersObserver : IObserver, IDisposedProperty
	{
		IEddMember[] Value { get; }
	}
}
