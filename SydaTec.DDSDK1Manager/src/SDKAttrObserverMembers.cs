/*
 * Converts a named-members attribute into an array of SDKDDMember objects and pushes it to
 * clients. The array goes out with the module data on the initial update and without it
 * afterwards. Other value types are ignored.
 */
using System;
using System.Collections;
using SDKTYPELIBLib;
using Types;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverMembers.
	/// </summary>
	public class SDKAttrObserverMembers : SDKAttrObserver
	{
		public SDKAttrObserverMembers () : base ()
		{
		}

		protected override void OnInitialUpdate(ModuleInfoType ModuleData, IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is IAttrValueNamedMembers )
			{
				object UpdateVal = CalculateUpdate ((IAttrValueNamedMembers)newValue);
				Update (ModuleData, UpdateVal);
			}
		}

		public override void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is IAttrValueNamedMembers )
			{
				object UpdateVal = CalculateUpdate ((IAttrValueNamedMembers)newValue);
				Update (UpdateVal);
			}
		}

		private object CalculateUpdate ( IAttrValueNamedMembers members )
		{
			object MemberList = null;
			// A null attribute yields null, while an attribute with no items yields an empty
			// SDKDDMember array, so clients can tell the two cases apart.
			if ( members != null )
			{
				ArrayList memberList = new ArrayList();
				// create members list
				for ( ushort ii = 0; ii < members.GetItemCount(); ii++ )
				{
					// Each member is built from the item's name, its kind converted through
					// GetDDObjectType, and its identifier, all read at the same index ii.
					SDKDDMember memb = new SDKDDMember( 
						members.GetItemAttribute_Name( ii ),
						GetDDObjectType( members.GetItemAttribute_Kind( ii ) ),
						members.GetItemAttribute_Identifier ( ii ) );
					memberList.Add ( memb );
				}
				// ToArray with the element type gives a typed SDKDDMember[] rather than an
				// object[].
				MemberList = memberList.ToArray( typeof(SDKDDMember) );
			}
			return MemberList;
		}
	}
}
