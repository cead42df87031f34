using Types;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Records a grouped write as the names of the list items that carry the selected flag.
	/// </summary>
	public class SDKAttrObserverWriteAsOneItems : SDKAttrObserver
	{
		public SDKAttrObserverWriteAsOneItems()
		{		
			
		}

		#region DataAccess
		
		protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			if (newValue is IAttrValueReferenceList)
			{
				object changedValue = this.CalculateUpdate((IAttrValueReferenceList)newValue);
				this.Update(ModuleData, changedValue);
			}
			// Don't do anything if there is no value
		}

		public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
		{
			if (newValue is IAttrValueReferenceList)
			{
				object changedValue = this.CalculateUpdate((IAttrValueReferenceList)newValue);
				this.Update(changedValue);
			}
			// Don't do anything if there is no value
		}

		#endregion

		#region Helper

		/// <summary>
		/// Calculate the update
		/// Determines the count of the selected items and puts the attribute names into a collection, which will be the data of the AuditTrail event.
		/// </summary>
		/// <param name="WriteAsOneList"></param>
		/// <returns></returns>
		private object CalculateUpdate(IAttrValueReferenceList WriteAsOneList)
		{
			// Two passes are used: the first counts selected items to size the array, the second
			// fills it, so both must apply the same flag test.
			int itemCount = (int)WriteAsOneList.GetItemCount();

		    // count selected items
			int selectedItemsCount= 0;
			{
				ushort i;
				for (i = 0; i < itemCount; ++i)
				{
					// The flags are read from the offline set for SDK access and from the online
					// set otherwise; both passes must use the same choice or the counts can
					// differ.
					Types.tListItemFlags flags = WriteAsOneList.GetItem_Flags(i, DDCDeviceDriver, (AccessType == SDKTYPELIBLib.enumSDKAccessType.eSDKAccessTypeSDK ? eOnOfflineIdx.eOfflineIDX : eOnOfflineIdx.eOnlineIDX));
					if((flags & Types.tListItemFlags.eItemSelected)>0)
					{
						selectedItemsCount++;
					}
				}
			}

			string[] items = new string[selectedItemsCount];

			//add selected parameters to list
			selectedItemsCount = 0;			
			for (ushort i = 0; i < itemCount; i++)
			{
				Types.tListItemFlags flags = WriteAsOneList.GetItem_Flags(i, DDCDeviceDriver, (AccessType == SDKTYPELIBLib.enumSDKAccessType.eSDKAccessTypeSDK ? eOnOfflineIdx.eOfflineIDX : eOnOfflineIdx.eOnlineIDX));
				
				if ((flags & Types.tListItemFlags.eItemSelected) > 0)
				{
					string name = WriteAsOneList.GetItemAttribute_Name(i);

					// Names are stored in list order, for example selected items 0 and 3 of 5 give
					// a two-element array.
					items[selectedItemsCount] = name;
					selectedItemsCount++;
				}
			}
			return items;            
		}

		#endregion

	}
}
