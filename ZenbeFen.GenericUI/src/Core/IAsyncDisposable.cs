using System;

namespace ZenbeFen.GenericUI.Core
{
	/// <summary>
	/// Provides an interface for asynchronuosly "disposing" an instance.
	/// Disposing of an instance disables further operations on it.
	/// Provides an event for determining when the asynchronuous dispose operation has finished.
	/// </summary>
	public interface IAsyncDisposable: IDisposable   
	{
		/// <summary>
		/// Provokes that an instance gets into the state ready to be disposed.
		/// </summary>
		void BeginDispose();

		/// <summary>
		/// Provides an event that is raised when "disposing" an instance has finally been performed.
		/// </summary>
		event System.EventHandler Disposed;
	}
}
