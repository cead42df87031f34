/*
 * A read-only indexed list filled once by a constructor. It is built either from device-driver
 * single values or from a reference list whose items become object references.
 */
using System.Collections;

using SDKTYPELIBLib;
using Types;
using DeviceDriverAccess;

namespace SydaTec.DDSDK1Manager
{
	public class SDKSingleValueList : ISDKSingleValueList
	{
		private readonly ArrayList _Values;

		/// <summary>
		/// With no source list, the result is an empty list.
		/// </summary>
		public SDKSingleValueList()
			: this(null as IAttrValueSingleValueList, null as IDeviceDriver, enumSDKAccessType.eSDKAccT_Online)
		{
		}

		public SDKSingleValueList(IAttrValueSingleValueList values)
			: this(values, null, enumSDKAccessType.eSDKAccT_Online)
		{
		}

		public SDKSingleValueList(IAttrValueSingleValueList values, IDeviceDriver deviceDriver, enumSDKAccessType accessType)
		{
			_Values = new ArrayList();

			if (values != null)
			{
				for (ushort i = 0; i < values.GetItemCount(); ++i)
				{
					IAttributeValueBase value = values.GetItem(i);
					bool rfc1006;

					// Each value becomes a plain value or a reference; the rfc1006 output is not
					// used.
					object item = SDKAttrObserverSingleValue.GetSingleValueOrReference(value, out rfc1006);

					// With a device driver, each item's flags for the online or offline view are
					// checked. An item without ITEM_LISTENABLE is kept as a null entry, so indexes
					// still line up with the source list.
					if (deviceDriver != null)
					{
						// Any access type other than Online reads the offline flags.
						eOnOfflineIdx onlineState = (accessType == enumSDKAccessType.eSDKAccT_Online) ? eOnOfflineIdx.eOnline : eOnOfflineIdx.eOffline;
						tListItemFlags flags = values.GetItem_Flags(i, deviceDriver, onlineState);

						if ((((int)flags) & (int)eListItemFlags.ITEM_LISTENABLE) == 0)
							item = null;
					}

					_Values.Add(item);
				}
			}
		}
		public SDKSingleValueList(IAttrValueReferenceList values)
		{
			_Values = new ArrayList();
            if (values != null)
            {
                for (ushort i = 0; i < values.GetItemCount(); ++i)
                {
                    // Each entry becomes a new object reference built from the item's name and its
                    // translated kind.
                    string name = values.GetItemAttribute_Name(i);
                    eTLOKind eKind = values.GetItemAttribute_Kind(i);

                    enumSDKDDObjectType enType = SDKAttrObserver.GetDDObjectType(eKind);
                    ISDKDDObjectReference ddType = new SDKDDObjectReference(name, enType);

                    _Values.Add(ddType);
                }
            }
		}

        #region ISDKSingleValueList Members

        public int Count
        {
            get { return _Values.Count; }
        }

        public object GetItem(int iItemIndex)
        {
            // There is no bounds check here; an index outside 0 to Count - 1 makes ArrayList throw
            // ArgumentOutOfRangeException.
            return _Values[iItemIndex];
        }

        #endregion
    }
}
