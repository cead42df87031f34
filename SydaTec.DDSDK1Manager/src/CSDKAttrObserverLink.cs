using System;
using SDKTYPELIBLib;
using Types; 

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverLink.
	/// </summary>
	public class CSDKAttrObserverLink : SDKAttrObserver
	{
		public CSDKAttrObserverLink () : base ()
		{
		}

		/// <summary>
		/// Only reference attributes are handled; others send no update.
		/// </summary>
		protected override void OnInitialUpdate(ModuleInfoType ModuleData, IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is IAttrValueReference )
			{
				object UpdateVal = CalculateUpdate ((IAttrValueReference)newValue);
				Update (ModuleData, UpdateVal);
			}
		}

		public override void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is IAttrValueReference )
			{
				object UpdateVal = CalculateUpdate ((IAttrValueReference)newValue);
				Update (UpdateVal);
			}
		}

		/// <summary>
		/// Wraps the reference in a new SDK object reference; a null argument gives null.
		/// </summary>
		private object CalculateUpdate ( IAttrValueReference ddReference )
		{
			SDKDDObjectReference objRef = null;
			if ( ddReference != null )
			{
				objRef = new SDKDDObjectReference( ddReference );
			}
			return objRef;
		}
	}
}
