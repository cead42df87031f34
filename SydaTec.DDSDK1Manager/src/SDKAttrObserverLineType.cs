using System;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverLineType.
	/// </summary>
	public class SDKAttrObserverLineType : SDKAttrObserver
	{
		public SDKAttrObserverLineType () : base ()
		{
		}

		/// <summary>
		/// Only line-type attributes are handled; the value is wrapped in an SDK line-type object.
		/// </summary>
		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueLineType )
			{
				object UpdateVal = CalculateUpdate ((Types.IAttrValueLineType)newValue);
				Update (ModuleData, UpdateVal);
			}
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is Types.IAttrValueLineType )
			{
				object UpdateVal = CalculateUpdate ((Types.IAttrValueLineType)newValue);
				Update (UpdateVal);
			}
		}

		/// <summary>
		/// Returns null for a null argument, otherwise a new SDKDDLineType built from the
		/// attribute.
		/// </summary>
		private object CalculateUpdate (Types.IAttrValueLineType lineType)
		{
			SDKDDLineType	StructVal = null;
			if ( lineType != null )
			{
				StructVal = new SDKDDLineType( lineType );
			}
			return StructVal;
		}
	}
}
