using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface that describes a command to work with EDD entities.
	/// </summary>
	public interface IEddCommand : IGuiCommand
	{
		/// <summary>
		/// Gets the <see cref="IEddEntity"/> representing the context object.
		/// </summary>
		IEddEntity Context { get; }		
	}
}
