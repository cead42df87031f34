/*
 * An object reference that also carries an identifier; the two-argument constructor uses an empty
 * string for it, not null.
 */
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
	public class SDKDDMember : SDKDDObjectReference, ISDKDDMember
	{
		private readonly string _Identifier;

		public SDKDDMember(string name, enumSDKDDObjectType type, string identifier)
			: base(name, type)
		{
			_Identifier = identifier;
		}

		public SDKDDMember(string name, enumSDKDDObjectType type)
			: this(name, type, string.Empty)
		{
		}

		#region ISDKDDMember Members

		public string Identifier
		{
			get { return _Identifier; }
		}

		#endregion
	}
}
