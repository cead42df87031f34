/*
 * Turns a label attribute into the value that is sent to clients. An IAttrValueStringId is sent as
 * its GetValue result, and an IParamValueString is sent as its GetValueString text. Any other
 * value type leads to no update. The initial update includes the module data, and later updates
 * send only the value.
 */
using System;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for CSDKAttrObserverLabelRefString.
	/// </summary>
	public class CSDKAttrObserverLabelRefString : SDKAttrObserver
	{
		public CSDKAttrObserverLabelRefString ()
		{
		}

		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
            if ( newValue is Types.IAttrValueStringId )
            {
                // Because of the else-if, a value that implements both interfaces is sent only
                // once, as its GetValue result.
                object NameString = CalculateUpdate ((Types.IAttrValueStringId)newValue);
                Update (ModuleData, NameString);
            }
            else if ( newValue is Types.IParamValueString )
            {
                object strLabel = ((Types.IAttrValueSingleValueBase)(Types.IParamValueString)newValue).GetValueString ();
                Update (ModuleData, strLabel);
            }
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
            if ( newValue is Types.IAttrValueStringId )
            {
                object NameString = CalculateUpdate ((Types.IAttrValueStringId)newValue);
                Update (NameString);
            }
            else if ( newValue is Types.IParamValueString )
            {
                // The same conversion as in OnInitialUpdate is used, but without module data, so
                // the initial update and later updates deliver the same kind of value.
                object strLabel = ((Types.IAttrValueSingleValueBase)(Types.IParamValueString)newValue).GetValueString ();
                Update (strLabel);
            }
		}
		
		/***********************
		 * private functions
		 ***********************/
		
		private object CalculateUpdate (Types.IAttrValueStringId idString)
		{
			// The string-id object itself is not sent; only what GetValue returns reaches clients.
			return (object)idString.GetValue();
		}
	}
}
