/*
 * Wraps one device data item whose attribute values are rebuilt on demand by the driver's OFC
 * attribute factory from two VM block pointers, one for the online and one for the offline device.
 * A successful read first updates the parameter flags and then refreshes every attribute. Each
 * refresh stores the new value and notifies observers; for online data it can also stamp the
 * update time, and for persistent items it marks the dataset modified. Items with REFRESH_ACTION
 * methods register observers or a cyclic timer in InitializeRefreshMethodHandling and release them
 * in FinalizeRefreshMethodHandling. Action methods run through CTLODataItemOFCActions and report
 * their state through MethodExecutionStatus.
 */
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace DeviceDriver
{
    public partial class CTLODataItemOFC : CTLODataItem
    {
        // Attribute mit gesetzten oberen Bits (0xE000) liegen außerhalb des Standards (EDD Extended Attributes)
        private const int EXTENDED_ATTRIBUTES_MASK = 0xE000;

        // Jedes Datenelement hält eine Referenz auf den FFDeviceBlock-Block. Wird benoetigt um auf Variablen zugreifen zu können.
        private CFFDeviceBlock _FFDeviceBlock;

        /// <summary>
        /// A null pointer means the item has no data on that side; IsInitialized, Update and
        /// IsCorrectlyParsed all rely on this.
        /// </summary>
        private unsafe VMBlockItem* _pVMBlockItemOnline; // Zeiger auf den VM-Block (Online-Geraet)
        private unsafe VMBlockItem* _pVMBlockItemOffline; // Zeiger auf den VM-Block (Offlinegeraet)

        // Zeitpunkt an dem zuletzt das Online-Gerät per OFC-Lib aktualisiert wurde, Jedoch kein Done abgewartet wird.
        private DateTime _LastUpdateTime;

        // Holds the METHOD references: REFRESH_ACTION (contained list of Methods), etc
        private CTLODataItemOFCActions _ActionMethods;

        // Speichert zwischengespeicherte BitEunm-SetValue-Werte um bei Callback: "CTLODataItemOFC.OnWriteComplete()" den Wert im Online-Variablenbaum zu setzen
        private object _CachedBitEnumWriteValue;

        // Iintiiert den SetValue Vorgang unter Verwendung eines Rückruffunktionszeigers, der nach SetValue angezeigt wird
        // ruft den Rückruffunktionszeiger auf
        private Queue _SetValueCallBackQueue;

        // Holds the method to be called when the Observe triggers
        private Types.tObserverCallBack _RefreshActionObserverCallBack;

        // Holds the method to be called by the Timer
        private tTLODatasetTimerCallbackFunction _RefreshActionTimerCallBack;

        // Holds the IDs of all variables used by the REFRESH_ACTION method
        private ArrayList _RefreshActionAttributeIdList;

        // Holds the Status of the REFRESH_ACTION method processing
        private CTLODataItemOFCRefreshStatus _RefreshActionProcessStatus;

        // Holds the method execution status
        private CTLODataItemOFCMethodStatus _MethodExecutionStatus;


        // -------------------------------------------------------------------

        //Holt Referenz auf den entsprechenden Online/Offline-VM-Block
        public unsafe VMBlockItem* GetVMBlockItem(Types.eOnOfflineIdx enOnOffline)
        {
            // Any index other than the two known values raises a contract failure, and if
            // execution continues the result is null.
            VMBlockItem* pVMblockItem = null;

            switch (enOnOffline)
            {
                case Types.eOnOfflineIdx.DATA_OFFLINE:
                    pVMblockItem = _pVMBlockItemOffline;
                    break;

                case Types.eOnOfflineIdx.DATA_ONLINE:
                    pVMblockItem = _pVMBlockItemOnline;
                break;

                default:
                   DbC.Fail(this, "CTLODataItemOFC::GetVMBlockItem(): Types::eOnOfflineIdx is invalid");
                break;
            }

            return pVMblockItem;
        }

        //Holt Referenz auf den FFDeviceBlock-Block. Wird benoetigt um auf Variablen zugreifen zu können.
        public CFFDeviceBlock GetFFDeviceBlock()
        {
            return _FFDeviceBlock;
        }
        

        // Liefert den angeforderten Attributwert - je nach Attributindex
        public override Types.IAttributeValueBase getAttribute(short attributeIndex, Types.eOnOfflineIdx enOnOffline, ref Types.tAttributeFlags attrFlags)
        {
            Types.IAttributeValueBase attributeValueBase;

            // Wenn eines der oberen Bits (0xE000) des Attributs gesetzt ist, dann ist es außerhalb des Standards (EDD Extended Attributes)
            if ((attributeIndex & EXTENDED_ATTRIBUTES_MASK) != 0)
            {
                // Gucken, ob es in der Hashtabelle vorhanden ist oder nicht.
                attributeValueBase = base.getAttribute(attributeIndex, enOnOffline, ref attrFlags);

                // Extended attributes are created lazily: the first request builds one from the
                // factory and caches it with zero flags, so later requests are served by the base
                // lookup. RemoveObserverCallBack drops the cached entry again once no observer is
                // left. Example: 0x2001 & 0xE000 = 0x2000 is extended, while 0x0005 gives 0 and is
                // standard. Negative short indices have bit 15 set and so also count as extended.
                if (attributeValueBase == null)
                {
                    attributeValueBase = _DeviceDriver.GetTLOAttributeFactoryOFC().createAttribute(this, attributeIndex, enOnOffline, ref attrFlags);
                    setAttribute(attributeValueBase, attributeIndex, enOnOffline, 0);
                }
            }
            else
            {
                // Standard-Attribut -> z.B.: DEFAULT_VALUE
                attributeValueBase = base.getAttribute(attributeIndex, enOnOffline, ref attrFlags);
            }

            return attributeValueBase;
        }

        // -------------------------------------------------------------------

        public void Update(Types.eOnOfflineIdx enOnOffline, short attributeIndex, [MarshalAs(UnmanagedType.U1)] bool updateLastUpdateTime)
        {
            Types.tAttributeFlags attrFlags = 0;
            // The value is rebuilt from the factory on every call rather than taken from the
            // cache, so this is the path by which device data reaches the stored attribute.
            Types.IAttributeValueBase attrValueBase = _DeviceDriver.GetTLOAttributeFactoryOFC().createAttribute(this, attributeIndex, enOnOffline, ref attrFlags);
            setAttribute(attrValueBase, attributeIndex, enOnOffline, attrFlags);

            // Observers are notified only after the new value is stored, so their callbacks read
            // the updated attribute.
            TriggerObservers(attributeIndex, enOnOffline, true, true);

            // Spezialbehandlung für dynamische Variablen: Zeitstempel der letzen Änderung wird gesetzt.
            if (enOnOffline == Types.eOnOfflineIdx.DATA_ONLINE)
            {
                // Only the LAST_UPDATE attribute of a device variable stamps the time, and only
                // when the caller asks for it. A full refresh therefore stamps it once.
                if (updateLastUpdateTime && _enTLOKind == Types.eTLOKind.GERAET_VARIABLE &&
                            attributeIndex == (short)Types.eTLOAttribute.LAST_UPDATE)
                {
                    _LastUpdateTime = DateTime.Now;
                }

                // Check ob die Variable, deren Wert upgedatet werden soll, eine der Refresh-Rate-Variablen ist
                // Das würde bedeuten, dass eine andere Variable im Gerät Einfluss auf den Wert der Refresh-Rate-Variable nimmt
                if ((_enTLOKind == Types.eTLOKind.PROGNOSE_KONSTANTE && (attributeIndex == (short)Types.eTLOAttribute.VALUE || attributeIndex == (short)Types.eTLOAttribute.STRING_VALUE)) ||
                     (_enTLOKind == Types.eTLOKind.STIMULATION_KONSTANTE && (attributeIndex == (short)Types.eTLOAttribute.VALUE || attributeIndex == (short)Types.eTLOAttribute.STRING_VALUE))) 
                {
                    // For prognosis and stimulation constants, a new VALUE or STRING_VALUE makes
                    // the dynamic-update service re-read this item's specialized refresh times.
                    _DeviceDriver.GetDynamicUpdates().AddSpecializedRefreshTimes(this);
                }
            }

            if (Persistent)
            {
                // This runs for each updated attribute, so a full refresh of a persistent item
                // marks the dataset modified once per attribute index.
                _DeviceDriver.SetDatasetModified();
            }
        }

        // -------------------------------------------------------------------
        public void Update(Types.eOnOfflineIdx enOnOffline, [MarshalAs(UnmanagedType.U1)] bool updateLastUpdateTime)
        {
            // Nothing happens while that side has no VM block, so a refresh requested before the
            // block pointer is set is skipped without notice.
            if (IsInitialized(enOnOffline))
            {
                if (enOnOffline == Types.eOnOfflineIdx.DATA_ONLINE &&
                    (_enTLOKind == Types.eTLOKind.REFRESH_ACTION || _enTLOKind == Types.eTLOKind.GERAET_GROUP))
                {
                    // Online REFRESH_ACTION and group items rebuild their action method lists from
                    // the online block before their attributes are refreshed.
                    UpdateActionMethods();
                }

                short maxAttributeIndex = getMaxAttributeIndex(); // Maximaler Attributeindex
                // The loop covers indices 0 through max inclusive, so a max of 20 gives 21
                // updates. Extended indices are refreshed separately afterwards, and only those
                // already in the stored attribute list.
                for (short i = 0; i <= maxAttributeIndex; ++i)
                {
                    Update(enOnOffline, i, updateLastUpdateTime);
                }

                UpdateObservedExtendedAttributes(enOnOffline);
            }
        }

        // -------------------------------------------------------------------
        public void Update(Types.eOnOfflineIdx enOnOffline, short attributeIndex)
        {
            // These convenience overloads pass true for updateLastUpdateTime.
            Update(enOnOffline, attributeIndex, true);
        }

        // -------------------------------------------------------------------
        public void Update(Types.eOnOfflineIdx enOnOffline)
        {
            Update(enOnOffline, true);
        }

        // -------------------------------------------------------------------------------------------------
        public CFFDeviceBlock FFDeviceBlock
        {
            get { return _FFDeviceBlock; }
        }

        // -------------------------------------------------------------------------------------------------
        public void SetComError(Types.eOnOfflineIdx enOnOffline)
        {
            Types.IAttributeValueBase comErrorAttr;
            Types.tAttributeFlags attrFlags = 0;
            // Only the communication error attribute is rebuilt and its observers notified; flags,
            // time stamps and dataset state are left unchanged.
            comErrorAttr = _DeviceDriver.GetTLOAttributeFactoryOFC().createAttribute(this, (short)Types.eTLOAttribute.COMMUNICATION_ERROR_STATUS, enOnOffline, ref attrFlags);
            this.setAttribute(comErrorAttr, (short)Types.eTLOAttribute.COMMUNICATION_ERROR_STATUS, enOnOffline, attrFlags);
            TriggerObservers((short)Types.eTLOAttribute.COMMUNICATION_ERROR_STATUS, enOnOffline, true, false);
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsInitialized(Types.eOnOfflineIdx enOnOffline)
        {
            return (GetVMBlockItem(enOnOffline) != null);
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDynamic()
        {
            return ((_enParamFlags & Types.tParamFlags.VARIABLE_FLAG_DYNAMIC) > 0);
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsStatic()
        {
            // Static means neither DYNAMIC nor READ_ONCE is set. A read-once variable without
            // DYNAMIC is therefore neither static nor dynamic.
            return ((_enParamFlags & (Types.tParamFlags.VARIABLE_FLAG_DYNAMIC | Types.tParamFlags.VARIABLE_FLAG_READ_ONCE)) == 0);
        }

        // -------------------------------------------------------------------------------------------------
        public DateTime GetLastUpdateTime()
        {
            // This is DateTime.MinValue until the first stamped online LAST_UPDATE, and it returns
            // to MinValue after MakeInsecure.
            return _LastUpdateTime;
        }

        // -------------------------------------------------------------------------------------------------
        public virtual void OnReadComplete([MarshalAs(UnmanagedType.U1)] bool success, Types.eOnOfflineIdx enOnOffline)
        {
            if (success)
            {
                int setMask;
                if (enOnOffline == Types.eOnOfflineIdx.DATA_ONLINE)
                {
                    // A successful online read adds the online-valid, right-to-write and general
                    // valid flags; an offline read adds the offline-valid and used flags.
                    setMask = (int)Types.tParamFlags.VARIABLE_FLAG_ONLINE_VALID | (int)Types.tParamFlags.VARIABLE_FLAG_RIGHT_TO_WRITE | (int)Types.tParamFlags.VARIABLE_FLAG_VALID;
                }
                else // offline
                {
                    setMask = (int)Types.tParamFlags.VARIABLE_FLAG_OFFLINE_VALID | (int)Types.tParamFlags.VARIABLE_FLAG_USED;
                }

                // The first mask holds RIGHT_TO_WRITE only when the bit nine positions above it in
                // _enParamFlags is clear: the flag word is shifted right by 9, inverted and
                // masked. The second mask combines the side's mask with the error, success and
                // pending flags. The flags are updated before Update(enOnOffline), so the
                // attribute refresh and its observer calls run on the new flags.
                updateParamFlags((int)~((uint)_enParamFlags >> 9) & (int)Types.tParamFlags.VARIABLE_FLAG_RIGHT_TO_WRITE,
                    setMask | (int)Types.tParamFlags.VARIABLE_FLAG_READ_WRITE_ERROR | (int)Types.tParamFlags.VARIABLE_FLAG_SUCCESS | (int)Types.tParamFlags.VARIABLE_FLAG_UPDATE_PENDING);

                Update(enOnOffline);
            }
            else
            {
                // A failed read rebuilds no values; only observers of LAST_UPDATE are notified,
                // and the attribute itself is not recreated.
                updateParamFlags((int)Types.tParamFlags.VARIABLE_FLAG_READ_WRITE_ERROR, (int)Types.tParamFlags.VARIABLE_FLAG_UPDATE_PENDING);
                TriggerObservers((short)Types.eTLOAttribute.LAST_UPDATE, enOnOffline, true, true);
            }
        }

        // -------------------------------------------------------------------------------------------------
        public void OnMethodComplete([MarshalAs(UnmanagedType.U1)] bool success)
        {
            // Übernahme der Methodenausführungsbeendigung gleich oben
            MethodExecutionStatus = CTLODataItemOFCMethodStatus.Idle;
        }

        // -------------------------------------------------------------------------------------------------
        public void MakeInsecure()
        {
            // Only device variables that are not read-once are affected. The update time resets to
            // MinValue, USED and VALID are passed as the first mask with READ_WRITE_ERROR as the
            // second, and online LAST_UPDATE observers are notified.
            if (_enTLOKind == Types.eTLOKind.GERAET_VARIABLE)
            {
                if ((_enParamFlags & Types.tParamFlags.VARIABLE_FLAG_READ_ONCE) == 0)
                {
                    _LastUpdateTime = DateTime.MinValue;

                    updateParamFlags((int)Types.tParamFlags.VARIABLE_FLAG_USED | (int)Types.tParamFlags.VARIABLE_FLAG_VALID, (int)Types.tParamFlags.VARIABLE_FLAG_READ_WRITE_ERROR);
                    TriggerObservers((short)Types.eTLOAttribute.LAST_UPDATE, Types.eOnOfflineIdx.DATA_ONLINE, false, true);
                }
            }
        }

        // -------------------------------------------------------------------------------------------------
        public unsafe void ComputeAttributeRelations(Types.eOnOfflineIdx enOnOffline)
        {
            if (_enTLOKind == Types.eTLOKind.GERAET_VARIABLE)
            {
                VMBlockItem* pVMBlockItem;

                // Any value other than DATA_OFFLINE is treated as online here, whereas
                // GetVMBlockItem raises a contract failure for unknown values.
                if (enOnOffline == Types.eOnOfflineIdx.DATA_OFFLINE)
                    pVMBlockItem = _pVMBlockItemOffline;
                else
                    pVMBlockItem = _pVMBlockItemOnline;

                if (pVMBlockItem == null)
                {
                    string sOnOffline;

                    if (enOnOffline == Types.eOnOfflineIdx.DATA_OFFLINE)
                        sOnOffline = "OFFLINE";
                    else
                        sOnOffline = "ONLINE";

                    // A missing block is only logged; the relations are computed only when the
                    // data exists.
                    Log.Warn(this, String.Format("ComputeAttributeRelations({0}): Data missing for variable: TLOid={1}, TLOname={2}", sOnOffline, _TLOId, _strTLOName));
                }
                else
                {
                    GetFFDeviceBlock().ComputeVariableAttributeRelations(this, enOnOffline);
                }
            }
        }

        // -------------------------------------------------------------------------------------------------
        public unsafe void UpdateActionMethods()
        {
            // This requires the online block. A newly built action holder is kept only if it has
            // at least one INIT, EXIT or REFRESH list, so a null _ActionMethods means no actions
            // and the Perform methods return false.
            if (_pVMBlockItemOnline != null)
            {
                _ActionMethods = new CTLODataItemOFCActions(this);
                if (!_ActionMethods.HasActions())
                {
                   _ActionMethods = null;
                }
            }
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PerformInitActions()
        {
            // False means nothing was handed over, either because there are no action methods or
            // because the list is empty.
            bool bResult = false;

            if (_ActionMethods != null)
            {
                bResult = _ActionMethods.PerformInitActions();
            }

            return bResult;
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PerformExitActions()
        {
            bool bResult = false;

            if (_ActionMethods != null)
            {
                bResult = _ActionMethods.PerformExitActions();
            }

            return bResult;
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PerformRefreshActions()
        {
            bool bResult = false;

            if (_ActionMethods != null)
            {
                bResult = _ActionMethods.PerformRefreshActions();
            }

            return bResult;
        }

        // -------------------------------------------------------------------------------------------------
        public void TriggerRefreshMethod(Types.IAttributeValueBase attributeValue, Types.tAttributeFlags attributeFlags, Types.tParamFlags paramFlags, int attributeID, Types.eOnOfflineIdx enOnOffline)
        {
            //synchronize the launching of the REFRESH method
            if (_RefreshActionProcessStatus == CTLODataItemOFCRefreshStatus.Running)
            {
                // Once the status is Running, every observer callback starts the refresh methods
                // without checking which attribute fired.
                PerformRefreshActions();
                Log.Info(this, String.Format("REFRESH_ACTION performed (AttributeID={0})!", attributeID));
            }
            else
            {
                //search the attribute id
                CTLODataItemOFCRefreshObserverId attribute;
                // A linear search over the observed ids. The first notification for an id only
                // marks it; a second notification for the same id switches the status to Running
                // and runs the methods. Ids not in the list fall through unchanged.
                for (IEnumerator idEnum = _RefreshActionAttributeIdList.GetEnumerator(); idEnum.MoveNext(); )
                {
                    attribute = idEnum.Current as CTLODataItemOFCRefreshObserverId;

                    if (attribute._attributeId == attributeID)
                    {
                        if (attribute._isTriggered)
                        {
                            _RefreshActionProcessStatus = CTLODataItemOFCRefreshStatus.Running;
                            PerformRefreshActions();
                            Log.Info(this, String.Format("REFRESH_ACTION performed (AttributeID={0})!", attributeID));
                        }
                        else
                        {
                            //mark the detected variable ID as triggered
                            attribute.setTriggered();
                         }

                        break;
                    }
                }

                // Example: the status is Initialized and id A fires, so A is marked, this branch
                // runs the methods once and the status becomes TriggeredOnce. If id B fires next,
                // B is marked and the run is skipped. If A fires again, the status becomes Running
                // and the methods run; from then on each callback runs them.
                if (_RefreshActionProcessStatus == CTLODataItemOFCRefreshStatus.Initialized)
                {
                    PerformRefreshActions();
                    _RefreshActionProcessStatus = CTLODataItemOFCRefreshStatus.TriggeredOnce;
                    Log.Info(this,String.Format("REFRESH_ACTION performed(initial phase)(AttributeID={0})!", attributeID));
                }
                else
                {
                    Log.Info(this, String.Format("REFRESH_ACTION skipped (initial phase)(AttributeID={0})!", attributeID));
                }
            }
        }

        // -------------------------------------------------------------------------------------------------
        public void InitializeRefreshMethodHandling(Types.eOnOfflineIdx enOnOffline, int cycleTimeValue)
        {
            // Only online items whose action holder has REFRESH methods take part. The non-null
            // observer delegate prevents a second registration until FinalizeRefreshMethodHandling
            // clears it.
            if (_ActionMethods != null)
            {
                if ((_ActionMethods.HasRefreshActions()) && (enOnOffline==Types.eOnOfflineIdx.DATA_ONLINE))
                {
                    if (_RefreshActionObserverCallBack == null)
                    {
                        int attribID;
                        CTLODataItemOFCRefreshObserverId attrID;
                        Log.Info (this,String.Format("added observers needed by REFRESH_ACTION (ID={0}; Kind={1})!",_TLOId,_enTLOKind));

                        // The delegate is stored so that the same instance is later passed to
                        // StopObserve.
                        _RefreshActionObserverCallBack = new Types.tObserverCallBack(TriggerRefreshMethod);
                        _RefreshActionAttributeIdList = new ArrayList();
                        _RefreshActionProcessStatus = CTLODataItemOFCRefreshStatus.Initialized;

                        switch (_enTLOKind)
                        {
                            // Device variables watch their own attributes: 14 ids are looked up
                            // from this item's TLO id and each listed attribute index.
                            case Types.eTLOKind.GERAET_VARIABLE:
                                {
                                    int [] valueAttributes = {
                                      (int)Types.eTLOAttribute.LAST_UPDATE ,
                                      (int)Types.eTLOAttribute.UNIT ,
                                      (int)Types.eTLOAttribute.OFFLINE_FLAGS ,
                                      (int)Types.eTLOAttribute.ACCESS ,
                                      (int)Types.eTLOAttribute.IDENTIFIER ,
                                      (int)Types.eTLOAttribute.VISIBLE ,
                                      (int)Types.eTLOAttribute.LABEL ,
                                      (int)Types.eTLOAttribute.HELP ,
                                      (int)Types.eTLOAttribute.VALIDITY ,
                                      (int)Types.eTLOAttribute.VALUE ,
                                      (int)Types.eTLOAttribute.STRING_VALUE ,
                                      (int)Types.eTLOAttribute.ITEM_ARRAY ,
                                      (int)Types.eTLOAttribute.SCALED_VALUE ,
                                      (int)Types.eTLOAttribute.COMMUNICATION_ERROR_STATUS
                                    } ;

                                    for (int attribCount = 0; attribCount < valueAttributes.Length; attribCount++)
                                    {
                                        attrID = new CTLODataItemOFCRefreshObserverId();
                                        attrID._attributeId = _DeviceDriver.GetTLOAttributeId(this.getTLOId(), (short)valueAttributes[attribCount]);

                                        _RefreshActionAttributeIdList.Add(attrID);
                                    }
                                    break;
                                }
                            case Types.eTLOKind.REFRESH_ACTION:
                                // REFRESH_ACTION items add no ids, so no observers start. Instead
                                // the property getter creates and stores the timer delegate; that
                                // stored delegate is what lets TriggerTimerRefreshMethod act and
                                // what Finalize later removes.
                                _DeviceDriver.GetTLODataset().callbackTimer.AddCyclicCallback(cycleTimeValue, RefreshActionTimerCallBack);
                                break;
                            case Types.eTLOKind.GERAET_GROUP:
                                {
                                    int[] lvAttribute = {  
                                      (int)Types.eTLOAttribute.IDENTIFIER ,
                                      (int)Types.eTLOAttribute.LABEL ,
                                      (int)Types.eTLOAttribute.VALUE ,
                                      (int)Types.eTLOAttribute.ITEM_ARRAY ,
                                      (int)Types.eTLOAttribute.STRING_VALUE ,
                                      (int)Types.eTLOAttribute.UNIT ,
                                      (int)Types.eTLOAttribute.ACCESS ,
                                      (int)Types.eTLOAttribute.LAST_UPDATE ,
                                      (int)Types.eTLOAttribute.OFFLINE_FLAGS
                                  };

                                    // Die Attribute des referenzierten Datenelements werden beobachtet
                                    Types.tAttributeFlags refAttrFlags = 0;
                                    // Groups watch 9 attributes of the item referenced by their
                                    // online ITEM_ARRAY attribute, not attributes of their own.
                                    CAttrValueReference itemReference = getAttribute((short)Types.eTLOAttribute.ITEM_ARRAY, Types.eOnOfflineIdx.DATA_ONLINE, ref refAttrFlags) as CAttrValueReference;

                                    for (int attribCount = 0; attribCount < lvAttribute.Length; attribCount++)
                                    {
                                        attrID = new CTLODataItemOFCRefreshObserverId();
                                        attrID._attributeId = _DeviceDriver.GetTLOAttributeId(itemReference.GetTLOId(), (short)lvAttribute[attribCount]);

                                        _RefreshActionAttributeIdList.Add(attrID);
                                    }
                                    break;
                                }
                            default:
                                // Other kinds are logged and asserted. Their id list stays empty,
                                // so no observers start, but the delegate remains set.
                                Log.Error (this,String.Format("REFRESH_ACTION methods detected for unsupported DataItem  (ID={0}; Kind={1})!",_TLOId,_enTLOKind));
                                CAssertion.Fail(String.Format("REFRESH_ACTION methods detected for unsupported DataItem  (ID={0}; Kind={1})!",_TLOId,_enTLOKind));
                                break;
                        }

                        //init of start conditions
                        for (int i = 0; i < _RefreshActionAttributeIdList.Count; i++)
                        {
                            Types.tAttributeFlags pAttrFlags = 0;
                            Types.tParamFlags pParamFlags = 0;

                            attribID = (_RefreshActionAttributeIdList[i] as CTLODataItemOFCRefreshObserverId)._attributeId;
                            // Observation starts on the online side for each collected id; the
                            // flags it returns are not used.
                            _DeviceDriver.StartObserve(attribID, Types.eOnOfflineIdx.DATA_ONLINE, _RefreshActionObserverCallBack, out pAttrFlags, out pParamFlags);
                        }
                    }
                }
            }
        }

        // -------------------------------------------------------------------------------------------------
        public void FinalizeRefreshMethodHandling(Types.eOnOfflineIdx enOnOffline)
        {
            //free variables used for triggering REFRESH_ACTION methods
            if (_RefreshActionObserverCallBack != null)
            {
                // The release runs only after Initialize has set the delegate. Ids are stopped for
                // the side passed in here, using the same delegate instance.
                switch (_enTLOKind)
                {
                    case Types.eTLOKind.GERAET_VARIABLE:
                    case Types.eTLOKind.REFRESH_ACTION:
                    case Types.eTLOKind.GERAET_GROUP:
                        Log.Info (this,String.Format("release observers needed by REFRESH_ACTION (ID={0}; Kind={1})!",_TLOId, _enTLOKind));
                     
                        // Calling MoveNext once before the do-while visits each id once and does
                        // nothing for an empty list.
                        IEnumerator idEnum = _RefreshActionAttributeIdList.GetEnumerator();
                        if (idEnum.MoveNext()) 
                        {
                            do
                            {
                                CTLODataItemOFCRefreshObserverId attrID = idEnum.Current as CTLODataItemOFCRefreshObserverId;
                                _DeviceDriver.StopObserve(attrID._attributeId, enOnOffline, _RefreshActionObserverCallBack);
                            }
                            while (idEnum.MoveNext());
                        }

                    break;
                    default:
                        Log.Error (this,String.Format("REFRESH_ACTION free observers failed for unsupported DataItem  (ID={0}; Kind={1})!",_TLOId,_enTLOKind));
                        CAssertion.Fail(String.Format("REFRESH_ACTION free observers failed for unsupported DataItem  (ID={0}; Kind={1})!",_TLOId,_enTLOKind));
                    break;
                }

                // cleanup
                _RefreshActionObserverCallBack = null;
                // Clearing the list and delegate and resetting the status to Initialized lets a
                // later InitializeRefreshMethodHandling rebuild the list and restart the trigger
                // phase.
                _RefreshActionAttributeIdList.Clear();
                _RefreshActionAttributeIdList = null;
                _RefreshActionProcessStatus = CTLODataItemOFCRefreshStatus.Initialized;
            }

            if (_RefreshActionTimerCallBack != null)
            {
                // The timer is released separately, whether or not observers were registered.
                _DeviceDriver.GetTLODataset().callbackTimer.RemoveCallback(_RefreshActionTimerCallBack);
                _RefreshActionTimerCallBack = null;
            }
        }

        // -------------------------------------------------------------------------------------------------
        // returns the member variable if it is set. if not, it is initialized with the real handler.
        public tTLODatasetTimerCallbackFunction RefreshActionTimerCallBack
        {
            get
            {
                // The delegate is created lazily and stored in the field, so every caller gets the
                // same instance and the registered and removed delegates match.
                if (_RefreshActionTimerCallBack == null)
                {
                    _RefreshActionTimerCallBack = new tTLODatasetTimerCallbackFunction(TriggerTimerRefreshMethod);
                }
                return _RefreshActionTimerCallBack;
            }
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasRefreshActions()
        {
            bool bResult = false;

            if (_ActionMethods != null)
            {
                bResult = _ActionMethods.HasRefreshActions();
            }

            return bResult;
        }

        // -------------------------------------------------------------------------------------------------
        public CTLODataItemOFCMethodStatus MethodExecutionStatus
        {
            get
            {
                return _MethodExecutionStatus;
            }

            set
            {
                // The setter locks on this item while the getter reads without a lock. The action
                // code sets the status to Running and OnMethodComplete sets it back to Idle.
                Monitor.Enter(this);
                {
                    _MethodExecutionStatus = value;
                }
                Monitor.Exit(this);
            }
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        override protected bool RemoveObserverCallBack(short attributeIndex, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserverCallbackToRemove)
        {
            // The base removal result is returned unchanged; the cache cleanup below comes in
            // addition to it.
            bool result = base.RemoveObserverCallBack(attributeIndex, enOnOffline, pObserverCallbackToRemove);

            // Extended Attribute
            if ((attributeIndex & EXTENDED_ATTRIBUTES_MASK) != 0)
            {
                // When the last observer of an extended attribute is gone, its cached value is
                // dropped under the table lock, so the next getAttribute rebuilds it from the
                // factory.
                if (GetObserverCallback(attributeIndex, enOnOffline) == null)
                {
                    lock (_htAttributes)
                    {
                        short key = attributeIndex;

                        // Wenn noch kein Observer für dieses Attribut besteht bzw. der letzte aus der Liste entfernt wurde, dann Attribut aus Hashtabelle löschen.
                        if (_htAttributes.Contains(key))
                        {
                            _htAttributes.Remove(attributeIndex);
                        }
                    }
                }
            }

            return result;
        }
        
        // -------------------------------------------------------------------------------------------------
        unsafe private void InternalConstructor(CDeviceDriver deviceDriver, string tloName, Types.eTLOKind tloKind)
        {
            // Every field is reset to its empty state. The pointers stay null, so IsInitialized is
            // false until the VM blocks are attached.
            _strTLOName = tloName;
            _enTLOKind = tloKind;

            _FFDeviceBlock = null;
            _pVMBlockItemOnline = null;
            _pVMBlockItemOffline = null;
            _enParamFlags = 0;

            _LastUpdateTime = DateTime.MinValue;

            _ActionMethods = null;

            // REFRESH_ACTION
            _RefreshActionObserverCallBack = null;
            _RefreshActionTimerCallBack = null;
            _RefreshActionAttributeIdList = null;

            // Method handling
            _MethodExecutionStatus = CTLODataItemOFCMethodStatus.Idle;

            // SetValue-Verarbeitung
            _SetValueCallBackQueue = new Queue();
            // The queue is created here because the enqueue and dequeue helpers assert that it is
            // not null.
            _CachedBitEnumWriteValue = null;
        }
        
        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe private bool IsCorrectlyParsed(Types.eOnOfflineIdx enOnOffline)
        {
            // The result is true only for a present block that is neither a device variable of
            // unknown type nor a reference item. A missing block returns false without logging.
            bool bParsedCorrectly = true;

            VMBlockItem* pVMBlockItem = GetVMBlockItem(enOnOffline);
            if (pVMBlockItem != null)
            {
                if (_enTLOKind == Types.eTLOKind.GERAET_VARIABLE)
                {
                    // The block item is read as a VM variable to obtain its value type.
                    if (OFC.getVMVarType((VMVar*)pVMBlockItem) == Types.tValueClass.TYPE_NOTYPE)
                    {
                        CAssertion.Fail(String.Format("::IsCorrectlyParsed() failed: The variable type is unknown: {0}", getTLOName()));
                        Log.Error(this, String.Format("::IsCorrectlyParsed() failed: The variable type is unknown: {0}", getTLOName()));
                        bParsedCorrectly = false;
                    }
                }
                else if (_enTLOKind == Types.eTLOKind.GERAET_REFERENZ)
                {
                    CAssertion.Fail(String.Format("::IsCorrectlyParsed() failed: The TLO kind is unknown: {0}", getTLOName()));
                    Log.Error(this, String.Format("::IsCorrectlyParsed() failed: The TLO kind is unknown: {0}", getTLOName()));
                    bParsedCorrectly = false;
                }
            }
            else
            {
                bParsedCorrectly = false;
            }

            return bParsedCorrectly;
        }

        // -------------------------------------------------------------------------------------------------
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TriggerTimerRefreshMethod()
        {
            bool result = false;

            // The timer acts only between Initialize and Finalize, when both delegates are set. It
            // skips a tick while any refresh method is still not Idle, so runs do not overlap.
            if ((_ActionMethods != null) &&
                (_RefreshActionTimerCallBack != null) &&
                (_RefreshActionObserverCallBack != null))
            {
                if (_ActionMethods.getRefreshActionsStatus() == CTLODataItemOFCMethodStatus.Idle)
                {
                    result = _ActionMethods.PerformRefreshActions();
                }
            }

            return result;
        }

        // -------------------------------------------------------------------------------------------------
        private void UpdateObservedExtendedAttributes(Types.eOnOfflineIdx enOnOffline)
        {
            // This walks the stored attribute list and refreshes only entries with any of the top
            // three bits set, for example 0x4003. Standard indices were already refreshed by the
            // caller's loop.
            for (IEnumerator it = getAttributeList(enOnOffline).GetEnumerator(); it.MoveNext(); )
            {
                short attributeIndex = Convert.ToInt16(it.Current);

                if ((attributeIndex & EXTENDED_ATTRIBUTES_MASK) != 0)
                {
                    Update(enOnOffline, attributeIndex);      
                }
            }
        }

        // -------------------------------------------------------------------------------------------------
        private void EnqueueSetValueCallBack( Types.tSetValueCallBack callBackFunction)
        {
            // Callbacks are kept in FIFO order, so they are dequeued oldest first.
            DbC.Assert(this, _SetValueCallBackQueue != null, "_SetValueCallBackQueue is NULL");

            lock (_SetValueCallBackQueue.SyncRoot)
            {
                _SetValueCallBackQueue.Enqueue((Object)callBackFunction);
            }
        }

        // -------------------------------------------------------------------------------------------------
        private Types.tSetValueCallBack DequeuSetValueCallBack()
        {
            DbC.Assert(this, _SetValueCallBackQueue != null, "_SetValueCallBackQueue is NULL");

            // Returns null when the queue is empty.
            Types.tSetValueCallBack callBackFunction = null;
            if (_SetValueCallBackQueue.Count > 0)
            {
                lock (_SetValueCallBackQueue.SyncRoot)
                {
                    callBackFunction = _SetValueCallBackQueue.Dequeue() as Types.tSetValueCallBack;
                }
            }

            return callBackFunction;
        }
        
    }//THE end of class CTLODataItemOFC


}//THE end of DeviceDriver namespace
