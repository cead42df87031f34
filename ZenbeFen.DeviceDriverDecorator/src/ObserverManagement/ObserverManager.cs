using System;
using System.Collections;
using ZenbeFen.DeviceDriverDecorator.CustomAttributes;

namespace ZenbeFen.DeviceDriverDecorator.ObserverManagement
{
	/// <summary>
	/// Keeps the observers registered for custom TLO attributes, per attribute id and per
	/// online/offline index, and passes attribute changes on to them.
	/// </summary>
	public class ObserverManager
	{
		private Hashtable _OnlineObservers;
		private Hashtable _OfflineObservers;

		public ObserverManager()
		{
			_OnlineObservers = new Hashtable();
			_OfflineObservers = new Hashtable();
		}

		public void AddObserver(int attrId, Types.tObserverCallBack observer, Types.eOnOfflineIdx onOffline)
		{
			Hashtable observers = GetTable(onOffline);
			ArrayList list = observers[attrId] as ArrayList;
			if (list == null)
			{
				list = new ArrayList();
				observers.Add(attrId, list);
			}
			if (!list.Contains(observer))
			{
				list.Add(observer);
			}
		}

		public void RemoveObserver(int attrId, Types.tObserverCallBack observer, Types.eOnOfflineIdx onOffline)
		{
			Hashtable observers = GetTable(onOffline);
			ArrayList list = observers[attrId] as ArrayList;
			if (list != null)
			{
				list.Remove(observer);
				if (list.Count == 0)
				{
					observers.Remove(attrId);
				}
			}
		}

		/// <summary>
		/// A copy is returned, so observers may be added or removed while the caller iterates.
		/// </summary>
		public ICollection GetObservers(int attrId, Types.eOnOfflineIdx onOffline)
		{
			ArrayList list = GetTable(onOffline)[attrId] as ArrayList;
			return list == null ? new ArrayList() : new ArrayList(list);
		}

		public ICollection GetListOfTloAttributeIds()
		{
			ArrayList attrIds = new ArrayList(_OnlineObservers.Keys);
			foreach (object attrId in _OfflineObservers.Keys)
			{
				if (!attrIds.Contains(attrId))
				{
					attrIds.Add(attrId);
				}
			}
			return attrIds;
		}

		/// <summary>
		/// Calls every observer of the changed attribute; the event arguments tell whether the
		/// inputs behind the new value are valid.
		/// </summary>
		public void UpdateObserver(IDDDAttributes attribute, EventArgs e)
		{
			bool valid = true;
			if (e is CustomTLODataset.AttrValueEventArgs)
			{
				valid = ((CustomTLODataset.AttrValueEventArgs)e).areValid;
			}
			Types.tAttributeFlags attrFlags = valid
				? Types.tAttributeFlags.eAttribute_IsAttributeValueOk | Types.tAttributeFlags.eAttribute_IsReadable
				: Types.tAttributeFlags.eAttribute_IsReadable;
			Types.tParamFlags paramFlags = valid
				? Types.tParamFlags.eParam_ObserverValuesValid | Types.tParamFlags.eParam_Valid
				: Types.tParamFlags.eParamFlags_InvalidData;

			foreach (Types.tObserverCallBack observer in GetObservers(attribute.AttrId, Types.eOnOfflineIdx.eValues_OnLine_IDX))
			{
				observer(attribute, attrFlags, paramFlags, attribute.AttrId, Types.eOnOfflineIdx.eValues_OnLine_IDX);
			}
			foreach (Types.tObserverCallBack observer in GetObservers(attribute.AttrId, Types.eOnOfflineIdx.eValuesOffline_IDX))
			{
				observer(attribute, attrFlags, paramFlags, attribute.AttrId, Types.eOnOfflineIdx.eValuesOffline_IDX);
			}
		}

		private Hashtable GetTable(Types.eOnOfflineIdx onOffline)
		{
			return onOffline == Types.eOnOfflineIdx.eValuesOffline_IDX ? _OfflineObservers : _OnlineObservers;
		}
	}
}
