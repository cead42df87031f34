/*
 * Handles this wizard's device transactions and the screen state built from their results. Reads
 * of an index go out through startReadTransaction and raw byte writes through
 * startWriteTransaction; both are queued on SDKCommServer and neither waits for a reply. Typed
 * writes take a different path: they walk the block's device-description menu for one named
 * variable. The fields local_DipSaved and local_Control_Config hold the last known switch words,
 * and the Apply handlers fold the on-screen switches into them before writing them back. Timer
 * ticks stop their own timer and queue the next reads, while ShowTheState, setCalibrationFlags and
 * the gauge helpers turn received values into text, colours and progress.
 */
using System;
using SDKFFPROTOCOLLib;
using System.Text;
using System.Diagnostics;
using log4net;
using System.Drawing;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

using Utility;
using System.Threading;
namespace ConfigurationWizard
{
    public partial class ConfigurationWizard
        : ValveSightModules.AlarmTemplate
            , ISDKCommClient
            , ISDKInteractionClient
            , ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// Rescales both port gauges for a pressure unit code, setting the top of the scale and the
        /// major tick count; the minor tick count is 3 for every recognised code.
        /// </summary>
        private void setPresMax(byte unitVar)
        {
            float newMax = 0; // pressure max
            int numMajorTicks = 10;
            int numMinorTicks = 3;

            // Only codes 6, 7, 10 and 12 are mapped. For example, code 12 gives a 1200.0 maximum
            // with 7 major ticks, and codes 7 and 10 share a 10.0 maximum with 11 major ticks.
            switch (unitVar)
            {
                case 6:
                    newMax = 160.0f;
                    numMajorTicks = 9;
                    break;
                case 7:
                case 10:
                    newMax = 10.0f;
                    numMajorTicks = 11;
                    break;
                case 12:
                    newMax = 1200.0f;
                    numMajorTicks = 7;
                    break;
            };
            // An unmapped code leaves newMax at 0, so the gauges keep their current scale instead
            // of collapsing to a zero range.
            if (0.0f != newMax)
            {
                setPressureUnit(axiGaugePort1, newMax, numMajorTicks, numMinorTicks);
                setPressureUnit(axiGaugePort2, newMax, numMajorTicks, numMinorTicks);
            }
        }

        /// <summary>
        /// Applies one scale to a single gauge. setPresMax calls it twice with identical values so
        /// that the Port 1 and Port 2 gauges always stay on the same scale.
        /// </summary>
        private void setPressureUnit(AxisAnalogLibrary.AxiAngularGaugeX gauge, float newMax, int ticksMajor, int ticksMinor)
        {
            gauge.PositionMax = newMax;
            gauge.TickMajorCount = ticksMajor;
            gauge.TickMinorCount = ticksMinor;
        }

        /*******************************************************************************/
        /// START BLOCK VARIABLE(S) TO WRITE                                        
        /*******************************************************************************/
        /// <summary>
        /// This function start a "write" transaction to device and tells the device it
        /// needs to write the data in the buffer that you pass to the index that you 
        /// tell it to.
        /// </summary>
        /// <param name="index">index to write to</param>
        /// <param name="data">data to write</param>
        private void startWriteTransaction(uint index, byte[] data)
        {
            // Queues a write of a raw byte buffer to an object index and returns at once. The
            // outcome comes back later through the AsyncStatus created for this object.
            AsyncStatus statusWriteRequest = null;
            SDKFFFmsWriteIndexRequestObject ownerDataWriteRequest = null;

            ownerDataWriteRequest = new SDKFFFmsWriteIndexRequestObject();
            ownerDataWriteRequest.Index = index;

            // The transaction gets a copy of the buffer, so later changes the caller makes to data
            // don't reach the request already queued.
            ownerDataWriteRequest.RequestData = data.Clone();

            statusWriteRequest = new AsyncStatus(this);
            // The request is attached to the status as OwnerData, so the status object passed to
            // the server also carries the request it belongs to.
            statusWriteRequest.OwnerData = ownerDataWriteRequest;

            // The call is asynchronous: nothing here checks whether the device accepted the write.
            SDKCommServer.AsynchronousTransaction(statusWriteRequest, ownerDataWriteRequest);
        }

        /*******************************************************************************/
        /// END BLOCK VARIABLE(S) TO WRITE                                          
        /*******************************************************************************/

        private void WriteFloatValue(uint index, float newValue, string Address)
        {
            #region write data
            
            AsyncStatus statusWriteRequest = new AsyncStatus(this);

            SDKFFFmsWriteIndexRequestObject ownerDataWriteRequest = null;

            ownerDataWriteRequest = new SDKFFFmsWriteIndexRequestObject();
            ownerDataWriteRequest.Index = index;

            
            // Sets the variable named by Address inside the block c_BlockName by running the menu
            // sequence start, enter, execute, exit object, exit menu. That sequence is the one
            // that reaches the device; index is stored only on the local request object.
            try
            {

                ISDKDDObjectID idRDmenu = null;
                ISDKDDObjectID idObjAviso = null;

                // Get the index for the variable you want use UIC transaction to 
                idRDmenu = SDKManager.GetObjectID(AccessType, c_BlockName);
                // Address is the variable's name in the device description and is looked up under
                // the same AccessType as the block, so it has to be a name known there.
                idObjAviso = SDKManager.GetObjectID(AccessType, Address);


                // set that varibale equal to new desitination
                SDKManager.DDProcessing.StartMenu(
                     idRDmenu,
                     null);

                // The five DDProcessing calls must run in this order, because each one works on
                // the menu or object opened by the previous call.
                SDKManager.DDProcessing.EnterMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                // The float reaches ExecuteMenuObject boxed as an object; the typed Write methods
                // differ mainly in the parameter type they accept.
                SDKManager.DDProcessing.ExecuteMenuObject(
                        idRDmenu,
                        idObjAviso,
                        newValue,
                        null);

                SDKManager.DDProcessing.ExitMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                // This line is reached only if every earlier call succeeded. Any exception jumps
                // to the catch, which logs it and returns, so the caller gets no result either
                // way.
                SDKManager.DDProcessing.ExitMenu(
                    idRDmenu,
                    null);

                
            }
            catch (Exception e) { log.Error("Exception thrown", e); }
            #endregion
        }

