/*
 * Holds a chart type attribute value, either given directly or translated from a native VMChart
 * pointer whose type code comes from Module.GetChartType. GetValue returns the stored enum,
 * GetValueAnyType returns it boxed, and SetValue can overwrite it after construction.
 */
using System;
using Types;

namespace DeviceDriver
{
	public partial class CAttrValueChartType : Types.IAttrValueChartType
	{
        private Types.eChartType _Type;
        public CAttrValueChartType(eChartType type)
		{
            _Type = type;
		}

		public unsafe CAttrValueChartType(VMChart* chart)
		{
			// Native names are not copied one to one: Horizontal becomes StripChart, XY becomes
			// Sweep, and EveryNPoint becomes ScrollingStripChart.
			switch ((eVMChartType)(Module.GetChartType(chart)))
			{
				case eVMChartType.Scope:
					_Type = eChartType.Scope;
					break;

				case eVMChartType.Horizontal:
					_Type = eChartType.StripChart;
					break;

				case eVMChartType.XY:
					_Type = eChartType.Sweep;
					break;

				case eVMChartType.EveryNPoint:
					_Type = eChartType.ScrollingStripChart;
					break;

				case eVMChartType.Unknown:
					_Type = eChartType.Unknown;
					break;

				case eVMChartType.Undefined:
					_Type = eChartType.Undefined;
					break;

				default:
					// Any other code goes to DbC.Fail with text read from the chart memory; if
					// that call returns, _Type keeps the zero value of eChartType.
					CoDIA.Infrastructure.DesignByContract.DbC.Fail(this, string.Format("CAttrValueChartType(): Type of chart {0} is unknown.", new string((sbyte*)chart + 24)));
					break;
			}
		}

		public virtual eChartType GetValue()
		{
			return _Type;
		}

		public virtual ValueType GetValueAnyType()
		{
			// Returns the chart type enum value itself.
			return _Type;
		}

		public void SetValue(Types.eChartType type)
		{
            _Type = type;
		}
    }
}
