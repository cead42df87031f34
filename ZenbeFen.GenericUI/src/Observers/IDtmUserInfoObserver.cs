/*
 * Observer for the current DTM user information.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmUserInfoObserver : IObserver, IDisposedProperty
	{
		IDtmUserInfo Value { get; }
	}
}
