using System;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverLineColor.
	/// </summary>
	public class SDKAttrObserverLineColor : SDKAttrObserver
	{
		public SDKAttrObserverLineColor () : base ()
		{
		}

		/// <summary>
		/// Passes the unsigned 4-byte value through unchanged; other attribute types send nothing.
		/// </summary>
		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueUnsignedInteger4 )
			{
				object UpdateVal = ((Types.IAttrValueUnsignedInteger4)newValue).GetValue ();
				Update (ModuleData, UpdateVal);
			}
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is Types.IAttrValueUnsignedInteger4 )
			{
				object UpdateVal = ((Types.IAttrValueUnsignedInteger4)newValue).GetValue ();
				Update (UpdateVal);
			}
		}
	}
}
