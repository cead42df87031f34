using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	/// <summary>
	/// Tell the DTM to show help.
	/// </summary>
    public class GuiDtmShowHelpMessage : IGuiMessage
	{
		private readonly string _HelpFilePath;
		private readonly string _HelpContext;

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <b>GuiDtmShowHelpMessage</b> class.
		/// </summary>	
		/// <param name="helpFilePath">A <see cref="string"/> representing the helpfile to be shown</param>
		/// <param name="helpContext">A <see cref="string"/> representing the helpcontext to be shown</param>
		public GuiDtmShowHelpMessage(string helpFilePath, string helpContext)
		{
			_HelpFilePath = helpFilePath;
			// An empty context is stored as null, so receivers only need a null check. Example: ""
			// becomes null, while "ctx" is kept.
			_HelpContext = !string.IsNullOrEmpty(helpContext) ? helpContext : null;
		}

		#endregion

		/// <summary>
		/// Only used by the sub-class! Not assigned here.
		/// </summary>
		public IGuiInteractionClient Source
		{
			// Always null; the message carries no sender.
			get { return null; }
		}

		/// <summary>
		/// Returns the helpfile to be shown.
		/// </summary>
		public string HelpFilePath
		{
			get { return _HelpFilePath; }
		}

		/// <summary>
		/// Returns the helpcontext to be shown.
		/// </summary>
		public string HelpContext
		{
			get { return _HelpContext; }
		}
    }
}
