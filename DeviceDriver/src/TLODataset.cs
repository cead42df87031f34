using System;
using System.Collections;
using System.Threading;
using DeviceDriverAccess;
using CoDIA.Infrastructure.DesignByContract;

namespace DeviceDriver
{

    /// <summary>
    /// Holds refresh callbacks and works out one common sleep period in milliseconds that fits all
    /// their intervals.
    /// </summary>
    public partial class TLODatasetTimer
    {
        private Thread _RefreshThread;
        private ArrayList _RefreshCallBackList;
        private bool _stopRefreshThread;
        private int _refreshSleepTime;

        /// <summary>
        /// Lower bound on the sleep period, so the refresh loop cannot spin faster than this.
        /// </summary>
        public static int _cGranularity = 10;
        /// <summary>
        /// Upper reference for the period: the sleep time is kept a divisor of this value, and it
        /// is used alone when there are no callbacks.
        /// </summary>
        public static int _cResponceTime = 500;


        public TLODatasetTimer()
        {
            _refreshSleepTime = 10;
            _stopRefreshThread = false;
            _RefreshThread = null;
            _RefreshCallBackList = new ArrayList();
        }


        private void CalculateRefreshTime()
        {
            int refreshTime = 0;

            // With no registered callbacks the loop just polls at the response time.
            if (_RefreshCallBackList.Count <= 0)
            {
                refreshTime = _cResponceTime;
            }
            else
            {
                if (_RefreshCallBackList.Count == 1)
                {
                    refreshTime = ((TLODatasetTimerItem)_RefreshCallBackList[0]).refreshTime;
                }
                else
                {
                    IEnumerator enumer = _RefreshCallBackList.GetEnumerator();
                    if (enumer.MoveNext())
                    {
                        do
                        {
                            TLODatasetTimerItem item = enumer.Current as TLODatasetTimerItem;
                            // A zero running value means no interval has been taken yet, so the
                            // first item seeds it.
                            if (refreshTime == 0)
                            {
                                refreshTime = item.refreshTime;
                            }
                            else
                            {
                                // GCD keeps each interval a whole multiple of the tick; for 300
                                // and 200 the tick is 100.
                                refreshTime = CalculateGreatestCommonDivisor(refreshTime, item.refreshTime);
                            }
                        }
                        while (enumer.MoveNext()); //There are more items. 
                    }
                }

                // Folding in the response time keeps the tick at or under it; for 1200 and 500 the
                // tick becomes 100.
                if (refreshTime > _cResponceTime)
                {
                    refreshTime = CalculateGreatestCommonDivisor(refreshTime, _cResponceTime);
                }

                // Clamped up to the granularity; for 7 and 5 the GCD is 1, so the tick becomes 10.
                if (refreshTime < _cGranularity)
                {
                    refreshTime = _cGranularity;
                }
            }
            _refreshSleepTime = refreshTime;
        }


        /// <summary>
        /// Euclid's algorithm; when Value2 is 0, Value1 comes back unchanged, for example GCD(40,
        /// 0) is 40.
        /// </summary>
        private int CalculateGreatestCommonDivisor(int Value1, int Value2)
        {
            if (Value2 != 0)
            {
                do
                {
                    int Temp = Value1 % Value2;
                    Value1 = Value2;
                    Value2 = Temp;
                } while (Value2 != 0);
            }
            return Value1;
        }
	}

    public class TLODatasetTimerItem
    {
        private int _refreshTime;
        private int _customCounter;
        private tTLODatasetTimerCallbackFunction _callbackFunction;

        public TLODatasetTimerItem(int refreshTime, tTLODatasetTimerCallbackFunction callbackFunctionParameter) {
            _refreshTime = refreshTime;
            // Counter starts at 0 for the timer loop to count ticks against refreshTime.
            _customCounter = 0;
            _callbackFunction = callbackFunctionParameter;
        }

        public TLODatasetTimerItem() {
            _refreshTime = 0;
            _customCounter = 0;
            _callbackFunction = null;
        }

        public int refreshTime {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }

        public int customCounter {
            get { return _customCounter; }
            set { _customCounter = value; }
        }

        public tTLODatasetTimerCallbackFunction callbackFunction {
            get { return _callbackFunction; }
            set { _callbackFunction = value; }
        }

