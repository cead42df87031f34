/*
 * Observer for an EDD image link held as an entity reference, not as an image.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddImageLinkObserver : IObserver, IDisposedProperty
	{
		IEddEntityRef Value { get; }
	}
}
