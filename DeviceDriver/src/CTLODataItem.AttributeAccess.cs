using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using CoDIA.Infrastructure.DesignByContract;

namespace DeviceDriver
{
	public partial class CTLODataItem
	{
		/// <summary>Sets the TLO-Id; called by the TLO dataset when the item is added.</summary>
		public void setTLOId(short tloId)
		{
			_TLOId = tloId;
		}

		/// <summary>@return The stored attribute value of the given index; null (flags unchanged) if none was set.</summary>
		public virtual Types.IAttributeValueBase getAttribute(short attributeIndex, Types.eOnOfflineIdx enOnOffline, ref Types.tAttributeFlags attrFlags)
		{
			int index = attributeIndex << 1;
			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				index += 1;

			object attrhash = index;
			Types.IAttributeValueBase attributeValue = null;

			Monitor.Enter(_htAttributes);
			try
			{
				if (_htAttributes.ContainsKey(attrhash))
				{
					STLOAttribute attribute = (STLOAttribute)_htAttributes[attrhash];
					attributeValue = attribute.value;
					attrFlags = attribute.flags;
				}
			}
			finally
			{
				Monitor.Exit(_htAttributes);
			}
			return attributeValue;
		}

		/// <summary>@return The highest attribute index stored in either table.</summary>
		public virtual short getMaxAttributeIndex()
		{
			int maxIndex = 0;
			Monitor.Enter(_htAttributes);
			try
			{
				foreach (object key in _htAttributes.Keys)
				{
					int attributeIndex = Convert.ToInt32(key) >> 1;
					if (attributeIndex > maxIndex)
						maxIndex = attributeIndex;
				}
			}
			finally
			{
				Monitor.Exit(_htAttributes);
			}
			return (short)maxIndex;
		}

		/// <summary>
		/// Registers the observer for the attribute, marks the attribute as on host and returns its current value.
		/// </summary>
		public virtual Types.IAttributeValueBase StartObserve(short attributeIndex, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserver,
			out Types.tAttributeFlags attrFlags, out Types.tParamFlags paramFlags)
		{
			AddObserverCallBack(attributeIndex, enOnOffline, pObserver);
			Types.IAttributeValueBase attributeValue = TriggerObserve(attributeIndex, enOnOffline, out attrFlags, out paramFlags);
			updateAttributeFlags(attributeIndex, enOnOffline, (int)Types.tAttributeFlags.kenOnHost, 0);
			attrFlags |= Types.tAttributeFlags.kenOnHost;
			return attributeValue;
		}

		/// <summary>@return The current attribute value with its flags and the TLO's parameter flags.</summary>
		public virtual Types.IAttributeValueBase TriggerObserve(short attributeIndex, Types.eOnOfflineIdx enOnOffline,
			out Types.tAttributeFlags attrFlags, out Types.tParamFlags paramFlags)
		{
			attrFlags = 0;
			Types.IAttributeValueBase attributeValue = getAttribute(attributeIndex, enOnOffline, ref attrFlags);
			paramFlags = _enParamFlags;
			return attributeValue;
		}

		/// <summary>
		/// Sets the value attribute of the TLO and tells the observers; the callback gets the new value. A plain value
		/// given to a host parameter is turned into its value type first.
		/// </summary>
		public virtual void SetValue(short attributeIndex, Types.eOnOfflineIdx enOnOffline, object value, Types.tSetValueCallBack pCallback)
		{
			Types.tAttributeFlags attrFlags = 0;
			Types.IAttributeValueBase attributeValue = value as Types.IAttributeValueBase;
			CTLODataItemGeneric genericItem = this as CTLODataItemGeneric;
			if (attributeValue == null && value != null && genericItem != null && genericItem.TypeOfValue != null)
				attributeValue = Activator.CreateInstance(genericItem.TypeOfValue, new object[] { value }) as Types.IAttributeValueBase;
			if (attributeValue == null)
				attributeValue = getAttribute(attributeIndex, enOnOffline, ref attrFlags);
			else
				setAttribute(attributeValue, attributeIndex, enOnOffline, attrFlags | Types.tAttributeFlags.eAttrFlags_ValueChanged);

			TriggerObservers(attributeIndex, enOnOffline, true, false);

			if (pCallback != null)
				pCallback(attributeValue, _enParamFlags, CTLODataset.GetTLOAttributeIdFromTLOIdAndAttributeId(_TLOId, attributeIndex), enOnOffline);
		}

		/// <summary>Adds the observer to the ones registered for the attribute.</summary>
		protected virtual void AddObserverCallBack(short attributeIndex, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserverCallback)
		{
			int index = attributeIndex << 1;
			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				index += 1;

			object attrhash = index;

			Monitor.Enter(_htObserverCallbacks.SyncRoot);
			try
			{
				_htObserverCallbacks[attrhash] = Delegate.Combine(_htObserverCallbacks[attrhash] as Types.tObserverCallBack, pObserverCallback);
			}
			finally
			{
				Monitor.Exit(_htObserverCallbacks.SyncRoot);
			}
		}

		/// <summary>
		/// Removes the observer from the ones registered for the attribute.
		/// </summary>
		/// <returns>True if other observers are still attached to the attribute.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		protected virtual bool RemoveObserverCallBack(short attributeIndex, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserverCallbackToRemove)
		{
			int index = attributeIndex << 1;
			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				index += 1;

			object attrhash = index;
			bool stillAttached = false;

			Monitor.Enter(_htObserverCallbacks.SyncRoot);
			try
			{
				Delegate remaining = Delegate.Remove(_htObserverCallbacks[attrhash] as Types.tObserverCallBack, pObserverCallbackToRemove);
				if (remaining == null)
					_htObserverCallbacks.Remove(attrhash);
				else
					_htObserverCallbacks[attrhash] = remaining;
				stillAttached = remaining != null;
			}
			finally
			{
				Monitor.Exit(_htObserverCallbacks.SyncRoot);
			}
			return stillAttached;
		}

		/// <summary>
		/// Releases the attributes and observers; <paramref name="disposing"/> is false when called from the finalizer.
		/// </summary>
		/// <returns>True if the resources were released.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		protected virtual bool Release([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				_htObserverCallbacks.Clear();
				DeleteAllAttributes();
			}
			return true;
		}
	}
}
