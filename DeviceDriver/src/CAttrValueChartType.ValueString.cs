/*
 * Gives the chart type as text through its ToString form.
 */
using System;
using Types;

namespace DeviceDriver
{
	public partial class CAttrValueChartType
	{
		public virtual string GetValueString()
		{
			return _Type.ToString();
		}
	}
}
