namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Defines the menu display mode.
	/// </summary>
	public enum DisplayMode
	{
		/// <summary>
		/// Display menu modal.
		/// </summary>
		Modal,

		/// <summary>
		/// Display menu as non-modal.
		/// </summary>
		NonModal,
		Normal = NonModal,
		MODE_CLIENT_DISPLAY = NonModal,
		InSubGrid = NonModal,
		MODE_DIALOG_DISPLAY = Modal,
		InDialog = Modal,
	}
}
