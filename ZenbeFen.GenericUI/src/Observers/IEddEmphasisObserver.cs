/*
 * Observer for the EDD emphasis flag as a boolean.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddEmphasisObserver : IObserver, IDisposedProperty
	{
		bool Value { get; }
	}
}
