using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using CoDIA.Infrastructure.DesignByContract;
using SDKFFPROTOCOLLib;


namespace DeviceDriver
{
	/// <summary>
	/// <p>Represents items owned by the TLO dataset (a superset of current parameters and host parameters).</p>
	/// <p>Has a stack (for both online and offline telegrams) of currently, valid attributes. With these flags you know:</p>
	/// <ol>
	/// <li>Where the attribute value came from: the generic device or from the TLO dataset (i.e. not valid,
	/// in the host parameter state since last call to <see cref="CTLODataset.LoadAllTLOsFromDevice"/>).</li>
	/// <li>If the attribute is currently initialized, i.e. contains valid data or if it contains initial (or
	/// invalid) data.</li>
	/// </ol>
	/// <p>Can be a member of a TLO-collection (<see cref="CTLODataset"/>).</p>
	/// <p>If a TLO is observed (by registering an observer callback):</p>
	/// <ol>
	/// <li>Every time a TLO's attribute changes (e.g. the <c>value</c>- or the <c>status</c>-attribute), the registered observer callback is called.
	///     So the observers are informed the same way as in host parameter programs (e.g. the div3/pressure header
	///     in the TC Host application)</li>
	/// <li>If a TLO is observed the first time, a general read method is called on the TLO (see <see cref="IUpdateTLOs"/>.<see cref="IUpdateTLOs.RefreshTLOValue"/>) to
	///     read the value of the given TLO (so the observers update their header/display with correct initial values).</li>
	/// <li>If the last observer of a TLO unregisters itself, a general "OnStopObserve"-callback will be called. (Can be
	///     implemented by the creator TLO creator.) If there are not more observers, the online update of this TLO can
	///     be stopped then.</li>
	/// </ol>
	/// </summary>
	///
	/// <remarks><p>This data item class has no knowledge about the units, limits, helptexts, if it can be changed,
	/// if it was modified (active), if it is loaded into the device...! All these data items
	/// are available with the the meta data like in the current parameter programs.</p></remarks>
	///
	/// <conformity basedOn="CDataItem" />
	/// <seealso cref="CTLODataItemGeneric" />		<!-- for host parameters with typed values -->
	public partial class CTLODataItem
	{
		#region Protected Attributes

		/// <summary>
		/// A reference to the device driver for attribute reading and writing. Is only changed the object is created.
		/// </summary>

		protected CDeviceDriver _DeviceDriver;										//  @ Key: DeviceDriver.CTLODataItem._DeviceDriver


		/// <summary>
		/// Used to distinguish it from other TLOs as well as in ToString() implementations.
		/// </summary>

		protected string						_strTLOName;						//  @ Key: DeviceDriver.CTLODataItem._strTLOName



		/// <summary>
		/// <p>Used to distinguish it from other TLOs as well as in ToString() implementations.</p>
		/// <p>The TLO-Id should be assigned by the TLO dataset (i.e. if the TLO is reported in the first body of
		/// the TLO-Information telegram the <see cref="CTLODataset.Add"/>-method assigns it id=1, otherwise it
		/// assigns it an id explicitly).</p>
		/// </summary>

		protected short							_TLOId = 0;							//  @ Key: DeviceDriver.CTLODataItem._TLOId



		/// <summary>
		/// Distinguishes the data items inside host parameters (as shown in the host parameter programs) from
		/// TLOs not displayed in the host parameter programs.
		/// </summary>
		/// <remarks>No vtlEnumIsUserDef flag - the CTCAppDeviceAccess component knowns already about kind the TLOs
		/// here and reads the TLO-definition elements anyway. So this isn't needed here.</remarks>

		protected Types.eTLOKind				_enTLOKind;							//  @ Key: DeviceDriver.CTLODataItem._enTLOKind
													// Types.eTLOKind.kEnumTLO (default)
													// Types.eTLOKind.kEnumParameter
													// Types.eTLOKind.kEnumHostParameter


		/// <summary>
		/// <p>Holds the attribute flags (e.g. status) as well as the attribute values. The attributes can be accessed via
		/// a one-based index (according to their position in the Tag-Field-Coding-Table (which is always one-based).</p>
		/// </summary>

		protected Hashtable						_htAttributes;						//  @ Key: DeviceDriver.CTLODataItem._htAttributes



		/// <summary>
		/// Additional attributes not denoted in the attribute list of the data item.
		/// </summary>
		/// <remarks>Cannot be moved to CTLODataItemGeneric because 'updateParamFlags' and 'getParamFlags' needs
		/// this attribute.</remarks>

