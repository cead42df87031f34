/*
 * Translates an OFC waveform type code into eWaveFormType, with one case for each of the four
 * known codes.
 */
using Types;
using System;
namespace DeviceDriver
{
	public class CAttrValueWaveFormType : IAttrValueWaveFormType
	{

		public CAttrValueWaveFormType(int waveFormType)
		{
			// Set before the switch so that an unknown code, after its assertion, still yields XY;
			// for example YT maps to YT, but any unmapped value ends up as XY.
			_WaveFormType = eWaveFormType.XY;

			switch ((eOFCWaveFormType)waveFormType)
			{
				case eOFCWaveFormType.XY:
					_WaveFormType = eWaveFormType.XY;
					break;

				case eOFCWaveFormType.YT:
					_WaveFormType = eWaveFormType.YT;
					break;

				case eOFCWaveFormType.Horizontal:
					_WaveFormType = eWaveFormType.Horizontal;
					break;

				case eOFCWaveFormType.Vertical:
					_WaveFormType = eWaveFormType.Vertical;
					break;

				default:
					CAssertion.Assert(false, String.Format("Unknown OFC VMWaveForm::WaveFormType value: {0}. Leave it as eWaveFormType::XY.", waveFormType));
					break;
			}
		}

		public virtual ValueType GetValueAnyType()
		{
			return _WaveFormType;
		}

		public virtual string GetValueString()
		{
			return _WaveFormType.ToString();
		}

		public virtual eWaveFormType GetValue()
		{
			return _WaveFormType;
		}

		private eWaveFormType _WaveFormType;
	}
}
