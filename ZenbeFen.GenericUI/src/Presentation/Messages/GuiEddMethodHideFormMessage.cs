namespace ZenbeFen.GenericUI.Presentation.Messages
{
	/// <summary>
	/// Hides the window of the current action.
	/// </summary>
	public class GuiEddMethodHideFormMessage : IGuiMessage
	{
		/// <summary>
		/// Carries no data; the type alone is the instruction.
		/// </summary>
		public GuiEddMethodHideFormMessage()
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