		protected Types.tParamFlags				_enParamFlags = 0;					//  @ Key: DeviceDriver.CTLODataItem._enParamFlags
													// 0-based bit-coded



		/// <summary>
		/// <p>If true no two byte long index differentiation between online- and offline-attributes is made:
		/// xxxx xxx0: online, xxxx xxx1: offline.</p>
		/// <p>This applies to TLOs where only one attribute stack is needed. In this case addressing of the
		/// hash table entries is slightly different: by calculating the index: 2*AttributeIndex + OnlineOffline.</p>
		/// </summary>

		protected bool							_SingleStorage = false;				//  @ Key: DeviceDriver.CTLODataItem._SingleStorage



		/// <summary>
		/// <p>If true the TLO is not marked dirty or not <see cref="CTLODataset.DeletePersistentTLOs"/> can delete it.</p>
		/// </summary>

		private bool							_IsPersistent = false;				//  @ Key: DeviceDriver.CTLODataItem._IsPersistent



		/// <summary>
		/// <p>Stores all currently registered observer callbacks for this TLO.</p>
		/// <p>The key is the combined AttributeIndex and OnlineOffline indexes. The AttributeIndex is used
		/// to access those attributes. The OnlineOffline index is used (in a two byte long hash value index) to
		/// differentiate between online- and offline-observers:
		/// xxxx xxx0: online, xxxx xxx1: offline.</p>
		/// <p>The value is simply one observer callback.</p>
		/// </summary>

		protected Hashtable						_htObserverCallbacks;				//  @ Key: DeviceDriver.CTLODataItem._htObserverCallbacks



		/// <summary>
		/// <p>Stores pending observer updates until they can safely be called.</p>
		/// </summary>

		protected CObserverUpdateQueue			_ObserverUpdateQueue;				//  @ Key: DeviceDriver.CTLODataItem._ObserverUpdateQueue



		/// <summary>
		/// <p>The callback which is called if the last observer of this TLO unregisters itself.</p>
		/// <p>If the TLO is created by the TC host application the "last observer"-callback is the TC-HostApi
		/// "OnStopObserve"-callback. For tests this is set to 0 and is ignored on calling.</p>
		/// </summary>

		protected OnStopObserveCallback			_OnStopObserveCallback = null;		//  @ Key: DeviceDriver.CTLODataItem._OnStopObserveCallback



		/// <summary>
		/// <p>0 means not executed yet.</p>
		/// <p>See dispose-pattern note in CObserverUpdateQueue constructor comment.</p>
		/// </summary>

		private int								_iExecutedDispose;					//  @ Key: DeviceDriver.CTLODataItem._iExecutedDispose

		#endregion

		#region Public Methods

		/// <summary>Initializes the TLO with the well-known name and the TLO kind.</summary>
		///
		/// <remarks><p>Calls <see cref="Initialize"/> and then sets <see cref="_strTLOName"/> and <see cref="_enTLOKind"/>.</p></remarks>
		///
		/// <param name="deviceDriver">A reference to the deviceDriver of this TLO.</param>
		/// <param name="strTLOName">The well-known TLO-Name.</param>
		/// <param name="tloKind">The kind of this TLO.</param>
		///
		/// <conformity basedOn="CDataItem.CDataItem(const string& strVariableName, Types::tVariableKind varKind, CVariableSet* pVariableSet)" />

		public CTLODataItem(CDeviceDriver deviceDriver, string strTLOName, Types.eTLOKind tloKind)
		{
			// Initialize must run first: it resets the id, the storage mode and both hash tables,
			// so setting the name and kind before it would still hold, but any other field
			// assigned earlier would be overwritten.
			Initialize(deviceDriver);
			_strTLOName = strTLOName;
			_enTLOKind = tloKind;
		}

		/// <summary>
		/// Initializes the TLO without a name as a plain TLO.
		/// </summary>
		/// <remarks>
		/// <p>Calls <see cref="Initialize"/> and sets <see cref="_enTLOKind"/> to <see cref="Types.eTLOKind.kEnumTLO"/>.</p>
		/// </remarks>
		///
		/// <param name="deviceDriver">A reference to the deviceDriver of this TLO.</param>
		///
		/// <conformity basedOn="CDataItem.CDataItem(void)" />
		public CTLODataItem(CDeviceDriver deviceDriver)
		{
			// The kind is set after Initialize, which does not touch it, so this constructor
			// always yields a plain TLO with no name.
			Initialize(deviceDriver);
			_enTLOKind = Types.eTLOKind.kEnumTLO;
		}


