/*
 * Turns a label attribute into the value that is sent to clients through the SDKAttrObserver
 * Update overloads. An IAttrValueStringId is forwarded as its GetValue result, and an
 * IParamValueString is forwarded as its GetValueString text. Values of any other type are dropped
 * without an update. OnInitialUpdate hands the module data to Update, while OnUpdate sends the
 * value alone.
 */
using System;
using ZenbeFen.JobManager;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	///		Summary description for SDKAttrObserverLabel.
	/// </summary>
	public class CSDKAttrObserverLabel : SDKAttrObserver
	{

		public CSDKAttrObserverLabel ()
		{
		}

		protected override void OnInitialUpdate (ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueStringId )
			{
				object NameString = CalculateUpdate ((Types.IAttrValueStringId)newValue);
				Update (ModuleData, NameString);
				return;
			}
			else if ( newValue is Types.IParamValueString )
			{
				// The cast through IAttrValueSingleValueBase is what exposes GetValueString. The
				// text is passed on without any check, so an empty label is forwarded as it is.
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
				return;
			}
			else if ( newValue is Types.IParamValueString )
			{
				object strLabel = ((Types.IAttrValueSingleValueBase)(Types.IParamValueString)newValue).GetValueString ();
				Update (strLabel);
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
