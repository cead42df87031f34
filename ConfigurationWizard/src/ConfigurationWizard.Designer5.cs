namespace ConfigurationWizard
{
    /// <summary>
    /// Excludes designer generated code from style cop analysis
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1127:GenericTypeConstraintsMustBeOnOwnLine", Justification = "Not using C# 6 features yet as dtm has to be backward compatible")]
    public partial class ConfigurationWizard
    {
        #region Component Designer generated code

        /// <summary> 
        /// Initializes the components for the Alarm Template Control. 
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationWizard));

            // 
            // almNoMotionTimeTemp
            // 
            this.almNoMotionTimeTemp.Size = new System.Drawing.Size(159, 20);
            this.almNoMotionTimeTemp.TabIndex = 68;
            this.almNoMotionTimeTemp.TabStop = false;
            this.toolTip1.SetToolTip(this.almNoMotionTimeTemp, "Feedback No Motion Time Out Alarm");
            this.almNoMotionTimeTemp.Visible = false;

            // 
            // almInnerLoopOffsetTimeOutTemp
            // 
            this.almInnerLoopOffsetTimeOutTemp.Location = new System.Drawing.Point(208, 704);
            this.almInnerLoopOffsetTimeOutTemp.Name = "almInnerLoopOffsetTimeOutTemp";
            this.almInnerLoopOffsetTimeOutTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almInnerLoopOffsetTimeOutTemp.OcxState")));
            this.almInnerLoopOffsetTimeOutTemp.Size = new System.Drawing.Size(159, 20);
            this.almInnerLoopOffsetTimeOutTemp.TabIndex = 67;
            this.almInnerLoopOffsetTimeOutTemp.TabStop = false;
            this.toolTip1.SetToolTip(this.almInnerLoopOffsetTimeOutTemp, "Inner Loop Offset Time Out Alarm");
            this.almInnerLoopOffsetTimeOutTemp.Visible = false;

            // 
            // almPositionOurOfRange_100Temp
            // 
            this.almPositionOurOfRange_100Temp.Location = new System.Drawing.Point(48, 704);
            this.almPositionOurOfRange_100Temp.Name = "almPositionOurOfRange_100Temp";
            this.almPositionOurOfRange_100Temp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almPositionOurOfRange_100Temp.OcxState")));
            this.almPositionOurOfRange_100Temp.Size = new System.Drawing.Size(159, 20);
            this.almPositionOurOfRange_100Temp.TabIndex = 65;
            this.almPositionOurOfRange_100Temp.TabStop = false;
            this.toolTip1.SetToolTip(this.almPositionOurOfRange_100Temp, "100% position out of range alarm");
            this.almPositionOurOfRange_100Temp.Visible = false;

            // 
            // groupBoxRequiredChecks
            // 
            this.groupBoxRequiredChecks.Controls.Add(this.checkBox_Calibration);
            this.groupBoxRequiredChecks.Controls.Add(this.checkBox_Actuator);
            this.groupBoxRequiredChecks.Controls.Add(this.checkBox_Dip);
            this.groupBoxRequiredChecks.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxRequiredChecks.Location = new System.Drawing.Point(8, 556);
            this.groupBoxRequiredChecks.Name = "groupBoxRequiredChecks";
            this.groupBoxRequiredChecks.Size = new System.Drawing.Size(792, 62);
            this.groupBoxRequiredChecks.TabIndex = 30;
            this.groupBoxRequiredChecks.TabStop = false;
            this.groupBoxRequiredChecks.Text = "Required Configuration Steps for Normal Operation of the DTM and Positioner";

            // 
            // groupBoxWizardProgress
            // 
            this.groupBoxWizardProgress.Controls.Add(this.progressBar_Wizard);
            this.groupBoxWizardProgress.Controls.Add(this.label1WizardProgress);
            this.groupBoxWizardProgress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxWizardProgress.Location = new System.Drawing.Point(8, 624);
            this.groupBoxWizardProgress.Name = "groupBoxWizardProgress";
            this.groupBoxWizardProgress.Size = new System.Drawing.Size(592, 57);
            this.groupBoxWizardProgress.TabIndex = 40;
            this.groupBoxWizardProgress.TabStop = false;
            this.groupBoxWizardProgress.Text = "Configuration Wizard Progress for All Steps";

            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;

            // 
            // groupBoxConfigReport
            // 
            this.groupBoxConfigReport.Controls.Add(this.buttonPrint);
            this.groupBoxConfigReport.Location = new System.Drawing.Point(616, 624);
            this.groupBoxConfigReport.Name = "groupBoxConfigReport";
            this.groupBoxConfigReport.Size = new System.Drawing.Size(184, 57);
            this.groupBoxConfigReport.TabIndex = 51;
            this.groupBoxConfigReport.TabStop = false;

            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(13, 24);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(160, 24);
            this.buttonPrint.TabIndex = 52;
            this.buttonPrint.Text = "Print Report";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);

            // 
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";

            // 
            // TxModeGB
            // 
            this.TxModeGB.Controls.Add(this.TxModeText);
            this.TxModeGB.Location = new System.Drawing.Point(25, 744);
            this.TxModeGB.Name = "TxModeGB";
            this.TxModeGB.Size = new System.Drawing.Size(739, 60);
            this.TxModeGB.TabIndex = 92;
            this.TxModeGB.TabStop = false;
            this.TxModeGB.Visible = false;

            // 
            // TxModeText
            // 
            this.TxModeText.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TxModeText.Location = new System.Drawing.Point(12, 17);
            this.TxModeText.Name = "TxModeText";
            this.TxModeText.Size = new System.Drawing.Size(706, 32);
            this.TxModeText.TabIndex = 8;
            this.TxModeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxModeText.Visible = false;

            // 
            // ConfigurationWizard
            // 
            this.Controls.Add(this.TxModeGB);
            this.Controls.Add(this.almNoMotionTimeTemp);
            this.Controls.Add(this.almPositionOurOfRange_100Temp);
            this.Controls.Add(this.almInnerLoopOffsetTimeOutTemp);
            this.Controls.Add(this.almNonSettleTimeOutTemp);
            this.Controls.Add(this.almPositionOutOfRange_0Temp);
            this.Controls.Add(this.almFeedbackRangeSmallTemp);
            this.Controls.Add(this.groupBoxConfigReport);
            this.Controls.Add(this.groupBoxWizardProgress);
            this.Controls.Add(this.tab_Wizard);
            this.Controls.Add(this.groupBoxRequiredChecks);
            this.Name = "ConfigurationWizard";
            this.Size = new System.Drawing.Size(1040, 856);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.groupBoxRequiredChecks, 0);
            this.Controls.SetChildIndex(this.tab_Wizard, 0);
            this.Controls.SetChildIndex(this.groupBoxWizardProgress, 0);
            this.Controls.SetChildIndex(this.groupBoxConfigReport, 0);
            this.Controls.SetChildIndex(this.almFeedbackRangeSmallTemp, 0);
            this.Controls.SetChildIndex(this.almPositionOutOfRange_0Temp, 0);
            this.Controls.SetChildIndex(this.almNonSettleTimeOutTemp, 0);
            this.Controls.SetChildIndex(this.almInnerLoopOffsetTimeOutTemp, 0);
            this.Controls.SetChildIndex(this.almPositionOurOfRange_100Temp, 0);
            this.Controls.SetChildIndex(this.almNoMotionTimeTemp, 0);
            this.Controls.SetChildIndex(this.TxModeGB, 0);

            this.tab_Wizard.ResumeLayout(false);
            this.DipSwitches.ResumeLayout(false);
            this.groupBoxDIPSettings.ResumeLayout(false);
            this.groupBoxPhysical.ResumeLayout(false);
            this.groupBoxPhysical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.physicalSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalQuickCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalStability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAutoTune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalCharSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAirAction)).EndInit();
            this.groupBoxActiveSoftware.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.softwareSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareQuickCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareStability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAutoTune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareCharSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAirAction)).EndInit();
            this.groupBoxSwitchExplanation.ResumeLayout(false);
            this.groupBoxLocalInterface.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiSwitch_On_Off)).EndInit();
            this.Body.ResumeLayout(false);
            this.groupBoxValveBody.ResumeLayout(false);
            this.groupBoxValveBody.PerformLayout();
            this.Actuator.ResumeLayout(false);
            this.groupBoxUnits.ResumeLayout(false);
            this.groupBoxActMechanicalPosition.ResumeLayout(false);
            this.groupBoxACtuatorInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).EndInit();
            this.Trim.ResumeLayout(false);
            this.groupBoxTrimInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStrokeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStemDia)).EndInit();
            this.Calibration.ResumeLayout(false);
            this.groupBoxMonitorCalibrationFlags.ResumeLayout(false);
            this.groupBoxMonitorCalibrationFlags.PerformLayout();
            this.groupBoxMonitorCalibrationState.ResumeLayout(false);
            this.groupBoxMonitorCalibrationState.PerformLayout();
            this.groupBoxCalibrationConsole.ResumeLayout(false);
            this.groupBoxCalibrationConsole.PerformLayout();
            this.groupBoxSupplyPressure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSupply)).EndInit();
            this.groupBoxPressurePorts.ResumeLayout(false);
            this.groupBoxPressurePorts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiEdit_Port1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort1)).EndInit();
            this.panelDisablePage.ResumeLayout(false);
            this.Requirements.ResumeLayout(false);
            this.Travel.ResumeLayout(false);
            this.groupBoxTravelAlert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedDiamondX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHighSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLowSetpoint)).EndInit();
            this.SoftLimits.ResumeLayout(false);
            this.groupBoxSoftLimits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedDiamondX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSoftLimitsHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSoftLimitsLow)).EndInit();
            this.Deviation.ResumeLayout(false);
            this.groupBoxCommandDeviationConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedDiamondX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviationError)).EndInit();
            this.PositionCounter.ResumeLayout(false);
            this.groupBoxStrokeTimeSettings.ResumeLayout(false);
            this.groupBoxStrokeTimeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStrokeTimeClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStrokeTimeOpen)).EndInit();
            this.groupBoxPositionCutoffSettings.ResumeLayout(false);
            this.groupBoxLowerCutoff.ResumeLayout(false);
            this.groupBoxLowerCutoff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowerPCO)).EndInit();
            this.groupBoxUpperPosition.ResumeLayout(false);
            this.groupBoxUpperPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpperPCO)).EndInit();
            this.groupBoxStrokeCycleCounter.ResumeLayout(false);
            this.groupBoxStrokeCycleCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCycleDeadBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCycleLimit)).EndInit();
            this.groupBoxTravelAccumulator.ResumeLayout(false);
            this.groupBoxTravelAccumulator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDeadBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTravelLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almFeedbackRangeSmallTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOutOfRange_0Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNonSettleTimeOutTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNoMotionTimeTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almInnerLoopOffsetTimeOutTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOurOfRange_100Temp)).EndInit();
            this.groupBoxRequiredChecks.ResumeLayout(false);
            this.groupBoxWizardProgress.ResumeLayout(false);
            this.groupBoxConfigReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.TxModeGB.ResumeLayout(false);

            // Begin timer initializations
            this.ReadGenericParamsTimer = new System.Threading.Timer(this.ReadGenericParamsTimer_Tick, null, -1, -1);
            this.timerRead = new System.Threading.Timer(this.timerRead_Tick, null, -1, -1);
            this.timerCountRead = new System.Threading.Timer(this.timerCountRead_Tick, null, -1, -1);
            this.timerReadDipSwitches = new System.Threading.Timer(this.timerReadDipSwitches_Tick, null, -1, -1);

            // End timer initializations

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
