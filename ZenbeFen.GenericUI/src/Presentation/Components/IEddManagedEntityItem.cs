/*
 * A managed item that additionally exposes an IEddEntity through Entity.
 */
using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedEntityItem : IEddManagedItem
	{
		IEddEntity Entity { get; }
	}
}
