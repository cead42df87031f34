/*
 * Turns a boolean flag into an eScaling attribute value, Logarithmic for true and Linear for
 * false, exposed as the enum, a boxed ValueType or its name.
 */
using System;
using Types;
using System.Runtime.InteropServices;

namespace DeviceDriver
{
	public class CAttrValueScaling : IAttrValueScaling
	{
		public CAttrValueScaling([MarshalAs(UnmanagedType.U1)] bool isLogarithmic)
		{
			_Scaling = isLogarithmic ? eScaling.Logarithmic : eScaling.Linear;
		}

		public virtual ValueType GetValueAnyType()
		{
			return _Scaling;
		}

		public virtual string GetValueString()
		{
			return _Scaling.ToString();
		}

		public virtual eScaling GetValue()
		{
			return _Scaling;
		}

		private eScaling _Scaling;
	}
}