		/// <summary>
		/// Releases all resources of this TLO.
		/// </summary>
		///
		/// <remarks><p>Releases the resources only once. If releasing succeeds, finalization is suppressed.</p></remarks>
		public void Dispose()
		{
			// CompareExchange switches the flag from 0 to 1 atomically, so only the first of
			// several concurrent or repeated Dispose calls reaches Release. Later calls return at
			// once.
			if (Interlocked.CompareExchange(ref _iExecutedDispose, 1, 0) == 0)
				if (Release(true))
					GC.SuppressFinalize(this);
		}


		/// <summary>
		/// Returns the driver passed to the constructor. Initialize is the only place it is
		/// assigned.
		/// </summary>
		public CDeviceDriver GetDeviceDriver()
		{
			return _DeviceDriver;
		}


		/// <summary>@return The well-known TLO-Name.</summary>
		///
		/// <remarks><p>Does not perform any processing.</p></remarks>
		public string getTLOName()
		{
			return _strTLOName;
		}


		/// <summary>@return Returns the kind of the TLO.</summary>
		///
		/// <remarks><p>Does not perform any processing.</p></remarks>
		///
		/// <conformity basedOn="CDataItem.getVariableKind" />
		/// <seealso cref="eTLOKind" />
		public Types.eTLOKind getTLOKind()
		{
			return _enTLOKind;
		}


		/// <summary>@return A previously assigned TLO ID.</summary>
		///
		/// <remarks>
		/// <p>Does not perform any processing.</p>
		/// <p>The TLO-Id should be assigned by the TLO dataset (i.e. if the TLO is reported in the first body of the TLO-Information telegram
		/// the <see cref="CTLODataset.Add"/>-method assigns it id=1, otherwise it assigns it an id explicitly).</p>
		/// </remarks>
		///
		/// <conformity basedOn="CDataItem.getVariableInfoID" />
		public short getTLOId()
		{
			return _TLOId;
		}


		/// <summary>
		/// If sets true the differentiation that online and offline attributes are stored in different hash table slots is omitted.
		/// </summary>
		/// 
		/// <remarks>
		/// <p>Sets <see cref="_SingleStorage"/>.</p>
		/// <p>If <see cref="_SingleStorage"/> set to true flag <see cref="Types.tParamFlags.kenHostParameter"/> is set automatically.</p>
		/// </remarks>
		///
		/// <param name="singleStorage">Flag if only one attribute stack should be used.</param>
		public void SetSingleStorage([MarshalAs(UnmanagedType.U1)] bool singleStorage)
		{
			// The storage mode changes how every attribute and observer key is computed. Switching
			// it after attributes or observers have been stored leaves the existing keys under the
			// old scheme.
			_SingleStorage = singleStorage;

			// This replaces all param flags rather than adding one bit, so flags set earlier are
			// lost. Passing false leaves the flags unchanged.
			if (singleStorage)
				_enParamFlags = Types.tParamFlags.kenHostParameter;
		}


		/// <summary>@return _SingleStorage attribute, so caller knows how many attributes it has to read from device.</summary>
		///
		/// <remarks><p>Does not perform any processing.</p></remarks>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsSingleStorage()
		{
			return _SingleStorage;
		}


		public override string ToString()
		{
			// The id is appended as a short, so TLO 5 named "X" gives: Data Item "X" (TLO-Id: 5
			return "Data Item \"" + _strTLOName + "\" (TLO-Id: " + _TLOId;
		}
		#endregion

		#region Attribute Handling Methods

		/// <summary>@return An ArrayList containing all integers representing attributes of given type.</summary>
		///
		/// <remarks><p>Iterates over the attribute hash table while it is locked.</p></remarks>
		///
		/// <param name="enOnOffline">Selects the online or the offline attributes.</param>
		public ArrayList getAttributeList(Types.eOnOfflineIdx enOnOffline)
		{
			ArrayList captList = new ArrayList();
			short shiftNo;

			// The attribute table is a plain Hashtable, so it is enumerated under its own monitor.
			// setAttribute and updateAttributeFlags use the same lock object, which keeps the
			// enumerator from being invalidated while the loop runs.
			Monitor.Enter(_htAttributes);
			try
			{
				IDictionaryEnumerator hashEnumerator = _htAttributes.GetEnumerator();
				int attrIndex;
				while (hashEnumerator.MoveNext())
				{
					// Keys are boxed ints written by setAttribute, so this conversion only unboxes
					// them.
					attrIndex =  Convert.ToInt32(hashEnumerator.Key);

					// Online entries of a double-stored TLO use odd keys and everything else uses
					// even keys. In single storage every key is even, so both tables list the same
					// attributes.
					if (enOnOffline == Types.eOnOfflineIdx.kenOnline  && !_SingleStorage)
						shiftNo = 1;
					else
						shiftNo = 0;

					if ( (attrIndex & 0x0001) == shiftNo)
					{
						// Removing the parity bit and halving recovers the one-based index. For
						// example, key 7 (online) gives (7-1)/2 = 3, and key 6 (offline) gives 6/2
						// = 3.
						short cAttr = (short)((attrIndex-shiftNo)/2);
						captList.Add(cAttr);
					}
				}
			}
			finally
			{
				Monitor.Exit(_htAttributes);
			}

			return captList;
		}



