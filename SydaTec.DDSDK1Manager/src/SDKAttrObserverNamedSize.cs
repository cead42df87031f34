/*
 * Maps a named-size attribute onto enumSDKDDNamedSize and pushes it to clients, with the module
 * data on the initial update and without it afterwards. SDKAttrObserverWidth and
 * SDKAttrObserverHeight add nothing of their own. Width and height attributes therefore go through
 * exactly the same mapping.
 */
using System;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverNamedSize.
	/// </summary>
	public class SDKAttrObserverNamedSize : SDKAttrObserver
	{
		public SDKAttrObserverNamedSize () : base ()
		{
		}

		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is Types.IAttrValueNamedSize )
			{
				object UpdateVal = CalculateUpdate ((Types.IAttrValueNamedSize)newValue);
				Update (ModuleData, UpdateVal);
			}
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is Types.IAttrValueNamedSize )
			{
				object UpdateVal = CalculateUpdate ((Types.IAttrValueNamedSize)newValue);
				Update (UpdateVal);
			}
		}

		private object CalculateUpdate ( Types.IAttrValueNamedSize size )
		{
			object sizeVal = null;
			if ( size != null )
			{
				// Each of the seven eNamedSize cases listed has its own SDK counterpart. A value
				// outside these cases leaves sizeVal null, as a null attribute does, and that null
				// is still passed to Update.
				switch ( size.GetValue() )
				{
					case Types.eNamedSize.Auto			: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_Auto;	break;
					case Types.eNamedSize.Small			: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_Small;	break;
					case Types.eNamedSize.Medium		: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_Medium;	break;
					case Types.eNamedSize.Large			: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_Large;	break;
					case Types.eNamedSize.XLarge		: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_XLarge;	break;
					case Types.eNamedSize.XXLarge		: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_XXLarge;	break;
					case Types.eNamedSize.Unspecified	: sizeVal = enumSDKDDNamedSize.SDKDDNamedSize_Unspecified; break;
				}
			}
			return sizeVal;
		}
	}

	/// <summary>
	/// Summary description for SDKAttrObserverWidth.
	/// </summary>
	public class SDKAttrObserverWidth : SDKAttrObserverNamedSize
	{
		/// <summary>
		/// Inherits both update handlers and the size mapping unchanged from
		/// SDKAttrObserverNamedSize.
		/// </summary>
		public SDKAttrObserverWidth () : base ()
		{
		}
	}

	/// <summary>
	/// Summary description for SDKAttrObserverHeight.
	/// </summary>
	public class SDKAttrObserverHeight : SDKAttrObserverNamedSize
	{
		/// <summary>
		/// Like the width observer, all of its behaviour comes from SDKAttrObserverNamedSize.
		/// </summary>
		public SDKAttrObserverHeight () : base ()
		{
		}
	}
}
