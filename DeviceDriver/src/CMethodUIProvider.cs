/*
 * Runs method builtins that show messages by publishing dialog state into TLO variables that a UI
 * observes, and blocks the method's thread until the dialog is ended. InitializeTLOs creates and
 * registers the dialog variables and the typed value variables, lists them in one menu, and starts
 * observing the two button values. Each display builtin takes the object lock, publishes the
 * method name, prompt, icon and visible-element mask, may wait in WaitForGui on _DialogEvent, and
 * finally clears the mask and the active flag. The delay timer, OnStopObserveMethodStatus and
 * anything else that sets _DialogEvent end a wait, and _bMethodAborted decides between SUCCESS and
 * 1904. The method list and counter are shared across threads under _MethodParameterLock, and the
 * volatile UIBuiltinActive flag holds back the finish statuses while a builtin is showing.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using ZenbeFen.EddDataTypes;
using CoDIA.Infrastructure.Logging;
using Types;

namespace DeviceDriver
{
    public partial class CMethodUIProvider
    {
        /// <summary>
        /// Fallback delay used by displayMsgAndReturnAfterDelay when the caller passes zero or a
        /// negative delay; multiplied by 1000 it gives a 1000 ms timer interval.
        /// </summary>
        private const int DELAY_TO_SHOW_BUILTIN_IN_SECONDS = 1;

        /// <summary>
        /// Owner of every TLO item created here; it also translates DD strings for labels and
        /// prompts and resolves attribute ids for StartObserve.
        /// </summary>
        private CDeviceDriver _DeviceDriver;
        private Hashtable _qMethodExecCallBacks;
        /// <summary>
        /// Passed to StartObserve for the abort button's VALUE attribute in InitializeTLOs, so it
        /// must hold its handler before InitializeTLOs runs.
        /// </summary>
        private tObserverCallBack _ButtonAbortAttributeUpdateCallBack;
        /// <summary>
        /// Passed to StartObserve for the VALUE attribute of _MethodGUI_DialogButton1 in
        /// InitializeTLOs, with the same rule about being set before that call.
        /// </summary>
        private tObserverCallBack _ButtonOkAttributeUpdateCallBack;

        /// <summary>
        /// Auto-reset event that WaitForGui blocks on; OnDialogTimerElapsed and
        /// OnStopObserveMethodStatus set it, and a successful wait returns it to unsignalled.
        /// </summary>
        private AutoResetEvent _DialogEvent;
        /// <summary>
        /// Armed only by displayMsgAndReturnAfterDelay; WaitForGui reads its Enabled state to
        /// choose between the delay status and the waiting-for-input status.
        /// </summary>
        private System.Timers.Timer _DialogTimer;
        /// <summary>
        /// Cut-off compared with each tick's signal time: MaxValue while a delayed dialog waits, so
        /// every tick counts, then the current time once the wait ends, so a tick raised after that
        /// point is dropped.
        /// </summary>
        private DateTime _DialogTimerStopTime;
        /// <summary>
        /// Read by WaitForGui once the event is signalled: true publishes status 7 and returns
        /// 1904, false publishes the running status. The timer handler clears it and
        /// OnStopObserveMethodStatus sets it.
        /// </summary>
        private bool _bMethodAborted;
        /// <summary>
        /// Set together with the abort flag when observation of the method status stops; nothing in
        /// this file reads it.
        /// </summary>
        private bool _bForceMethodAbort;
        /// <summary>
        /// When true, the immediate and delayed message builtins also wait for the dialog to end
        /// and publish visible-element mask 22 instead of 6.
        /// </summary>
        private bool _bAcknowledgeBuiltins;
        /// <summary>
        /// Once true, every display builtin returns SUCCESS at once without writing any GUI
        /// variable; this file sets it only in OnStopObserveMethodStatus and never clears it.
        /// </summary>
        private bool _bSkipAllUserInteraction;

        /// <summary>
        /// MethodInfo entries, searched by ENV_INFO pointer in SetGuiStarting and by item id in
        /// ResetMethodLabel; every access in this file holds _MethodParameterLock.
        /// </summary>
        private ArrayList _MethodInformation;
        /// <summary>
        /// Guards _MethodInformation and _MethodCounter; taken with Monitor.Enter and released in
        /// finally, so an exception inside cannot leave it held.
        /// </summary>
        private object _MethodParameterLock;
        /// <summary>
        /// Decremented under the lock in SetMethodStatusFinished; while it stays above zero there,
        /// the status is put back to running after the finish statuses.
        /// </summary>
        private int _MethodCounter;
        /// <summary>
        /// volatile so that a read from another thread sees the latest write without taking a lock;
        /// accessed through the UIBuiltinActive property.
        /// </summary>
        private volatile bool _UIBuiltinActive;

        #region TLODataItems and Help Types.

        // Menu for Method Parameter View
        private CTLODataItemGeneric _MethodGUI_Menu;
        // These are the TLO variables for Method GUI
        private CTLODataItemGeneric _MethodGUI_PDTAG;          
        private CTLODataItemGeneric _MethodGUI_MethodName;
        /// <summary>
        /// Its stop-observe callback is OnStopObserveMethodStatus, so ending observation of this
        /// variable aborts any waiting dialog and silences later builtins.
        /// </summary>
        private CTLODataItemGeneric _MethodGUI_MethodStatus;
        private CTLODataItemGeneric _MethodGUI_GUIStatus;
        private CTLODataItemGeneric _MethodGUI_MethodAccessMode;
        /// <summary>
        /// InitializeTLOs observes this variable's offline VALUE attribute through
        /// _ButtonAbortAttributeUpdateCallBack.
        /// </summary>
        private CTLODataItemGeneric _MethodGUI_ButtonBarAbort;
        /// <summary>
        /// 32-bit mask written by SetVisibleElements; the builtins write 22 or 6 while showing and
        /// 0 when closing.
        /// </summary>
        private CTLODataItemGeneric _MethodGUI_VisibleDialogElements;
        private CTLODataItemGeneric _MethodGUI_Choices;
        private CTLODataItemGeneric _MethodGUI_ChoicesResult;
        private CTLODataItemGeneric _MethodGUI_MultiChoices;
        private CTLODataItemGeneric _MethodGUI_MultiChoicesResult;
        private CTLODataItemGeneric _MethodGUI_PromptMessage;
        private CTLODataItemGeneric _MethodGUI_Icon;
        private CTLODataItemGeneric _MethodGUI_EditFieldVarName;
        /// <summary>
        /// InitializeTLOs observes this variable's offline VALUE attribute through
        /// _ButtonOkAttributeUpdateCallBack.
        /// </summary>
        private CTLODataItemGeneric _MethodGUI_DialogButton1;
        // These are the TLO variables for Method Execution (Return parameters and input parameters for method)
        private CTLODataItemGeneric _MethodExec_ValueChar;
        private CTLODataItemGeneric _MethodExec_ValueSInt2;
        private CTLODataItemGeneric _MethodExec_ValueSInt4;
        private CTLODataItemGeneric _MethodExec_ValueUInt1;
        private CTLODataItemGeneric _MethodExec_ValueUInt2;
        private CTLODataItemGeneric _MethodExec_ValueUInt4;
        private CTLODataItemGeneric _MethodExec_ValueFloat;
        private CTLODataItemGeneric _MethodExec_ValueDouble;
        private CTLODataItemGeneric _MethodExec_ValueString;
        private CTLODataItemGeneric _MethodExec_ValuePassword;
        /// <summary>
        /// Created with the same one-byte signed value type as _MethodExec_ValueChar.
        /// </summary>
        private CTLODataItemGeneric _MethodExec_Parameter;
        #endregion

        /// <summary>
        /// Timer expired event callback
        /// </summary>
        public void OnDialogTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Stopped first, so each delayed dialog gets at most one expiry from this handler even
            // if the timer would tick again.
            _DialogTimer.Stop();

            // SignalTime is when the tick was raised, which can be earlier than when this handler
            // runs.
            DateTime elapsedTime = e.SignalTime;
            // Example: while the wait runs the cut-off is MaxValue, so a tick at any time gives a
            // result below 0 and signals; after the wait ends at time T the cut-off is T, so a
            // tick signalled at T plus one second gives a result of 1 or more and is ignored.
            if (DateTime.Compare(elapsedTime, _DialogTimerStopTime) < 0)
            {
                // Expiry counts as normal completion rather than abort, so WaitForGui publishes
                // running and returns SUCCESS.
                _bMethodAborted = false;
                _DialogEvent.Set();
            }
        }

        /// <summary>
        /// Wait for the GUI to complete, but watch for false call backs.
        /// </summary>
        /// <param name="ffDeviceBlock"> The Device Access Layer reference </param>
        public int WaitForGui(CFFDeviceBlock ffDeviceBlock)
        {
            int retVal = ResponseCode.SUCCESS;
            // True only when displayMsgAndReturnAfterDelay has started the timer just before
            // calling this method.
            if (_DialogTimer.Enabled)
            {
                // Set the new ui status : Delay in progress
                SetMethodStatus(6);
            }
            else
            {
                // Set the new ui status : Waiting for input 
                SetMethodStatus(4);
            }

            // Wait for ok or abort to be pressed or timer to expire
            _DialogEvent.Reset();
            // The Reset just above drops a signal left over from an earlier dialog, so only
            // something that sets _DialogEvent during this wait ends it; WaitOne has no timeout,
            // so without the timer the thread blocks until such a signal comes.
            _DialogEvent.WaitOne();

            // Decided by whoever signalled: OnStopObserveMethodStatus leaves it true, the timer
            // handler leaves it false.
            if (_bMethodAborted)
            {
                SetMethodStatus(7);
                // Abort result handed back to the builtin and passed to CheckForcefulMethodAbort;
                // processMethodExecStmtHook uses the same code.
                retVal = 1904;
            }
            else
            {
                // Set the new ui status : running
                SetMethodStatus(3);
            }

            // SUCCESS unless the wait ended with the abort flag set.
            return retVal;
        }

        /// <summary>
        /// Observer call back for stopping the updation of method status variable.
        /// </summary>
        public void OnStopObserveMethodStatus()
        {
            // Stops a delay in progress so the timer raises no further ticks for this dialog.
            _DialogTimer.Stop();
            _bForceMethodAbort = true;
            _bMethodAborted = true;
            _bSkipAllUserInteraction = true;
            // All flags are written before the event is set, so the thread released from
            // WaitForGui reads them as aborted; the skip flag also makes every later display
            // builtin return at once.
            _DialogEvent.Set();
        }

        /// <summary>
        /// Shows the translated message with icon 2 and mask 22, then blocks in WaitForGui until
        /// _DialogEvent is set; no timer is started, so it returns SUCCESS or 1904 only once
        /// something signals the event.
        /// </summary>
        unsafe public int displayMsgAndAcknowledge(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info, sbyte* buffer)
        {
            int retVal;

            // Taken after OnStopObserveMethodStatus has run; no GUI variable is written and no
            // lock is taken.
            if (_bSkipAllUserInteraction)
            {
                return ResponseCode.SUCCESS;
            }

            // Locking this instance makes the display builtins run one at a time, so one method
            // cannot overwrite another's prompt or mask while that one waits;
            // OnStopObserveMethodStatus takes no lock and can still release a waiting thread.
            lock (this)
            {
                try
                {
                    // Marks a builtin active and publishes the label of the method whose ENV_INFO
                    // matches, before the prompt appears.
                    SetGuiStarting(ffDeviceBlock, env_info);

                    // TranslateDDString turns the native byte buffer into the string shown as
                    // prompt.
                    SetPromptMessage(_DeviceDriver.TranslateDDString(buffer));

                    SetIconStatus(2);
                    SetVisibleElements(22);

                    // The lock stays held for the whole wait.
                    retVal = WaitForGui(ffDeviceBlock);

                    // Gets the wait result before the elements are hidden, so an abort is handled
                    // while the dialog state still stands.
                    CheckForcefulMethodAbort(ffDeviceBlock, env_info, retVal);

                    // SetGuiClosing in the finally writes 0 again, so the mask is cleared even if
                    // an exception skips this line.
                    SetVisibleElements(0);
                }
                finally
                {
                    // Runs on exceptions too, clearing the active flag so SetMethodStatusFinished
                    // is not held back from publishing the finish statuses.
                    SetGuiClosing(ffDeviceBlock, env_info);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Shows the message and returns without waiting unless _bAcknowledgeBuiltins is set, in
        /// which case it waits like displayMsgAndAcknowledge.
        /// </summary>
        unsafe public int displayMsgAndReturnImmediately(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info, sbyte* buffer)
        {
            int retVal;

            if (_bSkipAllUserInteraction)
            {
                return ResponseCode.SUCCESS;
            }

            // Without acknowledgement no wait happens, so SUCCESS is what CheckForcefulMethodAbort
            // receives and what is returned.
            retVal = ResponseCode.SUCCESS;

            lock (this)
            {
                try
                {
                    SetGuiStarting(ffDeviceBlock, env_info);

                    SetPromptMessage(_DeviceDriver.TranslateDDString(buffer));
                    SetIconStatus(2);

                    // Mask arithmetic: 22 = 16 + 4 + 2 and 6 = 4 + 2, so the acknowledging mask is
                    // the plain one with the 16 bit added.
                    if (_bAcknowledgeBuiltins)
                    {
                        SetVisibleElements(22u);
                    }
                    else
                    {
                        SetVisibleElements(6u);
                    }

                    // Only the acknowledging path waits and then clears the mask itself.
                    if (_bAcknowledgeBuiltins)
                    {
                        retVal = WaitForGui(ffDeviceBlock);
                        SetVisibleElements(0);
                    }

                    // Called on both paths, with SUCCESS when no wait took place.
                    CheckForcefulMethodAbort(ffDeviceBlock, env_info, retVal);
                }
                finally
                {
                    // Only the acknowledging path calls SetGuiClosing; otherwise the
                    // visible-element variable keeps 6 after return and only the active flag is
                    // cleared, so SetMethodStatusFinished is not blocked.
                    if (_bAcknowledgeBuiltins)
                    {
                        SetGuiClosing(ffDeviceBlock, env_info);
                    }
                    else
                    {
                        UIBuiltinActive = false;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Shows the message, starts the delay timer and waits until _DialogEvent is set, at the
        /// latest by the timer after the delay; returns SUCCESS on expiry and 1904 when the wait
        /// ends aborted.
        /// </summary>
        unsafe public int displayMsgAndReturnAfterDelay(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info, sbyte* buffer, int delay)
        {
            int retVal;

            if (_bSkipAllUserInteraction)
            {
                return ResponseCode.SUCCESS;
            }

            // Example: a delay of 0 or -3 becomes 1 second.
            if (delay <= 0)
            {
                delay = DELAY_TO_SHOW_BUILTIN_IN_SECONDS;
            }

            lock (this)
            {
                try
                {
                    SetGuiStarting(ffDeviceBlock, env_info);

                    SetPromptMessage(_DeviceDriver.TranslateDDString(buffer));
                    SetIconStatus(2);

                    // Same mask choice as in displayMsgAndReturnImmediately, but here the call
                    // always waits for the timer.
                    if (_bAcknowledgeBuiltins)
                    {
                        SetVisibleElements(22);
                    }
                    else
                    {
                        SetVisibleElements(6);
                    }

                    // Seconds become milliseconds: a delay of 5 gives an interval of 5000.
                    _DialogTimer.Interval = delay * 1000;

                    try
                    {
                        // MaxValue before Start, so every tick raised during this wait passes the
                        // compare in OnDialogTimerElapsed.
                        _DialogTimerStopTime = DateTime.MaxValue;
                        // Started before WaitForGui, so Enabled is true there and the delay status
                        // 6 is published instead of 4.
                        _DialogTimer.Start();

                        retVal = WaitForGui(ffDeviceBlock);
                        CheckForcefulMethodAbort(ffDeviceBlock, env_info, retVal);
                    }
                    finally
                    {
                        // Moving the cut-off to the current time makes OnDialogTimerElapsed ignore
                        // any tick signalled after the wait, so a late tick cannot set the shared
                        // event and end a later dialog's wait.
                        DateTime temp = DateTime.Now; // NOTE: here workaround for the bug of the compiler!
                        _DialogTimerStopTime = temp;  // NOTE: here workaround for the bug of the compiler!
                        // In the finally so the timer is stopped even when WaitForGui or
                        // CheckForcefulMethodAbort throws.
                        _DialogTimer.Stop();
                    }
                    // Hidden after the timer is stopped; SetGuiClosing writes 0 again in the outer
                    // finally.
                    SetVisibleElements(0);
                }
                finally
                {
                    SetGuiClosing(ffDeviceBlock, env_info);
                }
            }
            return retVal;
        }


        /// <summary>
        /// Returns SUCCESS for every call and reads none of its arguments, so an error reported
        /// here does not change the caller's result.
        /// </summary>
        unsafe public int processMethodError(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info, sbyte* errorStr)
        {
            return ResponseCode.SUCCESS;
        }

        unsafe public void processMethodExecStmtHook(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info)
        {
            // WaitOne(0) tests the event without blocking, but on an AutoResetEvent a successful
            // test also consumes the signal; the abort is handled only when the event was set and
            // the abort flag is true, as OnStopObserveMethodStatus leaves them when no dialog took
            // the signal.
            if (_DialogEvent.WaitOne(0, false) && _bMethodAborted)
            {
                // The same code WaitForGui returns on abort.
                CheckForcefulMethodAbort(ffDeviceBlock, env_info, 1904);
            }
        }


        /// <summary>
        /// The uint is cast to byte, keeping the low 8 bits, so 258 would be published as 2. The
        /// value is written to the offline VALUE attribute and TriggerObservers then notifies
        /// observers; each setter below follows this write-then-notify order.
        /// </summary>
        private void SetMethodStatus(uint methodStatus)
        {
            _MethodGUI_MethodStatus.setAttribute(
                new CAttrValueEnum1((byte)methodStatus),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MethodStatus.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }
        /// <summary>
        /// Same pattern for the GUI status variable.
        /// </summary>
        private void SetGuiStatus(uint guiStatus)
        {
            _MethodGUI_GUIStatus.setAttribute(
                new CAttrValueEnum1((byte)guiStatus),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_GUIStatus.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Keeps the full 32-bit mask, unlike the byte-wide enum setters around it.
        /// </summary>
        private void SetVisibleElements(uint visibleElements)
        {
            _MethodGUI_VisibleDialogElements.setAttribute(
                new CAttrValueBitEnum4(visibleElements),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_VisibleDialogElements.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }
        /// <summary>
        /// Icon enum, cast to byte like the status; the display builtins all publish 2.
        /// </summary>
        private void SetIconStatus(uint iconStatus)
        {
            _MethodGUI_Icon.setAttribute(
                new CAttrValueEnum1((byte)iconStatus),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_Icon.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Writes the abort button variable, whose VALUE attribute InitializeTLOs observes.
        /// </summary>
        private void SetButtonAbortStatus(uint buttonStatus)
        {
            _MethodGUI_ButtonBarAbort.setAttribute(
                new CAttrValueEnum1((byte)buttonStatus),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_ButtonBarAbort.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Writes the OK button variable, whose VALUE attribute InitializeTLOs observes.
        /// </summary>
        private void SetButtonOkStatus(uint buttonStatus)
        {
            _MethodGUI_DialogButton1.setAttribute(
                new CAttrValueEnum1((byte)buttonStatus),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_DialogButton1.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Published as an EUC string; SetGuiStarting passes a translated label, ResetMethodLabel
        /// the label as stored.
        /// </summary>
        private void SetMethodName(string methodName)
        {
            _MethodGUI_MethodName.setAttribute(
                new CAttrValueStringEUC(methodName),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MethodName.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Carries the prompt text, also as an EUC string.
        /// </summary>
        private void SetPromptMessage(string methodName)
        {
            _MethodGUI_PromptMessage.setAttribute(
                new CAttrValueStringEUC(methodName),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_PromptMessage.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Published as an ASCII string, unlike the EUC strings above.
        /// </summary>
        private void SetEditFieldVarName(string editFieldVarName)
        {
            _MethodGUI_EditFieldVarName.setAttribute(
                new CAttrValueStringAscii(editFieldVarName),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_EditFieldVarName.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Choices text as an EUC string.
        /// </summary>
        private void SetChoices(string choices)
        {
            _MethodGUI_Choices.setAttribute(
                new CAttrValueStringEUC(choices),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_Choices.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Published as a signed 4-byte value, the type recorded for this variable in
        /// InitializeTLOs.
        /// </summary>
        private void SetChoicesResult(int choicesResult)
        {
            _MethodGUI_ChoicesResult.setAttribute(
                new CAttrValueSignedInt4(choicesResult),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_ChoicesResult.TriggerObservers((short)Attribute_Tags.VALUE, eOnOfflineIdx.cOfflineItem, true, false);
        }

        /// <summary>
        /// Each dialog variable is created with single storage, usually an initial VALUE and
        /// WRITE_PROTECTED, then registered; the menu is built only after all items exist because
        /// it needs their TLO ids, and observation starts last, on items already registered.
        /// </summary>
        private void InitializeTLOs()
        {
            // Only single storage and registration; unlike the other dialog variables, no value or
            // write protection is set here.
            _MethodGUI_PDTAG = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_PDTAG, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_PDTAG.SetSingleStorage(true);
            _DeviceDriver.AddTLODataItem(_MethodGUI_PDTAG);

            _MethodGUI_MethodName = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_MethodName, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_MethodName.SetSingleStorage(true);
            _MethodGUI_MethodName.setAttribute(
                new CAttrValueStringEUC(String.Empty),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            // WRITE_PROTECTED is true on every dialog variable given it here; their values change
            // through the setters above.
            _MethodGUI_MethodName.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_MethodName);

            _MethodGUI_MethodStatus = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_MethodStatus, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_MethodStatus.SetSingleStorage(true);
            _MethodGUI_MethodStatus.setAttribute(
                new CAttrValueEnum1((byte)0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MethodStatus.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            // Ties the end of observation of this variable to OnStopObserveMethodStatus.
            _MethodGUI_MethodStatus.SetOnStopObserveCallback(OnStopObserveMethodStatus);
            _DeviceDriver.AddTLODataItem(_MethodGUI_MethodStatus);

            _MethodGUI_GUIStatus = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_GUIStatus, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_GUIStatus.SetSingleStorage(true);
            _MethodGUI_GUIStatus.setAttribute(
                new CAttrValueEnum1((byte)0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_GUIStatus.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            // Only five dialog variables get a TypeOfValue: this one, the abort button,
            // ChoicesResult, MultiChoicesResult and DialogButton1.
            _MethodGUI_GUIStatus.TypeOfValue = typeof(CAttrValueEnum1);
            _DeviceDriver.AddTLODataItem(_MethodGUI_GUIStatus);

            _MethodGUI_MethodAccessMode = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_MethodAccessMode, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_MethodAccessMode.SetSingleStorage(true);
            // Starts at the online-or-offline access mode, cast to one byte.
            _MethodGUI_MethodAccessMode.setAttribute(
                new CAttrValueEnum1((byte)(vmMethodAccessMode_t.METHOD_ACCESS_ONLINE_OR_OFFLINE)),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MethodAccessMode.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_MethodAccessMode);

            _MethodGUI_ButtonBarAbort = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_ButtonBarAbort, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_ButtonBarAbort.SetSingleStorage(true);
            _MethodGUI_ButtonBarAbort.setAttribute(
                new CAttrValueEnum1((byte)0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_ButtonBarAbort.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_ButtonBarAbort.TypeOfValue = typeof(CAttrValueEnum1);
            _DeviceDriver.AddTLODataItem(_MethodGUI_ButtonBarAbort);

            _MethodGUI_VisibleDialogElements = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_VisibleDialogElements, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_VisibleDialogElements.SetSingleStorage(true);
            _MethodGUI_VisibleDialogElements.setAttribute(
                new CAttrValueBitEnum4(0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_VisibleDialogElements.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_VisibleDialogElements);

            _MethodGUI_Choices = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_Choices, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_Choices.SetSingleStorage(true);
            _MethodGUI_Choices.setAttribute(
                new CAttrValueStringEUC(String.Empty),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_Choices.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_Choices);

            _MethodGUI_ChoicesResult = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_ChoicesResult, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_ChoicesResult.SetSingleStorage(true);
            _MethodGUI_ChoicesResult.setAttribute(
                new CAttrValueSignedInt4(0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_ChoicesResult.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_ChoicesResult.TypeOfValue = typeof(CAttrValueSignedInt4);
            _DeviceDriver.AddTLODataItem(_MethodGUI_ChoicesResult);

            _MethodGUI_MultiChoices = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_MultiChoices, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_MultiChoices.SetSingleStorage(true);
            _MethodGUI_MultiChoices.setAttribute(
                new CAttrValueStringEUC(String.Empty),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MultiChoices.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_MultiChoices);

            _MethodGUI_MultiChoicesResult = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_MultiChoicesResult, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_MultiChoicesResult.SetSingleStorage(true);
            // Unsigned 4-byte value, whereas ChoicesResult holds a signed 4-byte value.
            _MethodGUI_MultiChoicesResult.setAttribute(
                new CAttrValueUnsignedInt4(0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MultiChoicesResult.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_MultiChoicesResult.TypeOfValue = typeof(CAttrValueUnsignedInt4);
            _DeviceDriver.AddTLODataItem(_MethodGUI_MultiChoicesResult);

            _MethodGUI_PromptMessage = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_PromptMessage, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_PromptMessage.SetSingleStorage(true);
            _MethodGUI_PromptMessage.setAttribute(
                new CAttrValueStringEUC(String.Empty),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_PromptMessage.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_PromptMessage);

            _MethodGUI_Icon = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_Icon, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_Icon.SetSingleStorage(true);
            _MethodGUI_Icon.setAttribute(
                new CAttrValueEnum1((byte)0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_Icon.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_Icon);

            _MethodGUI_EditFieldVarName = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_EditFieldVarName, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_EditFieldVarName.SetSingleStorage(true);
            _MethodGUI_EditFieldVarName.setAttribute(
                new CAttrValueStringAscii(String.Empty),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_EditFieldVarName.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_EditFieldVarName);

            _MethodGUI_DialogButton1 = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_DialogButton1, eTLOKind.TLOKIND_VARIABLE);
            _MethodGUI_DialogButton1.SetSingleStorage(true);
            _MethodGUI_DialogButton1.setAttribute(
                new CAttrValueEnum1((byte)0),
                (short)Attribute_Tags.VALUE,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_DialogButton1.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOfflineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_DialogButton1.TypeOfValue = typeof(CAttrValueEnum1);
            _DeviceDriver.AddTLODataItem(_MethodGUI_DialogButton1);

            //////
            _MethodExec_ValueChar = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueChar, typeof(IAttrValueSignedInteger1));
            // All eleven types passed in these calls have a branch in
            // CreateTLOVariableForMethodUI, so each call returns a registered item and getTLOId
            // below has an object to call.
            _MethodExec_ValueSInt2 = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueSInt2, typeof(IAttrValueSignedInteger2));
            _MethodExec_ValueSInt4 = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueSInt4, typeof(IAttrValueSignedInteger4));
            _MethodExec_ValueUInt1 = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueUInt1, typeof(IAttrValueUnsignedInteger1));
            _MethodExec_ValueUInt2 = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueUInt2, typeof(IAttrValueUnsignedInteger2));
            _MethodExec_ValueUInt4 = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueUInt4, typeof(IAttrValueUnsignedInteger4));
            _MethodExec_ValueFloat = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueFloat, typeof(IAttrValueReal4));
            _MethodExec_ValueDouble = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueDouble, typeof(IAttrValueReal8));
            _MethodExec_ValueString = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValueString, typeof(IParamValueStringAscii));
            _MethodExec_ValuePassword = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_ValuePassword, typeof(IParamValueStringPassword));
            _MethodExec_Parameter = CreateTLOVariableForMethodUI(CMethodUIConstants._cstrVarName_MethodExec_Parameter, typeof(IAttrValueSignedInteger1));

            ////// Create the menu
            _MethodGUI_Menu = new CTLODataItemGeneric(_DeviceDriver, CMethodUIConstants._cstrVarName_MethodGUI_Menu, eTLOKind.TLOKIND_MENU);
            // The menu's label attribute and its other attributes go to the online index, while
            // the dialog variables' values go to the offline index.
            _MethodGUI_Menu.SetSingleStorage(true);
            _MethodGUI_Menu.setAttribute(
                new CAttrValueStringId(CMethodUIConstants._cstrVarName_MethodGUI_Menu),
                (short)Attribute_Tags.LABEL,
                eOnOfflineIdx.cOnlineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);

            // Items follow the field order: 15 dialog variables, then 11 value variables, each
            // added by TLO id and name.
            CAttrValueMenuItems menu_items = new CAttrValueMenuItems();
            menu_items.AddItem((int)_MethodGUI_PDTAG.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_PDTAG, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_MethodName.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_MethodName, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_MethodStatus.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_MethodStatus, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_GUIStatus.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_GUIStatus, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_MethodAccessMode.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_MethodAccessMode, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_ButtonBarAbort.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_ButtonBarAbort, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_VisibleDialogElements.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_VisibleDialogElements, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_Choices.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_Choices, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_ChoicesResult.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_ChoicesResult, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_MultiChoices.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_MultiChoices, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_MultiChoicesResult.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_MultiChoicesResult, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_PromptMessage.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_PromptMessage, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_Icon.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_Icon, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_EditFieldVarName.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_EditFieldVarName, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodGUI_DialogButton1.getTLOId(), CMethodUIConstants._cstrVarName_MethodGUI_DialogButton1, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueChar.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueChar, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueSInt2.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueSInt2, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueSInt4.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueSInt4, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueUInt1.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueUInt1, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueUInt2.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueUInt2, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueUInt4.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueUInt4, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueFloat.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueFloat, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueDouble.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueDouble, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValueString.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValueString, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_ValuePassword.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_ValuePassword, eTLOKind.TLOKIND_VARIABLE);
            menu_items.AddItem((int)_MethodExec_Parameter.getTLOId(), CMethodUIConstants._cstrVarName_MethodExec_Parameter, eTLOKind.TLOKIND_VARIABLE);

            // ITEMS is set only after every AddItem call so the menu is published complete.
            _MethodGUI_Menu.setAttribute(
                menu_items,
                (short)Attribute_Tags.ITEMS,
                eOnOfflineIdx.cOnlineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _MethodGUI_Menu.setAttribute(
                new CAttrValueBoolean(true),
                (short)Attribute_Tags.WRITE_PROTECTED,
                eOnOfflineIdx.cOnlineItem,
                tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
            _DeviceDriver.AddTLODataItem(_MethodGUI_Menu);


            // Outputs required by StartObserve; neither is used after the calls.
            tParamFlags flags = default(tParamFlags);
            tAttributeFlags notUsed = default(tAttributeFlags);

            // The abort button variable is registered above before its VALUE attribute id is
            // looked up here.
            int id = _DeviceDriver.GetTLOAttributeId(
                                            _MethodGUI_ButtonBarAbort.getTLOId(),
                                            (short)Attribute_Tags.VALUE);

            // Observes the offline VALUE of the abort button with
            // _ButtonAbortAttributeUpdateCallBack.
            _DeviceDriver.StartObserve(
                           id,
                           eOnOfflineIdx.cOfflineItem,
                           _ButtonAbortAttributeUpdateCallBack,
                           out notUsed,
                           out flags);

            // Same for the OK button, looking its attribute id up inline.
            _DeviceDriver.StartObserve(
                           _DeviceDriver.GetTLOAttributeId(
                                     _MethodGUI_DialogButton1.getTLOId(),
                                     (short)Attribute_Tags.VALUE),
                           eOnOfflineIdx.cOfflineItem,
                           _ButtonOkAttributeUpdateCallBack,
                           out notUsed,
                           out flags);
        }

        /// <summary>
        /// Creates a TLO variable through which parameters are passed to a method before it is executed.
        /// </summary>
        private CTLODataItemGeneric CreateTLOVariableForMethodUI(string tloName, Type varType)
        {
            // Stays null when the type has no branch, and that null is returned.
            CTLODataItemGeneric dataItem = null;

            Type typeOfValue;
            IAttributeValueBase clz;
            tParamType paramType;
            // Only the numeric branches set a size; every string branch leaves it at 0.
            int size = 0;

            #region Create specific valueVariable

            // Exact type equality is used, so only these listed interface types match. Example:
            // IAttrValueSignedInteger2 gives size 2, IVT_INTEGER, a CAttrValueSignedInt2 of 0 and
            // that class as value type.
            if (varType == typeof(IAttrValueSignedInteger1))
            {
                size = 1;
                paramType = tParamType.IVT_INTEGER;
                clz = new CAttrValueSignedInt1(0);
                typeOfValue = typeof(CAttrValueSignedInt1);
            }
            else if (varType == typeof(IAttrValueSignedInteger2))
            {
                size = 2;
                paramType = tParamType.IVT_INTEGER;
                clz = new CAttrValueSignedInt2(0);
                typeOfValue = typeof(CAttrValueSignedInt2);
            }
            else if (varType == typeof(IAttrValueSignedInteger4))
            {
                size = 4;
                paramType = tParamType.IVT_INTEGER;
                clz = new CAttrValueSignedInt4(0);
                typeOfValue = typeof(CAttrValueSignedInt4);
            }
            else if (varType == typeof(IAttrValueUnsignedInteger1))
            {
                size = 1;
                paramType = tParamType.IVT_UNSIGNED;
                clz = new CAttrValueUnsignedInt1(0);
                typeOfValue = typeof(CAttrValueUnsignedInt1);
            }
            else if (varType == typeof(IAttrValueUnsignedInteger2))
            {
                size = 2;
                paramType = tParamType.IVT_UNSIGNED;
                clz = new CAttrValueUnsignedInt2(0);
                typeOfValue = typeof(CAttrValueUnsignedInt2);
            }
            else if (varType == typeof(IAttrValueUnsignedInteger4))
            {
                size = 4;
                paramType = tParamType.IVT_UNSIGNED;
                clz = new CAttrValueUnsignedInt4(0);
                typeOfValue = typeof(CAttrValueUnsignedInt4);
            }
            else if (varType == typeof(IAttrValueReal4))
            {
                // Real4 maps to a 4-byte float and Real8 to an 8-byte double, both IVT_FLOATING.
                size = 4;
                paramType = tParamType.IVT_FLOATING;
                clz = new CAttrValueFloat(0);
                typeOfValue = typeof(CAttrValueFloat);
            }
            else if (varType == typeof(IAttrValueReal8))
            {
                size = 8;
                paramType = tParamType.IVT_FLOATING;
                clz = new CAttrValueDouble(0);
                typeOfValue = typeof(CAttrValueDouble);
            }
            else if (varType == typeof(IParamValueStringEUC))
            {
                paramType = tParamType.IVT_ASCII;
                clz = new CAttrValueStringEUC(String.Empty);
                typeOfValue = typeof(CAttrValueStringEUC);
            }
            else if (varType == typeof(IParamValueStringAscii))
            {
                paramType = tParamType.IVT_ASCII;
                clz = new CAttrValueStringAscii(String.Empty);
                typeOfValue = typeof(CAttrValueStringAscii);
            }
            else if (varType == typeof(IParamValueStringPackedAscii))
            {
                paramType = tParamType.IVT_ASCII;
                clz = new CAttrValueStringPackedAscii(String.Empty);
                typeOfValue = typeof(CAttrValueStringPackedAscii);
            }
            else if (varType == typeof(IParamValueStringPassword))
            {
                paramType = tParamType.IVT_ASCII;
                clz = new CAttrValueStringPassword(String.Empty);
                typeOfValue = typeof(CAttrValueStringPassword);
            }
            else if (varType == typeof(IParamValueStringOctet))
            {
                paramType = tParamType.IVT_ASCII;
                clz = new CAttrValueStringOctet(String.Empty);
                typeOfValue = typeof(CAttrValueStringOctet);
            }
            else if (varType == typeof(IParamValueStringVisible))
            {
                paramType = tParamType.IVT_ASCII;
                clz = new CAttrValueStringVisible(String.Empty);
                typeOfValue = typeof(CAttrValueStringVisible);
            }
            else
            {
                // Unsupported type: asserts, logs an error and returns null, so nothing is
                // registered with the device driver.
                String debugString = String.Format("CMethodUIProvider::CreateTLOVariableForMethodUI: Failed to initialize TLODataItem - the variable type doesn't supported: {0}", varType);
                CAssertion.Fail(debugString);
                Log.Error(this, debugString);

                return dataItem;
            }
            #endregion Create specific valueVariable

            if (varType != null)
            {
                // All attributes of this item go to the online index.
                dataItem = new CTLODataItemGeneric(_DeviceDriver, tloName, eTLOKind.TLOKIND_VARIABLE);
                dataItem.SetSingleStorage(true);

                dataItem.setAttribute(
                    new CAttrValueStringId(String.Empty),
                    (short)Attribute_Tags.DOWNLOAD_DIR,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueStringId(String.Empty),
                    (short)Attribute_Tags.UNIT_REL_ITEM,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                // DEFAULT_VALUE and MAX_VALUE are set to null rather than to a value object.
                dataItem.setAttribute(
                    null,
                    (short)Attribute_Tags.DEFAULT_VALUE,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueHandling(true, true),
                    (short)Attribute_Tags.HANDLING,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueStringId(String.Empty),
                    (short)Attribute_Tags.HELP,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueStringId(String.Empty),
                    (short)Attribute_Tags.LABEL,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueStringId(String.Empty),
                    (short)Attribute_Tags.VALIDITY,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    null,
                    (short)Attribute_Tags.MAX_VALUE,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueStringId(String.Empty),
                    (short)Attribute_Tags.DEBUG_INFO,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                // Carries the triple chosen above; for the double variable that is size 8,
                // IVT_FLOATING and IAttrValueReal8.
                dataItem.setAttribute(
                    new CAttrValueVariableType(size, paramType, varType),
                    (short)Attribute_Tags.TYPE,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                dataItem.setAttribute(
                    new CAttrValueString(String.Empty),
                    (short)Attribute_Tags.VIEW,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                // Write-protected like the dialog variables.
                dataItem.setAttribute(
                    new CAttrValueBoolean(true),
                    (short)Attribute_Tags.WRITE_PROTECTED,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                // The zero or empty value object from the branch above.
                dataItem.setAttribute(
                    clz,
                    (short)Attribute_Tags.VALUE,
                    eOnOfflineIdx.cOnlineItem,
                    tAttributeFlags.NO_CACHING | tAttributeFlags.NO_INITIALIZE);
                // Records the concrete value class picked above.
                dataItem.TypeOfValue = typeOfValue;
                // Registered last, once every attribute is set.
                _DeviceDriver.AddTLODataItem(dataItem);
            }

            return dataItem;
        }

        /// <summary>
        /// The flag is raised before anything else; the list is then scanned under the lock for the
        /// entry whose stored ENV_INFO pointer equals env_info, and its label is translated and
        /// published after the lock is released.
        /// </summary>
        unsafe private int SetGuiStarting(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info)
        {
            // While this is true, SetMethodStatusFinished only decrements the counter and skips
            // the finish statuses.
            UIBuiltinActive = true;

            int i;
            MethodInfo methodInfo = null;

            try
            {
                // The lock covers only the list scan.
                Monitor.Enter(_MethodParameterLock);
                for (i = 0; i < _MethodInformation.Count; i++)
                {
                    methodInfo = _MethodInformation[i] as MethodInfo;
                    // Compares pointer identity, not the contents of the structure.
                    if (env_info == methodInfo.EnvInfo)
                    {
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(_MethodParameterLock);
            }
            // Translation and publishing happen outside the lock, so they do not hold up other
            // threads using the list.
            String methodLabel = _DeviceDriver.TranslateDDString(methodInfo.Label);
            SetMethodName(methodLabel);
            return ResponseCode.SUCCESS;
        }

        /// <summary>
        /// Clears the mask and the active flag; returns SUCCESS whatever the arguments.
        /// </summary>
        unsafe private int SetGuiClosing(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info)
        {
            SetVisibleElements(0);
            UIBuiltinActive = false;
            return ResponseCode.SUCCESS;
        }

        /// <summary>
        /// Example: with the counter at 2 and no builtin active it drops to 1, statuses 2 and 8 are
        /// published, then 1 and 3 (running); from 1 it drops to 0 and stops after 8. With a
        /// builtin active only the decrement happens.
        /// </summary>
        private void SetMethodStatusFinished()
        {
            try
            {
                Monitor.Enter(_MethodParameterLock);
                _MethodCounter--;
                if (!UIBuiltinActive)
                {
                    SetMethodStatus(2);
                    SetMethodStatus(8);
                    if (_MethodCounter > 0)  //avoid race
                    {
                        SetMethodStatus(1);
                        SetMethodStatus(3);
                    }
                }
            }
            finally
            {
                Monitor.Exit(_MethodParameterLock);
            }
        }

        /// <summary>
        /// Removes only the first entry with the finished item id, then shows the label of the new
        /// first entry, or an empty name when none is left. Example: entries with ids 7 and 9,
        /// finished 7, leaves 9 and shows its label.
        /// </summary>
        private void ResetMethodLabel(uint finished_meth_item_id)
        {
            int i;
            string label = String.Empty;

            try
            {
                Monitor.Enter(_MethodParameterLock);
                for (i = 0; i < _MethodInformation.Count; i++)
                {
                    if ((_MethodInformation[i] as MethodInfo).ItemId == finished_meth_item_id)
                    {
                        _MethodInformation.RemoveAt(i);
                        break;
                    }
                }
                // With no entries left the label stays empty.
                if (_MethodInformation.Count > 0)
                {
                    label = (_MethodInformation[0] as MethodInfo).Label;
                }
            }
            finally
            {
                Monitor.Exit(_MethodParameterLock);
            }
            // Published outside the lock, with the label as stored rather than translated.
            SetMethodName(label);
        }

        /// <summary>
        /// MarshalAs U1 marks the value as a one-byte boolean for interop marshalling; the value
        /// lives in the volatile field.
        /// </summary>
        private bool UIBuiltinActive
        {
			[return: MarshalAs(UnmanagedType.U1)]
            get { return _UIBuiltinActive; }
			[param:MarshalAs(UnmanagedType.U1)]
            set { _UIBuiltinActive = value; }
        }

        /// <summary>
        /// Pairs a method data item with its execution callback; both fields are public and can be
        /// reassigned.
        /// </summary>
        private class SMethodEntry
        {
            public SMethodEntry(
                CTLODataItemOFC methodDataItem,
                tMethodExecCallBack methodCallBack)
            {
                MethodDataItem = methodDataItem;
                MethodCallBack = methodCallBack;
            }
            public CTLODataItemOFC MethodDataItem;
            public tMethodExecCallBack MethodCallBack;
        }

        /// <summary>
        /// Holds a method's item id, its label as stored (SetGuiStarting translates it before
        /// display) and a raw ENV_INFO pointer that is compared by identity. None of them can be
        /// changed after construction, and the pointer is only meaningful while the structure it
        /// points to exists.
        /// </summary>
        private class MethodInfo
        {
            private uint _methodItemId;
            private string _methodLabel;
            unsafe private ENV_INFO* _envInfo;
            unsafe public MethodInfo(uint methodItemId, string methodLabel, ENV_INFO* envInfo)
            {
                _methodItemId = methodItemId;
                _methodLabel = methodLabel;
                _envInfo = envInfo;
            }
            public uint ItemId
            {
                get { return _methodItemId; }
            }
            public string Label
            {
                get { return _methodLabel; }
            }
            unsafe public ENV_INFO* EnvInfo
            {
                get { return _envInfo; }
            }
        }
    }
}