		/// <summary>
		/// <p>Sets a TLO-Attribute for a given index and attribute attributeValue.</p>
		/// <p>Note: Attribute values are rarely set from the outside. This can be done be the CDeviceDriver functions like
		/// <see cref="CDeviceDriver.callReceiveTLOs"/>. But those functions also set the telegram data (received from a telegram
		/// handling) respective to its telegram format.</p>
		/// </summary>
		///
		/// <param name="attributeValue">The attribute value. The attribute attributeValue must be created by the calling program
		/// and will be stored inside this data item. Sharing the attributeValue outside the TLO is only allowed if it is asserted
		/// by code that the attributeValue is only modified at this one place (e.g. <see cref="CDeviceDriver.callReceiveTLOs"/>).</param>
		/// <param name="attributeIndex">The index (one based) of the attribute.</param>
		/// <param name="enOnOffline">The entity where the attribute value is stored.</param>
		/// <param name="attrFlags">The flags associated with this attribute.</param>
		public virtual void setAttribute(Types.IAttributeValueBase attributeValue, short attributeIndex,
			Types.eOnOfflineIdx enOnOffline, Types.tAttributeFlags attrFlags)
		{
			STLOAttribute aAttribute;
			aAttribute.value = attributeValue;
			aAttribute.flags = attrFlags;

			// Key = 2*attributeIndex, plus 1 for online when storage is not single. Attribute 3
			// maps to 6 offline and 7 online; in single storage both map to 6. getAttributeList,
			// updateAttributeFlags and GetObserverCallback must use the same formula.
			int index = attributeIndex << 1;
			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				index += 1;

			// The key is boxed once and reused, so lookups compare by Int32 value.
			object attrhash = index;

			//In this Code some data from _htAttributes is accessed, so it must be locked too.
			Monitor.Enter(_htAttributes);
			try
			{
				// The indexer adds a new entry or replaces an existing one, so a repeated set
				// overwrites the earlier value and flags.
				_htAttributes[attrhash] = aAttribute;
			}
			finally
			{
				Monitor.Exit(_htAttributes);
			}
		}


		/// <summary>
		/// Updates the attribute flags of the specified attribute.
		/// </summary>
		///
		/// <param name="attributeIndex">Number of attribute that is modified</param>
		/// <param name="enOnOffline">If the attribute should be updated from the online or the offline table. (An
		/// non-single-stored item has online attributes even they could be in the offline-table too.)</param>
		/// <param name="attrFlagsToAdd">Flags to logically add (OR) to current attribute flags.</param>
		/// <param name="attrFlagsToRemove">Flags to logically remove (AND NOT) from current attribute flags.</param>
		///
		/// <remarks>The hash table is locked for updating the attribute flags. <see cref="Types.tAttributeFlags.kenValueInvalidatedSinceRefresh"/>
		/// must be handled explicitly.</remarks>
		public void updateAttributeFlags(short attributeIndex, Types.eOnOfflineIdx enOnOffline,
			int attrFlagsToAdd, int attrFlagsToRemove)
		{
			//
			// Convert the index into a bit field indexed index.
			//
			int index = attributeIndex << 1;
			// Same key formula as setAttribute. A different formula here would update the wrong
			// slot or none at all.
			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				index += 1;

			object hashIndex = index;

			Monitor.Enter(_htAttributes);
			try
			{
				// An attribute that was never set is skipped silently, so flags cannot be added
				// before the attribute exists.
				if (_htAttributes.ContainsKey(hashIndex))
				{
					// STLOAttribute is read as a boxed struct, so the change only takes effect
					// after the copy is written back below.
					STLOAttribute attribute = (STLOAttribute)_htAttributes[hashIndex];
					// Removal is applied after the addition, so a bit passed in both masks ends up
					// cleared. For example, flags 0x1 with add 0x6 and remove 0x2 gives 0x5.
					attribute.flags = (Types.tAttributeFlags)((((int)attribute.flags | attrFlagsToAdd) & ~attrFlagsToRemove));
					_htAttributes[hashIndex] = attribute;
				}
			}
			finally
			{
				Monitor.Exit(_htAttributes);
			}
		}


