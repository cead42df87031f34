/*
 * Binds a device variable's TLO to its function block and to VM items for the online and offline
 * sides, and routes reads and writes through the block's interpreter. Writes queue the caller's
 * callback. OnWriteComplete, called when a write ends or can't be started, updates the flags and
 * value, marks the dataset modified where needed, and hands the oldest queued callback to the
 * observer update queue. Online observation of an item registers it for dynamic updates. Non-item
 * TLOs, and items without a block or VM item, fall back to the base attribute storage.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
    public partial class CTLODataItemOFC
    {
        public CTLODataItemOFC(CDeviceDriver deviceDriver, string tloName, Types.eTLOKind tloKind)
            : base(deviceDriver, tloName, tloKind)
        {
            InternalConstructor(deviceDriver, tloName, tloKind);
        }

        /// <summary>
        /// The two-argument form creates a TLO_ITEM.
        /// </summary>
        public CTLODataItemOFC(CDeviceDriver deviceDriver, string tloName)
            : this(deviceDriver, tloName, Types.eTLOKind.TLO_ITEM)
        {
        }

        /// <summary>
        /// Binds the item to its block and to the block's VM item of the given side, then builds its attributes from it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool Initialize(CFFDeviceBlock ffBlock, VMBlockItem* pVMBlockItem, Types.eOnOfflineIdx enOnOffline)
        {
            _FFDeviceBlock = ffBlock;
            // The block serves both sides; only the VM pointer of the given side is set.
            if (enOnOffline == Types.eOnOfflineIdx.DATA_ONLINE)
                _pVMBlockItemOnline = pVMBlockItem;
            else
                _pVMBlockItemOffline = pVMBlockItem;

            // A badly parsed item keeps the new pointer but gets no attribute update and reports
            // false.
            if (!IsCorrectlyParsed(enOnOffline))
                return false;

            Update(enOnOffline, false);
            return true;
        }

        public bool HasOnlineObservers
        {
            get { return AreAnyObserversAttached(Types.eOnOfflineIdx.DATA_ONLINE); }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsStRevParameter()
        {
            // False when the item isn't bound to a block; otherwise the item is compared by
            // reference with the block's StRev parameter.
            return (_FFDeviceBlock != null) && (_FFDeviceBlock.StRevParameter == this);
        }

        /// <summary>
        /// Online observation of a device variable puts it into the cyclic refresh.
        /// </summary>
        public override Types.IAttributeValueBase StartObserve(short attributeIndex, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserver,
            out Types.tAttributeFlags attrFlags, out Types.tParamFlags paramFlags)
        {
            Types.IAttributeValueBase result = base.StartObserve(attributeIndex, enOnOffline, pObserver, out attrFlags, out paramFlags);
            // Only items observed online are added, and only when the driver has a dynamic-updates
            // object; the base call has already registered the observer and set on-host.
            if (enOnOffline == Types.eOnOfflineIdx.DATA_ONLINE && _enTLOKind == Types.eTLOKind.TLO_ITEM
                && _DeviceDriver.GetDynamicUpdates() != null)
            {
                _DeviceDriver.GetDynamicUpdates().AddObservedTLO(this);
            }
            return result;
        }

        /// <summary>
        /// Reads the variable from the device through the interpreter; the values come back with the read events.
        /// </summary>
        public unsafe void RefreshFromDevice()
        {
            if (_FFDeviceBlock != null && _pVMBlockItemOnline != null)
            {
                // Marked as pending and timestamped before the read starts.
                updateParamFlags((int)Types.tParamFlags.VARIABLE_FLAG_UPDATE_PENDING, 0);
                _LastUpdateTime = DateTime.Now;
                // When the read can't be started, OnReadComplete(false) is called at once.
                if (!_FFDeviceBlock.ReadVariable(this))
                {
                    OnReadComplete(false, Types.eOnOfflineIdx.DATA_ONLINE);
                }
            }
        }

        /// <summary>
        /// Writes the value through the interpreter; the callback gets the result when the write has ended
        /// (<see cref="OnWriteComplete"/>).
        /// </summary>
        public override unsafe void SetValue(short attributeIndex, Types.eOnOfflineIdx enOnOffline, object value, Types.tSetValueCallBack pCallback)
        {
            VMBlockItem* pVMBlockItem = GetVMBlockItem(enOnOffline);
            // Other TLO kinds, and items not bound on this side, store the value through the base,
            // which calls the callback directly.
            if (_enTLOKind != Types.eTLOKind.TLO_ITEM || pVMBlockItem == null || _FFDeviceBlock == null)
            {
                base.SetValue(attributeIndex, enOnOffline, value, pCallback);
                return;
            }

            // The callback is queued before the write starts, because a failed start calls
            // OnWriteComplete at once, and that call dequeues it; callbacks are answered in write
            // order.
            EnqueueSetValueCallBack(pCallback);
            if (!_FFDeviceBlock.WriteVariable(this, enOnOffline, value))
            {
                OnWriteComplete(false, enOnOffline);
            }
        }

        /// <summary>
        /// The end of a write: the value attributes are rebuilt and the oldest waiting SetValue callback is called.
        /// </summary>
        public void OnWriteComplete([MarshalAs(UnmanagedType.U1)] bool success, Types.eOnOfflineIdx enOnOffline)
        {
            if (success)
            {
                // Success clears the error and pending flags; failure sets the error flag and
                // clears pending.
                updateParamFlags(0, (int)Types.tParamFlags.VARIABLE_FLAG_READ_WRITE_ERROR | (int)Types.tParamFlags.VARIABLE_FLAG_UPDATE_PENDING);
                Update(enOnOffline);
                // Persistent items on either side, and all offline writes, mark the dataset as
                // modified.
                if (Persistent || enOnOffline == Types.eOnOfflineIdx.DATA_OFFLINE)
                {
                    _DeviceDriver.SetDatasetModified();
                }
            }
            else
            {
                updateParamFlags((int)Types.tParamFlags.VARIABLE_FLAG_READ_WRITE_ERROR, (int)Types.tParamFlags.VARIABLE_FLAG_UPDATE_PENDING);
            }

            Types.tSetValueCallBack callBack = DequeuSetValueCallBack();
            if (callBack != null)
            {
                Types.tAttributeFlags attrFlags = 0;
                // A failed write hands null as the value.
                Types.IAttributeValueBase value = success ? getAttribute((short)Types.eTLOAttribute.VALUE, enOnOffline, ref attrFlags) : null;
                // The callback isn't called here; it is queued on _ObserverUpdateQueue with the
                // TLO attribute id of the VALUE attribute.
                _ObserverUpdateQueue.AddSetValueCallBack(callBack, value, _enParamFlags,
                    CTLODataset.GetTLOAttributeIdFromTLOIdAndAttributeId(_TLOId, (short)Types.eTLOAttribute.VALUE), enOnOffline);
            }
        }

        public void CopyOnlineToOffline()
        {
            CopyAttributes(Types.eOnOfflineIdx.DATA_ONLINE, Types.eOnOfflineIdx.DATA_OFFLINE);
        }

        public void CopyOfflineToOnline()
        {
            CopyAttributes(Types.eOnOfflineIdx.DATA_OFFLINE, Types.eOnOfflineIdx.DATA_ONLINE);
        }

        /// <summary>
        /// Single-storage items hold one table only, so there is nothing to copy.
        /// </summary>
        private void CopyAttributes(Types.eOnOfflineIdx from, Types.eOnOfflineIdx to)
        {
            if (_SingleStorage)
                return;
            // Each attribute of the source side is copied with its flags, and the target side's
            // observers are told, once per attribute.
            foreach (object index in getAttributeList(from))
            {
                short attributeIndex = Convert.ToInt16(index);
                Types.tAttributeFlags attrFlags = 0;
                Types.IAttributeValueBase value = base.getAttribute(attributeIndex, from, ref attrFlags);
                setAttribute(value, attributeIndex, to, attrFlags);
                TriggerObservers(attributeIndex, to, true, false);
            }
        }

        public void __dtor()
        {
            Dispose();
        }
    }
}
