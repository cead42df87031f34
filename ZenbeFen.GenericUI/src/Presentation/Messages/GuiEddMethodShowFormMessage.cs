namespace ZenbeFen.GenericUI.Presentation.Messages
{
	/// <summary>
	/// Displays the window of the current action.
	/// </summary>
	public class GuiEddMethodShowFormMessage : IGuiMessage
	{
		/// <summary>
		/// Carries no data; the type alone is the instruction.
		/// </summary>
		public GuiEddMethodShowFormMessage()
		{
		}

		/// <summary>
		/// Only used by the sub-class! Not assigned here.
		/// </summary>
		public IGuiInteractionClient Source
		{
			// Always null.
			get { return null; }
		}
	}
}