		/// <summary>
		/// Deletes all attributes and therefore invalidates the TLO.
		/// </summary>
		///
		/// <remarks><p>Clears _htAttributes.</p></remarks>
		public void DeleteAllAttributes()
		{
			// Clears both the online and offline entries. Observers are left registered and are
			// not triggered.
			_htAttributes.Clear();
		}


		/// <summary>@return The flags associated with the whole TLO.</summary>
		///
		/// <remarks><p>Does not perform any processing.</p></remarks>
		public Types.tParamFlags getParamFlags()
		{
			return _enParamFlags;
		}


		/// <summary>
		/// Updates the flags of the TLO.
		/// </summary>
		///
		/// <param name="paramFlagsToAdd">Flags to logically add (OR) to current parameter flags.</param>
		/// <param name="paramFlagsToRemove">Flags to logically remove (AND NOT) from current parameter flags.</param>
		///
		/// <remarks>Updates <see cref="_enParamFlags"/>.</remarks>
		public void updateParamFlags(int paramFlagsToAdd, int paramFlagsToRemove)
		{
			// As with the attribute flags, remove wins over add for a bit present in both masks.
			_enParamFlags = (Types.tParamFlags)(((int)_enParamFlags | paramFlagsToAdd) & ~paramFlagsToRemove);
		}


		#endregion

		#region TC Host Communication Methods

		/// <summary>
		/// <p>Removes the specified observer callback method.</p>
		/// <p>An observer callback method monitors a specific attribute of
		/// the current TLO. If more than one method can be registered for one attribute, the TC-HostApi handles all
		/// TLO observer in the same way.</p>
		/// <p>If the last observer of the TLO is removed by this method, a flag will be set logically removed inside the
		/// TLO's attribute flags that indicates that this TLO is not on the host anymore.</p>
		/// </summary>
		///
		/// <param name="attributeIndex">Specifies the attributeIndex of the data item.</param>
		/// <param name="enOnOffline">Specifies if the given callback is observer for the online or the offline table.</param>
		/// <param name="pObserver">Points to the observer callback method to be removed.</param>
		///
		/// <remarks>
		/// <p>Removes <see cref="Types.tAttributeFlags.kenOnHost"/> if the last observer on this TLO is removed.</p>
		/// <p>Calls <see cref="_OnStopObserveCallback"/> if set.</p>
		/// <p>Updates _htObserverCallbacks.</p>
		/// </remarks>
		///
		/// <conformity basedOn="CDataItem.StopObserve"/>
		public void StopObserve(short attributeIndex, Types.eOnOfflineIdx enOnOffline, Types.tObserverCallBack pObserver)
		{
			// If one wants to stop the observation of an item the observer is removed.
			// If it is the last observer the OnStopObserve function is called.
			bool fObserverStillAttached = RemoveObserverCallBack(attributeIndex, enOnOffline, pObserver);
			// A false result from RemoveObserverCallBack means nothing is left attached. Only then
			// is the on-host flag cleared and the stop callback run.
			if (!fObserverStillAttached)
			{
				// Clears the flag only on this attribute's entry in the selected table. Other
				// attributes keep theirs.
				updateAttributeFlags(attributeIndex, enOnOffline, 0, (int)Types.tAttributeFlags.kenOnHost);

				// if a callback is configured let it do its work
				if (_OnStopObserveCallback != null)
					_OnStopObserveCallback();
			}
		}


