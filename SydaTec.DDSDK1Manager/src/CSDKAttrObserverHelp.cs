/*
 * Turns a help attribute into the value that is sent to clients through the SDKAttrObserver Update
 * overloads. An IAttrValueStringId is sent as the result of its GetValue, and an IParamValueString
 * is sent as its GetValueString text. A value of any other type produces no update. The initial
 * update passes the module data along, and later updates do not.
 */
using System;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	///		Summary description for CSDKAttrObserverHelp.
	/// </summary>
	public class CSDKAttrObserverHelp : SDKAttrObserver
	{

		public CSDKAttrObserverHelp ()
		{
		}

		protected override void OnInitialUpdate (ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueStringId )
			{
				// The string-id branch is tested first, so a value that implements both interfaces
				// is sent as its GetValue result.
				object HelpString = CalculateUpdate ((Types.IAttrValueStringId)newValue);
				Update (ModuleData, HelpString);
				return;
			}
			else if ( newValue is Types.IParamValueString )
			{
				object strHelp = ((Types.IAttrValueSingleValueBase)(Types.IParamValueString)newValue).GetValueString ();
				Update (ModuleData, strHelp);
			}
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			if ( newValue is Types.IAttrValueStringId )
			{
				object HelpString = CalculateUpdate ((Types.IAttrValueStringId)newValue);
				Update (HelpString);
				return;
			}
			else if ( newValue is Types.IParamValueString )
			{
				object strHelp = ((Types.IAttrValueSingleValueBase)(Types.IParamValueString)newValue).GetValueString ();
				Update (strHelp);
			}
		}
		
		/***********************
		 * private functions
		 ***********************/
		
		private object CalculateUpdate (Types.IAttrValueStringId idString)
		{
			return (object)idString.GetValue();
		}
	}
}
