// Stands in for the valve, actuator and sensors the simulated positioner (FFH1Positioner) drives, and for the
// procedures the positioner runs on them. The valve follows its setpoint (FINAL_VALUE) with a lag; moving, the
// actuator holds the spring's pressure plus or minus the friction by the direction of travel, at rest anything
// within the friction band. A signature test started through SIG_FLAGS runs its command (ramp or step) through
// the valve and leaves the samples in the signature data blocks; a calibration started through CALIBRATE steps
// through its states and leaves the raw sensor ranges, spool offset and friction it measured. Both run faster
// than real time, though a signature runs well past the 1.5 s after which a screen first reads SIG_FLAGS to see it
// running. Flag bytes go over the bus bit-reversed, multi-byte values big-endian.
using System;

namespace FFH1Device
{
	internal class Valve
	{
		private const uint DeviationIndex = 2020;
		private const uint PositionIndex = 2014;
		private const uint SetpointIndex = 2015;
		private const uint PortAIndex = 2022;
		private const uint PortBIndex = 2023;
		private const uint SupplyIndex = 2021;
		private const uint CalibrateIndex = 2025;
		private const uint SupplyReferenceIndex = 2040;
		private const uint StrokeLengthIndex = 2047;
		private const uint SigStartIndex = 2056;
		private const uint SigStopIndex = 2057;
		private const uint SigRampIndex = 2058;
		private const uint SigHoldIndex = 2059;
		private const uint SigIndexIndex = 2060;
		private const uint SigFlagsIndex = 2061;
		private const uint SigCounterIndex = 2101;
		private const uint ControlConfigIndex = 2107;
		private const uint SpoolOffsetIndex = 2176;
		private const uint InnerLoopOffsetIndex = 2202;
		private const uint RawPositionLowIndex = 2203;
		private const uint RawPort1LowIndex = 2207;
		private const uint RawPort1Index = 2210;
		private const uint RawPort2LowIndex = 2211;
		private const uint RawPort2Index = 2214;
		private const uint SigDataIndex = 2238;
		private const uint FrictionIndex = 2372;

		private const byte SigBusy = 0x01;
		private const byte SigReady = 0x02;
		private const byte SigRamp = 0x08;
		private const byte SigAtStart = 0x10;
		private const byte SigComplete = 0x20;
		private const byte SingleActing = 0x20;
		private const byte CalibrateStroke = 1;
		private const byte CalibrateActuator = 2;
		private const byte CalibrateAbort = 5;

		private const double SpringStartPsi = 8;
		private const double SpringEndPsi = 20;
		private const double FrictionPsi = 1.5;
		private const double AreaSqIn = 46;
		private const double LagSeconds = 0.4;
		private const double StickBand = 0.2;
		private const double LoopGain = 10;
		private const double SpoolOffsetPercent = 51.25;
		private const double ClosedCounts = 820;
		private const double CountsPerInch = 1600;
		private const double CountsPerPsi = 25;
		private static readonly double[] PortZeroCounts = { 310, 305 };
		private const double Step = 0.01;
		private const double SignatureSeconds = 3;
		private const double StateSeconds = 0.3;
		private const double MeasuringSeconds = 2;
		private const double UploadSamplesPerSecond = 500;
		private const int RunSamples = 208;
		private static readonly byte[] StrokeStates = { 20, 22, 23, 25, 28, 43, 45, 49 };
		private static readonly byte[] ActuatorStates = { 20, 21, 22, 23, 25, 28, 32, 35, 43, 49, 60 };

		private readonly FFH1Positioner _Device;
		private DateTime _Time = DateTime.UtcNow;
		private double _Position;
		private double _Pressure;
		private byte[] _Calibration;
		private byte _CalibrationCommand;
		private DateTime _CalibrationStart;
		private byte[] _Signature;
		private byte _SignatureFlags;
		private DateTime _SignatureStart;
		private int _Uploaded = -1;
		private DateTime _UploadStart;

		public Valve(FFH1Positioner device)
		{
			_Device = device;
			_Position = Float(PositionIndex);
			_Pressure = Spring(_Position);
		}

		/// <summary>
		/// Brings the valve and the procedures running on it to the present and shows the measured values.
		/// </summary>
		public void Run()
		{
			DateTime now = DateTime.UtcNow;
			double elapsed = Math.Min((now - _Time).TotalSeconds, 10);
			_Time = now;
			double target = Float(SetpointIndex);
			if (_Calibration != null)
			{
				target = RunCalibration((now - _CalibrationStart).TotalSeconds, target);
			}
			if (_Signature != null && (now - _SignatureStart).TotalSeconds >= SignatureSeconds)
			{
				FinishSignature();
			}
			else if (_Signature != null)
			{
				target = Float(SigStopIndex);
			}
			if (_Uploaded >= 0)
			{
				SetInteger(SigIndexIndex, Math.Min(SampleCount(_SignatureFlags), _Uploaded + (int)((now - _UploadStart).TotalSeconds * UploadSamplesPerSecond)));
			}
			for (double t = 0; t < elapsed; t += Step)
			{
				Move(target, Step);
			}
			SetFloat(PositionIndex, _Position);
			SetFloat(DeviationIndex, target - _Position);
			double[] ports = Ports();
			SetFloat(PortAIndex, ports[0]);
			SetFloat(PortBIndex, ports[1]);
			SetInteger(RawPort1Index, Math.Round(PortZeroCounts[0] + CountsPerPsi * ports[0]));
			SetInteger(RawPort2Index, Math.Round(PortZeroCounts[1] + CountsPerPsi * ports[1]));
		}