        /// <summary>
        /// Writes a value of any boxed type through the same menu sequence as WriteFloatValue.
        /// Whatever the device description expects for Address must match the runtime type of
        /// newValue.
        /// </summary>
        private void WriteObjectValue(uint index, object newValue, string Address)
        {
            #region write data

            AsyncStatus statusWriteRequest = new AsyncStatus(this);

            SDKFFFmsWriteIndexRequestObject ownerDataWriteRequest = null;

            ownerDataWriteRequest = new SDKFFFmsWriteIndexRequestObject();
            ownerDataWriteRequest.Index = index;


            // Failures in the lookups or in any menu call are logged and swallowed, so callers
            // continue as if the write had been made.
            try
            {

                ISDKDDObjectID idRDmenu = null;
                ISDKDDObjectID idObjAviso = null;

                // Get the index for the variable you want use UIC transaction to 
                idRDmenu = SDKManager.GetObjectID(AccessType, c_BlockName);
                idObjAviso = SDKManager.GetObjectID(AccessType, Address);


                // set that varibale equal to new desitination
                SDKManager.DDProcessing.StartMenu(
                     idRDmenu,
                     null);

                SDKManager.DDProcessing.EnterMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                // newValue is passed on unchanged, so any conversion to the variable's type is
                // left to ExecuteMenuObject.
                SDKManager.DDProcessing.ExecuteMenuObject(
                        idRDmenu,
                        idObjAviso,
                        newValue,
                        null);

                SDKManager.DDProcessing.ExitMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                SDKManager.DDProcessing.ExitMenu(
                    idRDmenu,
                    null);


            }
            catch (Exception e) { log.Error("Exception thrown", e); }
            #endregion
        }

        /// <summary>
        /// This function start a "read" transaction to device and tells the device it
        /// needs to read the data in the index that you pass to the function.
        /// </summary>
        /// <param name="index">index to read from</param>
        private void startReadTransaction(uint index)
        {

            // Queues a read of one object index and returns at once. The value arrives later
            // through the AsyncStatus callback on this object, which is why several reads can be
            // issued back to back.
            AsyncStatus statusReadRequest = null;
            SDKFFFmsReadIndexRequestObject ownerDataReadRequest = null;

            ownerDataReadRequest = new SDKFFFmsReadIndexRequestObject();
            ownerDataReadRequest.Index = index;

            statusReadRequest = new AsyncStatus(this);
            statusReadRequest.OwnerData = ownerDataReadRequest;

            // Nothing is returned here; consumers of the read value must handle it when the
            // transaction completes.
            SDKCommServer.AsynchronousTransaction(statusReadRequest, ownerDataReadRequest);
        }


        /// <summary>
        /// Despite its name, this takes newValue as an object and forwards it unchanged through the
        /// same menu sequence as the other typed writes.
        /// </summary>
        private void WriteInt16Value(uint index, object newValue, string Address)
        {
            #region write data

            AsyncStatus statusWriteRequest = new AsyncStatus(this);

            SDKFFFmsWriteIndexRequestObject ownerDataWriteRequest = null;

            ownerDataWriteRequest = new SDKFFFmsWriteIndexRequestObject();
            ownerDataWriteRequest.Index = index;


            try
            {

                ISDKDDObjectID idRDmenu = null;
                ISDKDDObjectID idObjAviso = null;

                // Get the index for the variable you want use UIC transaction to 
                idRDmenu = SDKManager.GetObjectID(AccessType, c_BlockName);
                idObjAviso = SDKManager.GetObjectID(AccessType, Address);


                // set that varibale equal to new desitination
                SDKManager.DDProcessing.StartMenu(
                     idRDmenu,
                     null);

                SDKManager.DDProcessing.EnterMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                // The value stays boxed as it was supplied, so callers should pass an Int16 if the
                // variable expects one.
                SDKManager.DDProcessing.ExecuteMenuObject(
                        idRDmenu,
                        idObjAviso,
                        newValue,
                        null);

                SDKManager.DDProcessing.ExitMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                SDKManager.DDProcessing.ExitMenu(
                    idRDmenu,
                    null);


            }
            catch (Exception e) { log.Error("Exception thrown", e); }
            #endregion
        }

