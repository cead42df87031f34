namespace ConfigurationWizard
{
    public partial class ConfigurationWizard
    {
        /// <summary>
        /// Designer code.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationWizard));
            this.labelATOPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSparePos.Location = new System.Drawing.Point(7, 189);
            this.labelSparePos.Name = "labelSparePos";
            this.labelSparePos.Size = new System.Drawing.Size(129, 25);
            this.labelSparePos.TabIndex = 39;
            this.labelSparePos.Text = "Spare:";
            this.labelSparePos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAutoTunePos.Location = new System.Drawing.Point(7, 93);
            this.labelAutoTunePos.Name = "labelAutoTunePos";
            this.labelAutoTunePos.Size = new System.Drawing.Size(129, 25);
            this.labelAutoTunePos.TabIndex = 38;
            this.labelAutoTunePos.Text = "Auto Tune:";
            this.labelAutoTunePos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCharSetPos.Location = new System.Drawing.Point(7, 61);
            this.labelCharSetPos.Name = "labelCharSetPos";
            this.labelCharSetPos.Size = new System.Drawing.Size(129, 25);
            this.labelCharSetPos.TabIndex = 37;
            this.labelCharSetPos.Text = "Char. Set:";
            this.labelCharSetPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAriActionPos.Location = new System.Drawing.Point(7, 29);
            this.labelAriActionPos.Name = "labelAriActionPos";
            this.labelAriActionPos.Size = new System.Drawing.Size(129, 25);
            this.labelAriActionPos.TabIndex = 36;
            this.labelAriActionPos.Text = "Air Action:";
            this.labelAriActionPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupBoxActiveSoftware.Controls.Add(this.softwareSpare);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareQuickCal);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareStability);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareAutoTune);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareCharSet);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareAirAction);
            this.groupBoxActiveSoftware.Controls.Add(this.labelQuickCal);
            this.groupBoxActiveSoftware.Controls.Add(this.labelValveStability);
            this.groupBoxActiveSoftware.Controls.Add(this.label27);
            this.groupBoxActiveSoftware.Controls.Add(this.labelJog);
            this.groupBoxActiveSoftware.Controls.Add(this.labelHighFriction);
            this.groupBoxActiveSoftware.Controls.Add(this.labelOff2);
            this.groupBoxActiveSoftware.Controls.Add(this.labelOther);
            this.groupBoxActiveSoftware.Controls.Add(this.labelATC);
            this.groupBoxActiveSoftware.Controls.Add(this.label19);
            this.groupBoxActiveSoftware.Controls.Add(this.labelAuto);
            this.groupBoxActiveSoftware.Controls.Add(this.labelLOwFriction);
            this.groupBoxActiveSoftware.Controls.Add(this.labelOn2);
            this.groupBoxActiveSoftware.Controls.Add(this.labelLinear);
            this.groupBoxActiveSoftware.Controls.Add(this.labelATO);
            this.groupBoxActiveSoftware.Controls.Add(this.labelSpare);
            this.groupBoxActiveSoftware.Controls.Add(this.labelAutoTune);
            this.groupBoxActiveSoftware.Controls.Add(this.labelCharSet);
            this.groupBoxActiveSoftware.Controls.Add(this.labelAriAction);
            this.groupBoxActiveSoftware.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxActiveSoftware.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.groupBoxActiveSoftware.Location = new System.Drawing.Point(9, 104);
            this.groupBoxActiveSoftware.Name = "groupBoxActiveSoftware";
            this.groupBoxActiveSoftware.Size = new System.Drawing.Size(378, 240);
            this.groupBoxActiveSoftware.TabIndex = 11;
            this.groupBoxActiveSoftware.TabStop = false;
            this.groupBoxActiveSoftware.Text = "Active Dip Switch Settings (Software)";
            this.softwareSpare.Location = new System.Drawing.Point(234, 189);
            this.softwareSpare.Name = "softwareSpare";
            this.softwareSpare.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareSpare.OcxState")));
            this.softwareSpare.Size = new System.Drawing.Size(55, 25);
            this.softwareSpare.TabIndex = 33;
            this.softwareSpare.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareSpare, "Switch to indicate and change the software setting for the spare.");
            this.softwareQuickCal.Location = new System.Drawing.Point(234, 156);
            this.softwareQuickCal.Name = "softwareQuickCal";
            this.softwareQuickCal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareQuickCal.OcxState")));
            this.softwareQuickCal.Size = new System.Drawing.Size(55, 26);
            this.softwareQuickCal.TabIndex = 32;
            this.softwareQuickCal.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareQuickCal, "Switch to indicate and change the software setting for the quick calibration.");
            this.softwareStability.Location = new System.Drawing.Point(234, 123);
            this.softwareStability.Name = "softwareStability";
            this.softwareStability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareStability.OcxState")));
            this.softwareStability.Size = new System.Drawing.Size(55, 27);
            this.softwareStability.TabIndex = 31;
            this.softwareStability.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareStability, "Switch to indicate and change the software setting for the valve stability.");
            this.softwareAutoTune.Location = new System.Drawing.Point(234, 90);
            this.softwareAutoTune.Name = "softwareAutoTune";
            this.softwareAutoTune.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareAutoTune.OcxState")));
            this.softwareAutoTune.Size = new System.Drawing.Size(55, 28);
            this.softwareAutoTune.TabIndex = 30;
            this.softwareAutoTune.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareAutoTune, "Switch to indicate and change the software setting for the auto tune.");
            this.softwareCharSet.Location = new System.Drawing.Point(234, 57);
            this.softwareCharSet.Name = "softwareCharSet";
            this.softwareCharSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareCharSet.OcxState")));
            this.softwareCharSet.Size = new System.Drawing.Size(55, 29);
            this.softwareCharSet.TabIndex = 29;
            this.softwareCharSet.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareCharSet, "Switch to indicate and change the software setting for the position characterizat" +
        "ion set.");
            this.softwareAirAction.Location = new System.Drawing.Point(234, 24);
            this.softwareAirAction.Name = "softwareAirAction";
            this.softwareAirAction.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareAirAction.OcxState")));
            this.softwareAirAction.Size = new System.Drawing.Size(55, 30);
            this.softwareAirAction.TabIndex = 28;
            this.softwareAirAction.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareAirAction, "Switch to indicate and change the software setting for the air action.");
            this.labelQuickCal.Location = new System.Drawing.Point(8, 154);
            this.labelQuickCal.Name = "labelQuickCal";
            this.labelQuickCal.Size = new System.Drawing.Size(136, 28);
            this.labelQuickCal.TabIndex = 25;
            this.labelQuickCal.Text = "Quick Calibration:";
            this.labelQuickCal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelValveStability.Location = new System.Drawing.Point(8, 119);
            this.labelValveStability.Name = "labelValveStability";
            this.labelValveStability.Size = new System.Drawing.Size(136, 31);
            this.labelValveStability.TabIndex = 24;
            this.labelValveStability.Text = "Valve Stability:";
            this.labelValveStability.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(290, 189);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 25);
            this.label27.TabIndex = 21;
            this.label27.Text = "B";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelJog.Location = new System.Drawing.Point(290, 154);
            this.labelJog.Name = "labelJog";
            this.labelJog.Size = new System.Drawing.Size(82, 28);
            this.labelJog.TabIndex = 20;
            this.labelJog.Text = "Jog";
            this.labelJog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHighFriction.Location = new System.Drawing.Point(290, 119);
            this.labelHighFriction.Name = "labelHighFriction";
            this.labelHighFriction.Size = new System.Drawing.Size(82, 31);
            this.labelHighFriction.TabIndex = 19;
            this.labelHighFriction.Text = "High Friction";
            this.labelHighFriction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOff2.Location = new System.Drawing.Point(290, 92);
            this.labelOff2.Name = "labelOff2";
            this.labelOff2.Size = new System.Drawing.Size(82, 26);
            this.labelOff2.TabIndex = 18;
            this.labelOff2.Text = "Off";
            this.labelOff2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOther.Location = new System.Drawing.Point(290, 57);
            this.labelOther.Name = "labelOther";
            this.labelOther.Size = new System.Drawing.Size(82, 29);
            this.labelOther.TabIndex = 17;
            this.labelOther.Text = "Other";
            this.labelOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelATC.Location = new System.Drawing.Point(290, 24);
            this.labelATC.Name = "labelATC";
            this.labelATC.Size = new System.Drawing.Size(82, 30);
            this.labelATC.TabIndex = 16;
            this.labelATC.Text = "ATC";
            this.labelATC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(146, 189);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 25);
            this.label19.TabIndex = 13;
            this.label19.Text = "A";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAuto.Location = new System.Drawing.Point(146, 154);
            this.labelAuto.Name = "labelAuto";
            this.labelAuto.Size = new System.Drawing.Size(80, 28);
            this.labelAuto.TabIndex = 12;
            this.labelAuto.Text = "Auto ";
            this.labelAuto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLOwFriction.Location = new System.Drawing.Point(146, 119);
            this.labelLOwFriction.Name = "labelLOwFriction";
            this.labelLOwFriction.Size = new System.Drawing.Size(80, 31);
            this.labelLOwFriction.TabIndex = 11;
            this.labelLOwFriction.Text = "Low Friction";
            this.labelLOwFriction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOn2.Location = new System.Drawing.Point(146, 92);
            this.labelOn2.Name = "labelOn2";
            this.labelOn2.Size = new System.Drawing.Size(80, 26);
            this.labelOn2.TabIndex = 10;
            this.labelOn2.Text = "On";
            this.labelOn2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLinear.Location = new System.Drawing.Point(146, 57);
            this.labelLinear.Name = "labelLinear";
            this.labelLinear.Size = new System.Drawing.Size(80, 29);
            this.labelLinear.TabIndex = 9;
            this.labelLinear.Text = "Linear";
            this.labelLinear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelATO.Location = new System.Drawing.Point(146, 24);
            this.labelATO.Name = "labelATO";
            this.labelATO.Size = new System.Drawing.Size(80, 30);
            this.labelATO.TabIndex = 8;
            this.labelATO.Text = "ATO";
            this.labelATO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSpare.Location = new System.Drawing.Point(8, 189);
            this.labelSpare.Name = "labelSpare";
            this.labelSpare.Size = new System.Drawing.Size(136, 25);
            this.labelSpare.TabIndex = 5;
            this.labelSpare.Text = "Spare:";
            this.labelSpare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAutoTune.Location = new System.Drawing.Point(8, 92);
            this.labelAutoTune.Name = "labelAutoTune";
            this.labelAutoTune.Size = new System.Drawing.Size(136, 26);
            this.labelAutoTune.TabIndex = 2;
            this.labelAutoTune.Text = "Auto Tune:";
            this.labelAutoTune.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCharSet.Location = new System.Drawing.Point(8, 57);
            this.labelCharSet.Name = "labelCharSet";
            this.labelCharSet.Size = new System.Drawing.Size(136, 29);
            this.labelCharSet.TabIndex = 1;
            this.labelCharSet.Text = "Char. Set:";
            this.labelCharSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAriAction.Location = new System.Drawing.Point(8, 24);
            this.labelAriAction.Name = "labelAriAction";
            this.labelAriAction.Size = new System.Drawing.Size(136, 30);
            this.labelAriAction.TabIndex = 0;
            this.labelAriAction.Text = "Air Action:";
            this.labelAriAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupBoxSwitchExplanation.Controls.Add(this.labelActiveInfo);
            this.groupBoxSwitchExplanation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxSwitchExplanation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.groupBoxSwitchExplanation.Location = new System.Drawing.Point(9, 18);
            this.groupBoxSwitchExplanation.Name = "groupBoxSwitchExplanation";
            this.groupBoxSwitchExplanation.Size = new System.Drawing.Size(764, 86);
            this.groupBoxSwitchExplanation.TabIndex = 10;
            this.groupBoxSwitchExplanation.TabStop = false;
            this.groupBoxSwitchExplanation.Text = "Switch Explanation";
            this.labelActiveInfo.Location = new System.Drawing.Point(16, 19);
            this.labelActiveInfo.Name = "labelActiveInfo";
            this.labelActiveInfo.Size = new System.Drawing.Size(744, 61);
            this.labelActiveInfo.TabIndex = 0;
            this.labelActiveInfo.Text = "Active Switch Settings indicate how the positioner dip switches are configured in" +
        " the software.  Physical Switch Settings indicate how the dip switches are curre" +
        "ntly set on the positioner.";
            this.groupBoxLocalInterface.Controls.Add(this.groupBox2);
            this.groupBoxLocalInterface.Controls.Add(this.labelLocalOff);
            this.groupBoxLocalInterface.Controls.Add(this.labelLocalOn);
            this.groupBoxLocalInterface.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxLocalInterface.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.groupBoxLocalInterface.Location = new System.Drawing.Point(0, 8);
            this.groupBoxLocalInterface.Name = "groupBoxLocalInterface";
            this.groupBoxLocalInterface.Size = new System.Drawing.Size(779, 66);
            this.groupBoxLocalInterface.TabIndex = 0;
            this.groupBoxLocalInterface.TabStop = false;
            this.groupBoxLocalInterface.Text = "Local Interface";
            this.groupBox2.Controls.Add(this.axiSwitch_On_Off);
            this.groupBox2.Controls.Add(this.labelOFF);
            this.groupBox2.Controls.Add(this.labelON);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.groupBox2.Location = new System.Drawing.Point(544, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 48);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.axiSwitch_On_Off.Location = new System.Drawing.Point(80, 15);
            this.axiSwitch_On_Off.Name = "axiSwitch_On_Off";
            this.axiSwitch_On_Off.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiSwitch_On_Off.OcxState")));
            this.axiSwitch_On_Off.Size = new System.Drawing.Size(56, 26);
            this.axiSwitch_On_Off.TabIndex = 2;
            this.axiSwitch_On_Off.TabStop = false;
            this.toolTip1.SetToolTip(this.axiSwitch_On_Off, "This switch turns the local device on and off.");
            this.labelOFF.Location = new System.Drawing.Point(144, 20);
            this.labelOFF.Name = "labelOFF";
            this.labelOFF.Size = new System.Drawing.Size(72, 16);
            this.labelOFF.TabIndex = 1;
            this.labelOFF.Text = "Off";
            this.labelON.Location = new System.Drawing.Point(8, 20);
            this.labelON.Name = "labelON";
            this.labelON.Size = new System.Drawing.Size(64, 16);
            this.labelON.TabIndex = 0;
            this.labelON.Text = "On";
            this.labelON.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelLocalOff.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelLocalOff.Location = new System.Drawing.Point(7, 32);
            this.labelLocalOff.Name = "labelLocalOff";
            this.labelLocalOff.Size = new System.Drawing.Size(532, 32);
            this.labelLocalOff.TabIndex = 1;
            this.labelLocalOff.Text = "Local interface \"OFF\" disables the entire positioner user interface (Dip Switches" +
        ", Tuning Nob, and QuickCal).";
            this.labelLocalOn.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelLocalOn.Location = new System.Drawing.Point(7, 16);
            this.labelLocalOn.Name = "labelLocalOn";
            this.labelLocalOn.Size = new System.Drawing.Size(532, 23);
            this.labelLocalOn.TabIndex = 0;
            this.labelLocalOn.Text = "Local interface \"ON\" allows settings to be changed at the positioner.";
            this.Body.Controls.Add(this.retrieve_Body);
            this.Body.Controls.Add(this.apply_Body);
            this.Body.Controls.Add(this.groupBoxValveBody);
            this.Body.Controls.Add(this.btn_Next_To_4);
            this.Body.Controls.Add(this.bt_Back_To_2);
            this.Body.Location = new System.Drawing.Point(4, 25);
            this.Body.Name = "Body";
            this.Body.Size = new System.Drawing.Size(784, 491);
            this.Body.TabIndex = 2;
            this.Body.Text = "Valve Body";
            this.Body.Visible = false;
            this.groupBoxValveBody.Controls.Add(this.textBoxSerialNumber);
            this.groupBoxValveBody.Controls.Add(this.textBoxTag);
            this.groupBoxValveBody.Controls.Add(this.comboBoxLeakClass);
            this.groupBoxValveBody.Controls.Add(this.comboBoxClass);
            this.groupBoxValveBody.Controls.Add(this.comboBoxDirection);
            this.groupBoxValveBody.Controls.Add(this.comboBoxConnections);
            this.groupBoxValveBody.Controls.Add(this.comboBoxBodyMaterial);
            this.groupBoxValveBody.Controls.Add(this.labelLeakClass);
            this.groupBoxValveBody.Controls.Add(this.labelPressureClass);
            this.groupBoxValveBody.Controls.Add(this.labelFlowDirection);
            this.groupBoxValveBody.Controls.Add(this.labelEndConnection);
            this.groupBoxValveBody.Controls.Add(this.labelBosyMaterial);
            this.groupBoxValveBody.Controls.Add(this.comboBoxBodySize);
            this.groupBoxValveBody.Controls.Add(this.comboBoxValveModel);
            this.groupBoxValveBody.Controls.Add(this.comboBoxValveManufacturer);
            this.groupBoxValveBody.Controls.Add(this.labelBosySize);
            this.groupBoxValveBody.Controls.Add(this.labelBodyModel);
            this.groupBoxValveBody.Controls.Add(this.labelManufacturer);
            this.groupBoxValveBody.Controls.Add(this.labelSerialNumber);
            this.groupBoxValveBody.Controls.Add(this.labelTag);
            this.groupBoxValveBody.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxValveBody.Location = new System.Drawing.Point(16, 24);
            this.groupBoxValveBody.Name = "groupBoxValveBody";
            this.groupBoxValveBody.Size = new System.Drawing.Size(752, 208);
            this.groupBoxValveBody.TabIndex = 0;
            this.groupBoxValveBody.TabStop = false;
            this.groupBoxValveBody.Text = "Valve Body Information";
            this.textBoxSerialNumber.Location = new System.Drawing.Point(128, 65);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(232, 22);
            this.textBoxSerialNumber.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBoxSerialNumber, "Information about the valve body serial number.");
            this.textBoxTag.Location = new System.Drawing.Point(128, 29);
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.ReadOnly = true;
            this.textBoxTag.Size = new System.Drawing.Size(232, 22);
            this.textBoxTag.TabIndex = 5;
            this.textBoxTag.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxTag, "Information about the valve body tag.");
            this.comboBoxLeakClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLeakClass.Items.AddRange(new object[] {
            "Class I",
            "Class II",
            "Class III",
            "Class IV",
            "Class V",
            "Class VI",
            "Other"});
            this.comboBoxLeakClass.Location = new System.Drawing.Point(496, 171);
            this.comboBoxLeakClass.Name = "comboBoxLeakClass";
            this.comboBoxLeakClass.Size = new System.Drawing.Size(232, 24);
            this.comboBoxLeakClass.TabIndex = 19;
            this.toolTip1.SetToolTip(this.comboBoxLeakClass, "Select the valve body leak class.");
            this.comboBoxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClass.Items.AddRange(new object[] {
            "CL 150",
            "CL 300",
            "CL 600",
            "CL 900",
            "CL 1500",
            "CL 2500",
            "CL 4500",
            "PN 10",
            "PN 16",
            "PN 25",
            "PN 40",
            "PN 63",
            "PN 100",
            "PN 160",
            "PN 250",
            "PN 400",
            "PN 4000",
            "Other"});
            this.comboBoxClass.Location = new System.Drawing.Point(496, 135);
            this.comboBoxClass.Name = "comboBoxClass";
            this.comboBoxClass.Size = new System.Drawing.Size(232, 24);
            this.comboBoxClass.TabIndex = 18;
            this.toolTip1.SetToolTip(this.comboBoxClass, "Select the valve body pressure class.");
            this.comboBoxDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection.Items.AddRange(new object[] {
            "Flow Over",
            "Flow Under",
            "Shaft Upstream",
            "Shaft Downstream",
            "Shaft Center",
            "Other"});
            this.comboBoxDirection.Location = new System.Drawing.Point(496, 99);
            this.comboBoxDirection.Name = "comboBoxDirection";
            this.comboBoxDirection.Size = new System.Drawing.Size(232, 24);
            this.comboBoxDirection.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBoxDirection, "Select the valve body flow direction.");
            this.comboBoxConnections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnections.Items.AddRange(new object[] {
            "Sep. Flange",
            "Integral Flange",
            "Weld End",
            "Flangeless / Wafer",
            "Clamped",
            "Screwed",
            "Other"});
            this.comboBoxConnections.Location = new System.Drawing.Point(496, 63);
            this.comboBoxConnections.Name = "comboBoxConnections";
            this.comboBoxConnections.Size = new System.Drawing.Size(232, 24);
            this.comboBoxConnections.TabIndex = 16;
            this.toolTip1.SetToolTip(this.comboBoxConnections, "Select the valve body end connection.");
            this.comboBoxBodyMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBodyMaterial.Items.AddRange(new object[] {
            "Alloy 20",
            "Aluminum",
            "Bronze",
            "Carbon Steel",
            "Special Alloy",
            "Hastelloy",
            "Inconel",
            "Monel 400",
            "Nickel",
            "Titanium",
            "Type 304",
            "Type 316",
            "Other"});
            this.comboBoxBodyMaterial.Location = new System.Drawing.Point(496, 27);
            this.comboBoxBodyMaterial.Name = "comboBoxBodyMaterial";
            this.comboBoxBodyMaterial.Size = new System.Drawing.Size(232, 24);
            this.comboBoxBodyMaterial.TabIndex = 15;
            this.toolTip1.SetToolTip(this.comboBoxBodyMaterial, "Select the valve body material.");
            this.labelLeakClass.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLeakClass.Location = new System.Drawing.Point(376, 177);
            this.labelLeakClass.Name = "labelLeakClass";
            this.labelLeakClass.Size = new System.Drawing.Size(112, 15);
            this.labelLeakClass.TabIndex = 14;
            this.labelLeakClass.Text = "Leak Class:";
            this.labelLeakClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPressureClass.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPressureClass.Location = new System.Drawing.Point(376, 141);
            this.labelPressureClass.Name = "labelPressureClass";
            this.labelPressureClass.Size = new System.Drawing.Size(112, 15);
            this.labelPressureClass.TabIndex = 13;
            this.labelPressureClass.Text = "Pressure Class:";
            this.labelPressureClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFlowDirection.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelFlowDirection.Location = new System.Drawing.Point(376, 105);
            this.labelFlowDirection.Name = "labelFlowDirection";
            this.labelFlowDirection.Size = new System.Drawing.Size(112, 15);
            this.labelFlowDirection.TabIndex = 12;
            this.labelFlowDirection.Text = "Flow Direction:";
            this.labelFlowDirection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndConnection.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelEndConnection.Location = new System.Drawing.Point(368, 69);
            this.labelEndConnection.Name = "labelEndConnection";
            this.labelEndConnection.Size = new System.Drawing.Size(120, 15);
            this.labelEndConnection.TabIndex = 11;
            this.labelEndConnection.Text = "End Connections:";
            this.labelEndConnection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBosyMaterial.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBosyMaterial.Location = new System.Drawing.Point(376, 33);
            this.labelBosyMaterial.Name = "labelBosyMaterial";
            this.labelBosyMaterial.Size = new System.Drawing.Size(112, 15);
            this.labelBosyMaterial.TabIndex = 10;
            this.labelBosyMaterial.Text = "Body Material:";
            this.labelBosyMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBoxBodySize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBodySize.Items.AddRange(new object[] {
            "0.25 inch / DN 6",
            "0.5 inch / DN 15",
            "0.75 inch / DN 20",
            "1.0 inch / DN 25",
            "1.25 inch / DN 32",
            "1.5 inch / DN 40",
            "2.0 inch / DN 50",
            "2.5 inch / DN 65",
            "3.0 inch / DN 80",
            "4.0 inch / DN 100",
            "5.0 inch / DN 125",
            "6.0 inch / DN 150",
            "8.0 inch / DN 200",
            "10.0 inch / DN 250",
            "12.0 inch / DN 300",
            "14.0 inch / DN 350",
            "16.0 inch / DN 400",
            "18.0 inch / DN 450",
            "20.0 inch / DN 500",
            "24.0 inch / DN 600",
            "28.0 inch / DN 700",
            "32.0 inch / DN 800",
            "36.0 inch / DN 900",
            "40.0 inch / DN 1000"});
            this.comboBoxBodySize.Location = new System.Drawing.Point(128, 171);
            this.comboBoxBodySize.Name = "comboBoxBodySize";
            this.comboBoxBodySize.Size = new System.Drawing.Size(232, 24);
            this.comboBoxBodySize.TabIndex = 9;
            this.toolTip1.SetToolTip(this.comboBoxBodySize, "Select the valve body size.");
            this.comboBoxValveModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValveModel.Items.AddRange(new object[] {
            "Mark One",
            "Mark One-X",
            "Mark 100",
            "Mark Two",
            "Mark Six",
            "Mark Eight",
            "Mark Ten",
            "ShearStream SB",
            "ShearStream HP",
            "Maxflow 3",
            "Valdisk BX",
            "HpFlow",
            "LinedFlow",
            "TotalFlow",
            "ColdFlow",
            "DrainFlow",
            "SmallFlow",
            "CleanFlow",
            "Multi-Z",
            "020000",
            "025000",
            "030000",
            "185000",
            "FlowTop",
            "FlowPak",
            "FlowPro",
            "VariCool",
            "Setball",
            "Duball",
            "Trunnball",
            "Torex",
            "Unex"});
            this.comboBoxValveModel.Location = new System.Drawing.Point(128, 135);
            this.comboBoxValveModel.Name = "comboBoxValveModel";
            this.comboBoxValveModel.Size = new System.Drawing.Size(232, 24);
            this.comboBoxValveModel.TabIndex = 8;
            this.toolTip1.SetToolTip(this.comboBoxValveModel, "Select the valve body model.");
            this.comboBoxValveManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValveManufacturer.Items.AddRange(new object[] {
            "Valtek",
            "Kammer",
            "NAF",
            "Other"});
            this.comboBoxValveManufacturer.Location = new System.Drawing.Point(128, 99);
            this.comboBoxValveManufacturer.Name = "comboBoxValveManufacturer";
            this.comboBoxValveManufacturer.Size = new System.Drawing.Size(232, 24);
            this.comboBoxValveManufacturer.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBoxValveManufacturer, "Select the valve body manufacturer.");
            this.labelBosySize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBosySize.Location = new System.Drawing.Point(40, 177);
            this.labelBosySize.Name = "labelBosySize";
            this.labelBosySize.Size = new System.Drawing.Size(80, 15);
            this.labelBosySize.TabIndex = 4;
            this.labelBosySize.Text = "Body Size:";
            this.labelBosySize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBodyModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBodyModel.Location = new System.Drawing.Point(40, 141);
            this.labelBodyModel.Name = "labelBodyModel";
            this.labelBodyModel.Size = new System.Drawing.Size(80, 15);
            this.labelBodyModel.TabIndex = 3;
            this.labelBodyModel.Text = "Model:";
            this.labelBodyModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelManufacturer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelManufacturer.Location = new System.Drawing.Point(8, 105);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(112, 15);
            this.labelManufacturer.TabIndex = 2;
            this.labelManufacturer.Text = "Manufacturer:";
            this.labelManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSerialNumber.Location = new System.Drawing.Point(8, 69);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(112, 15);
            this.labelSerialNumber.TabIndex = 1;
            this.labelSerialNumber.Text = "Serial Number:";
            this.labelSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTag.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTag.Location = new System.Drawing.Point(40, 33);
            this.labelTag.Name = "labelTag";
            this.labelTag.Size = new System.Drawing.Size(80, 15);
            this.labelTag.TabIndex = 0;
            this.labelTag.Text = "Tag:";
            this.labelTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Actuator.Controls.Add(this.groupBoxUnits);
            this.Actuator.Controls.Add(this.retrieve_ActuatorInfo);
            this.Actuator.Controls.Add(this.apply_ActuatorInfo);
            this.Actuator.Controls.Add(this.groupBoxActMechanicalPosition);
            this.Actuator.Controls.Add(this.groupBoxACtuatorInfo);
            this.Actuator.Controls.Add(this.btn_Next_To_3);
            this.Actuator.Controls.Add(this.bt_Back_To_1);
            this.Actuator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Actuator.Location = new System.Drawing.Point(4, 25);
            this.Actuator.Name = "Actuator";
            this.Actuator.Size = new System.Drawing.Size(784, 491);
            this.Actuator.TabIndex = 1;
            this.Actuator.Text = "Actuator/Units";
            this.Actuator.Visible = false;
            this.groupBoxUnits.Controls.Add(this.labelTravelUOM);
            this.groupBoxUnits.Controls.Add(this.labelTempUOM);
            this.groupBoxUnits.Controls.Add(this.labelActUOM);
            this.groupBoxUnits.Controls.Add(this.comboBoxActPressUnits);
            this.groupBoxUnits.Controls.Add(this.comboBoxTravelUnits);
            this.groupBoxUnits.Controls.Add(this.comboBoxTemperatureUnits);
            this.groupBoxUnits.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxUnits.Location = new System.Drawing.Point(7, 216);
            this.groupBoxUnits.Name = "groupBoxUnits";
            this.groupBoxUnits.Size = new System.Drawing.Size(409, 128);
            this.groupBoxUnits.TabIndex = 2;
            this.groupBoxUnits.TabStop = false;
            this.groupBoxUnits.Text = "Units of Measurement (UOM)";
            this.labelTravelUOM.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTravelUOM.Location = new System.Drawing.Point(8, 94);
            this.labelTravelUOM.Name = "labelTravelUOM";
            this.labelTravelUOM.Size = new System.Drawing.Size(272, 18);
            this.labelTravelUOM.TabIndex = 4;
            this.labelTravelUOM.Text = "Travel UOM:";
            this.labelTravelUOM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTempUOM.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTempUOM.Location = new System.Drawing.Point(8, 62);
            this.labelTempUOM.Name = "labelTempUOM";
            this.labelTempUOM.Size = new System.Drawing.Size(272, 18);
            this.labelTempUOM.TabIndex = 2;
            this.labelTempUOM.Text = "Electronics Housing Temperature UOM:";
            this.labelTempUOM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActUOM.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelActUOM.Location = new System.Drawing.Point(8, 31);
            this.labelActUOM.Name = "labelActUOM";
            this.labelActUOM.Size = new System.Drawing.Size(272, 18);
            this.labelActUOM.TabIndex = 0;
            this.labelActUOM.Text = "Actuator Pressure UOM:";
            this.labelActUOM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBoxActPressUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActPressUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxActPressUnits.Items.AddRange(new object[] {
            "lbs/in² (psi)",
            "100 kPa (bar)",
            "kg/cm²",
            "kiloPascals (kPa)"});
            this.comboBoxActPressUnits.Location = new System.Drawing.Point(280, 24);
            this.comboBoxActPressUnits.Name = "comboBoxActPressUnits";
            this.comboBoxActPressUnits.Size = new System.Drawing.Size(120, 24);
            this.comboBoxActPressUnits.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxActPressUnits, "Select Actuator pressure units of measure.");
            this.comboBoxTravelUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTravelUnits.Enabled = false;
            this.comboBoxTravelUnits.Items.AddRange(new object[] {
            "Percent"});
            this.comboBoxTravelUnits.Location = new System.Drawing.Point(280, 88);
            this.comboBoxTravelUnits.Name = "comboBoxTravelUnits";
            this.comboBoxTravelUnits.Size = new System.Drawing.Size(120, 24);
            this.comboBoxTravelUnits.TabIndex = 5;
            this.toolTip1.SetToolTip(this.comboBoxTravelUnits, "Select actuator type");
            this.comboBoxTemperatureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemperatureUnits.Items.AddRange(new object[] {
            "Deg C",
            "Deg F"});
            this.comboBoxTemperatureUnits.Location = new System.Drawing.Point(280, 56);
            this.comboBoxTemperatureUnits.Name = "comboBoxTemperatureUnits";
            this.comboBoxTemperatureUnits.Size = new System.Drawing.Size(120, 24);
            this.comboBoxTemperatureUnits.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxTemperatureUnits, "Select temperature units of measure.");
            this.groupBoxActMechanicalPosition.Controls.Add(this.comboBoxActuationType);
            this.groupBoxActMechanicalPosition.Controls.Add(this.comboBoxFailPosition);
            this.groupBoxActMechanicalPosition.Controls.Add(this.labelActuationType);
            this.groupBoxActMechanicalPosition.Controls.Add(this.labelFailPosition);
            this.groupBoxActMechanicalPosition.Controls.Add(this.labelActNote);
            this.groupBoxActMechanicalPosition.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxActMechanicalPosition.Location = new System.Drawing.Point(424, 16);
            this.groupBoxActMechanicalPosition.Name = "groupBoxActMechanicalPosition";
            this.groupBoxActMechanicalPosition.Size = new System.Drawing.Size(352, 192);
            this.groupBoxActMechanicalPosition.TabIndex = 1;
            this.groupBoxActMechanicalPosition.TabStop = false;
            this.groupBoxActMechanicalPosition.Text = "Actuator Mechanical Position";
            this.comboBoxActuationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActuationType.Items.AddRange(new object[] {
            "Single Action",
            "Double Action"});
            this.comboBoxActuationType.Location = new System.Drawing.Point(192, 64);
            this.comboBoxActuationType.Name = "comboBoxActuationType";
            this.comboBoxActuationType.Size = new System.Drawing.Size(152, 24);
            this.comboBoxActuationType.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxActuationType, "Select actuator type");
            this.comboBoxFailPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFailPosition.Items.AddRange(new object[] {
            "None",
            "Mechanical Fail Closed",
            "Mechanical Fail Opened",
            "Mechanical Fail In Place"});
            this.comboBoxFailPosition.Location = new System.Drawing.Point(192, 32);
            this.comboBoxFailPosition.Name = "comboBoxFailPosition";
            this.comboBoxFailPosition.Size = new System.Drawing.Size(152, 24);
            this.comboBoxFailPosition.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxFailPosition, "Select actuator fail position.");
            this.labelActuationType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelActuationType.Location = new System.Drawing.Point(8, 69);
            this.labelActuationType.Name = "labelActuationType";
            this.labelActuationType.Size = new System.Drawing.Size(184, 15);
            this.labelActuationType.TabIndex = 2;
            this.labelActuationType.Text = "Actuation Type:";
            this.labelActuationType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelFailPosition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelFailPosition.Location = new System.Drawing.Point(8, 37);
            this.labelFailPosition.Name = "labelFailPosition";
            this.labelFailPosition.Size = new System.Drawing.Size(184, 15);
            this.labelFailPosition.TabIndex = 0;
            this.labelFailPosition.Text = "Fail Position:";
            this.labelFailPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActNote.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelActNote.Location = new System.Drawing.Point(16, 128);
            this.labelActNote.Name = "labelActNote";
            this.labelActNote.Size = new System.Drawing.Size(320, 56);
            this.labelActNote.TabIndex = 4;
            this.labelActNote.Text = "Note: For correct operation, fields must reflect the mechanical configuration of " +
            "the system.";
            this.groupBoxACtuatorInfo.Controls.Add(this.labelSizeUnits);
            this.groupBoxACtuatorInfo.Controls.Add(this.numericUpDownSize);
            this.groupBoxACtuatorInfo.Controls.Add(this.comboBoxActType);
            this.groupBoxACtuatorInfo.Controls.Add(this.comboBoxSpringType);
            this.groupBoxACtuatorInfo.Controls.Add(this.comboBoxActModel);
            this.groupBoxACtuatorInfo.Controls.Add(this.comboBoxManufacturer);
            this.groupBoxACtuatorInfo.Controls.Add(this.labelActStyle);
            this.groupBoxACtuatorInfo.Controls.Add(this.labelActSprintType);
            this.groupBoxACtuatorInfo.Controls.Add(this.labelActSize);
            this.groupBoxACtuatorInfo.Controls.Add(this.labelActModel);
            this.groupBoxACtuatorInfo.Controls.Add(this.labelActManufacturer);
            this.groupBoxACtuatorInfo.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxACtuatorInfo.Location = new System.Drawing.Point(7, 16);
            this.groupBoxACtuatorInfo.Name = "groupBoxACtuatorInfo";
            this.groupBoxACtuatorInfo.Size = new System.Drawing.Size(409, 192);
            this.groupBoxACtuatorInfo.TabIndex = 0;
            this.groupBoxACtuatorInfo.TabStop = false;
            this.groupBoxACtuatorInfo.Text = "Actuator Information";
            this.labelSizeUnits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSizeUnits.Location = new System.Drawing.Point(380, 96);
            this.labelSizeUnits.Name = "labelSizeUnits";
            this.labelSizeUnits.Size = new System.Drawing.Size(20, 23);
            this.labelSizeUnits.TabIndex = 10;
            this.labelSizeUnits.Text = "in²";
            this.labelSizeUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numericUpDownSize.DecimalPlaces = 2;
            this.numericUpDownSize.Enabled = false;
            this.numericUpDownSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSize.Location = new System.Drawing.Point(136, 96);
            this.numericUpDownSize.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownSize.Name = "numericUpDownSize";
            this.numericUpDownSize.ReadOnly = true;
            this.numericUpDownSize.Size = new System.Drawing.Size(240, 22);
            this.numericUpDownSize.TabIndex = 5;
            this.numericUpDownSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.comboBoxActType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActType.Items.AddRange(new object[] {
            "Linear (piston)",
            "Linear (diaphragm)",
            "Rotary (piston)",
            "Rotary (diaphragm)",
            "Rotary (Rack & Pinion)",
            "Other"});
            this.comboBoxActType.Location = new System.Drawing.Point(136, 158);
            this.comboBoxActType.Name = "comboBoxActType";
            this.comboBoxActType.Size = new System.Drawing.Size(240, 24);
            this.comboBoxActType.TabIndex = 9;
            this.toolTip1.SetToolTip(this.comboBoxActType, "Select actuator style.");
            this.comboBoxSpringType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpringType.Items.AddRange(new object[] {
            "Single",
            "Heavy Duty",
            "Dual ",
            "Multi",
            "None",
            "Standard  ",
            "Other"});
            this.comboBoxSpringType.Location = new System.Drawing.Point(136, 126);
            this.comboBoxSpringType.Name = "comboBoxSpringType";
            this.comboBoxSpringType.Size = new System.Drawing.Size(240, 24);
            this.comboBoxSpringType.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBoxSpringType, "Select actuator spring type.");
            this.comboBoxActModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActModel.Location = new System.Drawing.Point(136, 64);
            this.comboBoxActModel.Name = "comboBoxActModel";
            this.comboBoxActModel.Size = new System.Drawing.Size(240, 24);
            this.comboBoxActModel.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxActModel, "Select Actuator Model");
            this.comboBoxActModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxActModel_SelectedIndexChanged);
            this.comboBoxManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManufacturer.Items.AddRange(new object[] {
            "Valtek Piston",
            "Kammer",
            "Valtek Diaphragm Rotary",
            "Automax",
            "NAF",
            "Valtek Diaphragm Linear",
            "Fisher",
            "Other"});
            this.comboBoxManufacturer.Location = new System.Drawing.Point(136, 32);
            this.comboBoxManufacturer.Name = "comboBoxManufacturer";
            this.comboBoxManufacturer.Size = new System.Drawing.Size(240, 24);
            this.comboBoxManufacturer.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxManufacturer, "Select Actuator Manufacturer");
            this.comboBoxManufacturer.SelectedIndexChanged += new System.EventHandler(this.comboBoxManufacturer_SelectedIndexChanged);
            this.labelActStyle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelActStyle.Location = new System.Drawing.Point(8, 163);
            this.labelActStyle.Name = "labelActStyle";
            this.labelActStyle.Size = new System.Drawing.Size(128, 15);
            this.labelActStyle.TabIndex = 8;
            this.labelActStyle.Text = "Style:";
            this.labelActStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActSprintType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelActSprintType.Location = new System.Drawing.Point(8, 131);
            this.labelActSprintType.Name = "labelActSprintType";
            this.labelActSprintType.Size = new System.Drawing.Size(128, 15);
            this.labelActSprintType.TabIndex = 6;
            this.labelActSprintType.Text = "Spring Type:";
            this.labelActSprintType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelActSize.Location = new System.Drawing.Point(8, 99);
            this.labelActSize.Name = "labelActSize";
            this.labelActSize.Size = new System.Drawing.Size(128, 15);
            this.labelActSize.TabIndex = 4;
            this.labelActSize.Text = "Size:";
            this.labelActSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelActModel.Location = new System.Drawing.Point(8, 69);
            this.labelActModel.Name = "labelActModel";
            this.labelActModel.Size = new System.Drawing.Size(128, 15);
            this.labelActModel.TabIndex = 2;
            this.labelActModel.Text = "Model:";
            this.labelActModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelActManufacturer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelActManufacturer.Location = new System.Drawing.Point(8, 37);
            this.labelActManufacturer.Name = "labelActManufacturer";
            this.labelActManufacturer.Size = new System.Drawing.Size(128, 15);
            this.labelActManufacturer.TabIndex = 0;
            this.labelActManufacturer.Text = "Manufacturer:";
            this.labelActManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Trim.Controls.Add(this.retrieve_Trim);
            this.Trim.Controls.Add(this.apply_Trim);
            this.Trim.Controls.Add(this.groupBoxTrimInfo);
            this.Trim.Controls.Add(this.btn_Next_To_5);
            this.Trim.Controls.Add(this.bt_Back_To_3);
            this.Trim.Location = new System.Drawing.Point(4, 25);
            this.Trim.Name = "Trim";
            this.Trim.Size = new System.Drawing.Size(784, 491);
            this.Trim.TabIndex = 3;
            this.Trim.Text = "Trim";
            this.Trim.Visible = false;
            this.groupBoxTrimInfo.Controls.Add(this.lblStrokeLengthUnits);
            this.groupBoxTrimInfo.Controls.Add(this.numericUpDownStrokeLength);
            this.groupBoxTrimInfo.Controls.Add(this.numericUpDownStemDia);
            this.groupBoxTrimInfo.Controls.Add(this.comboBoxTrimChar);
            this.groupBoxTrimInfo.Controls.Add(this.comboBoxTrimSize);
            this.groupBoxTrimInfo.Controls.Add(this.comboBoxPacking);
            this.groupBoxTrimInfo.Controls.Add(this.labelPackingStyle);
            this.groupBoxTrimInfo.Controls.Add(this.labelSteam);
            this.groupBoxTrimInfo.Controls.Add(this.labelStrokeLength);
            this.groupBoxTrimInfo.Controls.Add(this.comboBoxMaterial);
            this.groupBoxTrimInfo.Controls.Add(this.comboBoxTrimType);
            this.groupBoxTrimInfo.Controls.Add(this.labelTrimMaterial);
            this.groupBoxTrimInfo.Controls.Add(this.labelTrimType);
            this.groupBoxTrimInfo.Controls.Add(this.labelTrimChar);
            this.groupBoxTrimInfo.Controls.Add(this.labelNumberSize);
            this.groupBoxTrimInfo.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxTrimInfo.Location = new System.Drawing.Point(16, 24);
            this.groupBoxTrimInfo.Name = "groupBoxTrimInfo";
            this.groupBoxTrimInfo.Size = new System.Drawing.Size(752, 184);
            this.groupBoxTrimInfo.TabIndex = 0;
            this.groupBoxTrimInfo.TabStop = false;
            this.groupBoxTrimInfo.Text = "Valve Trim Information";
            this.lblStrokeLengthUnits.Location = new System.Drawing.Point(704, 32);
            this.lblStrokeLengthUnits.Name = "lblStrokeLengthUnits";
            this.lblStrokeLengthUnits.Size = new System.Drawing.Size(32, 15);
            this.lblStrokeLengthUnits.TabIndex = 14;
            this.lblStrokeLengthUnits.Text = "in";
            this.lblStrokeLengthUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.numericUpDownStrokeLength.DecimalPlaces = 2;
            this.numericUpDownStrokeLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownStrokeLength.Location = new System.Drawing.Point(544, 29);
            this.numericUpDownStrokeLength.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownStrokeLength.Name = "numericUpDownStrokeLength";
            this.numericUpDownStrokeLength.Size = new System.Drawing.Size(160, 22);
            this.numericUpDownStrokeLength.TabIndex = 9;
            this.numericUpDownStrokeLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownStemDia.DecimalPlaces = 2;
            this.numericUpDownStemDia.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownStemDia.Location = new System.Drawing.Point(544, 65);
            this.numericUpDownStemDia.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownStemDia.Name = "numericUpDownStemDia";
            this.numericUpDownStemDia.Size = new System.Drawing.Size(160, 22);
            this.numericUpDownStemDia.TabIndex = 11;
            this.numericUpDownStemDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.comboBoxTrimChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrimChar.Items.AddRange(new object[] {
            "Equal Percent (=%)",
            "Linear",
            "Quick Open",
            "Bi-Linear",
            "Other"});
            this.comboBoxTrimChar.Location = new System.Drawing.Point(144, 63);
            this.comboBoxTrimChar.Name = "comboBoxTrimChar";
            this.comboBoxTrimChar.Size = new System.Drawing.Size(200, 24);
            this.comboBoxTrimChar.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxTrimChar, "Select the valve trim characteristic.");
            this.comboBoxTrimSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrimSize.Items.AddRange(new object[] {
            "0.10 - 0.12 in (2.5 - 3.0 mm)",
            "0.13 - 0.15 in (3.1 - 3.8 mm)",
            "0.16 - 0.19 in (3.9 - 4.8 mm)",
            "0.20 - 0.24 in (4.9 - 6.1 mm)",
            "0.25 - 0.30 in (6.2 - 7.6 mm)",
            "0.31 - 0.37 in (7.7 - 9.4 mm)",
            "0.38 - 0.45 in (9.5 - 11.4 mm)",
            "0.46 - 0.55 in (11.5 - 14.0 mm)",
            "0.56 - 0.67 in (14.1 - 17.0 mm)",
            "0.68 - 0.81 in (17.1 - 20.6 mm)",
            "0.82 - 0.98 in (20.7 - 24.9 mm)",
            "0.99 - 1.18 in (25.0 - 30.0 mm)",
            "1.19 - 1.42 in (30.1 - 36.1 mm)",
            "1.43 - 1.7 in (36.2 - 43.0 mm)",
            "1.8 - 2.1 in (44 - 54 mm)",
            "2.2 - 2.7 in (55 - 68 mm)",
            "2.8 - 3.3 in (69 - 84 mm)",
            "3.4 - 4.1 in (85 - 103 mm)",
            "4.2 - 4.9 in (104 - 125 mm)",
            "5.0 - 6.0 in (126 - 152 mm)",
            "6.1 - 7.3 in (153 - 184 mm)",
            "7.4 - 8.8 in (185 - 223 mm)",
            "8.9 - 10.5 in (224 - 268 mm)",
            "10.6 - 12.7 in (269 - 322 mm)",
            "12.8 - 15.2 in (323 - 386 mm)",
            "15.3 - 18.2 in (387 - 462 mm)",
            "18.3 - 21.8 in (463 - 552 mm)"});
            this.comboBoxTrimSize.Location = new System.Drawing.Point(144, 27);
            this.comboBoxTrimSize.Name = "comboBoxTrimSize";
            this.comboBoxTrimSize.Size = new System.Drawing.Size(200, 24);
            this.comboBoxTrimSize.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxTrimSize, "Select the valve trim number/size.");
            this.comboBoxPacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPacking.Items.AddRange(new object[] {
            "Single Packing PTFE",
            "Single Packing Graphite",
            "Double Packing PTFE",
            "Double Packing Graphite",
            "Spring Loaded",
            "Other"});
            this.comboBoxPacking.Location = new System.Drawing.Point(544, 99);
            this.comboBoxPacking.Name = "comboBoxPacking";
            this.comboBoxPacking.Size = new System.Drawing.Size(160, 24);
            this.comboBoxPacking.TabIndex = 13;
        }
    }
}
