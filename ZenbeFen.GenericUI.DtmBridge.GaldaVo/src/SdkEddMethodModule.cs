using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;
using System.Threading;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo
{
	public class SdkEddMethodModule : SdkDtmBridge, IEddMethodModule
	{
		public SdkEddMethodModule() : base(new DtmUserInterfaceStub()) {
			_ParametersAccessType = EddAccessType.EddAccessTypeOffline;
			_ModuleStatus = EddMethodModuleStatus.NonExisting;
			_MethodForm = null;
			_IntenalParameters = null;

			// Every internal parameter is created with this menu as its parent. The menu's access
			// stays offline, like the parameters themselves, through InternalParametersAccessType.
			_MethodMenu = new EddMethodMenu(_cstrMethodGUI_MainMenu);
			_MethodMenu.Access = EddAccessType.EddAccessTypeOffline;

			// This is a Windows Forms timer, so Tick runs on the UI thread. Its interval is the
			// delay before the method dialog is shown, and OnGuiTimerIntervalChanged can later
			// replace it.
			_ShowGuiTimer = new System.Windows.Forms.Timer();
			_ShowGuiTimer.Enabled = false;
			_ShowGuiTimer.Interval = _DefaultShowGuiTimerInterval;
			_ShowGuiTimer.Tick += new EventHandler(OnShowGuiTimerElapsed);

			// The starting buttons are Abort plus OK. The two button handlers later switch between
			// these and Cancel.
			_ButtonsState = GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsAbort | GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsOK;
			_ButtonsStateModifiedByShowGuiTimer = false;
			_VisibleElements = GuiEddMethodUpdateFormMessage.MethodElements.MethodElementNone;

			// The stub form acts as the ISynchronizeInvoke target for command execution. The
			// executor stays disabled until shutdown enables it.
			_SynchronousCommandExecutor = new GuiCommandSynchronousExecutor(DtmUserInterface as ISynchronizeInvoke);
			_SynchronousCommandExecutor.Enabled = false;
			_ShutdownCompleted = null;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				ReleaseMethodForm();
				ReleaseShowGuiTimer();
				ReleaseInternalParameters();

				if (_ShutdownCompleted != null) {
					_ShutdownCompleted.Close();
					_ShutdownCompleted = null;
				}
			}

			base.Dispose(disposing);
		}
		protected override void Initialize() {
			// The stub's window handle must exist before the base class initializes and before any
			// parameter subscribes.
			DtmUserInterface.InitializeUserInterface();

			base.Initialize ();

			// The table must be created before any AddInternalParameter call, because that method
			// requires it to be non-null.
			_IntenalParameters = new Hashtable();

			// GUIStatus has no handler because this module only writes it, through
			// SetModuleStatus.
			AddInternalParameter(_cstrMethodGUI_GUIStatus, null);
			AddInternalParameter(_cstrMethodGUI_MethodStatus_Enum, new EventHandler(OnGuiSwitchStatusChanged));
			AddInternalParameter(_cstrMethodGUI_VisibleDialogElements, new EventHandler(OnGuiSwitchVisibleItemsChanged));
			AddInternalParameter(_cstrMethodGUI_GUITimerInterval, new EventHandler(OnGuiTimerIntervalChanged));
			AddInternalParameter(_cstrMethodGUI_MethodAccessMode_Enum, new EventHandler(OnGuiAccessTypeChanged));
			AddInternalParameter(_cstrMethodGUI_PDTAG, new EventHandler(OnGuiMethodCaptionChanged));
			AddInternalParameter(_cstrMethodGUI_MethodName, new EventHandler(OnGuiMethodNameChanged));
			AddInternalParameter(_cstrMethodGUI_Icon_Enum, new EventHandler(OnGuiMethodIconChanged));
			AddInternalParameter(_cstrMethodGUI_PromptMessage, new EventHandler(OnGuiMethodPromptMessageChanged));
			AddInternalParameter(_cstrMethodGUI_ButtonBarAbort_Enum, new EventHandler(OnGuiMethodAbortButtonChanged));
			AddInternalParameter(_cstrMethodGUI_DialogButton1_Enum, new EventHandler(OnGuiMethodDialogButtonChanged));
			// Choices and MultiChoices also listen to the Handling property, so a change in
			// read-only or omitted flags resends the list with its CustomHandling.
			AddInternalParameter(_cstrMethodGUI_Choices, new EventHandler(OnGuiMethodChoisesChanged), true);
			AddInternalParameter(_cstrMethodGUI_ChoicesResult, new EventHandler(OnGuiMethodChoisesResultChanged));
			AddInternalParameter(_cstrMethodGUI_EditField_VarName, new EventHandler(OnGuiMethodEditVariableChanged));
			AddInternalParameter(_cstrMethodGUI_MultiChoices, new EventHandler(OnGuiMethodMultiChoisesChanged), true);
			AddInternalParameter(_cstrMethodGUI_MultiChoicesResult, new EventHandler(OnGuiMethodMultiChoisesResultChanged));
		
			// All parameters must exist first, because this writes the GUIStatus parameter.
			SetModuleStatus(EddMethodModuleStatus.NoMethodRunning);
		}
		protected override SDKTYPELIBLib.enumSDKQueryDisconnectResult SdkModuleQueryDisconnect() {
			// The first call creates the event, drops the timer and form on this thread, and
			// queues the cleanup; later calls only poll the event. Until the worker sets it the
			// answer stays Deferred, so the host is expected to ask again.
			if (_ShutdownCompleted == null) {
				_ShutdownCompleted = new System.Threading.ManualResetEvent(false);

				ReleaseShowGuiTimer();
				ReleaseMethodForm();

				System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(SdkModuleQueryDisconnectInternal));
			}

			SDKTYPELIBLib.enumSDKQueryDisconnectResult result = SDKTYPELIBLib.enumSDKQueryDisconnectResult.enumSDKQueryDisconnect_Deferred;
			// A zero timeout makes this a non-blocking check, so the calling thread is never held
			// while the worker writes parameters.
			if (_ShutdownCompleted.WaitOne(0, false))
				result = base.SdkModuleQueryDisconnect();

			return result;
		}
		/// <summary>
		/// Runs on a thread-pool thread. The synchronous executor is enabled first so that the
		/// writes made by AbortDialog and SetModuleStatus are marshalled through the user interface
		/// stub, which the constructor passed to the executor as its ISynchronizeInvoke.
		/// </summary>
		private void SdkModuleQueryDisconnectInternal(object state) {
			_SynchronousCommandExecutor.Enabled = true;
			try {
				// Try to perform cleanup
				SetDisposing();
				AbortDialog();
				SetModuleStatus(EddMethodModuleStatus.NonExisting);
				ReleaseInternalParameters();
			}
			catch (Exception ex) {
				Log.Error(this, "Failed to shutdown MedhotGUI module.", ex);
			}
			finally {
				// Set in finally so that a failed cleanup still lets the next disconnect query go
				// through instead of staying Deferred for good.
				_ShutdownCompleted.Set();
			}
		}
		
		protected override void OnSdkConnectionStateChanged() {
			base.OnSdkConnectionStateChanged ();
		}

		public IDtmBridge DtmBridge { get { return this; } }

		public IEddMethodForm MethodForm { get { return _MethodForm; } }

		public EddAccessType ParametersAccessType {get { return _ParametersAccessType; }}
		/// <summary>
		/// Messages are dropped with only a warning while the bridge is not initialized. A dialog
		/// result first writes the chosen value, unless it is an abort, and then always writes
		/// "pressed" to the Abort or OK button parameter.
		/// </summary>
		public void ProcessMessage(IGuiMessage msg) {
			if (!DtmBridge.IsInitialized) {
				Log.Warn(this, "Failed to process message since the DtmBridge isn't initialized.");
				return;
			}

			if (msg is GuiEddMethodDialogResultMessage) {
				GuiEddMethodDialogResultMessage dlgResultMsg = (GuiEddMethodDialogResultMessage)msg;

				if (!dlgResultMsg.Abort) {
					// Write requested value
					EddMethodParameter parameter = null;
					object value = null;
					// The visible-element flags decide which result parameter receives the value.
					// Choice and Choice_Enum write ChoicesResult, and Multi_Enum writes
					// MultiChoicesResult. If none of these flags is set, only the button press is
					// written.
					bool menuDisplay = (_VisibleElements & GuiEddMethodUpdateFormMessage.MethodElements.MethodElementChoice) == GuiEddMethodUpdateFormMessage.MethodElements.MethodElementChoice;
					if (menuDisplay || (_VisibleElements & GuiEddMethodUpdateFormMessage.MethodElements.MethodElementChoice_Enum) == GuiEddMethodUpdateFormMessage.MethodElements.MethodElementChoice_Enum) {
						parameter = _IntenalParameters[_cstrMethodGUI_ChoicesResult] as EddMethodParameter;
						DbC.Assert(this, parameter != null, "Failed to get the MethodChoise parameter.");

						value = dlgResultMsg.Result;
						if (value == null) {
							// A null result falls back to 0 when the choice came from a menu and
							// to 1 otherwise.
							value = menuDisplay ? _ciDefaultChoiseResultForMenuDisplay : _ciDefaultChoiseResult;
						}
					}
					else if ((_VisibleElements & GuiEddMethodUpdateFormMessage.MethodElements.MethodElementMulti_Enum) == GuiEddMethodUpdateFormMessage.MethodElements.MethodElementMulti_Enum) {
						parameter = _IntenalParameters[_cstrMethodGUI_MultiChoicesResult] as EddMethodParameter;
						DbC.Assert(this, parameter != null, "Failed to get the MethodMultiChoices parameter.");

						value = dlgResultMsg.Result;
						if (value == null) {
							// A null multi-choice result writes back the parameter's current
							// value, so the write still takes place without changing the
							// selection.
							value = parameter.VariableValue.NativeValue;
						}
					}

					// Both the value and the button writes dispose their command only when it
					// implements IDisposable.
					if (parameter != null && value != null) {
						IEddWriteCommand writeCommand = EddCommandFactory.CreateEddWriteCommand(parameter, value);
						GuiCommandFinishedEventArgs cmdFinishedArgs = _SynchronousCommandExecutor.Execute(writeCommand);
						if (cmdFinishedArgs != null && !cmdFinishedArgs.Succeeded) {
							Log.Error(this, "Failed to write Method result.", cmdFinishedArgs.Error);
						}

						if (writeCommand is IDisposable) {
							((IDisposable)writeCommand).Dispose();
						}
					}
				}

				// Write button click result
				EddMethodParameter buttonParameter = _IntenalParameters[dlgResultMsg.Abort ? _cstrMethodGUI_ButtonBarAbort_Enum : _cstrMethodGUI_DialogButton1_Enum] as EddMethodParameter;
				DbC.Assert(this, buttonParameter != null, "Failed to get internal button parameter.");

				IEddWriteCommand writeButtonCommand = EddCommandFactory.CreateEddWriteCommand(buttonParameter, _ciButtonPressed);
				GuiCommandFinishedEventArgs cmdButtonFinishedArgs = _SynchronousCommandExecutor.Execute(writeButtonCommand);

				if (cmdButtonFinishedArgs != null && !cmdButtonFinishedArgs.Succeeded) {
					Log.Error(this, "Failed to write Method button click.", cmdButtonFinishedArgs.Error);
				}

				if (writeButtonCommand is IDisposable) {
					((IDisposable)writeButtonCommand).Dispose();
				}
				return;
			}
		}
		
		
		protected virtual EddAccessType InternalParametersAccessType {
			get {return EddAccessType.EddAccessTypeOffline;}
		}
		protected EddMethodModuleStatus ModuleStatus {
			get { return _ModuleStatus; }
		}
		/// <summary>
		/// The status is written to GUIStatus only when it actually changes. A change from
		/// MethodRunningOpen to MethodRunningClose is ignored, so a dialog that is already showing
		/// is not reported as hidden while the method goes on. A write failure is logged, not
		/// thrown.
		/// </summary>
		protected void SetModuleStatus(EddMethodModuleStatus value) {
			if (_ModuleStatus != value) {
				// Don't change module status from Open to Close in case that
				// method currenlty running.
				if (_ModuleStatus == EddMethodModuleStatus.MethodRunningOpen && value == EddMethodModuleStatus.MethodRunningClose) {
					// Do nothing...
				}
				else {
					_ModuleStatus = value;

					// The enum value is cast to int here, so the numbers defined in
					// EddMethodModuleStatus are the values the device sees.
					IEddWriteCommand writeCommand = EddCommandFactory.CreateEddWriteCommand(_IntenalParameters[_cstrMethodGUI_GUIStatus] as EddMethodParameter, (int)value);
					GuiCommandFinishedEventArgs cmdFinishedArgs = _SynchronousCommandExecutor.Execute(writeCommand);
					if (cmdFinishedArgs != null && !cmdFinishedArgs.Succeeded) {
						Log.Error(this, "Failed to write Method status.", cmdFinishedArgs.Error);
					}

					if (writeCommand is IDisposable) {
						((IDisposable)writeCommand).Dispose();
					}
				}
			}
		}

		
		
		
		/// <summary>
		/// While disposing, the pending dialog is answered with an abort instead of being shown.
		/// When private dialogs are not enabled, a menu choice is aborted at once, and any other
		/// content is left with no form at all.
		/// </summary>
		protected virtual void ShowMethodForm() {
			if (Disposing) {
				// Abort immediatly in case that we're waitning for user
				// interaction.
				AbortDialog();
			}
			else if ((SdkManager as SDKTYPELIBLib.ISDKUserInteraction).PrivateDialogEnabled()) {
				// A new form pulls in the current value of every internal parameter through the
				// change handlers, because changes made before the form existed were not forwarded
				// to it.
				if (_MethodForm == null) {
					_MethodForm = GuiControlFactory.CreateEddMethodForm();
					_MethodForm.Disposed += new EventHandler(OnMethodFormDisposed);
					_MethodForm.Initialize(this);

					// Initialize from current state
					OnGuiMethodCaptionChanged(this, EventArgs.Empty);
					OnGuiMethodNameChanged(this, EventArgs.Empty);
					OnGuiMethodIconChanged(this, EventArgs.Empty);
					OnGuiMethodPromptMessageChanged(this, EventArgs.Empty);
					OnGuiMethodAbortButtonChanged(this, EventArgs.Empty);
					OnGuiMethodDialogButtonChanged(this, EventArgs.Empty);
					OnGuiMethodChoisesChanged(this, EventArgs.Empty);
					OnGuiMethodChoisesResultChanged(this, EventArgs.Empty);
					OnGuiMethodEditVariableChanged(this, EventArgs.Empty);
					OnGuiMethodMultiChoisesChanged(this, EventArgs.Empty);
					OnGuiMethodMultiChoisesResultChanged(this, EventArgs.Empty);
				}
				
				_MethodForm.ProcessMessage(new GuiEddMethodShowFormMessage());
				// The open status is written after the show message, so GUIStatus reports open
				// only once the form has been asked to appear.
				SetModuleStatus(EddMethodModuleStatus.MethodRunningOpen);
			}
			else {
				bool menu = (_VisibleElements & GuiEddMethodUpdateFormMessage.MethodElements.MethodElementChoice) == GuiEddMethodUpdateFormMessage.MethodElements.MethodElementChoice;
				if (menu) {
					// Menu case! Abort immediately!
					AbortDialog();
				}
			}
		}
		protected void HideMethodForm() {
			if (_MethodForm != null) {
				_MethodForm.ProcessMessage(new GuiEddMethodHideFormMessage());
			}

			SetModuleStatus(EddMethodModuleStatus.NoMethodRunning);
			// The visible elements are cleared here, so the next timer tick falls back to the
			// Cancel message box until new elements arrive.
			_VisibleElements = GuiEddMethodUpdateFormMessage.MethodElements.MethodElementNone;
		}


		/// <summary>
		/// This builds an abort result and sends it through ProcessMessage, which writes "pressed"
		/// to the Abort button parameter.
		/// </summary>
		protected void AbortDialog() {
			GuiEddMethodDialogResultMessage dlgResultMsg = new GuiEddMethodDialogResultMessage();
			dlgResultMsg.Abort = true;
			ProcessMessage(dlgResultMsg);
		}



		private EddMethodParameter AddInternalParameter(string parameterName, EventHandler parameterValueChangedEventHandler) {
			return AddInternalParameter(parameterName, parameterValueChangedEventHandler, false);
		}
		/// <summary>
		/// Parameter names must be unique, because Hashtable.Add throws on a duplicate key.
		/// Initialize binds the parameter to this bridge only when a handler is given, so GUIStatus
		/// is never initialized.
		/// </summary>
		private EddMethodParameter AddInternalParameter(string parameterName, EventHandler parameterValueChangedEventHandler, bool enableHandling) {
			DbC.RequireMemberNotNull(this, _IntenalParameters);
			DbC.Require(this, !string.IsNullOrEmpty(parameterName), "The 'parameterName' is an empty string.");

			EddMethodParameter eddMethodParameter = new EddMethodParameter(parameterName, InternalParametersAccessType, _MethodMenu);
			_IntenalParameters.Add(parameterName, eddMethodParameter);

			if (parameterValueChangedEventHandler != null) {
				eddMethodParameter.VariableValueChanged += parameterValueChangedEventHandler;
				eddMethodParameter.Initialize(this);

				if (enableHandling) {
					eddMethodParameter.HandlingChanged += parameterValueChangedEventHandler;
					eddMethodParameter.InitializeHandlingProperty();
				}
			}
			return eddMethodParameter;
		}
		private void ReleaseInternalParameters() {
			if (_IntenalParameters != null) {
				foreach (EddMethodParameter param in _IntenalParameters.Values) {
					if (param != null)
						param.Dispose ();
				}

				_IntenalParameters = null;
			}
		}

		private void ReleaseShowGuiTimer() {
			if (_ShowGuiTimer != null) {
				_ShowGuiTimer.Enabled = false;
				_ShowGuiTimer.Dispose();
				_ShowGuiTimer = null;
			}
		}
		private void ReleaseMethodForm() {
			if (_MethodForm != null) {
				// The Disposed handler is detached before Dispose so that disposing the form here
				// does not re-enter OnMethodFormDisposed.
				_MethodForm.Disposed -= new EventHandler(OnMethodFormDisposed);
				_MethodForm.Dispose();
				_MethodForm = null;
			}
		}
		
		/// <summary>
		/// When the form is disposed from outside, for example when the user closes it, the method
		/// is answered with an abort.
		/// </summary>
		private void OnMethodFormDisposed(object sender, EventArgs e) {
			ReleaseMethodForm();
			AbortDialog();
		}

		private void OnShowGuiTimerElapsed(object sender, EventArgs e) {
			try {
				// This checks Enabled because a stop can come in after the tick was already
				// queued, and a stale tick must not show the form.
				if (_ShowGuiTimer.Enabled) {
					_ShowGuiTimer.Enabled	= false;

					// The visibility is captured before ShowMethodForm, because that call makes
					// the form visible.
					bool Show = MethodForm == null || MethodForm.Visible == false;
					ShowMethodForm();
					// The form was just shown but the method has not said which elements to
					// display. A Cancel-only message box is shown instead, and a flag is set so
					// that the next status update restores the real button state.
					if (Show && !Disposing && MethodForm != null && _VisibleElements == GuiEddMethodUpdateFormMessage.MethodElements.MethodElementNone) {
						GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
						UpdateMessage.MethodStatus = EddMethodExecutionStatus.EddMethodQuestionDlgVisible;
						UpdateMessage.ButtonsState	= GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsCancel;
						UpdateMessage.VisibleElements = GuiEddMethodUpdateFormMessage.MethodElements.MethodElementsMessageBox;
						MethodForm.ProcessMessage(UpdateMessage);
						_ButtonsStateModifiedByShowGuiTimer = true;
					}
				}
			}
			catch (Exception ex) {
				ErrorHelper.UnrecoverableError(this, ex);
			}
		}

		private void OnGuiSwitchStatusChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_MethodStatus_Enum] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			// Normal call start and end events are counted so that nested method calls can be
			// tracked. An abortion-finished event hides the form only when the count is back at 0,
			// or while disposing.
			EddMethodExecutionStatus NewStatus = (EddMethodExecutionStatus)Convert.ToInt32(MpParameter.VariableValue.NativeValue);
			switch(NewStatus) {
				case EddMethodExecutionStatus.EddMethodNormalCallStarted:
					_MethodSequenceCount++;
					break;
				case EddMethodExecutionStatus.EddMethodNormalCallTerminated:
					_MethodSequenceCount--;
					break;
				case EddMethodExecutionStatus.EddMethodAbortionFinished:
					if (_MethodSequenceCount == 0 || Disposing) {
						if (_ShowGuiTimer != null) {
							_ShowGuiTimer.Enabled = false;
						}
						HideMethodForm();
						ReleaseMethodForm();
					}
					break;
				case EddMethodExecutionStatus.EddMethodComplexDlgVisible:
				case EddMethodExecutionStatus.EddMethodMenuActionDlgVisible:
				case EddMethodExecutionStatus.EddMethodQuestionDlgVisible:
				case EddMethodExecutionStatus.EddMethodProgressDlgVisible:
				case EddMethodExecutionStatus.EddMethodEditVariableVisible:
					// A menu action dialog with private dialogs disabled is answered at once with
					// a non-abort result. This writes the default menu choice, 0, and the OK
					// press.
					if (NewStatus == EddMethodExecutionStatus.EddMethodMenuActionDlgVisible){
						if ((SdkManager as SDKTYPELIBLib.ISDKUserInteraction).PrivateDialogEnabled() == false){
							ProcessMessage(new GuiEddMethodDialogResultMessage());
							break;
						}
					}

					if (Disposing == false) {
						// The status becomes Close and the timer is started. The form appears only
						// when the timer delay has passed, unless visible elements show it sooner.
						SetModuleStatus(EddMethodModuleStatus.MethodRunningClose);

						if (!_ShowGuiTimer.Enabled) {
							_ShowGuiTimer.Enabled = true;
						}
					}
					break;
				case EddMethodExecutionStatus.EddMethodUnknown:
					// Do nothing
					break;
				default:
					DbC.Fail(this, "Unhandled case in EddMethodExecutionStatus switch.");
					break;
			}

			if (MethodForm != null) {
				GuiEddMethodUpdateFormMessage feedbackMsg = new GuiEddMethodUpdateFormMessage();
				feedbackMsg.MethodStatus = NewStatus;

				// The button state is sent again only once after the timer's Cancel-only box, and
				// only if that box was shown.
				if (_ButtonsStateModifiedByShowGuiTimer) {
					_ButtonsStateModifiedByShowGuiTimer = false;
					feedbackMsg.ButtonsState = _ButtonsState;
				}

				MethodForm.ProcessMessage(feedbackMsg);
			}
		}
		private void OnGuiSwitchVisibleItemsChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_VisibleDialogElements] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			// Any non-zero set of visible elements shows the form at once, without waiting for the
			// timer.
			ushort menuData = Convert.ToUInt16(MpParameter.VariableValue.NativeValue);
			_VisibleElements = (GuiEddMethodUpdateFormMessage.MethodElements)menuData;
			if (menuData != 0)
				ShowMethodForm();

			if (MethodForm != null && !Disposing) {
				GuiEddMethodUpdateFormMessage feedbackMsg = new GuiEddMethodUpdateFormMessage();
				feedbackMsg.VisibleElements = (GuiEddMethodUpdateFormMessage.MethodElements)menuData;
				MethodForm.ProcessMessage(feedbackMsg);
			}
		}
		/// <summary>
		///  Timer interval in ms until the message box appears
		/// </summary>
		private void OnGuiTimerIntervalChanged(object sender, EventArgs e) {
			if (_ShowGuiTimer != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_GUITimerInterval] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				// A changed interval affects only the next time the timer starts. Whether a timer
				// that is already running keeps its old timing depends on Windows Forms.
				_ShowGuiTimer.Interval = Math.Max(1, Convert.ToInt32(MpParameter.VariableValue.NativeValue));
			}
		}
		/// <summary>
		/// This PD tag decides if GUI status variables are writable or not ( if EM or parent FF not yet started ). 
		/// Set to 1 (online) when MethodGUI initialization has completed. Can be changed any time during runtime 
		/// of the GUI (example: if EM is stopped) in order to prevent errors if the GUI is running and waiting 
		/// for user input.
		/// </summary>
		private void OnGuiAccessTypeChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_MethodAccessMode_Enum] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			// Only the value 0 maps to offline, and any other byte value maps to online.
			EddAccessType parametersAccessType = Convert.ToByte(MpParameter.VariableValue.NativeValue) == _ciMethodGUI_MethodAccessMode_Enum_Offline ? EddAccessType.EddAccessTypeOffline : EddAccessType.EddAccessTypeOnline;
			if (_ParametersAccessType != parametersAccessType) {
				_ParametersAccessType = parametersAccessType;
			}
		}
		/// <summary>
		/// The Dialog Box title. This parameter is a string of max length 60 (not counting the \0 terminator.
		/// </summary>
		private void OnGuiMethodCaptionChanged(object sender, EventArgs e) {
			if (MethodForm != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_PDTAG] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
				UpdateMessage.FormCaption = Convert.ToString(MpParameter.VariableValue.NativeValue);
				MethodForm.ProcessMessage(UpdateMessage);
			}
		}
		/// <summary>
		/// The name of the complex menu option that fired this method. If the identifier cannot be found, an 
		/// empty string (“”) is passed.
		/// </summary>
		private void OnGuiMethodNameChanged(object sender, EventArgs e) {
			if (MethodForm != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_MethodName] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
				UpdateMessage.MethodName = Convert.ToString(MpParameter.VariableValue.NativeValue);
				MethodForm.ProcessMessage(UpdateMessage);
			}
		}
		/// <summary>
		///  Icon that will be displayed in the Dialog Box:
		///	 0: No Icon
		///	 1: Question
		///	 2: Information
		///	 3: Warning
		///	 4: Error
		/// </summary>
		private void OnGuiMethodIconChanged(object sender, EventArgs e) {
			if (MethodForm != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_Icon_Enum] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
				UpdateMessage.Icon = (GuiEddMethodUpdateFormMessage.MethodIcon)Convert.ToInt32(MpParameter.VariableValue.NativeValue);
				MethodForm.ProcessMessage(UpdateMessage);
			}
		}
		/// <summary>
		/// Text of the dialog box. This parameter is a string of max length 600 (not counting the \0 terminator).
		/// </summary>
		private void OnGuiMethodPromptMessageChanged(object sender, EventArgs e) {
			if (MethodForm != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_PromptMessage] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
				// Only trailing spaces are trimmed from the prompt.
				UpdateMessage.MethodPromptMessage = Convert.ToString(MpParameter.VariableValue.NativeValue).TrimEnd(' ');
				MethodForm.ProcessMessage(UpdateMessage);
			}
		}
		private void OnGuiMethodDialogButtonChanged(object sender, EventArgs e) {
			if (MethodForm != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_DialogButton1_Enum] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				int DialogButtonAbility = Convert.ToInt32(MpParameter.VariableValue.NativeValue);
				// Disabling OK removes it. If that leaves no buttons, Cancel is used so the dialog
				// can still be closed. Enabling OK removes Cancel. The abort handler below follows
				// the same rule for Abort.
				if (DialogButtonAbility == _ciMethodButtonDisabled) {
					_ButtonsState &= ~GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsOK;
					if (_ButtonsState == GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsNone) {
						_ButtonsState = GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsCancel;
					}
				}
				else {
					_ButtonsState &= ~GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsCancel;
					_ButtonsState |= GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsOK;
				}

				GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
				UpdateMessage.ButtonsState = _ButtonsState;
				MethodForm.ProcessMessage(UpdateMessage);
			}
		}
		private void OnGuiMethodAbortButtonChanged(object sender, EventArgs e) {
			if (MethodForm != null) {
				EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_ButtonBarAbort_Enum] as EddMethodParameter;
				DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

				int AbortButtonAbility = Convert.ToInt32(MpParameter.VariableValue.NativeValue);
				if (AbortButtonAbility == _ciMethodButtonDisabled) {
					_ButtonsState &= ~GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsAbort;
					if (_ButtonsState == GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsNone) {
						_ButtonsState = GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsCancel;
					}
				}
				else {
					_ButtonsState &= ~GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsCancel;
					_ButtonsState |= GuiEddMethodUpdateFormMessage.MethodButtonsState.MethodButtonsAbort;
				}

				GuiEddMethodUpdateFormMessage UpdateMessage = new GuiEddMethodUpdateFormMessage();
				UpdateMessage.ButtonsState	= _ButtonsState;
				MethodForm.ProcessMessage(UpdateMessage);
			}
		}
		private void OnGuiMethodChoisesChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_Choices] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			string strData = Convert.ToString(MpParameter.VariableValue.NativeValue);
			ArrayList enumItems = new ArrayList();
			if (!String.IsNullOrEmpty(strData)) {
				// A List of strings display to the method operator for choosing in a dropdown box for each selection. 
				// The entries are separated by semicolons. If a single entry is too long to fit in the Method GUI Dialog 
				// Window, it is truncated. A display line (selection) should not exceed 30 charactes. 

				string[] choicesStr = strData.Split(';');
				for (int i = 0; i < choicesStr.Length; i++) {
					// using the enum values from 1 to #ofmenuitems and not the order. Because MethodSDK is using the 
					// enum value to send the selected item to the EM. In this way we are compatible.
					enumItems.Add(new EddEnumItem(i+1, choicesStr[i].Trim(), ""));
				}
			}
			
			if (MethodForm != null) {
				GuiEddMethodUpdateFormMessage updateMessage = new GuiEddMethodUpdateFormMessage();
				updateMessage.Choises = (IEddEnumItem[])enumItems.ToArray(typeof(IEddEnumItem));
				updateMessage.CustomHandling	= MpParameter.Handling;
				MethodForm.ProcessMessage(updateMessage);
			}
		}
		private void OnGuiMethodMultiChoisesChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_MultiChoices] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			string strData = Convert.ToString(MpParameter.VariableValue.NativeValue);
			ArrayList enumItems = new ArrayList();
			if (!String.IsNullOrEmpty(strData)) {
				// A List of integer/string pair. Integer is displayed to the method operator for choosing in dropdown box 
				// for each selection. The entries are separated by semicolons. If a single entry is too long to fit in the 
				// Method GUI Dialog Window, it is truncated. A display line (selection) should not exceed 30 charactes. 

				// For example:
				//     1;aaa 2;bbb 3;ccc 
				//		 1;WF825_ENABL;OFF 8;WF825_ENABL;ON

				string[] choicesStr = strData.Split(';');
				// Entries come in value;text pairs. For example, "1;aaa;2;bbb" becomes 1="aaa" and
				// 2="bbb". An odd count fails the assertion, and a non-numeric value makes
				// Convert.ToUInt64 throw.
				DbC.Assert(this, choicesStr.Length % 2 == 0, "Inconsistent count of items in the MultiChoises items list!");

				for (int i = 0; i < choicesStr.Length; i += 2) {
					enumItems.Add(new EddEnumItem(Convert.ToUInt64(choicesStr[i].Trim()), choicesStr[i+1].Trim(), ""));
				}
			}

			if (MethodForm != null) {
				GuiEddMethodUpdateFormMessage updateMessage = new GuiEddMethodUpdateFormMessage();
				updateMessage.MultiChoises = (IEddEnumItem[])enumItems.ToArray(typeof(IEddEnumItem));
				updateMessage.CustomHandling	= MpParameter.Handling;
				MethodForm.ProcessMessage(updateMessage);
			}
		}
		
		private void OnGuiMethodChoisesResultChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_ChoicesResult] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			object choisesValue;
			// The placeholder is used only when the parameter is read-only and not omitted. A
			// choice result then shows -1, and the multi-choice handler below shows 0, instead of
			// the device value.
			if ((MpParameter.Handling & (EddHandlingFlags.ReadOnly | EddHandlingFlags.Omitted)) == EddHandlingFlags.ReadOnly) {
				choisesValue = -1;
			}
			else {
				choisesValue = MpParameter.VariableValue.NativeValue;
			}

			if (MethodForm != null) {
				GuiEddMethodUpdateFormMessage updateMessage = new GuiEddMethodUpdateFormMessage();
				updateMessage.ChoisesValue = choisesValue;
				MethodForm.ProcessMessage(updateMessage);
			}
		}
		private void OnGuiMethodMultiChoisesResultChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_MultiChoicesResult] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			object choisesValue;
			if ((MpParameter.Handling & (EddHandlingFlags.ReadOnly | EddHandlingFlags.Omitted)) == EddHandlingFlags.ReadOnly) {
				choisesValue = 0;
			}
			else {
				choisesValue = MpParameter.VariableValue.NativeValue;
			}

			if (MethodForm != null) {
				GuiEddMethodUpdateFormMessage updateMessage = new GuiEddMethodUpdateFormMessage();
				updateMessage.MultiChoisesValue = choisesValue;
				MethodForm.ProcessMessage(updateMessage);
			}
		}

		/// <summary>
		/// The name of the variable/parameter to be edited.
		/// </summary>
		private void OnGuiMethodEditVariableChanged(object sender, EventArgs e) {
			EddMethodParameter MpParameter = _IntenalParameters[_cstrMethodGUI_EditField_VarName] as EddMethodParameter;
			DbC.Assert(this, MpParameter != null, "Failed to cast 'sender' to the EddMethodParameter type.");

			string varName = Convert.ToString(MpParameter.VariableValue.NativeValue);

			if (MethodForm != null) {
				GuiEddMethodUpdateFormMessage updateMessage = new GuiEddMethodUpdateFormMessage();
				updateMessage.EditVariableName = varName;
				MethodForm.ProcessMessage(updateMessage);
			}
		}
		
		/// <summary>
		/// This is a minimal variable that exposes only the value and handling properties. Every
		/// other interface member throws NotImplementedException. Handling is observed only after
		/// InitializeHandlingProperty is called.
		/// </summary>
		internal class EddMethodParameter : EddEntity, IEddVariable, IDisposable
		{
			private readonly IEddVariableValueProperty _VariableValueProperty;
			private readonly IEddHandlingProperty _HandlingProperty;
			
			private readonly EddAccessType		_AccessType;
			
			public EddMethodParameter (string entityName, EddAccessType accessType) : base(entityName, EddEntityType.EddMethod) {
				_VariableValueProperty = new EddVariableValueProperty(this);
				_HandlingProperty = new EddHandlingProperty(this);
				
				_AccessType = accessType;
			}
			public EddMethodParameter (string entityName, EddAccessType accessType, IEddMenu parent) : base(entityName, EddEntityType.EddMethod, parent) {
				_VariableValueProperty = new EddVariableValueProperty(this);
				_HandlingProperty = new EddHandlingProperty(this);
				
				_AccessType = accessType;
			}

			protected override void Dispose(bool disposing) {
				if (disposing) {
					if (VariableValueProperty is IDisposable) {
						((IDisposable)VariableValueProperty).Dispose ();
					}
					if (HandlingProperty is IDisposable) {
						((IDisposable)HandlingProperty).Dispose ();
					}
				}

				base.Dispose (disposing);
			}
			
			protected override void OnInitialize() {
				InitializeObservableProperty(VariableValueProperty);
			}
			protected override void OnDeinitialize() {
				DeinitializeObservableProperty(VariableValueProperty);
				DeinitializeObservableProperty(HandlingProperty);
			}
			public override EddAccessType GetAccessType() {
				return _AccessType;
			}

			public void InitializeHandlingProperty() {
				InitializeObservableProperty (HandlingProperty);
			}

			#region IEddVariableValueProperty Members
			
			public virtual IEddVariableValue VariableValue {get {return VariableValueProperty.VariableValue;} set {VariableValueProperty.VariableValue = value;}}
			public event EventHandler VariableValueChanged {
				add {VariableValueProperty.VariableValueChanged += value;}
				remove {VariableValueProperty.VariableValueChanged -= value;}
			}
			public void PerformVariableValueChanged() {VariableValueProperty.PerformVariableValueChanged();}
			public IEddVariableValueObserver VariableValueObserver {get {return VariableValueProperty.VariableValueObserver;} set {VariableValueProperty.VariableValueObserver = value;}}
			public event EventHandler VariableValueTypeCodeChanged {
				add { VariableValueProperty.VariableValueTypeCodeChanged += value; }
				remove { VariableValueProperty.VariableValueTypeCodeChanged -= value; }
			}
			protected IEddVariableValueProperty VariableValueProperty { get {return _VariableValueProperty;} }
			#endregion
			#region IEddHandlingProperty Members
			public EddHandlingFlags Handling {get {return HandlingProperty.Handling;} set {HandlingProperty.Handling = value;}}
			public event EventHandler HandlingChanged {
				add {HandlingProperty.HandlingChanged += value;}
				remove {HandlingProperty.HandlingChanged -= value;}
			}
			public IEddHandlingObserver HandlingObserver {get {return HandlingProperty.HandlingObserver;} set {HandlingProperty.HandlingObserver = value;}}
			protected IEddHandlingProperty HandlingProperty { get {return _HandlingProperty;} }
			#endregion
			
			#region IEditableObject Member
			void IEditableObject.BeginEdit() {
				throw new NotImplementedException();
			}
			void IEditableObject.EndEdit() {
				throw new NotImplementedException();
			}
			void IEditableObject.CancelEdit() {
				throw new NotImplementedException();
			}
			#endregion
			#region IEddLabelProperty Members
			string IEddLabelProperty.Label {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddLabelProperty.LabelChanged	{
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			bool IEddLabelProperty.EnsureLabelEndsWithColon {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			IEddLabelObserver IEddLabelProperty.LabelObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddHelpProperty Members
			string IEddHelpProperty.Help {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddHelpProperty.HelpChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddHelpObserver IEddHelpProperty.HelpObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddValidityProperty Members
			bool IEddValidityProperty.Validity {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddValidityProperty.ValidityChanged	{
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddValidityObserver IEddValidityProperty.ValidityObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddEntityStatusProperty
			EddEntityStatus IEddEntityStatusProperty.EntityStatus {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			string IEddEntityStatusProperty.EntityErrorInformation {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			int IEddEntityStatusProperty.EntityErrorNumber {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddEntityStatusProperty.EntityStatusChanged	{
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddStatusObserver IEddEntityStatusProperty.EntityStatusObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddRangesProperty Members
			IEddRangeInterval[] IEddRangesProperty.Ranges {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddRangesProperty.RangesChanged	{
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddRangesObserver IEddRangesProperty.RangesObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddEnumItemsProperty Members
			IEddEnumItem[] IEddEnumItemsProperty.EnumItems	{
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddEnumItemsProperty.EnumItemsChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddEnumItemsObserver IEddEnumItemsProperty.EnumItemsObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddUnitProperty Members
			string IEddUnitProperty.Unit {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddUnitProperty.UnitChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddUnitObserver IEddUnitProperty.UnitObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddDisplayFormatProperty Members
			string IEddDisplayFormatProperty.DisplayFormat {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddDisplayFormatProperty.DisplayFormatChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			bool IEddDisplayFormatProperty.EnsureDisplayFormatStartsWithPercent {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			IEddDisplayFormatObserver IEddDisplayFormatProperty.DisplayFormatObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddEditFormatProperty Members
			string IEddEditFormatProperty.EditFormat {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddEditFormatProperty.EditFormatChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			bool IEddEditFormatProperty.EnsureEditFormatStartsWithPercent {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			IEddEditFormatObserver IEddEditFormatProperty.EditFormatObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddStyleProperty Members
			string IEddStyleProperty.Style {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddStyleProperty.StyleChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddStyleObserver IEddStyleProperty.StyleObserver {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			#endregion
			#region IEddMenuQualifiersProperty
			EddMenuItemQualifiers IEddMenuQualifiersProperty.MenuQualifiers {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
            event EventHandler IEddMenuQualifiersProperty.MenuQualifiersChanged { add { throw new System.NotImplementedException(); } remove { throw new System.NotImplementedException(); } }
			#endregion
			#region IEddStatusHelpProperty Members
			string IEddStatusHelpProperty.StatusHelp {
				get {throw new NotImplementedException();}
				set {throw new NotImplementedException();}
			}
			event EventHandler IEddStatusHelpProperty.StatusHelpChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddStatusHelpObserver IEddStatusHelpProperty.StatusHelpObserver {
				get { throw new NotImplementedException(); }
				set { throw new NotImplementedException(); }
			}
			#endregion
			#region IEddHelpLinkProperty Members
			string IEddHelpLinkProperty.HelpLink	{
				get { throw new NotImplementedException(); }
				set { throw new NotImplementedException(); }
			}
			event EventHandler IEddHelpLinkProperty.HelpLinkChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddHelpLinkObserver IEddHelpLinkProperty.HelpLinkObserver {
				get { throw new NotImplementedException(); }
				set { throw new NotImplementedException(); }
			}
			#endregion
			#region IEddParameterImageProperty Members
			System.Drawing.Image IEddParameterImageProperty.ParameterImage {
				get { throw new NotImplementedException(); }
				set { throw new NotImplementedException(); }
			}
			event EventHandler IEddParameterImageProperty.ParameterImageChanged {
				add { throw new NotImplementedException(); }
				remove { throw new NotImplementedException(); }
			}
			IEddParameterImageObserver IEddParameterImageProperty.ParameterImageObserver {
				get { throw new NotImplementedException(); }
				set { throw new NotImplementedException(); }
			}
			#endregion
			
			#region IEddNavigableEntity Member
			void IEddNavigableEntity.Enter() { throw new NotImplementedException(); }
			void IEddNavigableEntity.Leave() { throw new NotImplementedException(); }
			#endregion
		}
		private class EddMethodMenu : EddMenuBase
		{
			public EddMethodMenu(string entityName) : base(new EddEntityRef(entityName, EddEntityType.EddMenu), EddMenuItemQualifiers.EddMenuNo, null) {}
			public override void Enter() {throw new NotImplementedException();}
			public override void Leave() {throw new NotImplementedException();}
		}
		
		private class DtmUserInterfaceStub : Form, IDtmUserInterface, ISynchronizeInvoke	{
			private readonly GuiInteractionManagerComponent _InteractionManager;
			
			public DtmUserInterfaceStub() {
				_InteractionManager = new GuiInteractionManagerComponent();
			}
			
			public void InitializeUserInterface() {
				if (!IsHandleCreated) {
					// Reading Handle forces the window to be created, so posted messages have a
					// target window.
					IntPtr Handle = this.Handle;	// Just to ensure our handle is valid! (This is needed by MethodGUI in order to make PostMessages work correctly)
					Log.Info(this, string.Format("MethodGUI DtmUserInterfaceStub HANDLE=0x{0:X} created.", Handle.ToInt32()));
				}
			}

			public event EventHandler UserInterfaceInitialized{
				add {throw new NotImplementedException();}
				remove {throw new NotImplementedException();}
			}
			public IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder() {throw new NotImplementedException();}
			public IEddMenuManager DtmRootMenuManager {get {throw new NotImplementedException();}}
			public int GuiLockLevel {get{return 0;}}
			public event EventHandler GuiLockLevelChanged {
				add{LogDevelop.NotImplementedPass(this, "GuiLockLevelChanged event not supported.");}
				remove {LogDevelop.NotImplementedPass(this, "GuiLockLevelChanged event not supported.");}
			}
			public void BeginGuiLock(){}
			public void EndGuiLock(){}
			public System.Drawing.Image GetContentForOnlineProtector() {throw new NotImplementedException();}
			
			public void AddControl(IGuiControl control) {throw new NotImplementedException();}
			
			public void RegisterClient(IGuiInteractionClient client) {_InteractionManager.RegisterClient(client);}
			public void UnregisterClient(IGuiInteractionClient client) {_InteractionManager.UnregisterClient(client);}
			public void SendMessage(IGuiMessage message) {_InteractionManager.SendMessage(message);}
			
			string IGuiControl.Name { get { return Name; } set { Name = value; } }
			bool IGuiControl.Enabled { get { return Enabled; } set { Enabled = value; } }
			bool IGuiControl.Visible { get { return Visible; } set { Visible = value; } }
			event EventHandler IGuiControl.Click { add { Click += value; } remove { Click -= value; } }
			event EventHandler IGuiControl.EnabledChanged { add { EnabledChanged += value; } remove { EnabledChanged -= value; } }
			event EventHandler IGuiControl.VisibleChanged { add { VisibleChanged += value; } remove { VisibleChanged -= value; } }

			bool IDisposedProperty.IsDisposed {get {return IsDisposed;}}

			// Without COM the module is not created in the host's apartment: calls are marshalled to the thread of the
			// host's open windows, where the method form then opens; while none is open they run on the calling thread
			// (the module's window was made on the SDK manager's (SydaTec.DDSDK1Manager) job thread, which pumps no messages),
			// so a disconnect has detached the module's observers before the SDK manager cleans up its proxy.
			private ISynchronizeInvoke HostThread {
				get {
					foreach (Form form in Application.OpenForms) {
						if (form != this)
							return form;
					}
					return null;
				}
			}
			bool ISynchronizeInvoke.InvokeRequired { get { return HostThread != null && HostThread.InvokeRequired; } }
			IAsyncResult ISynchronizeInvoke.BeginInvoke(Delegate method, object[] args) { return HostThread.BeginInvoke(method, args); }
			object ISynchronizeInvoke.EndInvoke(IAsyncResult result) { return HostThread.EndInvoke(result); }
			object ISynchronizeInvoke.Invoke(Delegate method, object[] args) { return HostThread.Invoke(method, args); }
		}

		/// <summary>
		/// These numbers are written to the GUIStatus parameter as they are, so they must not be
		/// renumbered.
		/// </summary>
		public enum EddMethodModuleStatus
		{
			NonExisting					= 0,
			NoMethodRunning				= 1,
			MethodRunningClose			= 2,
			MethodRunningOpen			= 3,
		}
		
		private static readonly int _DefaultShowGuiTimerInterval								= 4000;	// the interval at which the timer calls its event handler, in milliseconds. 

		// Internal Param. Strings Definition:
		// * Undocumented Param.: __DDC_ADDONS.0.PD_TAG						[String] The Dialog Box title. This parameter is a string of max length 60 (not counting the \0 terminator).
		private static readonly string _cstrMethodGUI_PDTAG										= "MethodGUI.PDTAG";
		// UP: *MethodStatus				[DD_VAR_Enum]	- Asynchronous notification for module update
		private static readonly string _cstrMethodGUI_MethodStatus_Enum							= "MethodGUI.MethodStatus";
		// ?: MethodVisibleDialogElements	[unsigned short] - Defines which dialog elements are visible and cause the GUI to show itself on the display (cause immediately even if ShowGUITimer = 0!).
		private static readonly string _cstrMethodGUI_VisibleDialogElements						= "MethodGUI.VisibleDialogElements";
		// RO: *GUIStatus					[unsigned short] - Replaces GUIVisible element
		//	0	The MethodGUI is not running. 
		//	1	The MethodGUI is running but no method is executed. 
		//	2	The MethodGUI is currently running but is not visible. To see it the GUI has to be in the pending state, see GUIStatus = 3 below. 
		//	3	A method is running, and because MethodVisibleDialogElements in the pending state, a message box will 
		//		be shown if MethodTimerInterval has elapsed. After the method dialog closes the state switches back t o GUIStatus = 2. 
		//	4	A method is running, and the MethodGUI is visible. The status resets to 2 when the cancel button is pressed. 
		//		If the method sends a new dialog , MethodStatus = 4 again and GUIStatus = 4.
		private static readonly string _cstrMethodGUI_GUIStatus									= "MethodGUI.GUIStatus";
		// RO: *MethodTimerInterval			[unsigned short] - In ms before the method message box is shown. This because in the "fast case" there is no need to show the message box. 
		//		If MethodTimerInterval is 0, the message box is shown immediately when the method status is DevMethodQuestionDlgVisible. 
		private static readonly string _cstrMethodGUI_GUITimerInterval							= "__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL";
		// This PD tag decides if GUI status variables are writable or not ( if EM or parent FF not yet started ). 
		// Set to 1 (online) when MethodGUI initialization has completed. Can be changed any time during runtime 
		// of the GUI (example: if EM is stopped) in order to prevent errors if the GUI is running and waiting 
		// for user input.
		//		0x0 – offline
		//		0x1 – online
		private static readonly string _cstrMethodGUI_MethodAccessMode_Enum						= "MethodGUI.MethodAccessMode";
			private static readonly int _ciMethodGUI_MethodAccessMode_Enum_Offline							= 0;
		// A string containing the menus’s name, if the user selected a ddl menu.
		public static readonly string _cstrMethodGUI_MainMenu											= "MethodGUI.Menu";

		// *MethodName						[String]
		private static readonly string _cstrMethodGUI_MethodName								= "MethodGUI.MethodName";
		// *Icon							[enum Icon]0 - Method supports NO icons
		//									1 - Method supports the Question icon
		//									2 - Method supports the Information icon
		//									3 - Method supports the Warning icon
		//									4 - Method supports the Error icon
		private static readonly string _cstrMethodGUI_Icon_Enum									= "MethodGUI.Icon";
		// *PromptMessage					[String]  Text of the dialog box. This parameter is a string of max length 600 (not counting the \0 terminator).
		private static readonly string _cstrMethodGUI_PromptMessage								= "MethodGUI.PromptMessage";

		// Choices							[String] A List of strings display to the method operator for choosing in a dropdown box for each selection. 
		//		The entries are separated by semicolons. If a single entry is too long to fit in the Method GUI Dialog Window, it is truncated. 
		//		250 chars max ( A display line (selection) should not exceed 30 charactes. )
		private static readonly string _cstrMethodGUI_Choices									= "MethodGUI.Choices";
		// *  ChoicesResult					[unsigned integer] Index of the selection box element (starting at 1) that was last selected by the Method operator. 
		// 		WIN32 returns _ciDefaultChoiseResult when the selection box modes fires from a menu.
		private static readonly string _cstrMethodGUI_ChoicesResult								= "MethodGUI.ChoicesResult";
		// EditField_VarName				[String] The name of the variable/parameter to be edited.
		private static readonly string _cstrMethodGUI_EditField_VarName							= "MethodGUI.EditFieldVarName";
		// MultiChoices						[String] A List of integer/string pair. Integer is displayed to the method operator for choosing 
		//		in dropdown box for each selection. The entries are separated by semicolons. If a single entry is too long to fit in the Method GUI Dialog 
		//		Window, it is truncated. 250 chars max ( A display line (selection) should not exceed 30 charactes. )
		// For example:
		//     1;aaa 2;bbb 3;ccc 
		//		 1;WF825_ENABL;OFF 8;WF825_ENABL;ON
		private static readonly string _cstrMethodGUI_MultiChoices								= "MethodGUI.MultiChoices";
		
		// *MultiChoicesResult				[unsigned integer] The last selection that was made by the method operator, based on the integer pair above.
		private static readonly string _cstrMethodGUI_MultiChoicesResult						= "MethodGUI.MultiChoicesResult";

		// ButtonBarAbort_Enum				Controls the Abort button. Possible values:
		//									0: Abort button disabled (but not hidden)
		//									1: Abort button enabled
		private static readonly string _cstrMethodGUI_ButtonBarAbort_Enum						= "MethodGUI.ButtonbarAbort";
		// DialogButton1_Enum				Controls the OK button. Possible values:
		//									0: OK button disabled (but not hidden) Yes button disabled (but not hidden)
		//									1: OK button enabled Yes button enabled
		private static readonly string _cstrMethodGUI_DialogButton1_Enum						= "MethodGUI.DialogButton1";

//		Value of MethodButtonBarAbort_Enum or MethodDialogButton1_Enum is 3 (disabled)
		private static readonly int _ciMethodButtonDisabled										= 3;
//		Value of MethodButtonBarAbort_Enum or MethodDialogButton1_Enum is 2, button was pressed
		private static readonly int _ciButtonPressed											= 2;
//		3. Valid results for ChoicesResult are:
//			1: (Selection is a yes from the prompt message/method status EddNormalCallnTerminated) User picked 'Yes'.
//			0: (Selection is a no from the prompt message/method status EddNormalCallnTerminated) User picked 'No'.
//			-1: User picked cancel. (Only valid if 'Cancel' is not disabled in instrument).
		private static readonly int _ciDefaultChoiseResult										= 1;
		private static readonly int _ciDefaultChoiseResultForMenuDisplay						= 0;

		private EddAccessType _ParametersAccessType;
		private IEddMethodForm _MethodForm;
		/// <summary>
		/// These fields are volatile because the shutdown worker thread also reads and writes
		/// module state.
		/// </summary>
		private volatile EddMethodModuleStatus _ModuleStatus;
		private int _MethodSequenceCount;						// Count of method calls currently running
		private System.Windows.Forms.Timer _ShowGuiTimer;
		private Hashtable _IntenalParameters;
		private EddMethodMenu _MethodMenu;
		private volatile GuiEddMethodUpdateFormMessage.MethodButtonsState _ButtonsState;
		private bool _ButtonsStateModifiedByShowGuiTimer;
		private volatile GuiEddMethodUpdateFormMessage.MethodElements _VisibleElements;
		private readonly GuiCommandSynchronousExecutor _SynchronousCommandExecutor;
		private ManualResetEvent _ShutdownCompleted;
	}
}