        /// <summary>
        /// Writes a string through the device-description menu for Address. Unlike ShowTheState's
        /// calibrator write, it neither pads nor truncates the text itself.
        /// </summary>
        private void WriteStringValue(uint index, string newValue, string Address)
        {
            #region write data

            AsyncStatus statusWriteRequest = new AsyncStatus(this);

            SDKFFFmsWriteIndexRequestObject ownerDataWriteRequest = null;

            ownerDataWriteRequest = new SDKFFFmsWriteIndexRequestObject();
            ownerDataWriteRequest.Index = index;


            try
            {

                ISDKDDObjectID idRDmenu = null;
                ISDKDDObjectID idObjAviso = null;

                // Get the index for the variable you want use UIC transaction to 
                idRDmenu = SDKManager.GetObjectID(AccessType, c_BlockName);
                idObjAviso = SDKManager.GetObjectID(AccessType, Address);


                // set that varibale equal to new desitination
                SDKManager.DDProcessing.StartMenu(
                     idRDmenu,
                     null);

                SDKManager.DDProcessing.EnterMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                // The string object is passed as is, so its length and encoding are handled inside
                // DDProcessing.
                SDKManager.DDProcessing.ExecuteMenuObject(
                        idRDmenu,
                        idObjAviso,
                        newValue,
                        null);

                SDKManager.DDProcessing.ExitMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                SDKManager.DDProcessing.ExitMenu(
                    idRDmenu,
                    null);


            }
            catch (Exception e) { log.Error("Exception thrown", e); }
            #endregion
        }

