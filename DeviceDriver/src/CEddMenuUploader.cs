/*
 * Uploads a device menu tree. BeginUpload starts observing the menu's items attribute and stores
 * its first value. Each observer callback compares the new item list with the stored one by count,
 * then name, kind and qualifier per position. On a change it ends and drops the children. While no
 * children exist, it builds a variable or menu uploader for each item, so submenus recurse.
 * CheckUploadFinished sums progress over the whole tree. EndUpload stops the observation and ends
 * every child. The callback takes _InternalDataSyncObject first and then _ChildItems.SyncRoot.
 */
using System;
using System.Collections;


namespace DeviceDriver
{
    public class CEddMenuUploader : CEntityUploader
    {
        #region member variables
        /// <summary>
        /// Direct child uploaders, in item order. Guarded by its own SyncRoot. Only the observer
        /// callback adds to it; EndUpload and a detected menu change clear it.
        /// </summary>
        private ArrayList _ChildItems = new ArrayList();
        /// <summary>
        /// Kept in a field so the same delegate instance is passed to both StartObserve and
        /// StopObserve.
        /// </summary>
        private Types.tObserverCallBack _MenuItemsAttributeObserverCallBack;
        /// <summary>
        /// Last known items value. The callback compares each new value against it, so the callback
        /// must replace it after every comparison.
        /// </summary>
        private CAttributeValueContainer _MenuItemsAttributeValue;
        #endregion
        // ------------------------------------------------------------------------------
        // ---------------------------------- constructors/destructor  ------------------
        // ------------------------------------------------------------------------------
        #region constructors/destructor
        public CEddMenuUploader(Int16 tloID, string tloName, CSimpleUploadManager owner)
            :
            base(tloID, tloName, owner)
        {
            _MenuItemsAttributeObserverCallBack = new Types.tObserverCallBack(OnMenuItemsCallback);
            _MenuItemsAttributeValue = null;
        }
        #endregion
        // ------------------------------------------------------------------------------
        // ---------------------------------- public functions --------------------------
        // ------------------------------------------------------------------------------
        #region public functions
        public override void BeginUpload()
        {
            lock (_InternalDataSyncObject)
            {
                Types.IAttributeValueBase valueBase = null;

                // nach Menu/Menu() Parameter auf dem Gerät observen
                int nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_MENU_ITEMS);

                Types.tParamFlags parameterFlags = (Types.tParamFlags)0;
                Types.tAttributeFlags attributeFlags = (Types.tAttributeFlags)0;
                // Only the initial value is stored here. No children are created until the first
                // callback, because the callback builds children whenever the list is empty.
                valueBase = DeviceDriver.StartObserve(nAttributeID, Owner.DataAccessType, _MenuItemsAttributeObserverCallBack,
                                                   out attributeFlags, out parameterFlags);
                _MenuItemsAttributeValue = new CAttributeValueContainer(valueBase, attributeFlags, parameterFlags);
            }
        }
        /// <summary>
        /// Adds this menu's direct child count to *totalItemsCounter, and each child menu adds its
        /// own children in turn. *pendingItemsCounter goes up by one for every unfinished direct
        /// child. Example: three children with one unfinished gives total +3, pending +1 and a
        /// result of false.
        /// </summary>
        public override unsafe bool CheckUploadFinished(int* totalItemsCounter, int* pendingItemsCounter)
        {
            bool bResult = true;

            lock (_ChildItems.SyncRoot)
            {
                *totalItemsCounter += _ChildItems.Count;

                if (_ChildItems.Count > 0)
                {
                    foreach (Object childObject in _ChildItems)
                    {
                        CEntityUploader childItem = childObject as CEntityUploader;
                        if (childItem != null)
                        {
                            if (false == childItem.CheckUploadFinished(totalItemsCounter, pendingItemsCounter))
                            {
                                (*pendingItemsCounter)++;
                                bResult = false;
                            }
                        }
                    }
                }
                else
                {
                    // A menu with no children counts as finished once any callback has arrived.
                    // This covers a menu whose item list produced no uploaders.
                    bResult = AnyCallbackReceived;
                }
            }
            return bResult;
        }
        public override void EndUpload()
        {
            // Observe auf 'Menu(x)/Items' beenden
            int nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_MENU_ITEMS);
            // The delegate passed here must be the one given to StartObserve.
            DeviceDriver.StopObserve(nAttributeID, Owner.DataAccessType, _MenuItemsAttributeObserverCallBack);
            lock (_ChildItems.SyncRoot)
            {
                foreach (Object childObject in _ChildItems)
                {
                    CEntityUploader childItem = childObject as CEntityUploader;
                    if (childItem != null)
                        childItem.EndUpload();
                }
                // Cleared so a later CheckUploadFinished on this menu falls back to
                // AnyCallbackReceived.
                _ChildItems.Clear();
            }
        }
        #endregion
        #region Attribute Changed Callback
        /// <summary>
        /// Observer callback for the menu items attribute. It decides whether the item list
        /// changed, stores the new value, and then rebuilds the children or requests a finish check
        /// from the owner.
        /// </summary>
        void OnMenuItemsCallback(Types.IAttributeValueBase attributeValue,
                                 Types.tAttributeFlags attributeFlags,
                                 Types.tParamFlags parameterFlags,
                                 int attributeId,
                                 Types.eOnOfflineIdx accessType)
        {
            lock (_InternalDataSyncObject)
            {
                try
                {
                    bool bMenuChanged = false;

                    Types.IAttributeValueBase oldAttributeValue = null;
                    if (_MenuItemsAttributeValue != null)
                    {
                        oldAttributeValue = _MenuItemsAttributeValue.AttributeValue;
                    }

                    // If either value is null, the menu counts as changed only when exactly one is
                    // non-null. Two nulls mean no change.
                    if (oldAttributeValue == null || attributeValue == null)
                    {
                        bMenuChanged = (oldAttributeValue != null || attributeValue != null);
                    }
                    else
                    {
                        Types.IAttrValueMenuItems oldAttrValueMenuItems = oldAttributeValue as Types.IAttrValueMenuItems;
                        Types.IAttrValueMenuItems newAttrValueMenuItems = attributeValue as Types.IAttrValueMenuItems;

                        // A value that is not a menu items list, or a different item count, is
                        // always treated as a change.
                        if (oldAttrValueMenuItems == null || newAttrValueMenuItems == null || oldAttrValueMenuItems.GetItemCount() != newAttrValueMenuItems.GetItemCount())
                        {
                            bMenuChanged = true;
                        }
                        else
                        {
                            // Compares position by position and stops at the first differing name,
                            // kind or qualifier. The same items in a new order therefore count as
                            // a change.
                            for (ushort itemPos = 0; itemPos < oldAttrValueMenuItems.GetItemCount(); ++itemPos)
                            {
                                if (string.Compare(oldAttrValueMenuItems.GetItemAttribute_Name(itemPos),
                                                   newAttrValueMenuItems.GetItemAttribute_Name(itemPos)) != 0)
                                {
                                    bMenuChanged = true;
                                    break;
                                }

                                if (oldAttrValueMenuItems.GetItemAttribute_Kind(itemPos) !=
                                    newAttrValueMenuItems.GetItemAttribute_Kind(itemPos))
                                {
                                    bMenuChanged = true;
                                    break;
                                }

                                if (oldAttrValueMenuItems.GetItemAttribute_Qualifier(itemPos) !=
                                    newAttrValueMenuItems.GetItemAttribute_Qualifier(itemPos))
                                {
                                    bMenuChanged = true;
                                    break;
                                }
                            }
                        }
                    }

                    // Stored before the rebuild, because the rebuild reads the items from this
                    // container.
                    _MenuItemsAttributeValue = new CAttributeValueContainer(attributeValue, attributeFlags, parameterFlags);

                    lock (_ChildItems.SyncRoot)
                    {
                        // Children of an outdated list are ended, which stops their observations,
                        // before they are discarded.
                        if (bMenuChanged)
                        {
                            foreach (Object childObject in _ChildItems)
                            {
                                CEntityUploader childItem = childObject as CEntityUploader;
                                if (childItem != null)
                                    childItem.EndUpload();
                            }
                            _ChildItems.Clear();
                        }

                        // True both after a change and on the first callback after BeginUpload,
                        // even when the value equals the initial one.
                        if (_ChildItems.Count == 0)
                        {
                            Types.IAttrValueMenuItems childElements = _MenuItemsAttributeValue.AttributeValue as Types.IAttrValueMenuItems;
                            if (childElements != null)
                            {
                                for (int nItemIndex = 0; nItemIndex < childElements.GetItemCount(); nItemIndex++)
                                {
                                    ushort usItemIndex = (ushort)nItemIndex;

                                    Types.eTLOKind tloKind = childElements.GetItemAttribute_Kind(usItemIndex);
                                    string tloName = childElements.GetItemAttribute_Name(usItemIndex);

                                    // Items whose name resolves to id 0 get no uploader.
                                    Int16 tloId = DeviceDriver.GetTLOId(tloName);
                                    if (tloId != 0)
                                    {
                                        CEntityUploader childItem = null;
                                        // Only variables and menus get uploaders. Items of any
                                        // other kind are skipped and do not count toward progress.
                                        switch (tloKind)
                                        {
                                            case Types.eTLOKind.TLO_VARIABLE:
                                                {
                                                    childItem = new CEddVariableUploader(tloId, tloName, Owner);
                                                    // The child is added before BeginUpload, so it is
                                                    // already in the list when CheckUploadFinished runs.
                                                    _ChildItems.Add(childItem);
                                                    childItem.BeginUpload();
                                                }
                                                break;
                                            case Types.eTLOKind.TLO_MENU:
                                                {
                                                    childItem = new CEddMenuUploader(tloId, tloName, Owner);
                                                    _ChildItems.Add(childItem);
                                                    childItem.BeginUpload();
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                            if (_ChildItems.Count == 0)
                            {
                                // Nothing was created, so no child will ever signal. The owner is
                                // asked to recheck now, and AnyCallbackReceived then reports this
                                // menu as finished.
                                Owner.RequestFinishUploadCheck();
                            }
                        }
                        else
                        {
                            // The list is unchanged and the children remain, so the owner only
                            // needs to re-evaluate progress.
                            Owner.RequestFinishUploadCheck();
                        }
                    }
                }
                finally
                {
                    // Set in finally so that an exception during the comparison or rebuild still
                    // marks a callback as received.
                    _AnyCallbackReceived = true;
                }
            }
        }
        #endregion
    }
}
