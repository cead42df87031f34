/*
 * Holds a double together with its display text, which is either supplied by the caller or
 * produced by Convert.ToString using the current culture. The text is fixed at construction and is
 * never recomputed from the number.
 */
using System;
using Types;

namespace DeviceDriver
{
	public class CAttrValueDouble:IAttrValueReal8
	{
		public CAttrValueDouble(Double dblValue, String strValue)
		{
			_dblValue = dblValue;
			_strValue = strValue;
		}
        

		public CAttrValueDouble(Double dblValue)
		{
			_dblValue = dblValue;
			_strValue = System.Convert.ToString(dblValue);
		}


		public virtual ValueType GetValueAnyType()
		{
			return (ValueType)_dblValue;
		}


		public virtual String GetValueString()
		{
			return _strValue;
		}

		public virtual Double GetValue()
		{
			return _dblValue;
		}

		private String _strValue;
		private Double _dblValue;

	}
}
