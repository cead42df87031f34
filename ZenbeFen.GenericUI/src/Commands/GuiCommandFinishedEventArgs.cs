using System;

namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides data for an event that is raised when an <see cref="IGuiCommand"/> is finished.
	/// </summary>
	public class GuiCommandFinishedEventArgs : EventArgs
	{
		private readonly Exception _Error;
		/// <summary>
		/// Shared instance for the no-error case; it has no state to change, so reuse is fine.
		/// </summary>
		public static readonly GuiCommandFinishedEventArgs Success = new GuiCommandFinishedEventArgs(null);

		/// <summary>
		/// Initializes a new instance of the <see cref="GuiCommandFinishedEventArgs"/> class.
		/// </summary>
		/// <param name="error">An <see cref="Exception"/> representing the error.</param>
		public GuiCommandFinishedEventArgs(Exception error)
		{
			_Error = error;
		}

		public bool Succeeded
		{
			// Success is defined purely as a null Error.
			get { return _Error == null; }
		}

		/// <summary>
		/// Gets an <see cref="Exception"/> representing the error.
		/// </summary>
		public Exception Error
		{
			get { return _Error; }
		}


		
	}
}
