using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SDKTYPELIBLib;
using ValveSightModules;
using System.IO.Ports;
using Utility;
using log4net;

/*-----------------------------------------------------------------------
DEFINE      : NAMESPACE
-----------------------------------------------------------------------*/
namespace ConfigurationWizard
{
    /*-----------------------------------------------------------------------
    DEFINE      : PUBLIC CLASS ConfigurationWizard 
    -----------------------------------------------------------------------*/
    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        /*-----------------------------------------------------------------------
        NAME:       InitializeComponentPart3
        ACCESS:     private
        -------------------------------------------------------------------------/
        DESCRIPTION: Continue initializing the UI controls
        
        INPUTS:      
        OUTPUTS:     
        -----------------------------------------------------------------------*/
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationWizard));

            this.toolTip1.SetToolTip(this.comboBoxPacking, "Select the valve trim packing style.");



            // 
            // labelPackingStyle
            // 
            this.labelPackingStyle.Location = new System.Drawing.Point(344, 107);
            this.labelPackingStyle.Name = "labelPackingStyle";
            this.labelPackingStyle.Size = new System.Drawing.Size(201, 15);
            this.labelPackingStyle.TabIndex = 12;
            this.labelPackingStyle.Text = "Packing Style:";
            this.labelPackingStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSteam
            // 
            this.labelSteam.Location = new System.Drawing.Point(344, 71);
            this.labelSteam.Name = "labelSteam";
            this.labelSteam.Size = new System.Drawing.Size(201, 15);
            this.labelSteam.TabIndex = 10;
            this.labelSteam.Text = "Stem Diameter (inches):";
            this.labelSteam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStrokeLength
            // 
            this.labelStrokeLength.Location = new System.Drawing.Point(344, 35);
            this.labelStrokeLength.Name = "labelStrokeLength";
            this.labelStrokeLength.Size = new System.Drawing.Size(201, 15);
            this.labelStrokeLength.TabIndex = 8;
            this.labelStrokeLength.Text = "Stroke Length:";
            this.labelStrokeLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMaterial
            // 
            this.comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaterial.Items.AddRange(new object[] {
            "Stainless Steel",
            "Stainless Steel Hardened",
            "Alloy 6",
            "Soft Seated",
            "Special Alloys",
            "Other"});
            this.comboBoxMaterial.Location = new System.Drawing.Point(144, 135);
            this.comboBoxMaterial.Name = "comboBoxMaterial";
            this.comboBoxMaterial.Size = new System.Drawing.Size(200, 24);
            this.comboBoxMaterial.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBoxMaterial, "Select the valve trim material.");
            // 
            // comboBoxTrimType
            // 
            this.comboBoxTrimType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrimType.Items.AddRange(new object[] {
            "Cav. Control",
            "Channel Stream",
            "High Pressure",
            "Mega Stream",
            "Standard",
            "Tiger Tooth",
            "Stealth",
            "MicroCav",
            "CavStream",
            "MultiStream",
            "SilentPack",
            "Kammer Type I-III",
            "Z-Trim",
            "Multi Stage"});
            this.comboBoxTrimType.Location = new System.Drawing.Point(144, 99);
            this.comboBoxTrimType.Name = "comboBoxTrimType";
            this.comboBoxTrimType.Size = new System.Drawing.Size(200, 24);
            this.comboBoxTrimType.TabIndex = 5;
            this.toolTip1.SetToolTip(this.comboBoxTrimType, "Select the valve trim type.");
            // 
            // labelTrimMaterial
            // 
            this.labelTrimMaterial.Location = new System.Drawing.Point(8, 143);
            this.labelTrimMaterial.Name = "labelTrimMaterial";
            this.labelTrimMaterial.Size = new System.Drawing.Size(137, 15);
            this.labelTrimMaterial.TabIndex = 6;
            this.labelTrimMaterial.Text = "Material:";
            this.labelTrimMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTrimType
            // 
            this.labelTrimType.Location = new System.Drawing.Point(8, 107);
            this.labelTrimType.Name = "labelTrimType";
            this.labelTrimType.Size = new System.Drawing.Size(137, 15);
            this.labelTrimType.TabIndex = 4;
            this.labelTrimType.Text = "Type:";
            this.labelTrimType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTrimChar
            // 
            this.labelTrimChar.Location = new System.Drawing.Point(8, 71);
            this.labelTrimChar.Name = "labelTrimChar";
            this.labelTrimChar.Size = new System.Drawing.Size(137, 15);
            this.labelTrimChar.TabIndex = 2;
            this.labelTrimChar.Text = "Characteristic:";
            this.labelTrimChar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNumberSize
            // 
            this.labelNumberSize.Location = new System.Drawing.Point(8, 35);
            this.labelNumberSize.Name = "labelNumberSize";
            this.labelNumberSize.Size = new System.Drawing.Size(137, 15);
            this.labelNumberSize.TabIndex = 0;
            this.labelNumberSize.Text = "Number/Size:";
            this.labelNumberSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            // 
            // Calibration
            // 
            this.Calibration.Controls.Add(this.groupBoxMonitorCalibrationFlags);
            this.Calibration.Controls.Add(this.buttonAbort);
            this.Calibration.Controls.Add(this.buttonStart);
            this.Calibration.Controls.Add(this.groupBoxMonitorCalibrationState);
            this.Calibration.Controls.Add(this.groupBoxCalibrationConsole);
            this.Calibration.Controls.Add(this.groupBoxSupplyPressure);
            this.Calibration.Controls.Add(this.btn_NextToBody);
            this.Calibration.Controls.Add(this.btn_BackToActuator);
            this.Calibration.Controls.Add(this.groupBoxPressurePorts);
            this.Calibration.Controls.Add(this.panelDisablePage);
            this.Calibration.Location = new System.Drawing.Point(4, 25);
            this.Calibration.Name = "Calibration";
            this.Calibration.Size = new System.Drawing.Size(784, 491);
            this.Calibration.TabIndex = 7;
            this.Calibration.Text = "Calibration";
            this.Calibration.Click += new System.EventHandler(this.Calibration_Click);
            // 
            // groupBoxMonitorCalibrationFlags
            // 
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almNonSettleTimeOut);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almNoMotionTime);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almInnerLoopOffsetTimeOut);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almFeedbackRangeSmall);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almPositionOurOfRange_100);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almPositionOutOfRange_0);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.axiEditPort2Flag);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.axiEditPort1Flag);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.axiEditXFlagSupplyPressure);
            this.groupBoxMonitorCalibrationFlags.Location = new System.Drawing.Point(24, 232);
            this.groupBoxMonitorCalibrationFlags.Name = "groupBoxMonitorCalibrationFlags";
            this.groupBoxMonitorCalibrationFlags.Size = new System.Drawing.Size(344, 168);
            this.groupBoxMonitorCalibrationFlags.TabIndex = 2;
            this.groupBoxMonitorCalibrationFlags.TabStop = false;
            this.groupBoxMonitorCalibrationFlags.Text = "Monitor Calibration Flags";
            // 
            // almNonSettleTimeOut
            // 
            this.almNonSettleTimeOut.BackColor = System.Drawing.Color.Lime;
            this.almNonSettleTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.almNonSettleTimeOut.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.almNonSettleTimeOut.Location = new System.Drawing.Point(173, 101);
            this.almNonSettleTimeOut.Name = "almNonSettleTimeOut";
            this.almNonSettleTimeOut.ReadOnly = true;
            this.almNonSettleTimeOut.Size = new System.Drawing.Size(159, 20);
            this.almNonSettleTimeOut.TabIndex = 21;
            this.almNonSettleTimeOut.TabStop = false;
            this.almNonSettleTimeOut.Text = "Non-settle Timeout";
            this.almNonSettleTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // almNoMotionTime
            // 
            this.almNoMotionTime.BackColor = System.Drawing.Color.Lime;
            this.almNoMotionTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.almNoMotionTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.almNoMotionTime.Location = new System.Drawing.Point(173, 77);
            this.almNoMotionTime.Name = "almNoMotionTime";
            this.almNoMotionTime.ReadOnly = true;
            this.almNoMotionTime.Size = new System.Drawing.Size(159, 20);
            this.almNoMotionTime.TabIndex = 20;
            this.almNoMotionTime.TabStop = false;
            this.almNoMotionTime.Text = "No Motion Timeout";
            this.almNoMotionTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // almInnerLoopOffsetTimeOut
            // 
            this.almInnerLoopOffsetTimeOut.BackColor = System.Drawing.Color.Lime;
            this.almInnerLoopOffsetTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.almInnerLoopOffsetTimeOut.Location = new System.Drawing.Point(173, 53);
            this.almInnerLoopOffsetTimeOut.Name = "almInnerLoopOffsetTimeOut";
            this.almInnerLoopOffsetTimeOut.ReadOnly = true;
            this.almInnerLoopOffsetTimeOut.Size = new System.Drawing.Size(159, 20);
            this.almInnerLoopOffsetTimeOut.TabIndex = 19;
            this.almInnerLoopOffsetTimeOut.TabStop = false;
            this.almInnerLoopOffsetTimeOut.Text = "ILO Time Out";
            this.almInnerLoopOffsetTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // almFeedbackRangeSmall
            // 
            this.almFeedbackRangeSmall.BackColor = System.Drawing.Color.Lime;
            this.almFeedbackRangeSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.almFeedbackRangeSmall.Location = new System.Drawing.Point(173, 29);
            this.almFeedbackRangeSmall.Name = "almFeedbackRangeSmall";
            this.almFeedbackRangeSmall.ReadOnly = true;
            this.almFeedbackRangeSmall.Size = new System.Drawing.Size(159, 20);
            this.almFeedbackRangeSmall.TabIndex = 18;
            this.almFeedbackRangeSmall.TabStop = false;
            this.almFeedbackRangeSmall.Text = "Fdbk Range Small";
            this.almFeedbackRangeSmall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.almFeedbackRangeSmall, "Supply Pressure Calibration Flags");
            // 
            // almPositionOurOfRange_100
            // 
            this.almPositionOurOfRange_100.BackColor = System.Drawing.Color.Lime;
            this.almPositionOurOfRange_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.almPositionOurOfRange_100.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.almPositionOurOfRange_100.Location = new System.Drawing.Point(8, 125);
            this.almPositionOurOfRange_100.Name = "almPositionOurOfRange_100";
            this.almPositionOurOfRange_100.ReadOnly = true;
            this.almPositionOurOfRange_100.Size = new System.Drawing.Size(159, 20);
            this.almPositionOurOfRange_100.TabIndex = 17;
            this.almPositionOurOfRange_100.TabStop = false;
            this.almPositionOurOfRange_100.Text = "100% Pos Out of Range";
            this.almPositionOurOfRange_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // almPositionOutOfRange_0
            // 
            this.almPositionOutOfRange_0.BackColor = System.Drawing.Color.Lime;
            this.almPositionOutOfRange_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.almPositionOutOfRange_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.almPositionOutOfRange_0.Location = new System.Drawing.Point(8, 101);
            this.almPositionOutOfRange_0.Name = "almPositionOutOfRange_0";
            this.almPositionOutOfRange_0.ReadOnly = true;
            this.almPositionOutOfRange_0.Size = new System.Drawing.Size(159, 20);
            this.almPositionOutOfRange_0.TabIndex = 16;
            this.almPositionOutOfRange_0.TabStop = false;
            this.almPositionOutOfRange_0.Text = "0% Pos Out Of Range";
            this.almPositionOutOfRange_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // axiEditPort2Flag
            // 
            this.axiEditPort2Flag.BackColor = System.Drawing.Color.Lime;
            this.axiEditPort2Flag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiEditPort2Flag.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.axiEditPort2Flag.Location = new System.Drawing.Point(8, 77);
            this.axiEditPort2Flag.Name = "axiEditPort2Flag";
            this.axiEditPort2Flag.ReadOnly = true;
            this.axiEditPort2Flag.Size = new System.Drawing.Size(159, 20);
            this.axiEditPort2Flag.TabIndex = 15;
            this.axiEditPort2Flag.TabStop = false;
            this.axiEditPort2Flag.Text = "Port 2";
            this.axiEditPort2Flag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // axiEditPort1Flag
            // 
            this.axiEditPort1Flag.BackColor = System.Drawing.Color.Lime;
            this.axiEditPort1Flag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiEditPort1Flag.Location = new System.Drawing.Point(8, 53);
            this.axiEditPort1Flag.Name = "axiEditPort1Flag";
            this.axiEditPort1Flag.ReadOnly = true;
            this.axiEditPort1Flag.Size = new System.Drawing.Size(159, 20);
            this.axiEditPort1Flag.TabIndex = 14;
            this.axiEditPort1Flag.TabStop = false;
            this.axiEditPort1Flag.Text = "Port 1";
            this.axiEditPort1Flag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // axiEditXFlagSupplyPressure
            // 
            this.axiEditXFlagSupplyPressure.BackColor = System.Drawing.Color.Lime;
            this.axiEditXFlagSupplyPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiEditXFlagSupplyPressure.Location = new System.Drawing.Point(8, 29);
            this.axiEditXFlagSupplyPressure.Name = "axiEditXFlagSupplyPressure";
            this.axiEditXFlagSupplyPressure.ReadOnly = true;
            this.axiEditXFlagSupplyPressure.Size = new System.Drawing.Size(159, 20);
            this.axiEditXFlagSupplyPressure.TabIndex = 13;
            this.axiEditXFlagSupplyPressure.TabStop = false;
            this.axiEditXFlagSupplyPressure.Text = "Supply Pressure";
            this.axiEditXFlagSupplyPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.axiEditXFlagSupplyPressure, "Supply Pressure Calibration Flags");
            // 
            // groupBoxMonitorCalibrationState
            // 
            this.groupBoxMonitorCalibrationState.Controls.Add(this.progressBarCalibrationProgress);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.textBoxCalibrationState);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.labelCalibrationProgress);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.labelCalibrationState);
            this.groupBoxMonitorCalibrationState.Location = new System.Drawing.Point(376, 272);
            this.groupBoxMonitorCalibrationState.Name = "groupBoxMonitorCalibrationState";
            this.groupBoxMonitorCalibrationState.Size = new System.Drawing.Size(392, 128);
            this.groupBoxMonitorCalibrationState.TabIndex = 4;
            this.groupBoxMonitorCalibrationState.TabStop = false;
            this.groupBoxMonitorCalibrationState.Text = "Monitor Calibration State";
            // 
            // progressBarCalibrationProgress
            // 
            this.progressBarCalibrationProgress.Location = new System.Drawing.Point(8, 88);
            this.progressBarCalibrationProgress.Maximum = 27;
            this.progressBarCalibrationProgress.Name = "progressBarCalibrationProgress";
            this.progressBarCalibrationProgress.Size = new System.Drawing.Size(376, 24);
            this.progressBarCalibrationProgress.TabIndex = 10;
            this.toolTip1.SetToolTip(this.progressBarCalibrationProgress, "Displays progress of the calibration.");
            // 
            // textBoxCalibrationState
            // 
            this.textBoxCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxCalibrationState.Location = new System.Drawing.Point(8, 40);
            this.textBoxCalibrationState.Name = "textBoxCalibrationState";
            this.textBoxCalibrationState.Size = new System.Drawing.Size(376, 22);
            this.textBoxCalibrationState.TabIndex = 9;
            this.textBoxCalibrationState.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxCalibrationState, "During the calibration cycle displays the current state.");
            // 
            // labelCalibrationProgress
            // 
            this.labelCalibrationProgress.AutoSize = true;
            this.labelCalibrationProgress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCalibrationProgress.Location = new System.Drawing.Point(8, 72);
            this.labelCalibrationProgress.Name = "labelCalibrationProgress";
            this.labelCalibrationProgress.Size = new System.Drawing.Size(129, 16);
            this.labelCalibrationProgress.TabIndex = 2;
            this.labelCalibrationProgress.Text = "Calibration Progress:";
            // 
            // labelCalibrationState
            // 
            this.labelCalibrationState.AutoSize = true;
            this.labelCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCalibrationState.Location = new System.Drawing.Point(8, 24);
            this.labelCalibrationState.Name = "labelCalibrationState";
            this.labelCalibrationState.Size = new System.Drawing.Size(108, 16);
            this.labelCalibrationState.TabIndex = 1;
            this.labelCalibrationState.Text = "Calibration State:";
            // 
            // groupBoxCalibrationConsole
            // 
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxCaliBy);
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxTodayDate);
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxLastCalBy);
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxLastDate);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelNew);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelToday);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelLast);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelDate);
            this.groupBoxCalibrationConsole.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxCalibrationConsole.Location = new System.Drawing.Point(24, 24);
            this.groupBoxCalibrationConsole.Name = "groupBoxCalibrationConsole";
            this.groupBoxCalibrationConsole.Size = new System.Drawing.Size(344, 152);
            this.groupBoxCalibrationConsole.TabIndex = 0;
            this.groupBoxCalibrationConsole.TabStop = false;
            this.groupBoxCalibrationConsole.Text = "Calibration Console";
            // 
            // textBoxCaliBy
            // 
            this.textBoxCaliBy.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxCaliBy.Location = new System.Drawing.Point(237, 118);
            this.textBoxCaliBy.MaxLength = 3;
            this.textBoxCaliBy.Name = "textBoxCaliBy";
            this.textBoxCaliBy.Size = new System.Drawing.Size(96, 22);
            this.textBoxCaliBy.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBoxCaliBy, "Initials of persons starting the calibration.");
            // 
            // textBoxTodayDate
            // 
            this.textBoxTodayDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxTodayDate.Location = new System.Drawing.Point(237, 88);
            this.textBoxTodayDate.Name = "textBoxTodayDate";
            this.textBoxTodayDate.ReadOnly = true;
            this.textBoxTodayDate.Size = new System.Drawing.Size(96, 22);
            this.textBoxTodayDate.TabIndex = 6;
            this.textBoxTodayDate.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxTodayDate, "System date");
            // 
            // textBoxLastCalBy
            // 
            this.textBoxLastCalBy.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxLastCalBy.Location = new System.Drawing.Point(237, 58);
            this.textBoxLastCalBy.Name = "textBoxLastCalBy";
            this.textBoxLastCalBy.ReadOnly = true;
            this.textBoxLastCalBy.Size = new System.Drawing.Size(96, 22);
            this.textBoxLastCalBy.TabIndex = 5;
            this.textBoxLastCalBy.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxLastCalBy, "Initials of the last person to perform a stroke calibration.");
            // 
            // textBoxLastDate
            // 
            this.textBoxLastDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxLastDate.Location = new System.Drawing.Point(237, 28);
            this.textBoxLastDate.Name = "textBoxLastDate";
            this.textBoxLastDate.ReadOnly = true;
            this.textBoxLastDate.Size = new System.Drawing.Size(96, 22);
            this.textBoxLastDate.TabIndex = 4;
            this.textBoxLastDate.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxLastDate, "Date of last calibration");
            // 
            // labelNew
            // 
            this.labelNew.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNew.Location = new System.Drawing.Point(16, 122);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(219, 18);
            this.labelNew.TabIndex = 3;
            this.labelNew.Text = "New Calibration By:";
            this.labelNew.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelToday
            // 
            this.labelToday.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelToday.Location = new System.Drawing.Point(16, 92);
            this.labelToday.Name = "labelToday";
            this.labelToday.Size = new System.Drawing.Size(219, 18);
            this.labelToday.TabIndex = 2;
            this.labelToday.Text = "Todays Date:";
            this.labelToday.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLast
            // 
            this.labelLast.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelLast.Location = new System.Drawing.Point(16, 62);
            this.labelLast.Name = "labelLast";
            this.labelLast.Size = new System.Drawing.Size(219, 18);
            this.labelLast.TabIndex = 1;
            this.labelLast.Text = "Last Calibrated By:";
            this.labelLast.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelDate.Location = new System.Drawing.Point(16, 32);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(219, 18);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "Date Last Calibrated:";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBoxSupplyPressure
            // 
            this.groupBoxSupplyPressure.Controls.Add(this.numericUpDownSupply);
            this.groupBoxSupplyPressure.Controls.Add(this.labelUnits);
            this.groupBoxSupplyPressure.Controls.Add(this.labelPressure);
            this.groupBoxSupplyPressure.Location = new System.Drawing.Point(24, 178);
            this.groupBoxSupplyPressure.Name = "groupBoxSupplyPressure";
            this.groupBoxSupplyPressure.Size = new System.Drawing.Size(344, 51);
            this.groupBoxSupplyPressure.TabIndex = 1;
            this.groupBoxSupplyPressure.TabStop = false;
            this.groupBoxSupplyPressure.Text = "Supply Pressure";
            // 
            // numericUpDownSupply
            // 
            this.numericUpDownSupply.DecimalPlaces = 2;
            this.numericUpDownSupply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.numericUpDownSupply.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownSupply.Location = new System.Drawing.Point(208, 22);
            this.numericUpDownSupply.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownSupply.Name = "numericUpDownSupply";
            this.numericUpDownSupply.Size = new System.Drawing.Size(72, 22);
            this.numericUpDownSupply.TabIndex = 11;
            this.numericUpDownSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUnits
            // 
            this.labelUnits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelUnits.Location = new System.Drawing.Point(280, 30);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(56, 14);
            this.labelUnits.TabIndex = 9;
            this.labelUnits.Text = "psi g";
            // 
            // labelPressure
            // 
            this.labelPressure.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelPressure.Location = new System.Drawing.Point(8, 26);
            this.labelPressure.Name = "labelPressure";
            this.labelPressure.Size = new System.Drawing.Size(201, 18);
            this.labelPressure.TabIndex = 4;
            this.labelPressure.Text = "Pressure:";
            this.labelPressure.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBoxPressurePorts
            // 
            this.groupBoxPressurePorts.Controls.Add(this.axiEdit_Port1);
            this.groupBoxPressurePorts.Controls.Add(this.axiEditPort2);
            this.groupBoxPressurePorts.Controls.Add(this.axRzNumericEditXRawPort1);
            this.groupBoxPressurePorts.Controls.Add(this.label1ADCountPort1);
            this.groupBoxPressurePorts.Controls.Add(this.axRzNumericEditXRawPort2);
            this.groupBoxPressurePorts.Controls.Add(this.label1ADCountPort2);
            this.groupBoxPressurePorts.Controls.Add(this.axiGaugePort2);
            this.groupBoxPressurePorts.Controls.Add(this.axiGaugePort1);
            this.groupBoxPressurePorts.Location = new System.Drawing.Point(376, 24);
            this.groupBoxPressurePorts.Name = "groupBoxPressurePorts";
            this.groupBoxPressurePorts.Size = new System.Drawing.Size(392, 240);
            this.groupBoxPressurePorts.TabIndex = 3;
            this.groupBoxPressurePorts.TabStop = false;
            this.groupBoxPressurePorts.Text = "Pressure Port";
            // 
            // axiEdit_Port1
            //             
            this.axiEdit_Port1.Location = new System.Drawing.Point(72, 150);
            this.axiEdit_Port1.Name = "axiEdit_Port1";
            this.axiEdit_Port1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEdit_Port1.OcxState")));
            this.axiEdit_Port1.Size = new System.Drawing.Size(56, 21);
            this.axiEdit_Port1.TabIndex = 16;
            this.axiEdit_Port1.TabStop = false;
            // 
            // axiEditPort2
            //             
            this.axiEditPort2.Location = new System.Drawing.Point(264, 150);
            this.axiEditPort2.Name = "axiEditPort2";
            this.axiEditPort2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditPort2.OcxState")));
            this.axiEditPort2.Size = new System.Drawing.Size(56, 21);
            this.axiEditPort2.TabIndex = 16;
            this.axiEditPort2.TabStop = false;
            // 
            // axRzNumericEditXRawPort1
            // 
            this.axRzNumericEditXRawPort1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axRzNumericEditXRawPort1.Location = new System.Drawing.Point(144, 208);
            this.axRzNumericEditXRawPort1.Name = "axRzNumericEditXRawPort1";
            this.axRzNumericEditXRawPort1.ReadOnly = true;
            this.axRzNumericEditXRawPort1.Size = new System.Drawing.Size(48, 22);
            this.axRzNumericEditXRawPort1.TabIndex = 12;
            this.axRzNumericEditXRawPort1.TabStop = false;
            this.axRzNumericEditXRawPort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.axRzNumericEditXRawPort1, "Raw analog to digital output.");
            // 
            // label1ADCountPort1
            // 
            this.label1ADCountPort1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1ADCountPort1.Location = new System.Drawing.Point(16, 212);
            this.label1ADCountPort1.Name = "label1ADCountPort1";
            this.label1ADCountPort1.Size = new System.Drawing.Size(129, 18);
            this.label1ADCountPort1.TabIndex = 11;
            this.label1ADCountPort1.Text = "A/D Count:";
            this.label1ADCountPort1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // axRzNumericEditXRawPort2
            // 
            this.axRzNumericEditXRawPort2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axRzNumericEditXRawPort2.Location = new System.Drawing.Point(328, 208);
            this.axRzNumericEditXRawPort2.Name = "axRzNumericEditXRawPort2";
            this.axRzNumericEditXRawPort2.ReadOnly = true;
            this.axRzNumericEditXRawPort2.Size = new System.Drawing.Size(48, 22);
            this.axRzNumericEditXRawPort2.TabIndex = 12;
            this.axRzNumericEditXRawPort2.TabStop = false;
            this.axRzNumericEditXRawPort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.axRzNumericEditXRawPort2, "Raw analog to digital output.");
            // 
            // label1ADCountPort2
            // 
            this.label1ADCountPort2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1ADCountPort2.Location = new System.Drawing.Point(200, 212);
            this.label1ADCountPort2.Name = "label1ADCountPort2";
            this.label1ADCountPort2.Size = new System.Drawing.Size(129, 18);
            this.label1ADCountPort2.TabIndex = 11;
            this.label1ADCountPort2.Text = "A/D Count:";
            this.label1ADCountPort2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // axiGaugePort2
            // 
            this.axiGaugePort2.Location = new System.Drawing.Point(208, 24);
            this.axiGaugePort2.Name = "axiGaugePort2";
            this.axiGaugePort2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiGaugePort2.OcxState")));
            this.axiGaugePort2.Size = new System.Drawing.Size(168, 169);
            this.axiGaugePort2.TabIndex = 15;
            this.axiGaugePort2.TabStop = false;
            // 
            // axiGaugePort1
            // 
            this.axiGaugePort1.Location = new System.Drawing.Point(16, 24);
            this.axiGaugePort1.Name = "axiGaugePort1";
            this.axiGaugePort1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiGaugePort1.OcxState")));
            this.axiGaugePort1.Size = new System.Drawing.Size(168, 169);
            this.axiGaugePort1.TabIndex = 15;
            this.axiGaugePort1.TabStop = false;

            // 
            // panelDisablePage
            // 
            this.panelDisablePage.Controls.Add(this.Requirements);
            this.panelDisablePage.Controls.Add(this.labelPageDisabledDetail);
            this.panelDisablePage.Controls.Add(this.labelPageDisablelHeadline);
            this.panelDisablePage.Controls.Add(this.btnLicenseManagement);
            this.panelDisablePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelDisablePage.Location = new System.Drawing.Point(16, 16);
            this.panelDisablePage.Name = "panelDisablePage";
            this.panelDisablePage.Size = new System.Drawing.Size(760, 408);
            this.panelDisablePage.TabIndex = 90;

            // 
            // Requirements
            // 
            this.Requirements.Controls.Add(this.checkedListBoxPressureSensor);
            this.Requirements.Controls.Add(this.labelPressureSensor);
            this.Requirements.Controls.Add(this.checkedListBoxDTMMinimumRequired);
            this.Requirements.Controls.Add(this.checkedListBoxDTMCurrentVersion);
            this.Requirements.Controls.Add(this.checkedListBoxDeviceMinimumRequired);
            this.Requirements.Controls.Add(this.labelDeviceVersion);
            this.Requirements.Controls.Add(this.labelDTMVersion);
            this.Requirements.Controls.Add(this.labelMinimumRequired);
            this.Requirements.Controls.Add(this.labelCurrentVersion);
            this.Requirements.Controls.Add(this.checkedListBoxDeviceCurrentVersion);
            this.Requirements.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Requirements.Location = new System.Drawing.Point(8, 32);
            this.Requirements.Name = "Requirements";
            this.Requirements.Size = new System.Drawing.Size(512, 200);
            this.Requirements.TabIndex = 97;
            this.Requirements.TabStop = false;
            this.Requirements.Text = "Requirements";
            // 
            // checkedListBoxPressureSensor
            // 
            this.checkedListBoxPressureSensor.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxPressureSensor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBoxPressureSensor.Items.AddRange(new object[] {
            "Pressure sensor missing or unplugged"});
            this.checkedListBoxPressureSensor.Location = new System.Drawing.Point(120, 160);
            this.checkedListBoxPressureSensor.Name = "checkedListBoxPressureSensor";
            this.checkedListBoxPressureSensor.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListBoxPressureSensor.Size = new System.Drawing.Size(320, 4);
            this.checkedListBoxPressureSensor.TabIndex = 14;
            this.checkedListBoxPressureSensor.TabStop = false;
            this.checkedListBoxPressureSensor.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxPressureSensor, "The version of the DTM that has been licensed.");
            // 
            // labelPressureSensor
            // 
            this.labelPressureSensor.Location = new System.Drawing.Point(16, 160);
            this.labelPressureSensor.Name = "labelPressureSensor";
            this.labelPressureSensor.Size = new System.Drawing.Size(88, 32);
            this.labelPressureSensor.TabIndex = 13;
            this.labelPressureSensor.Text = "Pressure Sensor";
            // 
            // checkedListBoxDTMMinimumRequired
            // 
            this.checkedListBoxDTMMinimumRequired.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDTMMinimumRequired.Items.AddRange(new object[] {
            "Basic",
            "Advanced"});
            this.checkedListBoxDTMMinimumRequired.Location = new System.Drawing.Point(320, 48);
            this.checkedListBoxDTMMinimumRequired.Name = "checkedListBoxDTMMinimumRequired";
            this.checkedListBoxDTMMinimumRequired.Size = new System.Drawing.Size(120, 38);
            this.checkedListBoxDTMMinimumRequired.TabIndex = 11;
            this.checkedListBoxDTMMinimumRequired.TabStop = false;
            this.checkedListBoxDTMMinimumRequired.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDTMMinimumRequired, "The version of the DTM that is required to execute this feature.");
            // 
            // checkedListBoxDTMCurrentVersion
            // 
            this.checkedListBoxDTMCurrentVersion.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDTMCurrentVersion.Items.AddRange(new object[] {
            "Basic",
            "Advanced"});
            this.checkedListBoxDTMCurrentVersion.Location = new System.Drawing.Point(120, 48);
            this.checkedListBoxDTMCurrentVersion.Name = "checkedListBoxDTMCurrentVersion";
            this.checkedListBoxDTMCurrentVersion.Size = new System.Drawing.Size(120, 38);
            this.checkedListBoxDTMCurrentVersion.TabIndex = 10;
            this.checkedListBoxDTMCurrentVersion.TabStop = false;
            this.checkedListBoxDTMCurrentVersion.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDTMCurrentVersion, "The version of the DTM that has been licensed.");
            // 
            // checkedListBoxDeviceMinimumRequired
            // 
            this.checkedListBoxDeviceMinimumRequired.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDeviceMinimumRequired.Items.AddRange(new object[] {
            "Standard",
            "Advanced",
            "Pro"});
            this.checkedListBoxDeviceMinimumRequired.Location = new System.Drawing.Point(320, 96);
            this.checkedListBoxDeviceMinimumRequired.Name = "checkedListBoxDeviceMinimumRequired";
            this.checkedListBoxDeviceMinimumRequired.Size = new System.Drawing.Size(120, 55);
            this.checkedListBoxDeviceMinimumRequired.TabIndex = 9;
            this.checkedListBoxDeviceMinimumRequired.TabStop = false;
            this.checkedListBoxDeviceMinimumRequired.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDeviceMinimumRequired, "The version of the device that is required to execute this feature.");
            // 
            // labelDeviceVersion
            // 
            this.labelDeviceVersion.Location = new System.Drawing.Point(8, 96);
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            this.labelDeviceVersion.Size = new System.Drawing.Size(96, 24);
            this.labelDeviceVersion.TabIndex = 4;
            this.labelDeviceVersion.Text = "Device Version";
            // 
            // labelDTMVersion
            // 
            this.labelDTMVersion.Location = new System.Drawing.Point(8, 48);
            this.labelDTMVersion.Name = "labelDTMVersion";
            this.labelDTMVersion.Size = new System.Drawing.Size(104, 24);
            this.labelDTMVersion.TabIndex = 3;
            this.labelDTMVersion.Text = "DTM Version";
            // 
            // labelMinimumRequired
            // 
            this.labelMinimumRequired.Location = new System.Drawing.Point(320, 24);
            this.labelMinimumRequired.Name = "labelMinimumRequired";
            this.labelMinimumRequired.Size = new System.Drawing.Size(128, 24);
            this.labelMinimumRequired.TabIndex = 2;
            this.labelMinimumRequired.Text = "Minimum Required";
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.Location = new System.Drawing.Point(112, 24);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(152, 16);
            this.labelCurrentVersion.TabIndex = 1;
            this.labelCurrentVersion.Text = "Current Version";
            // 
            // checkedListBoxDeviceCurrentVersion
            // 
            this.checkedListBoxDeviceCurrentVersion.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDeviceCurrentVersion.Items.AddRange(new object[] {
            "Standard",
            "Advanced",
            "Pro"});
            this.checkedListBoxDeviceCurrentVersion.Location = new System.Drawing.Point(120, 96);
            this.checkedListBoxDeviceCurrentVersion.Name = "checkedListBoxDeviceCurrentVersion";
            this.checkedListBoxDeviceCurrentVersion.Size = new System.Drawing.Size(120, 55);
            this.checkedListBoxDeviceCurrentVersion.TabIndex = 8;
            this.checkedListBoxDeviceCurrentVersion.TabStop = false;
            this.checkedListBoxDeviceCurrentVersion.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDeviceCurrentVersion, "The version of the device that has been licensed.");
            // 
            // labelPageDisabledDetail
            // 
            this.labelPageDisabledDetail.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelPageDisabledDetail.Location = new System.Drawing.Point(8, 240);
            this.labelPageDisabledDetail.Name = "labelPageDisabledDetail";
            this.labelPageDisabledDetail.Size = new System.Drawing.Size(504, 32);
            this.labelPageDisabledDetail.TabIndex = 96;
            this.labelPageDisabledDetail.Text = "Page Disabled.";
            // 
            // labelPageDisablelHeadline
            // 
            this.labelPageDisablelHeadline.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPageDisablelHeadline.Location = new System.Drawing.Point(8, 8);
            this.labelPageDisablelHeadline.Name = "labelPageDisablelHeadline";
            this.labelPageDisablelHeadline.Size = new System.Drawing.Size(504, 16);
            this.labelPageDisablelHeadline.TabIndex = 98;
            this.labelPageDisablelHeadline.Text = "Page Disabled";
            this.labelPageDisablelHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLicenseManagement
            // 
            this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLicenseManagement.Location = new System.Drawing.Point(336, 280);
            this.btnLicenseManagement.Name = "btnLicenseManagement";
            this.btnLicenseManagement.Size = new System.Drawing.Size(176, 24);
            this.btnLicenseManagement.TabIndex = 95;
            this.btnLicenseManagement.TabStop = false;
            this.btnLicenseManagement.Text = "License Management";
            this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
            // 
            // Travel
            // 
            this.Travel.Controls.Add(this.retrieve_Alerts);
            this.Travel.Controls.Add(this.apply_Alerts);
            this.Travel.Controls.Add(this.groupBoxTravelAlert);
            this.Travel.Controls.Add(this.btn_Next_To_7);
            this.Travel.Controls.Add(this.bt_Back_To_5);
            this.Travel.Location = new System.Drawing.Point(4, 25);
            this.Travel.Name = "Travel";
            this.Travel.Size = new System.Drawing.Size(784, 491);
            this.Travel.TabIndex = 5;
            this.Travel.Text = "Travel Alerts";
            this.Travel.Visible = false;

            // 
            // groupBoxTravelAlert
            // 
            this.groupBoxTravelAlert.Controls.Add(this.labelPosition);
            this.groupBoxTravelAlert.Controls.Add(this.labelNoAlertRange);
            this.groupBoxTravelAlert.Controls.Add(this.labelAlertGenerated);
            this.groupBoxTravelAlert.Controls.Add(this.labelLowSet);
            this.groupBoxTravelAlert.Controls.Add(this.labelHighSet);
            this.groupBoxTravelAlert.Controls.Add(this.labelAlertGeneratedHigh);
            this.groupBoxTravelAlert.Controls.Add(this.labelIllustration);
            this.groupBoxTravelAlert.Controls.Add(this.pictureBox4);
            this.groupBoxTravelAlert.Controls.Add(this.axiLedDiamondX3);
            this.groupBoxTravelAlert.Controls.Add(this.labelTravelInfo);
            this.groupBoxTravelAlert.Controls.Add(this.label85);
            this.groupBoxTravelAlert.Controls.Add(this.label86);
            this.groupBoxTravelAlert.Controls.Add(this.numericUpDownHighSetpoint);
            this.groupBoxTravelAlert.Controls.Add(this.numericUpDownLowSetpoint);
            this.groupBoxTravelAlert.Controls.Add(this.labelHighPoint);
            this.groupBoxTravelAlert.Controls.Add(this.labelLowSetpoint);
            this.groupBoxTravelAlert.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxTravelAlert.Location = new System.Drawing.Point(16, 24);
            this.groupBoxTravelAlert.Name = "groupBoxTravelAlert";
            this.groupBoxTravelAlert.Size = new System.Drawing.Size(752, 400);
            this.groupBoxTravelAlert.TabIndex = 0;
            this.groupBoxTravelAlert.TabStop = false;
            this.groupBoxTravelAlert.Text = "Travel Alerts Configuration";
            // 
            // labelPosition
            // 
            this.labelPosition.BackColor = System.Drawing.Color.Gainsboro;
            this.labelPosition.Location = new System.Drawing.Point(152, 356);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(88, 15);
            this.labelPosition.TabIndex = 54;
            this.labelPosition.Text = "Position";
            // 
            // labelNoAlertRange
            // 
            this.labelNoAlertRange.BackColor = System.Drawing.Color.White;
            this.labelNoAlertRange.Location = new System.Drawing.Point(120, 224);
            this.labelNoAlertRange.Name = "labelNoAlertRange";
            this.labelNoAlertRange.Size = new System.Drawing.Size(69, 64);
            this.labelNoAlertRange.TabIndex = 55;
            this.labelNoAlertRange.Text = "No Alert Range";
            this.labelNoAlertRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAlertGenerated
            // 
            this.labelAlertGenerated.BackColor = System.Drawing.Color.Gainsboro;
            this.labelAlertGenerated.Location = new System.Drawing.Point(192, 320);
            this.labelAlertGenerated.Name = "labelAlertGenerated";
            this.labelAlertGenerated.Size = new System.Drawing.Size(344, 32);
            this.labelAlertGenerated.TabIndex = 53;
            this.labelAlertGenerated.Text = "Alert generated when position exceeded the High Alert Limit.";
            // 
            // labelLowSet
            // 
            this.labelLowSet.BackColor = System.Drawing.Color.White;
            this.labelLowSet.Location = new System.Drawing.Point(459, 256);
            this.labelLowSet.Name = "labelLowSet";
            this.labelLowSet.Size = new System.Drawing.Size(161, 32);
            this.labelLowSet.TabIndex = 52;
            this.labelLowSet.Text = "Low Alert Setpoint";
            this.labelLowSet.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelHighSet
            // 
            this.labelHighSet.BackColor = System.Drawing.Color.White;
            this.labelHighSet.Location = new System.Drawing.Point(459, 225);
            this.labelHighSet.Name = "labelHighSet";
            this.labelHighSet.Size = new System.Drawing.Size(161, 32);
            this.labelHighSet.TabIndex = 51;
            this.labelHighSet.Text = "High Alert Setpoint";
            // 
            // labelAlertGeneratedHigh
            // 
            this.labelAlertGeneratedHigh.BackColor = System.Drawing.Color.Gainsboro;
            this.labelAlertGeneratedHigh.Location = new System.Drawing.Point(192, 144);
            this.labelAlertGeneratedHigh.Name = "labelAlertGeneratedHigh";
            this.labelAlertGeneratedHigh.Size = new System.Drawing.Size(304, 48);
            this.labelAlertGeneratedHigh.TabIndex = 50;
            this.labelAlertGeneratedHigh.Text = "Alert generated when position exceeded the High Alert Limit.";
            this.labelAlertGeneratedHigh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelIllustration
            // 
            this.labelIllustration.BackColor = System.Drawing.Color.LightSeaGreen;
            this.labelIllustration.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelIllustration.Location = new System.Drawing.Point(113, 106);
            this.labelIllustration.Name = "labelIllustration";
            this.labelIllustration.Size = new System.Drawing.Size(512, 26);
            this.labelIllustration.TabIndex = 49;
            this.labelIllustration.Text = "Illustration Of Travel Alert";
            this.labelIllustration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(112, 104);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(520, 288);
            this.pictureBox4.TabIndex = 48;
            this.pictureBox4.TabStop = false;
            // 
            // axiLedDiamondX3
            // 
            this.axiLedDiamondX3.Enabled = true;
            this.axiLedDiamondX3.Location = new System.Drawing.Point(32, 56);
            this.axiLedDiamondX3.Name = "axiLedDiamondX3";
            this.axiLedDiamondX3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLedDiamondX3.OcxState")));
            this.axiLedDiamondX3.Size = new System.Drawing.Size(32, 32);
            this.axiLedDiamondX3.TabIndex = 6;
            this.axiLedDiamondX3.TabStop = false;
            // 
            // labelTravelInfo
            // 
            this.labelTravelInfo.Location = new System.Drawing.Point(72, 56);
            this.labelTravelInfo.Name = "labelTravelInfo";
            this.labelTravelInfo.Size = new System.Drawing.Size(624, 31);
            this.labelTravelInfo.TabIndex = 7;
            this.labelTravelInfo.Text = "The maximum and minimum travel in percent. If the position reaches outside the se" +
    "tpoint the system will generate an alert.";
            // 
            // label85
            // 
            this.label85.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label85.Location = new System.Drawing.Point(648, 31);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(32, 15);
            this.label85.TabIndex = 5;
            this.label85.Text = "%";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label86
            // 
            this.label86.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label86.Location = new System.Drawing.Point(296, 31);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(32, 15);
            this.label86.TabIndex = 2;
            this.label86.Text = "%";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownHighSetpoint
            // 
            this.numericUpDownHighSetpoint.DecimalPlaces = 2;
            this.numericUpDownHighSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownHighSetpoint.Location = new System.Drawing.Point(480, 24);
            this.numericUpDownHighSetpoint.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDownHighSetpoint.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownHighSetpoint.Name = "numericUpDownHighSetpoint";
            this.numericUpDownHighSetpoint.Size = new System.Drawing.Size(168, 22);
            this.numericUpDownHighSetpoint.TabIndex = 4;
            this.numericUpDownHighSetpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownHighSetpoint.ValueChanged += new System.EventHandler(this.numericUpDownHighSetpoint_ValueChanged);
            // 
            // numericUpDownLowSetpoint
            // 
            this.numericUpDownLowSetpoint.DecimalPlaces = 2;
            this.numericUpDownLowSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownLowSetpoint.Location = new System.Drawing.Point(128, 24);
            this.numericUpDownLowSetpoint.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDownLowSetpoint.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownLowSetpoint.Name = "numericUpDownLowSetpoint";
            this.numericUpDownLowSetpoint.Size = new System.Drawing.Size(168, 22);
            this.numericUpDownLowSetpoint.TabIndex = 1;
            this.numericUpDownLowSetpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownLowSetpoint.ValueChanged += new System.EventHandler(this.numericUpDownLowSetpoint_ValueChanged);
            // 
            // labelHighPoint
            // 
            this.labelHighPoint.Location = new System.Drawing.Point(360, 31);
            this.labelHighPoint.Name = "labelHighPoint";
            this.labelHighPoint.Size = new System.Drawing.Size(112, 15);
            this.labelHighPoint.TabIndex = 3;
            this.labelHighPoint.Text = "High Setpoint:";
            this.labelHighPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelHighPoint, "Alert generated when valve goes above this setpoint.");
            // 
            // labelLowSetpoint
            // 
            this.labelLowSetpoint.Location = new System.Drawing.Point(8, 31);
            this.labelLowSetpoint.Name = "labelLowSetpoint";
            this.labelLowSetpoint.Size = new System.Drawing.Size(112, 15);
            this.labelLowSetpoint.TabIndex = 0;
            this.labelLowSetpoint.Text = "Low Setpoint:";
            this.labelLowSetpoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelLowSetpoint, "Alert generated when valve goes below this setpoint.");

            // 
            // SoftLimits
            // 
            this.SoftLimits.Controls.Add(this.btn_Next_To_6);
            this.SoftLimits.Controls.Add(this.retrieve_SoftLimits);
            this.SoftLimits.Controls.Add(this.apply_SoftLimits);
            this.SoftLimits.Controls.Add(this.groupBoxSoftLimits);
            this.SoftLimits.Controls.Add(this.bt_Back_To_6);
            this.SoftLimits.Location = new System.Drawing.Point(4, 25);
            this.SoftLimits.Name = "SoftLimits";
            this.SoftLimits.Size = new System.Drawing.Size(784, 491);
            this.SoftLimits.TabIndex = 6;
            this.SoftLimits.Text = "Soft Limits";
            this.SoftLimits.Visible = false;
            // 
            // btn_Next_To_6
            // 
            this.btn_Next_To_6.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_6.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_6.Name = "btn_Next_To_6";
            this.btn_Next_To_6.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_6.TabIndex = 4;
            this.btn_Next_To_6.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_6, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_6.Click += new System.EventHandler(this.buttonNextClick);

            // 
            // groupBoxSoftLimits
            // 
            this.groupBoxSoftLimits.Controls.Add(this.labelAllowedTravelRange);
            this.groupBoxSoftLimits.Controls.Add(this.labeLSoftPosition);
            this.groupBoxSoftLimits.Controls.Add(this.labelLowLimit);
            this.groupBoxSoftLimits.Controls.Add(this.labelHighLimit);
            this.groupBoxSoftLimits.Controls.Add(this.labelTime);
            this.groupBoxSoftLimits.Controls.Add(this.labelIlistration);
            this.groupBoxSoftLimits.Controls.Add(this.pictureBox2);
            this.groupBoxSoftLimits.Controls.Add(this.axiLedDiamondX4);
            this.groupBoxSoftLimits.Controls.Add(this.labelTheMaximun);
            this.groupBoxSoftLimits.Controls.Add(this.label91);
            this.groupBoxSoftLimits.Controls.Add(this.label92);
            this.groupBoxSoftLimits.Controls.Add(this.numericUpDownSoftLimitsHigh);
            this.groupBoxSoftLimits.Controls.Add(this.numericUpDownSoftLimitsLow);
            this.groupBoxSoftLimits.Controls.Add(this.labelSoftHighSetPoint);
            this.groupBoxSoftLimits.Controls.Add(this.labelSoftLowSetPoint);
            this.groupBoxSoftLimits.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxSoftLimits.Location = new System.Drawing.Point(16, 24);
            this.groupBoxSoftLimits.Name = "groupBoxSoftLimits";
            this.groupBoxSoftLimits.Size = new System.Drawing.Size(752, 400);
            this.groupBoxSoftLimits.TabIndex = 0;
            this.groupBoxSoftLimits.TabStop = false;
            this.groupBoxSoftLimits.Text = "Soft Limits Configuration";
            // 
            // labelAllowedTravelRange
            // 
            this.labelAllowedTravelRange.BackColor = System.Drawing.Color.White;
            this.labelAllowedTravelRange.Location = new System.Drawing.Point(88, 232);
            this.labelAllowedTravelRange.Name = "labelAllowedTravelRange";
            this.labelAllowedTravelRange.Size = new System.Drawing.Size(136, 48);
            this.labelAllowedTravelRange.TabIndex = 62;
            this.labelAllowedTravelRange.Text = "Allow Travel Range";
            this.labelAllowedTravelRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeLSoftPosition
            // 
            this.labeLSoftPosition.BackColor = System.Drawing.Color.Gainsboro;
            this.labeLSoftPosition.Location = new System.Drawing.Point(136, 341);
            this.labeLSoftPosition.Name = "labeLSoftPosition";
            this.labeLSoftPosition.Size = new System.Drawing.Size(144, 15);
            this.labeLSoftPosition.TabIndex = 61;
            this.labeLSoftPosition.Text = "Position";
            // 
            // labelLowLimit
            // 
            this.labelLowLimit.BackColor = System.Drawing.Color.White;
            this.labelLowLimit.Location = new System.Drawing.Point(483, 256);
            this.labelLowLimit.Name = "labelLowLimit";
            this.labelLowLimit.Size = new System.Drawing.Size(167, 32);
            this.labelLowLimit.TabIndex = 59;
            this.labelLowLimit.Text = "Low Limit Setpoint";
            this.labelLowLimit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelHighLimit
            // 
            this.labelHighLimit.BackColor = System.Drawing.Color.White;
            this.labelHighLimit.Location = new System.Drawing.Point(483, 222);
            this.labelHighLimit.Name = "labelHighLimit";
            this.labelHighLimit.Size = new System.Drawing.Size(167, 35);
            this.labelHighLimit.TabIndex = 58;
            this.labelHighLimit.Text = "High Limit Setpoint";
            // 
            // labelTime
            // 
            this.labelTime.BackColor = System.Drawing.Color.Gainsboro;
            this.labelTime.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelTime.Location = new System.Drawing.Point(304, 152);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(80, 48);
            this.labelTime.TabIndex = 57;
            this.labelTime.Text = "Time";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelIlistration
            // 
            this.labelIlistration.BackColor = System.Drawing.Color.LightSeaGreen;
            this.labelIlistration.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelIlistration.Location = new System.Drawing.Point(83, 98);
            this.labelIlistration.Name = "labelIlistration";
            this.labelIlistration.Size = new System.Drawing.Size(572, 26);
            this.labelIlistration.TabIndex = 56;
            this.labelIlistration.Text = "Illustration Of Soft Limits";
            this.labelIlistration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(80, 96);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(584, 296);
            this.pictureBox2.TabIndex = 48;
            this.pictureBox2.TabStop = false;
            // 
            // axiLedDiamondX4
            // 
            this.axiLedDiamondX4.Enabled = true;
            this.axiLedDiamondX4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiLedDiamondX4.Location = new System.Drawing.Point(32, 56);
            this.axiLedDiamondX4.Name = "axiLedDiamondX4";
            this.axiLedDiamondX4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLedDiamondX4.OcxState")));
            this.axiLedDiamondX4.Size = new System.Drawing.Size(32, 32);
            this.axiLedDiamondX4.TabIndex = 6;
            this.axiLedDiamondX4.TabStop = false;
            // 
            // labelTheMaximun
            // 
            this.labelTheMaximun.Location = new System.Drawing.Point(72, 55);
            this.labelTheMaximun.Name = "labelTheMaximun";
            this.labelTheMaximun.Size = new System.Drawing.Size(624, 31);
            this.labelTheMaximun.TabIndex = 7;
            this.labelTheMaximun.Text = "The maximum and minimum travel range in percent is identified by a high and low l" +
    "imit setpoint. Travel is restricted to within the range of these two limits. Se" +
    "e soft Limits Illustration.";
            // 
            // label91
            // 
            this.label91.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label91.Location = new System.Drawing.Point(648, 31);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(32, 15);
            this.label91.TabIndex = 5;
            this.label91.Text = "%";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label92
            // 
            this.label92.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label92.Location = new System.Drawing.Point(296, 31);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(32, 15);
            this.label92.TabIndex = 2;
            this.label92.Text = "%";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownSoftLimitsHigh
            // 
            this.numericUpDownSoftLimitsHigh.DecimalPlaces = 2;
            this.numericUpDownSoftLimitsHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownSoftLimitsHigh.Location = new System.Drawing.Point(544, 24);
            this.numericUpDownSoftLimitsHigh.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDownSoftLimitsHigh.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
        }
    }
}
