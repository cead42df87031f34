/*
 * Holds an eNamedSize attribute value fixed at construction and exposes it as the enum, as a boxed
 * ValueType, or as its name.
 */
using Types;
using System;
namespace DeviceDriver
{
	public class CAttrValueNamedSize : IAttrValueNamedSize
	{
		public CAttrValueNamedSize(eNamedSize namedSize)
		{
			_NamedSize = namedSize;
		}

		public virtual ValueType GetValueAnyType()
		{
			return _NamedSize;
		}

		public virtual string GetValueString()
		{
			return _NamedSize.ToString();
		}

		public virtual eNamedSize GetValue()
		{
			return _NamedSize;
		}

		private eNamedSize _NamedSize;
	}
}
