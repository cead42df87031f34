/*
 * A single-value list of grid values, paired with a reference to the object that describes them;
 * the base constructor converts the values.
 */
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
	public class SDKDDGridVector : SDKSingleValueList, ISDKDDGridVector
	{
		private ISDKDDObjectReference _Description;

		public SDKDDGridVector(ISDKDDObjectReference description, IAttrValueSingleValueList values)
			: base(values)
		{
			_Description = description;
		}

		#region ISDKDDGridVector Members

		public ISDKDDObjectReference Description
		{
			get { return _Description; }
		}

		#endregion
	}
}
