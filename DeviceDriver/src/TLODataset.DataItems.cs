/*
 * Keeps the dataset's TLOs in two indexes, a list whose position is the TLO-Id and a table by
 * name. AddDataItem fills both under the list's SyncRoot lock. Observe calls arrive with an
 * attribute id, which is split into a TLO-Id to find the item and an attribute index that the item
 * handles. Id 0 is treated as no item: GetDataItem accepts only ids above 0, the enumerator starts
 * at 1 and GetTLOId returns 0 for an unknown name.
 */
using System;
using System.Collections;
using System.Threading;
using DeviceDriverAccess;
using CoDIA.Infrastructure.DesignByContract;

namespace DeviceDriver
{
    public partial class CTLODataset
    {
        /// <summary>
        /// Adds a TLO to the dataset and assigns its TLO-Id: the slot reserved for it when it is a pre-initialize TLO,
        /// otherwise the next free one.
        /// </summary>
        public void AddDataItem(CTLODataItem dataItem) {
            DbC.RequireParameterNotNull(this, dataItem);
            string tloName = dataItem.getTLOName();

            lock(_alTLOs.SyncRoot) {
                short tloId;
                // A pre-initialize TLO takes the index recorded for its name. That slot must
                // already exist in the list, or the indexer throws ArgumentOutOfRangeException.
                if(_htPreInitializeTLOs != null && _htPreInitializeTLOs.ContainsKey(tloName)) {
                    tloId = Convert.ToInt16(_htPreInitializeTLOs[tloName]);
                    _alTLOs[tloId] = dataItem;
                }
                else {
                    // Otherwise the item is appended and its list index becomes its id; for
                    // example, a list of 5 entries gives id 5.
                    tloId = (short)_alTLOs.Add(dataItem);
                }
                dataItem.setTLOId(tloId);
                // For appended items, a later item with the same name replaces the name entry,
                // while the earlier one stays in the list under its own id.
                _htTLOs[tloName] = dataItem;
            }
        }

        /// <summary>
        /// Get a TLODataItem by its TLO-Id; null for an unknown id.
        /// </summary>
        public CTLODataItem GetDataItem(short tloId) {
            lock(_alTLOs.SyncRoot) {
                // Rejects 0, negative and too-large ids; a slot that holds something other than a
                // CTLODataItem also yields null through the as cast.
                if(tloId > 0 && tloId < _alTLOs.Count) {
                    return _alTLOs[tloId] as CTLODataItem;
                }
            }
            return null;
        }

        public virtual short GetTLOId(string strTLOName) {
            CTLODataItem dataItem = (strTLOName != null) ? GetDataItem(strTLOName) : null;
            return (dataItem != null) ? dataItem.getTLOId() : (short)0;
        }

        /// <summary>
        /// Enumerates the TLO-Ids of all TLOs in the dataset (boxed shorts).
        /// </summary>
        public virtual IEnumerator GetTLOEnumerator() {
            // The ids are copied to a new list under the lock, so later additions or Release do
            // not affect the returned enumerator.
            ArrayList tloIds = new ArrayList();
            lock(_alTLOs.SyncRoot) {
                for(int i = 1; i < _alTLOs.Count; i++) {
                    CTLODataItem item = _alTLOs[i] as CTLODataItem;
                    if(item != null) tloIds.Add(item.getTLOId());
                }
            }
            return tloIds.GetEnumerator();
        }

        public virtual Types.IAttributeValueBase StartObserve(int attributeId, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserver,
            out Types.tAttributeFlags attrflags, out Types.tParamFlags paramflags) {
            CTLODataItem dataItem = GetDataItem(GetTLOIdFromAttributeId(attributeId));
            // An unknown TLO gets ATTR_ATTRIBUTE_UNKNOWN and a null value, and no observer is
            // registered.
            if(dataItem == null) {
                attrflags = Types.tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
                paramflags = 0;
                return null;
            }
            return dataItem.StartObserve(GetAttributesIndexFromAttributeId(attributeId), enOnOffline, pObserver, out attrflags, out paramflags);
        }

        public virtual void StopObserve(int attributeId, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserver) {
            CTLODataItem dataItem = GetDataItem(GetTLOIdFromAttributeId(attributeId));
            if(dataItem != null) {
                dataItem.StopObserve(GetAttributesIndexFromAttributeId(attributeId), enOnOffline, pObserver);
            }
        }

        public virtual Types.IAttributeValueBase TriggerObserve(int attributeId, Types.eOnOfflineIdx enOnOffline,
            out Types.tAttributeFlags attrflags, out Types.tParamFlags paramflags) {
            CTLODataItem dataItem = GetDataItem(GetTLOIdFromAttributeId(attributeId));
            if(dataItem == null) {
                attrflags = Types.tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
                paramflags = 0;
                return null;
            }
            return dataItem.TriggerObserve(GetAttributesIndexFromAttributeId(attributeId), enOnOffline, out attrflags, out paramflags);
        }

        /// <summary>
        /// Like <see cref="TriggerObserve(int, Types.eOnOfflineIdx, out Types.tAttributeFlags, out Types.tParamFlags)"/>,
        /// and the observer gets the current value too.
        /// </summary>
        public virtual Types.IAttributeValueBase TriggerObserve(int attributeId, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserver,
            out Types.tAttributeFlags attrflags, out Types.tParamFlags paramflags) {
            Types.IAttributeValueBase result = TriggerObserve(attributeId, enOnOffline, out attrflags, out paramflags);
            // The observer is called synchronously on the caller's thread, even when the TLO is
            // unknown and the result is null.
            if(pObserver != null) {
                pObserver(result, attrflags, paramflags, attributeId, enOnOffline);
            }
            return result;
        }

        private bool Release(bool disposing) {
            // Only an explicit dispose touches the items. The finalizer passes false, so it leaves
            // managed objects, which may already be finalized, alone.
            if(disposing) {
                lock(_alTLOs.SyncRoot) {
                    foreach(object item in _alTLOs) {
                        CTLODataItem dataItem = item as CTLODataItem;
                        if(dataItem != null) dataItem.Dispose();
                    }
                    _alTLOs.Clear();
                }
                _htTLOs.Clear();
            }
            return true;
        }

        ~CTLODataset() {
            try {
                Release(false);
            }
            catch(Exception) {
            }
        }
    }
}
