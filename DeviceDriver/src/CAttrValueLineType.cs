/*
 * Translates a DDS line type code into eLineType, keeping an extra qualifier only for data lines.
 */
using Types;
using System;
namespace DeviceDriver
{
	public class CAttrValueLineType : IAttrValueLineType
	{
		private eLineType _LineType;
		private int _DataLineTypeQualifier;

		public CAttrValueLineType(int lineType, int lineTypeN)
		{
			// Defaults are set first so that an unknown code, which only raises an assertion,
			// still leaves a Data line with qualifier 0.
			_LineType = eLineType.Data;
			_DataLineTypeQualifier = 0;

			switch ((eDataLineType)lineType)
			{
				case eDataLineType.Straight:
					_LineType = eLineType.Straight;
					break;

				case eDataLineType.Bar:
					_LineType = eLineType.Bar;
					break;

				case eDataLineType.Spline:
					_LineType = eLineType.Spline;
					break;

				case eDataLineType.Horizontal:
					_LineType = eLineType.Horizontal;
					break;

				case eDataLineType.Vertical:
					_LineType = eLineType.Vertical;
					break;

				case eDataLineType.Data:
					_LineType = eLineType.Data;
					// Only this case keeps lineTypeN; for example (Data, 3) yields qualifier 3,
					// while (Bar, 3) yields Bar with qualifier 0.
					_DataLineTypeQualifier = lineTypeN;
					break;

				default:
					CAssertion.Assert(false, String.Format("Unknown DDS line type: {0}. Leave it as eLineType::Data.", lineType));
					break;
			}
		}

		public virtual ValueType GetValueAnyType()
		{
			return _LineType;
		}

		public virtual string GetValueString()
		{
			return _LineType.ToString();
		}

		public virtual eLineType GetValue()
		{
			return _LineType;
		}

		public virtual int GetDataLineTypeQualifier()
		{
			return _DataLineTypeQualifier;
		}
	}
}
