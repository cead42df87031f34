/*
 * Converts a menu-items attribute into a two-dimensional object array of the visible entries and
 * pushes it to clients. The array goes out with the module data on the initial update and without
 * it later. GetUpdateValue makes two passes over the items: the first counts the visible entries
 * to size the array, and the second fills one row per entry with its name, qualifier flags and
 * menu item type. Visibility is judged with the observer's DDCDeviceDriver and with the online or
 * offline index that matches AccessType.
 */
using System;
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Summary description for SDKAttrObserverMenuItemsExt.
	/// </summary>
	public class SDKAttrObserverMenuItemsExt : SDKAttrObserver
	{
		public SDKAttrObserverMenuItemsExt () : base ()
		{
		}

		protected override void OnInitialUpdate(ModuleInfoType ModuleData, IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
		{
			// Perform Attribute specific initialisation.
			if ( newValue is IAttrValueMenuItems )
			{
                object UpdateVal = GetUpdateValue( (IAttrValueMenuItems)newValue );
				if ( UpdateVal != null )
				{
                    Update (ModuleData, UpdateVal);
				}
			}
		}

		public override void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
		{
			// Perform the default update, i.e. calculate the value from the attribute and notify the clients.
			if ( newValue is IAttrValueMenuItems )
			{
				object UpdateVal = GetUpdateValue( (IAttrValueMenuItems)newValue );
				if ( UpdateVal != null )
				{
					Update (UpdateVal);
				}
			}
		}

        private object GetUpdateValue( IAttrValueMenuItems pMenuItems )
        {
            // count first holds the number of visible items, which sets the row count. It is then
            // reused as the index of the next row to fill.
            ushort   count = 0 ;
            if(pMenuItems != null)
            {
                for(ushort j = 0 ; j < pMenuItems.GetItemCount() ; j++)
                {
                    // An offline AccessType reads the offline flags, and every other access type
                    // reads the online ones.
                    tListItemFlags Flags = pMenuItems.GetItem_Flags(j, DDCDeviceDriver,AccessType==enumSDKAccessType.SDKAccessType_Offline?eOnOfflineIdx.Offline:eOnOfflineIdx.Online );
                    if((Flags & tListItemFlags.VISIBLE) > 0)
                    {
                        count++;
                    }
                }
            }
            // Column 0 holds the name, column 1 the qualifiers and column 2 the item type. When
            // there are no visible items, or pMenuItems is null, this is an array with zero rows.
            Array menuItems = Array.CreateInstance( typeof(object), count, 3 );
            // This guard also keeps the second pass from touching pMenuItems when it is null,
            // since count is 0 in that case.
            if(count > 0)
            {
                count=0;
                for(ushort j = 0 ; j < pMenuItems.GetItemCount() ; j++)
                {
                    eTLOKind KType    = pMenuItems.GetItemAttribute_Kind(j);
                    enumSDKDDMenuItemType menuItemType =  GetMenuItemType( KType );
                    // Items whose kind maps to SDKDDMenuItemType_Unknown get no row, even when
                    // they are visible.
                    if(menuItemType != enumSDKDDMenuItemType.SDKDDMenuItemType_Unknown)
                    {
                        tListItemFlags Flags = pMenuItems.GetItem_Flags(j, DDCDeviceDriver,AccessType==enumSDKAccessType.SDKAccessType_Offline?eOnOfflineIdx.Offline:eOnOfflineIdx.Online );
                        if((Flags & tListItemFlags.VISIBLE) > 0)
                        {
                            menuItems.SetValue( pMenuItems.GetItemAttribute_Name(j), count, 0);
                            eMenuItemQualifier addQual = pMenuItems.GetItemAttribute_Qualifier(j);
                            enumSDKDDMenuItemQualifiers qual = enumSDKDDMenuItemQualifiers.SDKMenuItemQual_None;
                            // Each source qualifier bit is translated to its SDK counterpart one
                            // at a time. For example, an item with eContainsMenu and
                            // eDefaultHandler ends with ContainsMenu|ContainsDefaultHandler, and
                            // any bit not tested here is dropped.
                            if((addQual & eMenuItemQualifier.eContainsMenu) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsMenu;
                            }
                            if((addQual & eMenuItemQualifier.eContainsWindow) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsWindow;
                            }
                            if((addQual & eMenuItemQualifier.eContainsDialog) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsDialog;
                            }
                            if((addQual & eMenuItemQualifier.eContainsMenuToolbar) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsMenuToolbar;
                            }
                            if((addQual & eMenuItemQualifier.eContainsSeparator) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsSeparator;
                            }
                            if((addQual & eMenuItemQualifier.eDefaultHandler) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsDefaultHandler;
                            }
                            if((addQual & eMenuItemQualifier.eOneOfMenu) > 0)
                            {
                              qual |= enumSDKDDMenuItemQualifiers.SDKMenuItemQual_ContainsOneOfMenu;
                            }
                            // Both enum values are stored in the array as Int16.
                            menuItems.SetValue( (Int16) qual, count, 1);
                            menuItems.SetValue( (Int16) menuItemType, count, 2);
                            count++;
                        }
                    }
                }
            }
            return menuItems;
        }
    }

}