        /// <summary>
        /// Writes a 32-bit switch or configuration word through the menu sequence. Unlike the other
        /// typed writes, it also closes the menu if a later step fails.
        /// </summary>
        private void WriteUInt32Value(uint index, uint newValue, string Address)
        {
            #region write data

            AsyncStatus statusWriteRequest = new AsyncStatus(this);

            SDKFFFmsWriteIndexRequestObject ownerDataWriteRequest = null;

            ownerDataWriteRequest = new SDKFFFmsWriteIndexRequestObject();
            ownerDataWriteRequest.Index = index;

            ISDKDDObjectID idRDmenu = null;
            // menuStarted is true only between a successful StartMenu and the normal ExitMenu. It
            // tells the catch block whether a menu is still open.
            bool menuStarted = false;

            try
            {

                ISDKDDObjectID idObjAviso = null;

                // Get the index for the variable you want use UIC transaction to 
                idRDmenu = SDKManager.GetObjectID(AccessType, c_BlockName);
                idObjAviso = SDKManager.GetObjectID(AccessType, Address);


                // set that varibale equal to new desitination
                SDKManager.DDProcessing.StartMenu(
                     idRDmenu,
                     null);
                // Set only after StartMenu returns, so a failure inside StartMenu itself does not
                // lead to an ExitMenu on a menu that never opened.
                menuStarted = true;

                SDKManager.DDProcessing.EnterMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                SDKManager.DDProcessing.ExecuteMenuObject(
                        idRDmenu,
                        idObjAviso,
                        newValue,
                        null);

                SDKManager.DDProcessing.ExitMenuObject(
                        idRDmenu,
                        idObjAviso,
                        null);

                // Cleared before the normal ExitMenu, so if that call throws, the catch does not
                // try to exit the same menu a second time.
                menuStarted = false;
                SDKManager.DDProcessing.ExitMenu(
                    idRDmenu,
                    null);


            }
            catch (Exception e)
            {
                log.Error("Exception thrown", e);
                // Attempts cleanup only when the failure happened while the menu was open, for
                // example in EnterMenuObject or ExecuteMenuObject.
                if (menuStarted)
                {
                    // The cleanup call has its own try, so an error while exiting is logged
                    // without hiding the first exception, which has already been logged.
                    try
                    {
                        SDKManager.DDProcessing.ExitMenu(
                            idRDmenu,
                            null);
                    }
                    catch (Exception exitEx) { log.Error("Exception thrown", exitEx); }
                }
            }
            #endregion
        }
        /// <summary>
        /// The order matters: the saved switch word is first brought in line with the on-screen
        /// switches and only then written to the device.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            setDipSwitchSavedValue();
            WriteUInt32Value(ciUserInterfaceActive, local_DipSaved, c_sVarUSER_INTERFACE_ACTIVE);
        }

        /// <summary>
        /// Syncs local_DipSaved with the six software switches. Bits are inverted relative to the
        /// UI: a switch that is Active corresponds to a cleared bit, the same rule
        /// updateGenericParamUI_Saved uses when it displays them.
        /// </summary>
        private void setDipSwitchSavedValue()
        {
            //airAction
            bool airAction_UI = (local_DipSaved & (DipSwitchPosition.airAcation)) != 0x0;
            // If Active equals the bit's set state, the word disagrees with the switch and the bit
            // is flipped. For example, bit set and switch Active means the switch was turned on,
            // so the bit is cleared. When they already differ, nothing changes.
            if (softwareAirAction.Active == airAction_UI)
            {
                if (softwareAirAction.Active)
                {
                    local_DipSaved &= (~(DipSwitchPosition.airAcation));
                }
                else
                {
                    local_DipSaved |= DipSwitchPosition.airAcation;
                }
            }

            //charactoriz
            bool charact_UI = (local_DipSaved & (DipSwitchPosition.charactoriz)) != 0x0;
            if (softwareCharSet.Active == charact_UI)
            {
                if (softwareCharSet.Active)
                {
                    local_DipSaved &= ~(DipSwitchPosition.charactoriz);
                }
                else
                {
                    local_DipSaved |= DipSwitchPosition.charactoriz;
                }
            }

            //auto tune
            bool autoTune_UI = (local_DipSaved & (DipSwitchPosition.AutomaticTuning)) != 0x0;
            if (softwareAutoTune.Active == autoTune_UI)
            {
                if (softwareAutoTune.Active)
                {
                    local_DipSaved &= (~(DipSwitchPosition.AutomaticTuning));
                }
                else
                {
                    local_DipSaved |= DipSwitchPosition.AutomaticTuning;
                }
            }

            //stability
            bool stability_UI = (local_DipSaved & (DipSwitchPosition.InnreLoopStability)) != 0x0;
            if (softwareStability.Active == stability_UI)
            {
                if (softwareStability.Active)
                {
                    local_DipSaved &= ~(DipSwitchPosition.InnreLoopStability);
                }
                else
                {
                    local_DipSaved |= DipSwitchPosition.InnreLoopStability;
                }
            }

            //quickCal
            bool quickCal_UI = (local_DipSaved & (DipSwitchPosition.quickCalibration)) != 0x0;
            if (softwareQuickCal.Active == quickCal_UI)
            {
                if (softwareQuickCal.Active)
                {
                    local_DipSaved &= ~(DipSwitchPosition.quickCalibration);
                }
                else
                {
                    local_DipSaved |= DipSwitchPosition.quickCalibration;
                }
            }

            //spare
            bool spare_UI = (local_DipSaved & (DipSwitchPosition.Spare)) != 0x0;
            if (softwareSpare.Active == spare_UI)
            {
                if (softwareSpare.Active)
                {
                    local_DipSaved &= ~(DipSwitchPosition.Spare);

                }
                else
                {
                    local_DipSaved |= DipSwitchPosition.Spare;
                }
            }
        }

        /// <summary>
        /// Reacts when the user flips the on/off switch. controlbit_UI is true when the
        /// firstlongDisable bit is clear, and a write happens only when the switch's new state
        /// matches that value.
        /// </summary>
        private void axiSwitch_On_Off_OnChangeUser(object sender, EventArgs e)
        {
            // The negation means an Active switch here is compared against a cleared
            // firstlongDisable bit.
            bool controlbit_UI = !((local_Control_Config & (DipSwitchPosition.firstlongDisable)) != 0x0);

            if (axiSwitch_On_Off.Active == controlbit_UI)
            {
                if (axiSwitch_On_Off.Active)
                {
                    // The configuration word is changed by adding or subtracting 1 rather than by
                    // masking a named bit. The cast back to uint keeps the result unsigned; a
                    // subtraction from 0 would wrap to the maximum value.
                    local_Control_Config = (uint)(local_Control_Config + 1);
                }
                else
                {
                    local_Control_Config = (uint)(local_Control_Config - 1);
                }
                // The whole updated word is written at once, not just the changed bit.
                WriteUInt32Value(ciControlConfig, local_Control_Config, c_sVarCONTROL_CONFIG);
            }
        }

        /// <summary>
        /// Shows the live switch word on the physical indicators. Each indicator is Active when its
        /// bit is clear, so a word of 0 lights all six.
        /// </summary>
        private void updateGenericParamUI_Instant(ushort DipInstant)
        {
            //airAction
            bool airAction = (DipInstant & DipSwitchPosition.airAcation) > 0;
            // Any nonzero masked result counts as set, so this test works whatever bit position
            // airAcation occupies.
            physicalAirAction.Active = !airAction;

            //charactoriz
            bool charact = (DipInstant & DipSwitchPosition.charactoriz) > 0;
            physicalCharSet.Active = !charact;

            //auto tune
            bool autoTune = (DipInstant & DipSwitchPosition.AutomaticTuning) > 0;
            physicalAutoTune.Active = !autoTune;

            //stability
            bool stability = (DipInstant & DipSwitchPosition.InnreLoopStability) > 0;
            physicalStability.Active = !stability;

            //quickCal
            bool quickCal = (DipInstant & DipSwitchPosition.quickCalibration) > 0;
            physicalQuickCal.Active = !quickCal;

            //spare
            bool spare = (DipInstant & DipSwitchPosition.Spare) > 0;
            physicalSpare.Active = !spare;

            //gain
            int gainPosition = 0;
            // The gain setting comes from three bits, each counting when clear, with weights 1, 2
            // and 4. For example, gain0 set, gain1 clear and gain2 set give 2, which is shown as
            // "C"; all three clear give 7, shown as "H".
            bool gainBit0 = ((DipInstant & DipSwitchPosition.gain0)) > 0;
            if (!gainBit0)
            {
                gainPosition = 1;
            }
            bool gainBit1 = ((DipInstant & DipSwitchPosition.gain1)) > 0;
            if (!gainBit1)
            {
                gainPosition += 2;
            }
            bool gainBit2 = ((DipInstant & DipSwitchPosition.gain2)) > 0;
            if (!gainBit2)
            {
                gainPosition += 4;
            }
            // Eight letters cover every combination of three bits, so gainPosition, which can only
            // be 0 to 7, always indexes inside the array.
            string[] gainNameArray = new string[] { "A", "B", "C", "D", "E", "F", "G", "H" };

            textBoxGainPhysical.Text = gainNameArray[gainPosition];
        }

        /// <summary>
        /// Shows the saved switch word on the software switches, using the same inverted rule as
        /// the physical indicators. This is the display counterpart of setDipSwitchSavedValue.
        /// </summary>
        private void updateGenericParamUI_Saved(ushort DipSaved)
        {
            //airAction
            bool airAction = (DipSaved & DipSwitchPosition.airAcation) > 0;
            // Because of the inversion, reading a word and applying it back through
            // setDipSwitchSavedValue leaves every one of these six bits unchanged.
            softwareAirAction.Active = !airAction;

            //charactoriz
            bool charact = (DipSaved & DipSwitchPosition.charactoriz) > 0;
            softwareCharSet.Active = !charact;

            //auto tune
            bool autoTune = (DipSaved & DipSwitchPosition.AutomaticTuning) > 0;
            softwareAutoTune.Active = !autoTune;

            //stability
            bool stability = (DipSaved & DipSwitchPosition.InnreLoopStability) > 0;
            softwareStability.Active = !stability;

            //quickCal
            bool quickCal = (DipSaved & DipSwitchPosition.quickCalibration) > 0;
            softwareQuickCal.Active = !quickCal;

            //spare
            bool spare = (DipSaved & DipSwitchPosition.Spare) > 0;
            softwareSpare.Active = !spare;

            //gain
            int gainPosition = 0;
            // The gain position is derived with the same 1, 2, 4 weighting of cleared bits as in
            // updateGenericParamUI_Instant.
            bool gainBit0 = ((DipSaved & DipSwitchPosition.gain0)) > 0;
            if (!gainBit0)
            {
                gainPosition = 1;
            }
            bool gainBit1 = ((DipSaved & DipSwitchPosition.gain1)) > 0;
            if (!gainBit1)
            {
                gainPosition += 2;
            }
            bool gainBit2 = ((DipSaved & DipSwitchPosition.gain2)) > 0;
            if (!gainBit2)
            {
                gainPosition += 4;
            }
        }

        /// <summary>
        /// Retrieval here is done by rebuilding the observers through initializeObservers.
        /// </summary>
        private void btn_retrieve_Click(object sender, EventArgs e)
        {
            initializeObservers();
        }

        /// <summary>
        /// Saves both words. The saved switch word is always written; the control word is written
        /// only when the switch and the firstlongDisable bit disagree.
        /// </summary>
        private void apply_DS_Click(object sender, EventArgs e)
        {
            //save status bits
            setDipSwitchSavedValue();
            WriteUInt32Value(ciUserInterfaceActive, local_DipSaved, c_sVarUSER_INTERFACE_ACTIVE);

            //save control bits
            bool controlbit_UI = ((local_Control_Config & DipSwitchPosition.firstlongDisable)) > 0;
            // Here the switch is compared directly with the bit being set, so Active means
            // firstlongDisable set, the opposite convention from axiSwitch_On_Off_OnChangeUser.
            if (axiSwitch_On_Off.Active != controlbit_UI)
            {
                if (axiSwitch_On_Off.Active)
                {
                    local_Control_Config |= DipSwitchPosition.firstlongDisable;
                }
                else
                {
                    // This branch runs only when the switch is off and the bit is set. Subtracting
                    // the mask therefore clears exactly that bit, with no borrow into the other
                    // bits.
                    local_Control_Config = (uint)(local_Control_Config - DipSwitchPosition.firstlongDisable);
                }
                // Written only on a change, so pressing Apply with the switch already matching
                // sends no control-config write.
                WriteUInt32Value(ciControlConfig, local_Control_Config, c_sVarCONTROL_CONFIG);
            }
        }

        private void retrieve_DS_Click(object sender, EventArgs e)
        {
            readDipSwitches();
        }

        /// <summary>
        /// Queues reads of the live switch word, the saved switch word and the control word, in
        /// that order. All three are asynchronous, so replies are handled elsewhere as they arrive.
        /// </summary>
        protected void readDipSwitches()
        {
            startReadTransaction(ciUserInterfaceInstant);
            startReadTransaction(ciUserInterfaceActive);
            startReadTransaction(ciControlConfig);
        }

        # region ISDKInteractionMessageReceiver Members
        /// <summary>
        /// Passes every message straight to _SdkInteractionController and returns its answer
        /// unchanged.
        /// </summary>
        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
        {
            return _SdkInteractionController.ReceiveMessage(message);
        }
        #endregion

        #region ISDKInteractionClient Members
        /// <summary>
        /// Accepts only hosting-GUI notifications, and returns false for anything else so other
        /// handlers can take it. messageName and messageStatus are not read.
        /// </summary>
        bool ISDKInteractionClient.ReceiveMessage(string senderModuleId,
                                    bool broadcastMessage,
                                    string messageName, // maybe "" and not NULL
                                    object messageData, // maybe NULL
                                    ISDKAsyncStatus messageStatus)
        {
            // The type test also covers a null messageData, which fails the test and falls through
            // to return false.
            if (messageData is
                SDKTYPELIBLib.Extension.InterModuleCommunication.
                    CommonMessages.HostingGuiNotification)
            {

                // Remembers which module hosts this GUI. btnBack_Click sends its navigation
                // request to this id, so Back relies on a notification having arrived first.
                _HostingGuiSdkModuleID = senderModuleId;

                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// setButtonsStates enables/disables the back button
        /// </summary>
        /// <param name="bValue"></param>
        private void setButtonsStates(bool bValue)
        {
            btnBack.Enabled = bValue;
        }

        /// <summary>
        /// Asks the hosting GUI module to navigate to the online configuration menu, sending the
        /// request through the interaction controller.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Create GuiNavigationRequest
            object obj =
                new SDKTYPELIBLib.Extension.InterModuleCommunication.
                        CommonMessages.GuiNavigationRequest(
                            c_sMenuConfigurationOnline);
            // The target is whatever id ReceiveMessage last stored; if no notification has
            // arrived, the field holds whatever value it had when this runs.
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, obj);
        }

        /// <summary>
        /// Reschedules its own timer: the first Change stops it, the second restarts it with a 5000
        /// ms due time and period. The tick itself queues no reads.
        /// </summary>
        private void ReadGenericParamsTimer_Tick(Object sender)
        {
            ReadGenericParamsTimer.Change(Timeout.Infinite, Timeout.Infinite);
            ReadGenericParamsTimer.Change(5000, 5000);
        }

        /// <summary>
        /// One-shot refresh of pressures, raw values, pressure status and calibration state,
        /// followed by setting up change observers for both port pressures.
        /// </summary>
        private void timerRead_Tick(Object sender)
        {
            logTimer.Debug(getClassName() + " timer read tick");
            // The timer stops itself first, so it does not fire again while this batch runs.
            // Whoever needs another tick has to restart it.
            timerRead.Change(Timeout.Infinite, Timeout.Infinite);

            // The five reads go out back to back without waiting; their replies can come back in
            // any order.
            startReadTransaction(ciPort1);
            startReadTransaction(ciPort2);
            startReadTransaction(ciRawPort1);
            startReadTransaction(ciRawPort2);
            startReadTransaction(ciPRESSURE_STATUS);

            // Each observer watches one pressure variable and broadcasts value changes, tagged
            // with its e_ObserverVariable code. Every run of this tick appends two new observers
            // to the list.
            observers.Add(new Observer(this,
            _SDKManager,
            c_sVarPORT_1_PRESSURE,
            (ushort)e_ObserverVariable.Port1Pressure,
                SDKTYPELIBLib.enumSDKStdAttributeObserver.ATTR_ObserverBroadcastObjectChangeValue,
                AccessType));
            observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPORT_2_PRESSURE,
                    (ushort)e_ObserverVariable.Port2Pressure,
                SDKTYPELIBLib.enumSDKStdAttributeObserver.ATTR_ObserverBroadcastObjectChangeValue,
                AccessType));
            // The calibration state read is queued last, after the observers are registered.
            startReadTransaction(ciCALIBRATE);
        }

        /// <summary>
        /// Stops its own timer and then queues reads of the cycle counter and the travel
        /// accumulator.
        /// </summary>
        private void timerCountRead_Tick(Object sender)
        {
            logTimer.Debug(getClassName() + " timer counter read tick");
            // As in timerRead_Tick, the timer stays stopped until other code restarts it.
            timerCountRead.Change(Timeout.Infinite, Timeout.Infinite);

            startReadTransaction(ciCYCLE_CNTR);
            startReadTransaction(ciTRAVEL_ACCUM);
        }

        /// <summary>
        /// Pairs each off-screen alarm holder with one bit of the outer-loop status word.
        /// updateBits later copies the holders' colours to the visible controls.
        /// </summary>
        private void initializeBits()
        {
            annBits.Add(new StatusBits.StatusBitAlarm(almNoMotionTimeTemp,
                                    statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS,
                                    StatusBits.StatusBit.olNO_MOTION_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almNonSettleTimeOutTemp,
                                    statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS,
                                    StatusBits.StatusBit.olNON_SETTLE_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almInnerLoopOffsetTimeOutTemp,
                                    statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS,
                                    StatusBits.StatusBit.olINNER_LOOP_OFFSET_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almFeedbackRangeSmallTemp,
                                    statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS,
                                    StatusBits.StatusBit.olFEEDBACK_RANGE_TOO_SMALL]));
            annBits.Add(new StatusBits.StatusBitAlarm(almPositionOutOfRange_0Temp,
                                    statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS,
                                    StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_0]));
            annBits.Add(new StatusBits.StatusBitAlarm(almPositionOurOfRange_100Temp,
                                    statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS,
                                    StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_100]));
        }

        /// <summary>
        /// Refreshes the alarm colours in two steps: every entry in annBits recomputes its holder's
        /// colour, and the colours are then copied to the on-screen controls.
        /// </summary>
        private void updateBits()
        {
            // The loop variable is declared as StatusBitColor, so each element of annBits is cast
            // to that type as it is read.
            foreach (StatusBits.StatusBitColor sb in annBits)
            {
                sb.updateUI();
            }

            // The copy runs after the updateUI loop so that the controls show colours computed
            // from the current bits.
            almNoMotionTime.BackColor = almNoMotionTimeTemp.Color;
            almNonSettleTimeOut.BackColor = almNonSettleTimeOutTemp.Color;
            almInnerLoopOffsetTimeOut.BackColor = almInnerLoopOffsetTimeOutTemp.Color;
            almFeedbackRangeSmall.BackColor = almFeedbackRangeSmallTemp.Color;
            almPositionOutOfRange_0.BackColor = almPositionOutOfRange_0Temp.Color;
            almPositionOurOfRange_100.BackColor = almPositionOurOfRange_100Temp.Color;
        }

        /// <summary>
        /// Turns the calibration flag byte into text and colour for three displays. Each display
        /// checks its flags in a fixed priority order, and any exception is logged without changing
        /// the remaining displays.
        /// </summary>
        private void setCalibrationFlags(byte Flags)
        {
            try
            {
                #region FIRST GAUGE
                // When SupplyPressureAlarm is disabled in Config, the flags are ignored and the
                // display shows the disabled colour.
                if (Config.isEnabled("ConfigurationWizardCalibration",
                                "SupplyPressureAlarm"))
                {
                    // The checks run in priority order: low alarm, then high warning, then low
                    // warning. For example, a byte with both the low-alarm and high-warning bits
                    // set shows the red low alarm.
                    if ((Flags & (byte)StatusBits.CalibrationFlags.gcfSUPPLY_LOW_ALARM) > 0)
                    {
                        axiEditXFlagSupplyPressure.Text = "Supply Pressure Low Alarm";
                        axiEditXFlagSupplyPressure.BackColor = Color.Red;
                    }
                    else if ((Flags & (byte)StatusBits.CalibrationFlags.gcfSUPPLY_HIGH_WARNING) > 0)
                    {
                        axiEditXFlagSupplyPressure.Text = "Supply Pressure High Warning";
                        axiEditXFlagSupplyPressure.BackColor = Color.Yellow;
                    }
                    else if ((Flags & (byte)StatusBits.CalibrationFlags.gcfSUPPLY_LOW_WARNING) > 0)
                    {
                        axiEditXFlagSupplyPressure.Text = "Supply Pressure Low Warning";
                        axiEditXFlagSupplyPressure.BackColor = Color.Yellow;
                    }
                    else
                    {
                        axiEditXFlagSupplyPressure.Text = "Supply Pressure";
                        axiEditXFlagSupplyPressure.BackColor = Color.Lime;
                    }
                }
                else
                {
                    axiEditXFlagSupplyPressure.Text = "Supply Pressure";
                    axiEditXFlagSupplyPressure.BackColor = colorPort2Disabled;
                }
                #endregion

                #region SECOND GAUGE
                // Port 1 is always evaluated, with no Config switch. An out-of-range value takes
                // precedence over a range that is too small.
                if ((Flags & (byte)StatusBits.CalibrationFlags.gcfPORT1_VALUE_OUT_OF_RANGE) > 0)
                {
                    axiEditPort1Flag.Text = "Port 1 Value Out of Range";
                    axiEditPort1Flag.BackColor = Color.Yellow;
                }
                else if ((Flags & (byte)StatusBits.CalibrationFlags.gcfSENSOR_RANGE_TOO_SMALL) > 0)
                {
                    axiEditPort1Flag.Text = "Port 1 Range too Small";
                    axiEditPort1Flag.BackColor = Color.Yellow;
                }
                else
                {
                    axiEditPort1Flag.Text = "Port 1";
                    axiEditPort1Flag.BackColor = Color.Lime;
                }
                #endregion
                #region THIRD GAUGE
                // Port 2's flags are shown only when Port2RangeTooSmall is enabled; otherwise the
                // field uses the disabled colour.
                if (Config.isEnabled("ConfigurationWizardCalibration",
                                "Port2RangeTooSmall"))
                {
                    if ((Flags & (byte)StatusBits.CalibrationFlags.gcfPORT2_VALUE_OUT_OF_RANGE) > 0)
                    {
                        axiEditPort2Flag.Text = "Port 2 Value Out of Range";
                        axiEditPort2Flag.BackColor = Color.Yellow;
                    }
                    else if ((Flags & (byte)StatusBits.CalibrationFlags.gcfSENSOR_RANGE2_TOO_SMALL) > 0)
                    {
                        axiEditPort2Flag.Text = "Port 2 Range too Small";
                        axiEditPort2Flag.BackColor = Color.Yellow;
                    }
                    else
                    {
                        axiEditPort2Flag.Text = "Port 2";
                        axiEditPort2Flag.BackColor = Color.Lime;
                    }
                }
                else
                {
                    // The disabled label is "Port2" without a space, which differs from the
                    // enabled label "Port 2".
                    axiEditPort2Flag.Text = "Port2";
                    axiEditPort2Flag.BackColor = colorPort2Disabled;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // A Config or control failure stops the rest of the updates, so displays already
                // set keep their new values while the later ones keep their old ones.
                log.Error("Exception thrown from Setting the calibration Flags", ex);
            }
        }

        /// <summary>
        /// Converts the received value with Convert.ToSingle, so any IConvertible numeric or
        /// numeric string is accepted; other values throw here. Port 1 is always marked good.
        /// </summary>
        private void setPort1Pressure(Object varNewValue)
        {
            float varPort1 = Convert.ToSingle(varNewValue);
            bool good = true;
            updatePressureGauge(good, "Port 1", axiGaugePort1, axiEdit_Port1, varPort1);
        }

        private void setPort2Pressure(Object varNewValue)
        {
            float varPort2 = Convert.ToSingle(varNewValue);
            // Whether Port 2 is marked good depends on the Config switch Port2Gauge, not on the
            // value itself.
            bool good = Config.isEnabled("ConfigurationWizardCalibration",
                                "Port2Gauge");
            updatePressureGauge(good, "Port 2", axiGaugePort2, axiEditPort2, varPort2);
        }
        /// <summary>
        /// ShowTheState updates the calibration state display.
        /// </summary>
        /// <param name="TheCalState"></param>
        private void ShowTheState(Byte TheCalState)
        {
            // An abort resets the progress bar before the switch runs, whatever state was
            // reported.
            if (_aborted)
            {
                progressBarCalibrationProgress.Value = 0;
            }
            else if (isStartCalibration && TheCalState > 19 && TheCalState < 47)
            {
                // Only states 21 to 46 move the bar, mapping to 1 to 26. For example, state 33
                // gives 13. The completion branch then sets 27.
                progressBarCalibrationProgress.Value = TheCalState - 20;
            }

            // Most cases only choose a message key: an abort shows CALABORT, otherwise the key for
            // that state. State 0 also finishes the run.
            switch (TheCalState)
            {

                case 0:

                    // The Tag records whether the end of a run has already been handled. "0" means
                    // it has, so repeated reports of state 0 only reset the bar and skip the
                    // writes and re-reads.
                    if ((string)textBoxCalibrationState.Tag == "0")
                    {
                        progressBarCalibrationProgress.Value = 0;
                        break;
                    }
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                        progressBarCalibrationProgress.Value = 0;
                    }
                    else if (checkBox_Calibration_state)
                    {
                        // Reached when a run ends with checkBox_Calibration_state set: the
                        // completion text is shown and the calibrator's name is written to the
                        // device.
                        textBoxCalibrationState.Text = GetLanguageVersion("CALCOMPLETE");

                        //write text string calibrator
                        byte[] caller = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(textBoxCaliBy.Text.Trim());
                        // The name field is a fixed 32 bytes, pre-filled with byte 32, the space
                        // character, so shorter names end up padded with spaces.
                        byte[] destinationArray = new byte[32];
                        for (int i = 0; i < 32; i++)
                        {
                            destinationArray[i] = (byte)32;
                        }
                        // Copies at most 32 bytes, so a longer name is truncated. The Windows-1252
                        // encoding gives one byte per character, so 32 characters fit exactly.
                        Array.Copy(caller, destinationArray, Math.Min(caller.Length, destinationArray.Length));
                        // The padded buffer is copied again inside startWriteTransaction, so
                        // destinationArray is free once this returns.
                        startWriteTransaction(ciCalWho, destinationArray);

                        // Clearing the flag stops later states in the 21 to 46 range from moving
                        // the bar until a new calibration starts.
                        isStartCalibration = false;
                        progressBarCalibrationProgress.Value = 27;
                    }
                    // Marks the end of the run as handled; the friction calibration state sets the
                    // Tag back to "1" during the next run.
                    textBoxCalibrationState.Tag = "0";
                    buttonAbort.Enabled = false;
                    // Start is re-enabled only if _xducerOOS is true, while Abort is disabled and
                    // both navigation buttons are enabled.
                    buttonStart.Enabled = _xducerOOS;
                    btn_BackToActuator.Enabled = true;
                    btn_NextToBody.Enabled = true;
                    // The report variables and the stored calibration date and calibrator are read
                    // back, so the display shows what the device now holds.
                    ReadReportVariables();
                    startReadTransaction(ciCalDate);
                    startReadTransaction(ciCalWho);

                    break;

                // Each state from here on sets only the message text, and every state checks
                // _aborted first. Several states share keys; the pressure steps, for example, all
                // show PRESSCALIN.
                case (Byte)Constants.CALIBRATION_STATE.CAL_INITIALIZE:

                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_SUPPLY_PRESSURE:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_START_2:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTARTCLOSE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_STROKE_FORCE:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_TURNAROUND:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("SETFBACKOFF");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_START_1:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_STROKE:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_FINISH_1:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_OFFSET_FINISH_2:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_DETECT_FBACK_DIR:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("DETECTFBDIR");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TRAVEL_UP_JOG:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
                    }
                    break;


                case (Byte)Constants.CALIBRATION_STATE.CAL_TRVL_DN_JOG:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITRELJOG");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_PRESSURE_1:

                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TRAVEL_DOWN_1:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TRAV_DN_1_STOP:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPCLOSE");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_PRESSURE_2:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_PRESSURE_3:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_PRESSURE_4:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TRAV_UP_2_START:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TRAV_UP_2_STOP:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_PRESSURE_5:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_PRESSURE_6:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TRAV_UP_3:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_NEW_IL_BIAS:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("STROKECALIN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_DETECT_IL:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("DETECTIL");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_STICTION_CALC:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALTO");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_ZERO_SPAN:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALZEROSPAN");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_FRICTION_CALIBRATE:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("FRICCAL");
                    }
                    // Setting the Tag to "1" here means the next state 0 is treated as a fresh end
                    // of run and performs the completion steps.
                    textBoxCalibrationState.Tag = "1";
                    break;

                // Problem and timeout states only change the text. The buttons are reset only when
                // state 0 is reported.
                case (Byte)Constants.CALIBRATION_STATE.CAL_PROBLEM:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSPROB");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_TIMED_OUT:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("TIMEOUTCAL");
                    }
                    break;

                case (Byte)Constants.CALIBRATION_STATE.CAL_ENTIRE_POSITION_OUT:

                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("FBACKOUT");
                    }
                    break;

                // Any code without its own case shows the generic CALIN text, unless the run was
                // aborted.
                default:
                    if (_aborted)
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    }
                    else
                    {
                        textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
                    }
                    break;
            }


        }
    }
}
