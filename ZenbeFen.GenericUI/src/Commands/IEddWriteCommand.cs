namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface describing the data write command.
	/// </summary>
	public interface IEddWriteCommand : IEddCommand
	{
		/// <summary>
		/// Gets the value to be written.
		/// </summary>
		object Value { get; }
	}
}
