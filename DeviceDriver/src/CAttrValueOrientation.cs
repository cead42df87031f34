/*
 * Holds an eOrientation attribute value fixed at construction and exposes it as the enum, as a
 * boxed ValueType, or as its name.
 */
using Types;
using System;
namespace DeviceDriver
{
	public class CAttrValueOrientation : IAttrValueOrientation
	{

		public CAttrValueOrientation(eOrientation orientation)
		{
			_Orientation = orientation;
		}

		public virtual ValueType GetValueAnyType()
		{
			return _Orientation;
		}

		public virtual string GetValueString()
		{
			return _Orientation.ToString();
		}

		public virtual eOrientation GetValue()
		{
			return _Orientation;
		}

		private eOrientation _Orientation;
	}
}
