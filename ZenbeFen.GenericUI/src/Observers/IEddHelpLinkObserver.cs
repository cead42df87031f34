/*
 * Observer for the EDD help link as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddHelpLinkObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
