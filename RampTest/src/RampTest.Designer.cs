#region


using log4net;


using System;
using System.Windows.Forms;

using Utility;

#endregion

namespace RampTest
{
	/// <summary>
	/// Description of RampTest.
	/// </summary>
	public partial class RampTest
	{
		/// <summary>
		/// Sets the pressure unit compare screen method
		/// </summary>
		/// <param name="PressUnit"></param>
		internal void updatePressUnitsCompare(byte PressUnit)
		{
			try
			{
				_pressUnit = PressUnit;
				if (!_signatureFromFile)
				{
					pressUnitSwitch = PressUnit;
				}
				else
				{
					pressUnitSwitch = _pressUnitFromFile;
				}
				switch (pressUnitSwitch)
				{
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Psi:
						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (120.0);
						axiXYPlotXCompare.get_YAxis(1).Title = ("Pressures (psi)");
						axiXYPlotXCompare.get_YAxis(2).Title = ("Friction (lbs)");
						//set the labels
						lblUnitsSL.Text = ("in");
						lblUnitsSR.Text = ("Lbs/in");
						lblUnitsAS.Text = ("in²");
						lblUnitsSI.Text = ("psi");
						lblUnitsSF.Text = ("psi");
						break;
						
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_bar:
						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (10.0);
						axiXYPlotXCompare.get_YAxis(1).Title = ("Pressures (bar)");
						axiXYPlotXCompare.get_YAxis(2).Title = ("Friction (newtons)");
						lblUnitsSR.Text = ("N/m");
						lblUnitsSL.Text = ("mm");
						lblUnitsAS.Text = ("cm²");
						lblUnitsSI.Text = ("bar");
						lblUnitsSF.Text = ("bar");
						break;
						
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Kgcm2:
						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (10.0);
						axiXYPlotXCompare.get_YAxis(1).Title = ("Pressures (kg/cm²)");
						axiXYPlotXCompare.get_YAxis(2).Title = ("newtons (newtons)");
                        lblUnitsSR.Text = "N/m";
						lblUnitsSL.Text = ("mm");
						lblUnitsAS.Text = ("cm²");
						lblUnitsSI.Text = ("kg/cm²");
						lblUnitsSF.Text = ("kg/cm²");
						break;
						
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Kpa:
						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (825.0);
						axiXYPlotXCompare.get_YAxis(1).Title = ("Pressures (Kpa)");
						axiXYPlotXCompare.get_YAxis(2).Title = ("newtons (newtons)");
						
						lblUnitsSR.Text = "N/m";
						lblUnitsSL.Text = ("mm");
						lblUnitsAS.Text = ("cm²");
						lblUnitsSI.Text = ("Kpa");
						lblUnitsSF.Text = ("Kpa");
						break;

                    case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_percentage:
                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (100.0);
                        axiXYPlotXCompare.get_YAxis(1).Title = ("Pressures (%)");
                        axiXYPlotXCompare.get_YAxis(2).Title = ("newtons (lbs)");

                        lblUnitsSR.Text = "N/m";
                        lblUnitsSL.Text = ("mm");
                        lblUnitsAS.Text = ("cm²");
                        lblUnitsSI.Text = ("%");
                        lblUnitsSF.Text = ("%");
                        break;
						
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_atm:
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Gsc:
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_inwc:
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_psi400:
						break;
				}
			}
			catch (Exception ex)
			{
				log.Error("updatePressUnits Method", ex);
			}
		}
		/// <summary>
		/// Sets the pressure unit method
		/// </summary>
		/// <param name="PressUnit"></param>
		internal void updatePressUnits(byte PressUnit)
		{
			try
			{
				_pressUnit = PressUnit;
				if (!_signatureFromFile)// uses the paramter to set the unit if sig load is not from file
				{
					pressUnitSwitch = PressUnit;
				}
				else // other wise it load the unit
				{
					pressUnitSwitch = _pressUnitFromFile;
				}
				switch (pressUnitSwitch)
				{
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Psi:
						//Setting the "Span" value of the axis sets the fixed range, so the slider works. Also,
						//this will result in the correct preset being selected on the dropdown list of presets (if using the Control Wizard's "Set as preset" feature).
						axiXYPlotX1.GetYAxisByName("Pressures").Span = (120.0);
						//Setting the "Title" value of the axis changes the label, and also the corresponding preset on the dropdown list of presets.
						axiXYPlotX1.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (psi)");
						axiXYPlotX1.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (lbs)");
						
						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (120.0);
						axiXYPlotXCompare.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (psi)");
						axiXYPlotXCompare.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (lbs)");
						
						//Change the spring rate units
						lblUnitSpringRate.Text = ("Lbs/in");
						//Change the initial and final position units
						lblUnitInitial.Text = ("psi");
						lblUnitFinal.Text = ("psi");
						break;
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_bar:
						axiXYPlotX1.GetYAxisByName("Pressures").Span = (10.0);
						axiXYPlotX1.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (bar)");
						axiXYPlotX1.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");

						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (10.0);
						axiXYPlotXCompare.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (bar)");
						axiXYPlotXCompare.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");
						
						lblUnitSpringRate.Text = ("N/m");
						//Change the initial and final position units
						lblUnitInitial.Text = ("bar");
						lblUnitFinal.Text = ("bar");
						break;
						
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Kgcm2:
						axiXYPlotX1.GetYAxisByName("Pressures").Span = (10.0);
						axiXYPlotX1.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (kg/cm²)");
						axiXYPlotX1.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");

						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (10.0);
						axiXYPlotXCompare.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (kg/cm²)");
						axiXYPlotXCompare.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");
						
						lblUnitSpringRate.Text = ("N/m");
						//Change the initial and final position units
						lblUnitInitial.Text = ("kg/cm²");
						lblUnitFinal.Text = ("kg/cm²");
						break;
						
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Kpa:
						axiXYPlotX1.GetYAxisByName("Pressures").Span = (825.0);
						axiXYPlotX1.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (Kpa)");
						axiXYPlotX1.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");

						axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (825.0);
						axiXYPlotXCompare.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (Kpa)");
						axiXYPlotXCompare.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");
						
						lblUnitSpringRate.Text = ("N/m");
						//Change the initial and final position units
						lblUnitInitial.Text = ("Kpa");
						lblUnitFinal.Text = ("Kpa");
						break;

                    case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_percentage:
                        axiXYPlotX1.GetYAxisByName("Pressures").Span = (100.0);
                        axiXYPlotX1.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (%)");
                        axiXYPlotX1.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");

                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = (100.0);
                        axiXYPlotXCompare.get_YAxis(1).Title = (GetLanguageVersion("IPLOTYAXPRESS") + " (%)");
                        axiXYPlotXCompare.get_YAxis(2).Title = (GetLanguageVersion("FRICCHAN") + " (newtons)");

                        lblUnitSpringRate.Text = ("N/m");
                        //Change the initial and final position units
                        lblUnitInitial.Text = ("%");
                        lblUnitFinal.Text = ("%");
                        break;

					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_atm:
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Gsc:
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_inwc:
					case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_psi400:
						break;
				}
			}
			catch (Exception ex)
			{
				log.Error("updatePressUnits Method", ex);
			}
		}
		/// <summary>
		/// Sets the user role for enabling disabling the buttons
		/// </summary>
		/// <param name="userRole"></param>
		internal void updateUserRole(Int32 userRole)
		{
			try
			{
				if(userRole > SDCUserRoles.SDC_ROLE_OPERATOR)
				{
					SigStartTextBox.Enabled = true;
					SigStopTextBox.Enabled = true;
					TextBoxHoldTime.Enabled = true;
					TextBoxDuration.Enabled = true;
					StartButton.Enabled = Config.isEnabled("DiagnosticRampTest", "StartButton");
					AbortButton.Enabled = Config.isEnabled("DiagnosticRampTest", "StopButton");
				}
				else
				{
					SigStartTextBox.Enabled = false;
					SigStopTextBox.Enabled = false;
					TextBoxHoldTime.Enabled = false;
					TextBoxDuration.Enabled = false;
					StartButton.Enabled = false;
					AbortButton.Enabled = false;
				}
				StartButton.Invalidate();
				AbortButton.Invalidate();
				SigStartTextBox.Invalidate();
				SigStopTextBox.Invalidate();
				TextBoxHoldTime.Invalidate();
				TextBoxDuration.Invalidate();
			}
			catch(Exception ex)
			{
				log.Error("updateUserRole Method", ex);
			}
		}
		/// <summary>
		/// Sets the channel
		/// </summary>
		private void paintRampTest()
		{
			try
			{
				axiXYPlotX1.TitleText = GetLanguageVersion("3400RAMP_TEST_SIG");
				axiXYPlotX1.get_YAxis(1).Visible = Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph") || Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph");
				axiXYPlotX1.get_YAxis(0).Visible = true;
				
				((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(0)).Clear();
				((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(1)).Clear();
				((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(2)).Clear();
				((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(3)).Clear();
				((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(4)).Clear();
				((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(5)).Clear();
			}
			catch (Exception ex)
			{
				log.Error("paintRampTest Method", ex);
			}
		}
		/// <summary>
		/// Sets the channel
		/// </summary>
		private void paintPressureVsPosition()
		{
			try
			{
				axiXYPlotX1.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION");
				axiXYPlotX1.get_XAxis(0).Title = ("Position");
				axiXYPlotX1.get_YAxis(1).Visible = true;
				axiXYPlotX1.get_YAxis(0).Visible = false;
			}
			catch (Exception ex)
			{
				log.Error("paintPressureVsPosition Method", ex);
			}
		}
		/// <summary>
		/// Sets the channel
		/// </summary>
		private void paintPositionVsCommand()
		{
			try
			{
				axiXYPlotX1.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION");
				axiXYPlotX1.get_XAxis(0).Title = ("Command");
				axiXYPlotX1.get_YAxis(1).Visible = Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph") || Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph");
				axiXYPlotX1.get_YAxis(0).Visible = true;
			}
			catch (Exception ex)
			{
				log.Error("paintPositionVsCommand Method", ex);
			}
		}
		/// <summary>
		/// Gets the master ramp
		/// </summary>
		/// <returns></returns>
		private Int32 getmasterChannel()
		{
			try
			{
				Int32 cOpen = axiXYPlotX1.get_Channel(ciThrustOpen).Count;
				Int32 cClose = axiXYPlotX1.get_Channel(ciThrustClosing).Count;
				if (cOpen < cClose)
				{
					return ciThrustOpen;
				}
				return ciThrustClosing;
			}
			catch (Exception ex)
			{
				log.Error("getmasterChannel Method", ex);
				return ciThrustOpen;
			}
		}
		/// <summary>
		/// Gets the slave ramp
		/// </summary>
		/// <returns></returns>
		private Int32 getSlaveChannel()
		{
			try
			{
				Int32 cOpen = axiXYPlotX1.get_Channel(ciThrustOpen).Count;
				Int32 cClose = axiXYPlotX1.get_Channel(ciThrustClosing).Count;
				if (cOpen < cClose)
				{
					return ciThrustClosing;
				}
				return ciThrustOpen;
			}
			catch (Exception ex)
			{
				log.Error("getSlaveChannel Method", ex);
				return ciThrustOpen;
			}
		}
		/// <summary>
		/// Gets the ramp direction
		/// </summary>
		/// <param name="ChannelId"></param>
		private bool getRampDirection(Int32 ChannelId)
		{
			try
			{
				return (axiXYPlotX1.get_Channel(ChannelId).get_DataX(0) < axiXYPlotX1.get_Channel(ChannelId).get_DataX(axiXYPlotX1.get_Channel(ChannelId).Count-1));
			}
			catch (Exception ex)
			{
				log.Error("getRampDirection Method", ex);
				return true;
			}
		}
		/// <summary>
		/// Calculates the friction
		/// </summary>
		private void calculateFriction()
		{
			try
			{
				double DataMaster;
				double DataSlave;
				double PosMaster = 0.0f;
				double PosSlave = 0.0f;
				Int32 maxSlave = 0;
				Int32 mChId = getmasterChannel();
				Int32 sChId = getSlaveChannel();

				bool isMasterRampDirectOpen = getRampDirection(mChId);
				bool isSlaveRampDirectOpen = getRampDirection(sChId);
				//ramp up in master channel
				if (isMasterRampDirectOpen)
				{
					//find initial master slave max
					maxSlave = axiXYPlotX1.get_Channel(sChId).Count - 1;
					for (Int32 i = 0; i < axiXYPlotX1.get_Channel(mChId).Count; ++i)
					{
						PosMaster = axiXYPlotX1.get_Channel(mChId).get_DataX(i);
						DataMaster = axiXYPlotX1.get_Channel(mChId).get_DataY(i);
						//ramp down in slave channel
						if (isSlaveRampDirectOpen)
						{
							for (Int32 j = 0; j < maxSlave; ++j)
							{
								PosSlave = axiXYPlotX1.get_Channel(sChId).get_DataX(j);
								if (PosSlave >= PosMaster)
								{
									DataSlave = axiXYPlotX1.get_Channel(sChId).get_DataY(j);
									axiXYPlotX1.get_Channel(20).AddXY((PosMaster + PosSlave) * 0.5, Math.Abs(DataMaster - DataSlave) * 0.5);
									break;
								}
							}
						}
						else//ramp up in slave channel
						{
							for (Int32 j = maxSlave; j > 0; --j)
							{
								PosSlave = axiXYPlotX1.get_Channel(sChId).get_DataX(j);
								if (PosSlave >= PosMaster)
								{
									DataSlave = axiXYPlotX1.get_Channel(sChId).get_DataY(j);
                                    //Friction value is calculating by using the absolute data from the master channel
                                    //that is equal to or greater than the position from the master channel
									axiXYPlotX1.get_Channel(20).AddXY((PosMaster + PosSlave) * 0.5, Math.Abs(DataMaster - DataSlave) * 0.5);
									break;
								}
							}
						}
					}
				}
				else //ramp down in master channel
				{
					//find initial master slave max
					maxSlave = axiXYPlotX1.get_Channel(sChId).Count - 1;
					for (Int32 i = axiXYPlotX1.get_Channel(mChId).Count - 1; i >= 0; --i)
					{
						PosMaster = axiXYPlotX1.get_Channel(mChId).get_DataX(i);
						DataMaster = axiXYPlotX1.get_Channel(mChId).get_DataY(i);
						//ramp down in slave channel
						if (isSlaveRampDirectOpen)
						{
							for (Int32 j = 0; j < maxSlave; ++j)
							{
								PosSlave = axiXYPlotX1.get_Channel(sChId).get_DataX(j);
								if (PosSlave >= PosMaster)
								{
									DataSlave = axiXYPlotX1.get_Channel(sChId).get_DataY(j);
                                    //Friction value is calculating by using the absolute data from the master channel
                                    //that is equal to or greater than the position from the master channel
                                    axiXYPlotX1.get_Channel(20).AddXY((PosMaster + PosSlave) * 0.5, Math.Abs(DataMaster - DataSlave) * 0.5);
									break;
								}
							}
						}
						else//ramp up in slave channel
						{
							for (Int32 j = maxSlave; j > 0; --j)
							{
								PosSlave = axiXYPlotX1.get_Channel(sChId).get_DataX(j);
								if (PosSlave >= PosMaster)
								{
									DataSlave = axiXYPlotX1.get_Channel(sChId).get_DataY(j);
                                    //Friction value is calculating by using the absolute data from the master channel
                                    //that is equal to or greater than the position from the master channel
                                    axiXYPlotX1.get_Channel(20).AddXY((PosMaster + PosSlave) * 0.5, Math.Abs(DataMaster - DataSlave) * 0.5);
                                    break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("calculateFriction Method", ex);
			}
		}
		/// <summary>
		/// Calculates the thrust
		/// </summary>
		/// <param name="ThrustID"></param>
		/// <param name="Port1"></param>
		/// <param name="Port2"></param>
		private void calculateThrust(Int32 ThrustID, Int32 Port1, Int32 Port2)
		{
			try
			{
				double position;
				double pressure;
				var channel1 = axiXYPlotX1.get_Channel(Port1);
				var channel2 = axiXYPlotX1.get_Channel(Port2);
				int count = channel1.Count;

				// Get the maximum position value from the x-axis channel
				double maxPosition = channel1.GetXMax();
				// Get the minimum position value from the x-axis channel
				double minPosition = axiXYPlotX1.get_Channel(6).GetXMin();

				double variance = Math.Abs(maxPosition - minPosition);
				
				for (int i = 0; i < count; i++)
				{
					position = channel1.get_DataX(i);

					if (Utility.Config.bDoubleActing)
					{
						pressure = channel1.get_DataY(i) - channel2.get_DataY(i);
					}
					else
					{
						pressure = channel1.get_DataY(i);
					}

					switch (_pressUnit)
					{
						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_bar:
							pressure *= Bar_Convert;
							break;

						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Kgcm2:
							pressure *= kg_Convert;
							break;

						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Kpa:
							pressure *= kpa_Convert;
							break;

						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Psi:
							break;

						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_atm:
						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_Gsc:
						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_inwc:
						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_psi400:
							break;

						case (byte)SDKTYPELIBLib.SD_PrUnits_t.SD_PrUnits_percentage:
							//no conversion needs to be done
							break;
					}

					pressure *= _actuatorArea;

					// Determine the direction of movement based on IsCloseFirst
					if (IsCloseFirst)
					{
						// if IsCloseFirst is True, treat ciThrustOpen as Closing and vice versa
						if (ThrustID == ciThrustOpen)
						{
							AddThrustPointClose(position, pressure);
						}
						else if (ThrustID == ciThrustClosing)
						{
							AddThrustPointOpen(position, pressure);
						}
					}
					else
					{
						// if IsCloseFirst is False, treat ciThrustOpen as Open and vice versa
						if (ThrustID == ciThrustOpen)
						{
							AddThrustPointOpen(position, pressure);
						}
						else if (ThrustID == ciThrustClosing)
						{
							AddThrustPointClose(position, pressure);
						}
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("calculateThrust Method", ex);
			}
		}
		/// <summary>
		/// used to add value to the open list to calculate the thrust for the dat file
		/// </summary>
		/// <param name="aPos"></param>
		/// <param name="aThrust"></param>
		private void AddThrustPointOpen(double aPos, double aThrust)
		{
			LstThrustOpen.Add(new ThrustvPosData(Math.Round(aPos, 2), Math.Round(aThrust, 2)));
		}
		/// <summary>
		/// used to add value to the close list to calculate the thrust for the dat file
		/// </summary>
		/// <param name="aPos"></param>
		/// <param name="aThrust"></param>
		private void AddThrustPointClose(double aPos, double aThrust)
		{
			LstThrustClose.Add(new ThrustvPosData(Math.Round(aPos, 2), Math.Round(aThrust, 2)));
		}
		/// <summary>
		/// Calculates the friction thrust
		/// </summary>
		private void calculateFrictionThrust()
		{
			try
			{
				calculateThrust(ciThrustOpen, 6, 7);
				calculateThrust(ciThrustClosing, 8, 9);
			}
			catch (Exception ex)
			{
				log.Error("calculateFrictionThrust Method", ex);
			}
		}
		/// <summary>
		/// Sets the friction max and min
		/// </summary>
		private void setFrictionMaxMin()
		{
			try
			{
				double rampOpen = 0;
				double YMin;
				
				double masterP = axiXYPlotX1.get_Channel(ciThrustOpen).GetYMax();
				double slaveP = axiXYPlotX1.get_Channel(ciThrustClosing).GetYMax();
				double frictionP = axiXYPlotX1.get_Channel(20).GetYMax();
				
				double masterN = axiXYPlotX1.get_Channel(ciThrustOpen).GetYMin();
				double slaveN = axiXYPlotX1.get_Channel(ciThrustClosing).GetYMin();
				double frictionN = axiXYPlotX1.get_Channel(20).GetYMin();
				if (masterP > slaveP)
				{
					rampOpen = masterP;
				}
				else
				{
					rampOpen = slaveP;
				}
				if (frictionP > rampOpen)
				{
					rampOpen = frictionP;
				}
				if (masterN < slaveN)
				{
					YMin = masterN;
				}
				else
				{
					YMin = slaveN;
				}
				if (frictionN < YMin)
				{
					YMin = frictionN;
				}
				(axiXYPlotX1.get_YAxis(2)).Span = (rampOpen - YMin + rampOpen * 0.05);
				(axiXYPlotX1.get_YAxis(2)).Min = (YMin - YMin * 0.05);
			}
			catch (Exception ex)
			{
				log.Error("setFrictionMaxMin Method", ex);
			}
		}
		/// <summary>
		/// Starts the reverse signature
		/// </summary>
		private void startReverseSignature()
		{
			try
			{
				lblTestStatus.Text = (GetLanguageVersion("3400ReverseSigProgress"));
				_bAborted = false;
				_secondIndexOfData = _indexOfData;
				_addToIndex = 0;
				SaveButton.Enabled = false;
				retrieveButton.Enabled = false;
				StartButton.Enabled = false;
				byte[] bytes;
				var fSigStop = System.Convert.ToSingle(SigStopTextBox.Text);
				_sigStart = fSigStop;
				bytes = System.BitConverter.GetBytes(fSigStop);
                //Reverse all the application float variables, before passing to RVP or controller
                System.Array.Reverse(bytes);
                startWriteTransaction(ciSigStart, bytes);
				var fSigStart = Convert.ToSingle(SigStartTextBox.Text);
				_sigStop = fSigStart;
				bytes = BitConverter.GetBytes(fSigStart);
				System.Array.Reverse(bytes);
				startWriteTransaction(ciSigStop, bytes);
				var fHoldTime = Convert.ToSingle(TextBoxHoldTime.Text);
				bytes = BitConverter.GetBytes(fHoldTime);
				System.Array.Reverse(bytes);
				startWriteTransaction(ciSIG_HOLD, bytes);
				var fSpeed = Convert.ToSingle(TextBoxDuration.Text);
				bytes = BitConverter.GetBytes(fSpeed);
				System.Array.Reverse(bytes);
				startWriteTransaction(ciRampRate, bytes);
				bytes = new byte[1];
				_sigFlag = SDCSignatureFlags.START_SIG;
				byte btFlag = _sigFlag;
				timerReadSigFlags.Change(1500, 500);
				nWriteSigCount = 0;
				isValveInitialized = false;
                IsReverseSignature = true;
				//Sets the Bit Order
				bytes[0] = ValveSightModules.AlarmTemplate.SetBitOrder(btFlag);
				startWriteTransaction(ciSigFlags, bytes);
				_readSigOnFinish = true;
			}
			catch (Exception ex)
			{
				log.Error("startReverseSignature Method", ex);
			}
		}
	}
}
