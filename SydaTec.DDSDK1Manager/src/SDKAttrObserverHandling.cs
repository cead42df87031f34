/*
 * Maps a handling attribute onto the SDK access flags and pushes them to clients. The initial
 * update goes out with the module data, and later updates go out without it. Values that are not
 * IAttrValueHandling are ignored.
 */
using System;
using ZenbeFen.JobManager;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverHandling.
	/// </summary>
	public class SDKAttrObserverHandling : SDKAttrObserver
	{
		public SDKAttrObserverHandling (): base ()
		{
		}

		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueHandling )
			{
				object Status = CalculateUpdate ((Types.IAttrValueHandling)newValue);
				Update (ModuleData, Status);
			}
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is Types.IAttrValueHandling )
			{
				object Status = CalculateUpdate ((Types.IAttrValueHandling)newValue);
				Update (Status);
			}
		}
		
		///////////////////////////////////////////////////////////
		//
		// private members
		//

		private object	CalculateUpdate (Types.IAttrValueHandling handling)
		{
			// Status stays null unless a non-zero handling value is read.
			object	Status = null;

			if ( handling != null )
			{
				Types.eHandling	HandlingVal = handling.GetValue ();
				// A handling value of zero yields a null Status, just like a null attribute, and
				// that null is still passed to Update.
				if ( HandlingVal != 0 )
				{
					switch ( HandlingVal )
					{
						case Types.eHandling.Read :
							Status = enumSDKHandlingFlags.SDKHandling_Read;
							break;
						case Types.eHandling.Write :
							Status = enumSDKHandlingFlags.SDKHandling_Write;
							break;
						// Any non-zero value other than exactly Read or exactly Write is reported
						// as Read|Write.
						default :
							Status = enumSDKHandlingFlags.SDKHandling_Read|enumSDKHandlingFlags.SDKHandling_Write;
							break;
					}
				}
			}

			return Status;
		}
		
	}
}