		/// <summary>
		/// What a write starts: a signature (SIG_FLAGS with busy set) or its abort (busy cleared while running),
		/// the upload of its samples from the sample written to SIG_INDEX, a calibration or its abort (CALIBRATE).
		/// </summary>
		public void Written(uint index, byte[] value)
		{
			if (index == SigFlagsIndex)
			{
				byte flags = Reverse(value[0]);
				if ((flags & SigBusy) == 0)
				{
					_Signature = null;
				}
				else if (_Signature == null)
				{
					StartSignature(flags);
				}
			}
			else if (index == SigIndexIndex)
			{
				_Uploaded = (int)Integer(SigIndexIndex);
				_UploadStart = DateTime.UtcNow;
			}
			else if (index == CalibrateIndex)
			{
				byte command = value[value.Length - 1];
				_Calibration = command == CalibrateStroke ? StrokeStates : command == CalibrateActuator ? ActuatorStates : null;
				_CalibrationCommand = command;
				_CalibrationStart = DateTime.UtcNow;
				if (_Calibration == null)
				{
					_Device.SetValue(CalibrateIndex, 0, new byte[2]);
				}
			}
		}

		private double Spring(double position)
		{
			return SpringStartPsi + (SpringEndPsi - SpringStartPsi) * position / 100;
		}

		/// <summary>
		/// One step of the valve towards the target: it moves with a lag once the target lies outside the band
		/// friction holds it in, the actuator pressure then leading the spring by the friction.
		/// </summary>
		private void Move(double target, double seconds)
		{
			target = Math.Max(0, Math.Min(100, target));
			double spring = Spring(_Position);
			if (Math.Abs(target - _Position) > StickBand)
			{
				double travel = (target - _Position) * Math.Min(1, seconds / LagSeconds);
				_Position += travel;
				_Pressure = Spring(_Position) + Math.Sign(travel) * FrictionPsi;
			}
			else
			{
				_Pressure = Math.Max(spring - FrictionPsi, Math.Min(spring + FrictionPsi, _Pressure));
			}
		}

		/// <summary>
		/// The pressures at port A and B: a single-acting actuator has the pressure on port A, a double-acting one
		/// splits the supply so that A less B is the pressure.
		/// </summary>
		private double[] Ports()
		{
			if ((Reverse(_Device.Value(ControlConfigIndex)[0]) & SingleActing) != 0)
			{
				return new double[] { _Pressure, 0 };
			}
			double supply = Float(SupplyIndex);
			return new double[] { (supply + _Pressure) / 2, (supply - _Pressure) / 2 };
		}

		private static int SampleCount(byte flags)
		{
			return (flags & SigRamp) != 0 ? 208 : 256;
		}

		/// <summary>
		/// Runs the signature through the valve: the valve is first brought to the start; the command stays there
		/// for a second, then ramps to the stop over the ramp time (or steps there), where it holds for the hold time.
		/// Each sample holds command, position, inner-loop command and position (percent x 100) and port A, port B
		/// and supply pressure (percent of the pressure reference x 100), 8 samples to a data block. The first 208
		/// samples span the run, as the screens place them; a step's further samples go on holding.
		/// </summary>
		private void StartSignature(byte flags)
		{
			bool ramp = (flags & SigRamp) != 0;
			double start = Float(SigStartIndex), stop = Float(SigStopIndex);
			double ramping = ramp ? Float(SigRampIndex) : 0;
			double total = 1 + Float(SigHoldIndex) + ramping;
			double reference = Float(SupplyReferenceIndex) > 0 ? Float(SupplyReferenceIndex) : Float(SupplyIndex);
			int count = SampleCount(flags);
			for (double t = 0; t < 3; t += Step)
			{
				Move(start, Step);
			}
			byte[] samples = new byte[count * 14];
			double time = 0;
			for (int i = 0; i < count; i++)
			{
				double command = time < 1 ? start : ramping > 0 ? start + (stop - start) * Math.Min(1, (time - 1) / ramping) : stop;
				double innerLoop = Math.Max(0, Math.Min(100, SpoolOffsetPercent + LoopGain * (command - _Position)));
				double[] ports = Ports();
				double[] fields = { command, _Position, innerLoop, innerLoop, ports[0] * 100 / reference, ports[1] * 100 / reference, Float(SupplyIndex) * 100 / reference };
				for (int field = 0; field < fields.Length; field++)
				{
					short value = (short)Math.Round(fields[field] * 100);
					samples[i * 14 + field * 2] = (byte)(value >> 8);
					samples[i * 14 + field * 2 + 1] = (byte)value;
				}
				for (double next = (i + 1) * total / RunSamples; time < next; time += Step)
				{
					Move(command, Step);
				}
			}
			_Signature = samples;
			_SignatureFlags = flags;
			_SignatureStart = DateTime.UtcNow;
			_Uploaded = -1;
			_Device.SetValue(SigFlagsIndex, 0, new byte[] { Reverse((byte)(SigBusy | SigAtStart | (flags & SigRamp))) });
		}

