/*
 * Maps a device-driver line type onto the SDK line type enum and copies its data-line qualifier.
 */
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
	public class SDKDDLineType : ISDKDDLineType
	{
		private readonly enumSDKDDLineType _LineType;
		private readonly int _DataLineTypeQualifier;

		public SDKDDLineType(IAttrValueLineType lineType)
		{
			// When lineType is null, the defaults stay: Straight with qualifier 0. A value not
			// covered by the switch also keeps Straight, but its qualifier is still read.
			_LineType = enumSDKDDLineType.eDDLT_Straight;
			_DataLineTypeQualifier = 0;

			if (lineType != null)
			{
				switch (lineType.GetValue())
				{
					case eLineType.eLT_Straight:
						_LineType = enumSDKDDLineType.eDDLT_Straight;
						break;
					case eLineType.eLT_Ramp:
						_LineType = enumSDKDDLineType.eDDLT_Ramp;
						break;
					case eLineType.eLT_S_Curve:
						_LineType = enumSDKDDLineType.eDDLT_Scurve;
						break;
					case eLineType.eLT_Handdrawn:
						_LineType = enumSDKDDLineType.eDDLT_Handdrawn;
						break;
					case eLineType.eLT_Polyline:
						_LineType = enumSDKDDLineType.eDDLT_Polyline;
						break;
					case eLineType.eLT_DataLineType:
						_LineType = enumSDKDDLineType.eDDLT_Dataline;
						break;
				}
				_DataLineTypeQualifier = lineType.GetDataLineTypeQualifier();
			}
		}

		public enumSDKDDLineType LineType
		{
			get { return _LineType; }
		}

		public int DataLineTypeQualifier
		{
			get { return _DataLineTypeQualifier; }
		}
	}
}
