/*
 * Holds a float together with its display text, which is either supplied by the caller or produced
 * by Convert.ToString using the current culture. The text is fixed at construction.
 */
using System;
using Types;

namespace DeviceDriver
{
	public class CAttrValueFloat:IAttrValueReal4
	{
		public CAttrValueFloat(Single flValue, String strValue)
		{
			_flValue = flValue;
			_strValue = strValue;
		}
        

		public CAttrValueFloat(Single flValue)
		{
			_flValue = flValue;
			_strValue = System.Convert.ToString(flValue);
		}


		public virtual ValueType GetValueAnyType()
		{
			return (ValueType)_flValue;
		}


		public virtual String GetValueString()
		{
			return _strValue;
		}

		public virtual Single GetValue()
		{
			return _flValue;
		}

		private String _strValue;
		private Single _flValue;

	}
}
