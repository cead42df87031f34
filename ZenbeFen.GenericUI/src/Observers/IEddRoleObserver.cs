/*
 * Observer for the EDD role as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddRoleObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
