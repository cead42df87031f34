using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
	/// <summary>
	/// Menu item used for opening a file.
	/// </summary>
	public class GuiBarExecuteButtonItem : GuiBarDDMenuButtonItem
	{
		#region Fields

		private readonly string _FileName;
		private readonly IDtmBridge _DtmBridge;

		#endregion Fields


		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="menu">The menu owning this item;</param>
		/// <param name="fileName">The name of the file to execute.</param>
		/// <param name="dtmBridge">The dtm bridge instance.</param>
		public GuiBarExecuteButtonItem(IEddManagedMenuItem menu, string fileName, IDtmBridge dtmBridge)
			: base(menu)
		{
			DbC.RequireParameterNotNull(this, dtmBridge);
			DbC.Require(this, !string.IsNullOrEmpty(fileName), "The 'fileName' is an empty string.");
			_DtmBridge = dtmBridge;
			_FileName = fileName;
			// The button stays disabled unless private dialogs are allowed, fixed at construction.
			this.Enabled = _DtmBridge.PrivateDialogsAllowed;
			// The type name is prefixed to the file so the generated name stays distinct per file;
			// the factory then overwrites it with the given name.
			this.Name = this.GetType().Name + _FileName;
		}

		#endregion Constructors


		#region Event handler overrides

		/// <summary>
		/// Activates the command.
		/// </summary>
		protected internal override void OnClick()
		{
			try
			{
				// Process.Start opens the file with the shell's associated program, not only
				// executables.
				System.Diagnostics.Process.Start(_FileName);
			}
			catch
			{
				string errorMessage;
				errorMessage = string.Format(
					"It was not possible to open the target file {0} as it does not exist or no correspondent software for reading this file(e.g. Adobe Reader) .",
					_FileName
					);

				this._DtmBridge.DtmCommandFactory.CreateDtmShowErrorMessageCommand(errorMessage).Execute();
			}
		}

		#endregion Event handler overrides
	}
}