		private void FinishSignature()
		{
			for (int block = 0; block * 112 < _Signature.Length; block++)
			{
				byte[] data = new byte[112];
				Array.Copy(_Signature, block * 112, data, 0, 112);
				_Device.SetValue((uint)(SigDataIndex + block), 0, data);
			}
			_Signature = null;
			SetInteger(SigCounterIndex, Integer(SigCounterIndex) + 1);
			_Device.SetValue(SigFlagsIndex, 0, new byte[] { Reverse((byte)(SigReady | SigComplete | (_SignatureFlags & SigRamp))) });
		}

		/// <summary>
		/// The calibration state now and where it drives the valve: closed while it finds the closed end, open
		/// while it finds the open end and the port pressures; the inner-loop (45) and friction (60) cycles take
		/// longest. After the last state it leaves what it measured.
		/// </summary>
		private double RunCalibration(double seconds, double setpoint)
		{
			foreach (byte state in _Calibration)
			{
				seconds -= state == 45 || state == 60 ? MeasuringSeconds : StateSeconds;
				if (seconds < 0)
				{
					_Device.SetValue(CalibrateIndex, 0, new byte[] { state, _CalibrationCommand });
					return state <= 23 ? 0 : state <= 35 ? 100 : setpoint;
				}
			}
			double closed = ClosedCounts, open = ClosedCounts + CountsPerInch * Float(StrokeLengthIndex);
			SetInteger(RawPositionLowIndex, Math.Round(closed));
			SetInteger(RawPositionLowIndex + 1, Math.Round(open));
			SetInteger(RawPositionLowIndex + 2, Math.Round(open - closed));
			SetFloat(SpoolOffsetIndex, SpoolOffsetPercent);
			SetInteger(InnerLoopOffsetIndex, Math.Round(SpoolOffsetPercent * 100));
			if (_Calibration == ActuatorStates)
			{
				double supply = Float(SupplyIndex);
				foreach (uint low in new uint[] { RawPort1LowIndex, RawPort2LowIndex })
				{
					double zero = PortZeroCounts[low == RawPort1LowIndex ? 0 : 1];
					SetInteger(low, Math.Round(zero));
					SetInteger(low + 1, Math.Round(zero + CountsPerPsi * supply));
					SetInteger(low + 2, Math.Round(CountsPerPsi * supply));
				}
				SetInteger(FrictionIndex, Math.Round((PressurePassing(50, 1) - PressurePassing(50, -1)) / 2 * AreaSqIn));
			}
			_Calibration = null;
			_Device.SetValue(CalibrateIndex, 0, new byte[2]);
			return setpoint;
		}

		/// <summary>
		/// The actuator pressure as the valve passes the position moving up (direction 1) or down (-1).
		/// </summary>
		private double PressurePassing(double position, int direction)
		{
			double position0 = _Position, pressure0 = _Pressure;
			_Position = position - direction * 10;
			while ((_Position - position) * direction < 0)
			{
				Move(position + direction * 10, Step);
			}
			double pressure = _Pressure;
			_Position = position0;
			_Pressure = pressure0;
			return pressure;
		}

		private static byte Reverse(byte value)
		{
			byte result = 0;
			for (int i = 0; i < 8; i++)
			{
				result |= (byte)(((value >> i) & 1) << (7 - i));
			}
			return result;
		}

		private float Float(uint index)
		{
			byte[] bytes = _Device.Value(index);
			Array.Reverse(bytes);
			return BitConverter.ToSingle(bytes, 0);
		}

		private void SetFloat(uint index, double value)
		{
			byte[] bytes = BitConverter.GetBytes((float)value);
			Array.Reverse(bytes);
			_Device.SetValue(index, 0, bytes);
		}

		private long Integer(uint index)
		{
			long value = 0;
			foreach (byte b in _Device.Value(index))
			{
				value = value << 8 | b;
			}
			return value;
		}

		/// <summary>
		/// Sets an integer object big-endian in the length it has.
		/// </summary>
		private void SetInteger(uint index, double value)
		{
			byte[] bytes = _Device.Value(index);
			long integer = (long)value;
			for (int i = bytes.Length - 1; i >= 0; i--, integer >>= 8)
			{
				bytes[i] = (byte)integer;
			}
			_Device.SetValue(index, 0, bytes);
		}
	}
}