		/// <summary>
		/// Looks through all attributes if some observers are attached to them.
		/// </summary>
		///
		/// <conformity basedOn="CDataItem.AreAnyObserversAttached" />
		///
		/// <remarks><p>Checks every attribute hash index of the requested table (by incrementing it in steps of 2)
		/// up to the maximum attribute index.</p></remarks>
		///
		/// <param name="enOnOffline">Determines if observers for online or offline updates are searched.</param>
		/// <returns>True = at least one observer attached. False = no observer attached.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AreAnyObserversAttached(Types.eOnOfflineIdx enOnOffline)
		{
			bool fObserverAttached = false;
			// Observer keys follow the attribute key layout: even keys for offline or single
			// storage, odd keys for online. The loop walks only one parity, in steps of 2.
			int i, iStart = 0, iStop = getMaxAttributeIndex() << 1;

			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				iStart = 1;

			// The observer table is a synchronized wrapper. Several lookups are made in a row, so
			// its SyncRoot is held for the whole loop.
			Monitor.Enter(_htObserverCallbacks.SyncRoot);
			try
			{
				for (i = iStart; i<=iStop; i+=2)
				{
					if (_htObserverCallbacks.ContainsKey(i))
					{
						fObserverAttached = true;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(_htObserverCallbacks.SyncRoot);
			}
			return fObserverAttached;
		}


		/// <summary>
		/// <p>Pulls the attributes of this TLO from the device.</p>
		/// <p>This is a three-step "routine": It first refreshes the attribute value from the device
		/// (using the general read mechanism <see cref="CDeviceDriver.RefreshTLOValue"/>). This is a read access
		/// to the device so the observer may have more up to date data. After this the queued notifications are
		/// triggered: After this the observer have consistent and up-to-date values. The like in the host parameter
		/// programs!!! If no value can be read, the respective observer is still called, even it's not related to a
		/// device update!</p>
		/// </summary>
		///
		/// <remarks>
		/// <p>Calls the following functions:</p>
		/// <list type="bullet">
		/// <item><term><see cref="getAttributeList"/></term>
		/// <description>- To get a list of all attributes of this TLO.</description></item>
		/// <item><term><see cref="RefreshAttributeValue"/></term>
		/// <description>- For each attribute of this TLO, reads the value from the device and updates attribute flags.</description></item>
		/// <item><term><see cref="TriggerObservers"/></term>
		/// <description>- After all value got updated, <see cref="TriggerObservers"/> is called for each attribute.
		/// The observers registered to this TLO are called.</description></item>
		/// </list>
		/// </remarks>
		///
		/// <conformity basedOn="CDataItem.RefreshAllObservers" />
		/// <seealso cref="RefreshAllObservers()" />
		public void RefreshAllObservers(Types.eOnOfflineIdx enOnOffline)
		{
			// Works on a snapshot list, so the attribute table is not locked while device reads
			// and observer enqueuing run. Attributes added in the meantime are not visited.
			IEnumerator iEnum = getAttributeList(enOnOffline).GetEnumerator();
			// An empty attribute list does nothing, and no observer is notified.
			if (iEnum.MoveNext())
			{
				do
				{
					// Elements are boxed shorts from getAttributeList.
					short attributeIndex =  Convert.ToInt16(iEnum.Current);
					// ***************************************** RefreshAllObservers ******************************************

					RefreshAttributeValue(attributeIndex, enOnOffline);

					// let all data observing handlers handle the update
					TriggerObservers(attributeIndex, enOnOffline, true, true);

				} while (iEnum.MoveNext());
			}
		}

		/// @copydoc CTLODataItem::RefreshAllObservers(CTLODataItem::eOnOfflineIdx)
		///
		/// <p>(Refreshes the online and the offline attribute table.)</p>
		///
		/// <seealso cref="RefreshAllObservers(eOnOfflineIdx)" />
		public void RefreshAllObservers()
		{
			// Offline runs first. In single storage the online pass is skipped because it would
			// revisit the same even keys.
			RefreshAllObservers(Types.eOnOfflineIdx.kenOffline);
			if (!_SingleStorage)
				RefreshAllObservers(Types.eOnOfflineIdx.kenOnline);
		}


		/// <summary>
		/// <p>Reads the TLO value from the device. The base implementation does nothing.</p>
		/// </summary>
		///
		/// <conformity basedOn="CDataItem.RefreshAttributeValue" />
		public virtual void RefreshAttributeValue(short attributeIndex, Types.eOnOfflineIdx enOnOffline)
		{
		}


		/// <summary>
		/// <p>Tells observers that target values of the TLO were changed by the device. The observers (e.g. dialogs) need this event in order
		/// to perform post operations like updating the visible state.</p>
		/// </summary>
		///
		/// <remarks>Calls <see cref="getAttributeList"/> to get a list of all attributes of this TLO. For each attribute <see cref="TriggerObservers"/> is called.</remarks>
		///
		/// <conformity basedOn="CDataItem.TriggerAllObservers" />
		/// <seealso cref="TriggerAllObservers()" />
		public void TriggerAllObservers(Types.eOnOfflineIdx enOnOffline)
		{
			// Same snapshot approach as RefreshAllObservers, but without a device read and with
			// isAttributeRelated false.
			IEnumerator iEnum = getAttributeList(enOnOffline).GetEnumerator();
			if (iEnum.MoveNext())
			{
				do
				{
					short attributeIndex = Convert.ToInt16(iEnum.Current);
					TriggerObservers(attributeIndex, enOnOffline, true, false);

				} while (iEnum.MoveNext());
			}
		}
		/// @copydoc CTLODataItem::TriggerAllObservers(CTLODataItem::eOnOfflineIdx)
		///
		/// <p>(Triggers online and offline observers.)</p>
		///
		/// <seealso cref="TriggerAllObservers(eOnOfflineIdx)" />
		public void TriggerAllObservers()
		{
			// Offline first; the online pass only when the two tables are stored separately.
			TriggerAllObservers(Types.eOnOfflineIdx.kenOffline);
			if (!_SingleStorage)
				TriggerAllObservers(Types.eOnOfflineIdx.kenOnline);
		}

		/// <summary>
		/// <p>This function looks up the attribute values in it's Hashtable structures and posts a corresponding
		/// change notification if there are any observers attached for the eventually changed attributes.</p>
		/// </summary>
		///
		/// <param name="attributeIndex">Attribute that contains the value.</param>
		/// <param name="enOnOffline">States if the attribute holding lists online or the offline attribute values. (An non-single-stored
		/// item has online attributes even they could be in the offline-table too.)</param>
		/// <param name="isValueRelated">States if these attribute update is related to a value update so the attribute must be renewed by the device.</param>
		/// <param name="isAttributeRelated">States if these attribute update is a general attribute update of a header item.</param>
		///
		/// <remarks><p>If an observer is registered for the given attribute, the attribute value is read, the flags are
		/// extended accordingly and the observer update is enqueued.</p></remarks>
		///
		/// <conformity basedOn="CDataItem::TriggerObservers" />
		public void TriggerObservers(short attributeIndex, Types.eOnOfflineIdx enOnOffline, [MarshalAs(UnmanagedType.U1)] bool isValueRelated,
			[MarshalAs(UnmanagedType.U1)] bool isAttributeRelated)
		{
			// Stays zero if getAttribute does not set flags.
			Types.tAttributeFlags attributeFlags = 0;
			// When no observer is registered for this attribute, nothing is read or enqueued. The
			// stage special case below still runs.
			Types.tObserverCallBack observerCallback = GetObserverCallback(attributeIndex, enOnOffline);
			if (observerCallback != null)
			{
				// Get the attribute value (create a new value object and set the flags)
				Types.IAttributeValueBase attributeValue = getAttribute(attributeIndex, enOnOffline, ref attributeFlags);

				// Update the attribute flags to correspond to the current calls.
				if (isValueRelated)
					attributeFlags |= Types.tAttributeFlags.kenValueRelated;

				// Both flags can be set together, as RefreshAllObservers does.
				if (isAttributeRelated)
					attributeFlags |= Types.tAttributeFlags.kenAttributeRelated;

				// enqueue the observer for later call
				_ObserverUpdateQueue.AddObserverUpdate(observerCallback, attributeValue, attributeFlags, _enParamFlags,
					CTLODataset.GetTLOAttributeIdFromTLOIdAndAttributeId(_TLOId, attributeIndex), enOnOffline);
			}

			// Special treatment for the TLO-Stage-Attribute (7): Update the CalibrationStatus header (14) if the CalibrationStatus changed!
			if (attributeIndex == 7)
			{
				// Recursing with 14 cannot loop, because only attribute 7 recurses. Attribute 14
				// is notified even when 7 has no observer.
				TriggerObservers(14, enOnOffline, true, true);
			}
		}

		#endregion

		#region Observer Handling Methods

		/// <summary>
		/// <p>Sets the callback to call on stop observing.</p>
		/// <p>If the last observer of this TLO unregisters itself, the OnStopObserve-callback is called. In this callback the
		/// device communication for updating the TLO can be cancelled.</p>
		/// </summary>
		///
		/// <remarks><p>Sets <see cref="_OnStopObserveCallback"/>.</p></remarks>
		///
		/// <param name="callback">Method that is called if last observer on TLO calls <see cref="StopObserve(short, eOnOfflineIdx, tObserverCallBack)"/>.</param>
		public void SetOnStopObserveCallback(OnStopObserveCallback callback)
		{
			// Replaces any earlier callback. null turns the stop notification off.
			_OnStopObserveCallback = callback;
		}


		#endregion

		#region Public Methods to be called by external code

		/// <summary>
		/// Set or read if the TLO is marked as persistent.
		/// </summary>
		public bool Persistent
		{
			// U1 marshalling passes the bool as one byte to COM callers.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Persistence decides whether CTLODataset.DeletePersistentTLOs may remove this
				// TLO.
				return _IsPersistent;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// This makes sense currently for TLO-Id 1, because of the issues
				// with the first telegram body when a block parameter is changed
				// (this should happen hopefully only in the special chemical
				// reference block) we MUST reload the header, because otherwise
				// we miss this important information about current calibration
				// status
				_IsPersistent = true;
			}
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Gets the specific observer callback.
		/// </summary>
		///
		/// <param name="attributeIndex">The attribute for which the observer to get.</param>
		/// <param name="enOnOffline">Obtains the observer for the online- or the offline value table.</param>
		///
		/// <returns>The observer registered for given attribute index.</returns>
		protected Types.tObserverCallBack GetObserverCallback(short attributeIndex, Types.eOnOfflineIdx enOnOffline)
		{
			// Stays null when no observer is registered, which callers use as "not observed".
			Types.tObserverCallBack observerCallback = null;

			//
			// Convert the index into an two byte long Hashtable key.
			//
			int index = attributeIndex << 1;
			// Same key formula as setAttribute, so callbacks line up with attribute slots.
			if (enOnOffline == Types.eOnOfflineIdx.kenOnline && !_SingleStorage)
				index += 1;

			object attrhash = index;

			// ContainsKey followed by the indexer is two calls on the synchronized wrapper.
			// Holding SyncRoot stops another thread removing the entry in between.
			Monitor.Enter(_htObserverCallbacks.SyncRoot);
			try
			{
				if (_htObserverCallbacks.ContainsKey(attrhash))
					observerCallback = _htObserverCallbacks[attrhash] as Types.tObserverCallBack;
			}
			finally
			{
				Monitor.Exit(_htObserverCallbacks.SyncRoot);
			}

			return observerCallback;
		}


		/// <summary>Returns the number of observer callbacks in collection.</summary>
		///
		/// <remarks><p>Gets the count of the observer callback collection by locking and unlocking the observer list around
		/// calling the Count property of _htObserverCallbacks (for non-atomic read).</p></remarks>
		///
		protected int GetObserverCallbackCount()
		{
			int iCount = 0;

			Monitor.Enter(_htObserverCallbacks.SyncRoot);
			try
			{
				// The count covers online and offline keys together.
				iCount = _htObserverCallbacks.Count;
			}
			finally
			{
				Monitor.Exit(_htObserverCallbacks.SyncRoot);
			}

			return iCount;
		}


		/// <summary>
		/// Returns a shallow copy taken under the lock, so callers can enumerate it while observers
		/// are added or removed. The callbacks themselves are shared, not copied.
		/// </summary>
		protected Hashtable GetObserverCallbackCollectionClone()
		{
			Hashtable htObserverCollectionClone = null;

			Monitor.Enter(_htObserverCallbacks.SyncRoot);
			try
			{
				// Clone on a synchronized wrapper is used as a Hashtable. The lock makes sure the
				// copy is taken at one consistent point.
				htObserverCollectionClone = _htObserverCallbacks.Clone() as Hashtable;
			}
			finally
			{
				Monitor.Exit(_htObserverCallbacks.SyncRoot);
			}

			return htObserverCollectionClone;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Reinitializes all local variables. (Called by constructor.)
		/// </summary>
		///
		/// <param name="deviceDriver">The device driver which is uses for reading and writing the attributes of the TLO.</param>
		private void Initialize(CDeviceDriver deviceDriver)
		{
			_DeviceDriver = deviceDriver;
			// The update queue comes from the driver, so observer notifications from all TLOs of
			// that driver are queued in the same place.
			_ObserverUpdateQueue = deviceDriver.GetObserverUpdateQueue();

			// 0 lets the first Dispose go through.
			_iExecutedDispose = 0;
			_SingleStorage = false;
			_TLOId = 0;

			// Observer callbacks are accessed through a synchronized wrapper. The attribute table
			// below is a plain Hashtable and is guarded by locking the table itself.
			_htObserverCallbacks = Hashtable.Synchronized(new Hashtable());

			_htAttributes = new Hashtable();

			_IsPersistent = false;
		}

		/// <summary>
		/// Runs only if Dispose did not run or Release returned false. It passes false so only
		/// unmanaged cleanup is expected.
		/// </summary>
		~CTLODataItem()
		{
			try
			{
				// Exceptions are swallowed because an exception escaping a finalizer would end the
				// process.
				Release(false);
			}
			catch (Exception )
			{
			}
		}
		#endregion
	} // End of public class CTLODataItem
} // End of namespace DeviceDriver
