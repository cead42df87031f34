namespace ZenbeFen.GenericUI.Presentation.Messages
{
	/// <summary>
	/// Tells the Method-Action, that the user has closed the window
	/// </summary>
	public class GuiEddMethodDialogResultMessage : IGuiMessage
	{
		private bool _Abort;
		private object _Result;

		/// <summary>
		/// Initializes a new instance of the <see cref="GuiEddMethodDialogResultMessage"/> class.
		/// </summary>
		public GuiEddMethodDialogResultMessage()
		{
			// Defaults mean no abort and no result until the dialog sets them.
			_Abort = false;
			_Result = null;
		}

		/// <summary>
		/// Only used by the sub-class! Not assigned here.
		/// </summary>
		public IGuiInteractionClient Source
		{
			// Always null.
			get { return null; }
		}

		/// <summary>
		/// Only if true, the method should be aborted.
		/// </summary>
		public bool Abort
		{
			get { return _Abort; }
			// Set by the receiver; the sender reads it after the message is handled.
			set { _Abort = value; }
		}

		/// <summary>
		/// This result will be returned to the Host.
		/// </summary>
		public object Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
	}
}
