/*
 * Binds one toolbar button to a device function identified by a string id. A click disables the
 * button, builds an invoke command through the bridge's command factory and runs it. When that
 * command finishes, its result is kept as the handle for a later cancel, and the button goes back
 * to the enabled state last set through Enabled. CancelFunction builds a cancel command from that
 * handle and then clears the handle, so each finished invoke can be cancelled once.
 */
using System;
using System.Drawing;
using System.Collections;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Data
{
	public sealed class DtmFunctionButton
	{
		public readonly string FunctionId;
		
		private readonly IGuiBarButtonItem _Button;
		
		private IDtmBridge _DtmBridge;
		
		private IDtmFunctionInvokeCommand _InvokeCommand;
    
		private IDtmFunctionCancelCommand _CancelCommand;
    
		private GuiCommandFinishedEventArgs _WrappedFunctionHandle;

		private ArrayList _FunctionHandleWrappers;
		
		/// <summary>
		/// Last value given to Enabled, restored after an invoke finishes because the button itself
		/// is forced off during the call.
		/// </summary>
		private bool _IsEnabled = true;
    
		#region Public Constructors & Methods

		public DtmFunctionButton(
			IDtmBridge bridge,
			IGuiBarButtonItem button,
			string functionId)
		{
			_Button = button;

			this.FunctionId = functionId;

			_DtmBridge = bridge;

			_InvokeCommand = null;
			_CancelCommand = null;
			_WrappedFunctionHandle = null;
			_FunctionHandleWrappers = new ArrayList();

			_Button.Click += new EventHandler(OnButtonClick);

		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.DtmFunctionButton(IDtmBridge, IGuiBarButtonItem, string)

		public string Tooltip
		{
			set
			{
				_Button.Tooltip = value;
			}
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.Tooltip

		public bool Visible
		{
			set
			{
				_Button.Visible = value;
			}
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.Visible

		public bool Enabled
		{
			set
			{
				_Button.Enabled = value;
				// Recording the value keeps a change made while a function runs: setting Enabled
				// to false mid-call leaves the button disabled when OnFunctionInvokeFinished
				// restores it.
				_IsEnabled = value;
			}
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.Enabled

    public Image Image
    {
      set
      {
        _Button.Glyph = value;
      }
    } // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.Image

		public void CancelFunction()
		{
			if (_WrappedFunctionHandle != null)
			{
				_CancelCommand = _DtmBridge.DtmCommandFactory.CreateDtmFunctionCancelCommand(_WrappedFunctionHandle);
				_CancelCommand.Finished += new GuiCommandFinishedEventHandler(OnFunctionCancelFinished);
				// The handle is cleared before Execute, so calling CancelFunction again before
				// another invoke finishes does nothing.
				_WrappedFunctionHandle = null;
				_CancelCommand.Execute();
			}
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.CancelFunction()

		#endregion // Public Constructors & Methods

		#region Private Methods

		private void OnButtonClick(object sender, EventArgs e)
		{
			if (_DtmBridge == null)
				return;

			if (_DtmBridge.IsDisposed)
				return;

			// Stays disabled until OnFunctionInvokeFinished runs, so repeated clicks cannot start
			// overlapping invokes of this function from the button.
			_Button.Enabled = false;

			_InvokeCommand = _DtmBridge.DtmCommandFactory.CreateDtmFunctionInvokeCommand(this.FunctionId);
			_InvokeCommand.Finished += new GuiCommandFinishedEventHandler(OnFunctionInvokeFinished);
			_InvokeCommand.Execute();
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.OnButtonClick(object, EventArgs)

		private void OnFunctionInvokeFinished(object sender, GuiCommandFinishedEventArgs e)
		{
			// save the _FunctionHandle object for further canceling
			_FunctionHandleWrappers.Add(e);
			_WrappedFunctionHandle = e;

			// unsubscribe event
			_InvokeCommand.Finished -= new GuiCommandFinishedEventHandler(OnFunctionInvokeFinished);

			_Button.Enabled = _IsEnabled;
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.OnFunctionInvokeFinished(object, GuiCommandFinishedEventArgs)

		private void OnFunctionCancelFinished(object sender, GuiCommandFinishedEventArgs e)
		{
			// unsubscribe event
			_CancelCommand.Finished -= new GuiCommandFinishedEventHandler(OnFunctionCancelFinished);
		} // ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton.OnFunctionCancelFinished(object, GuiCommandFinishedEventArgs)

		#endregion // Private Methods

  } // class ZenbeFen.GenericUI.DtmTypes.DtmFunctionButton
} // namespace ZenbeFen.GenericUI.Data
