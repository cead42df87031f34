namespace ZenbeFen.GenericUI.Core
{
	/// <summary>
	/// Provides an interface for determining if "disposal" has been finished.
	/// </summary>
	public interface IDisposedProperty
	{
		/// <summary>
		/// Gets whether or not an instance has finished "disposing" or not.
		/// </summary>
		bool IsDisposed { get; }
	}
}
