/*
 * Names a DD object and its kind, either given directly or read from a device-driver reference.
 */
using System;

using SDKTYPELIBLib;
using Types;
namespace SydaTec.DDSDK1Manager
{
	public class SDKDDObjectReference : ISDKDDObjectReference
	{
		private readonly string _Name;
		private readonly enumSDKDDObjectType _Type;

		public SDKDDObjectReference(string name, enumSDKDDObjectType type)
		{
			_Name = name;
			_Type = type;
		}

		public SDKDDObjectReference(IAttrValueReference reference)
		{
			// A null reference yields an empty name and the Invalid type instead of throwing.
			// Otherwise the kind is translated by SDKAttrObserver.GetDDObjectType.
			_Name = string.Empty;
			_Type = enumSDKDDObjectType.eSDKDDOt_Invalid;

			if (reference != null)
			{
				_Name = reference.GetName();
				_Type = SDKAttrObserver.GetDDObjectType(reference.GetKind());
			}
		}

		#region ISDKDDObjectReference Members

		public string Name
		{
			get { return _Name; }
		}

		public enumSDKDDObjectType Type
		{
			get { return _Type; }
		}

		#endregion
	}
}