        /// <summary>
        /// Without a callback there is nothing to run, and the result is false.
        /// </summary>
        public bool executeCallback()
        {
            if (_callbackFunction != null)
            {
                return _callbackFunction();
            }
            return false;
        }
    }


    #region CTLODataset

    /// <summary>
    /// The TLOdataset manages a complete list of TLO Data classes. The processes tha work against the TLODataset and the
    /// TLOData classes need to handle threads competing against each others. The mechanism
    /// to assure the integrety is toleave read processes have to be synchronised with the SyncroObject.
    /// </summary>
    public partial class CTLODataset : IAttributeIDTable, ISimpleObserve {

        /// <summary>
        /// Set to 1 at most once through Interlocked, so Dispose runs Release only once even when
        /// called from several threads.
        /// </summary>
        int _iExecutedDispose;          // normaly 0 but becomes 1 the first time method dispose is executing

        private CDeviceDriver _DeviceDriver;
        /// <summary>
        /// The TLODataset manages a complete list of TLO Data classes. The processes tha work against the TLODataset and the
        /// TLOData classes need to handle threads competing against each others. The mechanism
        /// to assure the integrety is toleave read processes have to be synchronised with the SyncroObject.
        /// </summary>
        private Hashtable _htTLOs;
        /// <summary>
        /// The _TLOBag is also the SyncronisationObject. This means an enumerator needs to lock this object in
        /// order to make an iteration on the TLOlist and the attributebags that belong to the list elements.
        /// </summary>
        private ArrayList _alTLOs;
        /// <summary>
        /// List of TLODataItem instances that are handled by the PreInitialize method.
        /// </summary>
        private Hashtable _htPreInitializeTLOs;

        private TLODatasetTimer _callbackTimer;

        #region Constructors and factory functions



