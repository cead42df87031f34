/*
 * Maps an orientation attribute onto enumSDKDDOrientation and pushes it to clients. The value goes
 * out with the module data on the initial update and without it afterwards. Other value types are
 * ignored.
 */
using System;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverOrientation.
	/// </summary>
	public class SDKAttrObserverOrientation : SDKAttrObserver
	{
		public SDKAttrObserverOrientation () : base ()
		{
		}

		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueOrientation )
			{
				object UpdateVal = CalculateUpdate ((Types.IAttrValueOrientation)newValue);
				Update (ModuleData, UpdateVal);
			}
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is Types.IAttrValueOrientation )
			{
				object UpdateVal = CalculateUpdate ((Types.IAttrValueOrientation)newValue);
				Update (UpdateVal);
			}
		}

		private object CalculateUpdate ( Types.IAttrValueOrientation orientation )
		{
			// The boxed enum is returned as object so that the callers can hand it straight to
			// Update.
			object orientationVal = null;
			if ( orientation != null )
			{
				// Only Vertical and Horizontal are mapped. Any other eOrientation value leaves
				// orientationVal null, as a null attribute does, and that null is still sent
				// through Update.
				switch ( orientation.GetValue() )
				{
					case Types.eOrientation.Vertical : orientationVal = enumSDKDDOrientation.SDKDDOrientation_Vertical;	break;
					case Types.eOrientation.Horizontal : orientationVal = enumSDKDDOrientation.SDKDDOrientation_Horizontal;	break;
				}
			}
			return orientationVal;
		}
	}
}
