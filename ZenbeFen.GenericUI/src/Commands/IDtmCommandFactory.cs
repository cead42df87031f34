using ZenbeFen.GenericUI.Configuration;

namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface that describes a command factory providing commands 
	/// for the user interface level.
	/// </summary>
	public interface IDtmCommandFactory
	{
		/// <summary>
		/// Creates an <see cref="IDtmShowHelpCommand"/> instance.
		/// </summary>
		/// <returns>An <see cref="IDtmShowHelpCommand"/> representing the created command object.</returns>
		IDtmShowHelpCommand CreateDtmShowHelpCommand( HelpOrigin helpOrigin, string helpContext );
		/// <summary>
		/// Creates an <see cref="IDtmShowErrorMessageCommand"/> instance.
		/// </summary>
		/// <returns>An <see cref="IDtmShowErrorMessageCommand"/> representing the created command object.</returns>
		IDtmShowErrorMessageCommand CreateDtmShowErrorMessageCommand(string errorMessage);

		/// <summary>
		/// Creates an <see cref="IDtmCloseUserInterfaceCommand"/> instance.
		/// </summary>
		/// <returns>An <see cref="IDtmCloseUserInterfaceCommand"/> representing the created command object.</returns>
		IDtmCloseUserInterfaceCommand CreateDtmCloseUserInterfaceCommand();
		
		/// <summary>
		/// Creates an <see cref="IDtmFunctionInvokeCommand"/> instance.
		/// </summary>
		/// <returns>An <see cref="IDtmFunctionInvokeCommand"/> representing the created command object.</returns>
		IDtmFunctionInvokeCommand CreateDtmFunctionInvokeCommand(string id);


		/// <summary>
		/// Creates an <see cref="IDtmFunctionCancelCommand"/> instance.
		/// </summary>
		/// <returns>An <see cref="IDtmFunctionCancelCommand"/> representing the created command object.</returns>
		IDtmFunctionCancelCommand CreateDtmFunctionCancelCommand(GuiCommandFinishedEventArgs wrappedFunctionHandle);



		/// <summary>
		/// Creates an <see cref="IDtmSendModuleMessageCommand"/> instance.
		/// </summary>
		/// <param name="targetModuleId">The target module id.</param>
		/// <param name="name">The message name.</param>
		/// <param name="data">The message data.</param>
		/// <returns>An <see cref="IGuiCommand"/> representing the created command object.</returns>
		IDtmSendModuleMessageCommand CreateDtmSendModuleMessageCommand(string targetModuleId, string name, object data); 
	}
}
