// index	byte	bit	text	configurable	blink code	description	solution
0	0	0	Initializing	0	0	The positioner is starting up and does not yet control the valve.	Wait until initialization has finished.
1	0	1	Factory Reset State	0	0	The positioner has been reset to its factory settings.	Configure and calibrate the positioner again.
4	0	4	Jog Command State	0	0	The valve is being moved by jog commands.	Finish the jog command to return to normal control.
5	0	5	Signature In Progress	0	0	A diagnostic signature test is running.	Wait for the test to finish or stop it.
6	0	6	Continuous Friction Mode	0	0	Friction is being measured continuously.	No action needed.
8	1	0	Position Deviation Alarm	1	54	The valve position differs from the setpoint by more than the deadband for longer than the deviation time.	Check the valve for sticking, the supply pressure and the deviation deadband and time.
9	1	1	Soft Stop Upper Limit Alert	1	27	The setpoint is above the upper soft stop; the valve is held at the limit.	Check the setpoint or raise the upper soft stop.
10	1	2	Soft Stop Lower Limit Alert	1	27	The setpoint is below the lower soft stop; the valve is held at the limit.	Check the setpoint or lower the lower soft stop.
11	1	3	Position Upper Limit Alert	1	27	The valve position is above the upper position limit.	Check the setpoint and the upper position limit.
12	1	4	Position Lower Limit Alert	1	27	The valve position is below the lower position limit.	Check the setpoint and the lower position limit.
13	1	5	MPC Active Mode	0	0	Final value cutoff is active; the valve is driven fully to its end position.	No action needed.
14	1	6	Local Interface Disabled	0	0	The local interface of the positioner is disabled.	Enable the local interface in Basic Local Interface if needed.
15	1	7	Error History Reset Alert	1	27	The error history has been reset.	No action needed.
16	2	0	Actuation Ratio Warning	1	27	The actuator ratio is outside its limits.	Check the actuator size, spring and supply pressure settings.
17	2	1	Pneumatic Inability to Fail Safe Warning	1	27	The actuator may not reach its fail-safe position on loss of air.	Check the spring and the actuator for leaks.
18	2	2	Friction High Warning	1	27	The valve friction is above the high warning limit.	Check the packing and the valve for wear.
19	2	3	Friction Low Warning	1	27	The valve friction is below the low warning limit.	Check the packing for loosening.
20	2	4	Friction High Alarm	1	54	The valve friction is above the high alarm limit.	Service the packing and the valve.
21	2	5	Friction Low Alarm	1	54	The valve friction is below the low alarm limit.	Service the packing.
22	2	6	Valve Cycles Limit Alert	1	27	The valve has made more cycles than the set limit.	Plan maintenance of the valve and reset the counter.
23	2	7	Valve Travel Limit Alert	1	27	The valve has travelled farther than the set limit.	Plan maintenance of the valve and reset the counter.
24	3	0	Stroke Calibration Mode	0	0	A stroke calibration is in progress.	Wait for the calibration to finish.
26	3	2	Pressure Calibration Mode	0	0	A pressure calibration is in progress.	Wait for the calibration to finish.
28	3	4	Set Inner Loop Offset Mode	0	0	The inner loop offset is being set.	Wait for the procedure to finish.
29	3	5	Pressure Calibration Required	0	27	The pressure sensors are not calibrated.	Run a pressure calibration.
30	3	6	Stroke Calibration Required	0	27	The stroke is not calibrated.	Run a stroke calibration.
32	4	0	Circuit Board Temperature High Warning	1	27	The electronics temperature is above its limit.	Protect the positioner from heat.
33	4	1	Circuit Board Temperature Low Warning	1	27	The electronics temperature is below its limit.	Protect the positioner from cold.
34	4	2	Shunt Voltage Reference Alarm	1	54	The shunt voltage reference is out of range.	Replace the electronics.
35	4	3	Piezo Voltage Alarm	1	54	The piezo voltage is out of range.	Replace the electronics.
36	4	4	Watch Dog Time Out Alarm	1	54	The processor watchdog has timed out.	Restart the positioner; replace the electronics if it happens again.
37	4	5	Non Volatile RAM Checksum Alarm	1	54	The stored settings are corrupt.	Restore the configuration and recalibrate.
38	4	6	Loss of Inter PCB Communication	1	54	The circuit boards do not communicate.	Check the board connections; replace the electronics.
39	4	7	Electronic Inability to Fail Safe Warning	1	27	The electronics may not reach the fail-safe state.	Check the electronics.
40	5	0	Supply Pressure Low Alarm	1	54	The supply pressure is below the low alarm limit.	Restore the air supply and check the supply pressure limits.
41	5	1	Supply Pressure High Warning	1	27	The supply pressure is above the high warning limit.	Check the air regulator and the supply pressure limits.
42	5	2	Supply Pressure Low Warning	1	27	The supply pressure is below the low warning limit.	Check the air supply and the supply pressure limits.
43	5	3	Pressure Port 1 Out of Range Warning	1	27	The pressure at port 1 is outside the sensor range.	Check port 1 tubing and run a pressure calibration.
44	5	4	Pressure Port 2 Out of Range Warning	1	27	The pressure at port 2 is outside the sensor range.	Check port 2 tubing and run a pressure calibration.
45	5	5	Pressure Port 1 Range Small Warning	1	27	The pressure range seen at port 1 is too small.	Check port 1 tubing and the supply pressure.
46	5	6	Pressure Port 2 Range Small Warning	1	27	The pressure range seen at port 2 is too small.	Check port 2 tubing and the supply pressure.
47	5	7	Pneumatic Leak Warning	1	27	Air leaks from the actuator or its tubing.	Check the actuator, the fittings and the tubing for leaks.
48	6	0	Pilot Relay Response Warning	1	27	The pilot relay responds slowly.	Check the air supply for dirt and service the relay.
49	6	1	Pilot Relay Response Alarm	1	54	The pilot relay does not respond.	Service or replace the relay.
50	6	2	Pilot Relay Cycles Limit Alert	1	27	The pilot relay has made more cycles than the set limit.	Plan maintenance of the relay.
51	6	3	Pilot Relay Travel Limit Alert	1	27	The pilot relay has travelled farther than the set limit.	Plan maintenance of the relay.
52	6	4	Hall Sensor Upper Position Alarm	1	54	The relay position sensor reads above its range.	Service the relay position sensor.
53	6	5	Hall Sensor Lower Position Alarm	1	54	The relay position sensor reads below its range.	Service the relay position sensor.
56	7	0	Feedback Range Too Small Alarm	0	54	The feedback range found by stroke calibration is too small.	Check the feedback linkage and recalibrate the stroke.
57	7	1	0% Position Out of Range Alarm	0	54	The 0% position is outside the feedback range.	Check the feedback linkage and recalibrate the stroke.
58	7	2	100% Position Out of Range Alarm	0	54	The 100% position is outside the feedback range.	Check the feedback linkage and recalibrate the stroke.
59	7	3	Feedback No Motion Time Out Alarm	0	54	The valve did not move during calibration.	Check the air supply and the valve, then recalibrate.
60	7	4	Feedback Non Settle Time Out Alarm	0	54	The valve did not settle during calibration.	Check the valve for sticking, then recalibrate.
61	7	5	Inner Loop Offset Time Out Alarm	0	54	The inner loop offset could not be set in time.	Check the relay and repeat the procedure.
62	7	6	Jog Calibration State Set 100% Position	0	0	Jog calibration waits for the 100% position to be set.	Jog the valve to 100% and set the position.
72	9	0	Pressure Sensor Board	0	0	The pressure sensor board is present.	No action needed.
74	9	2	Pressure Control	0	0	Pressure control is locked.	No action needed.
75	9	3	Feedback Pot Rotation	0	0	The feedback potentiometer turns in reverse.	No action needed.