        /// <summary>
        /// Constructor initializes the dataset list.
        /// </summary>
        /// <param name="deviceDriver">Needed to initialize the TLODataItems.</param>
        /// <param name="preInitializeTLOs">List of TLODataItem instances that are handled by the PreInitialize method.</param>
        public CTLODataset( CDeviceDriver deviceDriver, Hashtable preInitializeTLOs ) {
            _iExecutedDispose = 0;
            _DeviceDriver = deviceDriver;
            _htTLOs = new Hashtable();
            // Synchronized wrapper; walks over the list still lock SyncRoot themselves, because an
            // enumerator is not covered by the wrapper.
            _alTLOs = ArrayList.Synchronized(new ArrayList());
            _htPreInitializeTLOs = preInitializeTLOs;

            /* add an element to the _alTLOs array, so the TLO indexes are starting from 1 */
            _alTLOs.Add(null);

            _callbackTimer = new TLODatasetTimer();

            for(int i = 0; i < preInitializeTLOs.Count; i++) {
                // One null slot is reserved for each pre-initialize TLO, so their indexes are
                // fixed before the items exist.
                _alTLOs.Add(null);
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// The destructor removes the instance out of the construction stack.<br/>
        /// WARNING <br/>
        /// This destructor will only be called by the FDT application when it specifically calls
        /// the release method! You can't rely on .Net destructor rules because the FDT Frame retains its own
        /// additional reference.
        /// </summary>
        public void Dispose() {
            // Only the first caller gets 0 back and runs Release; later calls do nothing.
            if(0 == Interlocked.CompareExchange(ref _iExecutedDispose, 1, 0)) {
                if(this.Release(true)) GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// extracts the TloId from the given ChannelTAttributeId as defined in the SDK.
        /// A channelTAttributeId is an unique mixture of TloId (primary-key) and attributeId (foreign-key)
        /// </summary>
        /// <param name="attributeId">unique mixture of TloId (primary-key) and attributeId (foreign-key)</param>
        /// <returns>the TloId belonging to the given channelTAttributeId</returns>
        public static short GetTLOIdFromAttributeId(int attributeId) {
            short tloId = 0;
            if(attributeId > 0) {
                // The TLO id is the upper 16 bits; ids of zero or below give TLO id 0. For
                // 0x00030005 the result is 3.
                tloId = (short)(attributeId >> 16);
            }
            return tloId;
        }

        /// <summary>
        /// extracts the attribute index from the given attributeId as defined in the SDK
        /// </summary>
        /// <param name="attributeId">unique mixture of TloId (primary-key) and attributeId (foreign-key)</param>
        /// <returns>the attribute index belonging to the given channelTAttributeId</returns>
        public static short GetAttributesIndexFromAttributeId(int attributeId) {
            // The cast keeps only the low 16 bits, so 0x00030005 gives 5.
            return (short)attributeId;
        }

        /// <summary>
        /// Creates an ChannelTAttributeId as it is defined in the SDK and returns it back.
        /// This means it calculates from the tloId and the attribute index the unique
        /// attributeId (mixture of TloId (primary-key) and attributeId (foreign-key)).
        /// </summary>
        /// <returns>a unique attributeId (mixture of TloId (primary-key) and attributeId (foreign-key))</returns>
        public static int GetTLOAttributeIdFromTLOIdAndAttributeId(short tloId, short attributeIndex) {
            int attributeId = 0;
            // Zero or negative TLO ids give 0, which GetTLOIdFromAttributeId also treats as no
            // TLO.
            if((tloId > 0) && (attributeIndex < 65536)) {
                // Packs id 3 and index 5 into 0x00030005; an index of 0x8000 or above sets the top
                // bit of the low half.
                attributeId = (((tloId & 0xFFFF) << 16) | (attributeIndex & 0xFFFF));
            }
            return attributeId;
        }


        /// <summary>
        /// Test for existance of a TLOItem (a TLO instance of the device type which is managed by the device driver)
        /// </summary>
        /// <param name="strTLOName">TLO name.</param>
        /// <returns><c>true</c> if the dataset contains a TLO with this name, <c>false</c> otherwise</returns>
        public bool HasDataItem(string strTLOName) {
            // Aliases are keys in the same table, so an alias name also counts as present.
            return _htTLOs[strTLOName] != null;
                
        }

        /// <summary>
        /// Get a TLODataItem.
        /// </summary>
        /// <param name="strTLOName">TLO name.</param>
        public CTLODataItem GetDataItem(string strTLOName) {
            return _htTLOs[strTLOName] as CTLODataItem;
        }



        public void AddDataItemAlias(CTLODataItem dataItem, string alias) {
            DbC.RequireParameterNotNull(this, dataItem);
            DbC.Require(this, (alias != null) && (alias.Length > 0), "The 'alias' is empty.");
            // The item must already be registered under its own name. Hashtable.Add throws if the
            // alias is already used as a key.
            DbC.Require(this, _htTLOs.ContainsKey(dataItem.getTLOName()) == true, "The 'dataItem' doen't belongs to the TLODataset.");

            _htTLOs.Add(alias, dataItem);
        }
        #endregion


        #region IAttributeIDTable

        public virtual int GetTLOAttributeId(short tloId, short attributeIndex) {
            return CTLODataset.GetTLOAttributeIdFromTLOIdAndAttributeId(tloId, attributeIndex);
        }

        public virtual Types.eTLOKind GetTLOKind(short tloId) {
            Types.eTLOKind result = 0;
            CTLODataItem dataItem = this.GetDataItem(tloId);
            if(dataItem != null) {
                result = dataItem.getTLOKind();
            }
            return result;
        }

        public virtual string GetTLOName(short tloId) {
            string name = null;
            CTLODataItem dataItem = this.GetDataItem(tloId);
            if(dataItem != null) {
                name = dataItem.getTLOName();
            }
            return name;
        }
        #endregion


        #region ISimpleObserve

        public bool HasOnlineObservers {
            get {
                if(_alTLOs != null) {
                    // The lock is held over the whole walk, so the list cannot change during the
                    // enumeration.
                    lock(_alTLOs.SyncRoot) {
                        IEnumerator enumTLOs = _alTLOs.GetEnumerator();
                        while(enumTLOs.MoveNext()) {
                            // The null placeholder slots and items that are not CTLODataItemOFC
                            // are skipped by the as-cast.
                            CTLODataItemOFC item = enumTLOs.Current as CTLODataItemOFC;
                            if((item != null) && (item.HasOnlineObservers == true)) {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }


        public void MakeInsecure() {
            if(_alTLOs != null) {
                lock(_alTLOs.SyncRoot) {
                    IEnumerator enumTLOs = _alTLOs.GetEnumerator();
                    while(enumTLOs.MoveNext()) {
                        CTLODataItemOFC item = enumTLOs.Current as CTLODataItemOFC;
                        if(item != null) item.MakeInsecure();
                    }
                }
            }
        }


        public void RefreshLabels() {
            Types.tAttributeFlags flags = default(Types.tAttributeFlags);
            if(_alTLOs != null) {
                lock(_alTLOs.SyncRoot) {
                    IEnumerator enumTLOs = _alTLOs.GetEnumerator();
                    while(enumTLOs.MoveNext()) {
                        CTLODataItemOFC item = enumTLOs.Current as CTLODataItemOFC;
                        if(item != null) {
                            if(item.getTLOKind() == Types.eTLOKind.TLO_INFO) {
                                // Online and offline label attributes are rebuilt from the
                                // factory, and observers are notified for each.
                                Types.IAttributeValueBase pAttribute = _DeviceDriver.GetTLOAttributeFactoryOFC().createAttribute(item, 0, Types.eOnOfflineIdx.SED_ONLINE, ref flags);
                                item.setAttribute(pAttribute, 0, Types.eOnOfflineIdx.SED_ONLINE, flags);
                                item.TriggerObservers(0, Types.eOnOfflineIdx.SED_ONLINE, true, true);

                                pAttribute = _DeviceDriver.GetTLOAttributeFactoryOFC().createAttribute(item, 0, Types.eOnOfflineIdx.SED_OFFLINE, ref flags);
                                item.setAttribute(pAttribute, 0, Types.eOnOfflineIdx.SED_OFFLINE, flags);
                                item.TriggerObservers(0, Types.eOnOfflineIdx.SED_OFFLINE, true, true);
                            }
                        }
                    }
                }
            }
        }


        public void RefreshAllObservers() {
            ArrayList alTLOs = null;
            if(_alTLOs != null) {
                lock(_alTLOs.SyncRoot) {
                    // Observers are run on a snapshot outside the lock, so a callback that touches
                    // the dataset does not run while the lock is held.
                    alTLOs = _alTLOs.Clone() as ArrayList;
                }
                IEnumerator enumTLOs = alTLOs.GetEnumerator();
                if(enumTLOs.MoveNext() == true) {
                    do {
                        CTLODataItem item = enumTLOs.Current as CTLODataItem;
                        if(item != null) {
                            item.RefreshAllObservers();
                        }
                        else if(enumTLOs.Current != null) {
                            CAssertion.Fail("Unexpected type of item in the _alTLOs array.");
                        }
                    } while(enumTLOs.MoveNext() == true);
                }
            }
        }


        public void TriggerAllObservers() {
            ArrayList alTLOs = null;
            if(_alTLOs != null) {
                lock(_alTLOs.SyncRoot) {
                    alTLOs = _alTLOs.Clone() as ArrayList;
                }
                IEnumerator enumTLOs = alTLOs.GetEnumerator();
                if(enumTLOs.MoveNext() == true) {
                    do {
                        CTLODataItem item = enumTLOs.Current as CTLODataItem;
                        if(item != null) {
                            item.TriggerAllObservers();
                        }
                        else if(enumTLOs.Current != null) {
                            CAssertion.Fail("Unexpected type of item in the _alTLOs array.");
                        }
                    } while(enumTLOs.MoveNext() == true);
                }
            }
        }


        public bool CopyOnlineToOffline() {
            if(_alTLOs == null) return false;
            
            // Unlike the observer walks, the copy runs under the lock so the list stays fixed for
            // the whole copy.
            lock(_alTLOs.SyncRoot) {
                IEnumerator enumTLOs = _alTLOs.GetEnumerator();
                while(enumTLOs.MoveNext()) {
                    CTLODataItemOFC item = enumTLOs.Current as CTLODataItemOFC;
                    if(item != null) item.CopyOnlineToOffline();
                }
            }
            return true;
        }


        public bool CopyOfflineToOnline() {
            if(_alTLOs == null) return false;

            lock(_alTLOs.SyncRoot) {
                IEnumerator enumTLOs = _alTLOs.GetEnumerator();
                while(enumTLOs.MoveNext()) {
                    CTLODataItemOFC item = enumTLOs.Current as CTLODataItemOFC;
                    if(item != null) item.CopyOfflineToOnline();
                }
            }
            return true;
        }
        #endregion

        public TLODatasetTimer callbackTimer {
            get { return _callbackTimer; }
        }
	}
    #endregion
}
