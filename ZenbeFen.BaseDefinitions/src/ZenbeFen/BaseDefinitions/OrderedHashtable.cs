using System.Collections;


namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// OrderedHashtable retains the order of insertion for the enumerators it creates for both 'key' and 'value'. 
	/// </summary>
	public class OrderedHashtable : Hashtable, IDictionaryEnumerator
	{
		#region member

		/// <summary>
		/// ArrayList to store the keys in the order they are added
		/// </summary>
		private  ArrayList _alSortedItems;

		/// <summary>
		/// Enumerator of the sorted items
		/// </summary>
		private IEnumerator _Enumerator;
	
		/// <summary>
		/// Current key
		/// </summary>
		private object _objCurrent;

		#endregion

		#region constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public OrderedHashtable()
		{
			_alSortedItems = new ArrayList();
		}

		#endregion

		#region hashtable interface
		/// <summary>
		/// Add and object to the table
		/// </summary>
		/// <param name="key">key of object</param>
		/// <param name="value">object</param>
		public override void Add(object key, object value)
		{
			base.Add(key, value);
			_alSortedItems.Add(key);
		}

		/// <summary>
		/// get or set an object by key; a new key is appended to the order
		/// </summary>
		/// <param name="key">key of object</param>
		public override object this[object key]
		{
			get { return base[key]; }
			set
			{
				bool isNew = !base.ContainsKey(key);
				base[key] = value;
				if (isNew)
					_alSortedItems.Add(key);
			}
		}

		/// <summary>
		/// remove an object
		/// </summary>
		/// <param name="key">key of object to remove</param>
		public override void Remove(object key)
		{
			// ArrayList.Remove removes only the first equal key. That is enough because Add
			// rejects duplicate keys.
			_alSortedItems.Remove ( key );
			base.Remove (key);
		}
		/// <summary>
		/// emtpy hashtable
		/// </summary>
		public override void Clear() 
		{
			_alSortedItems.Clear ();
			base.Clear ();
		}   

		#endregion

		#region IDictionaryEnumerator interface

		/// <summary>
		/// Implement GetEnumerator
		/// </summary>
		/// <returns>An enumerator which returns the DictionaryEntry objects in the correct order</returns>
		public override IDictionaryEnumerator GetEnumerator()
		{
			// Each call returns its own enumerator, so nested or overlapping enumerations do not
			// disturb each other. _Enumerator still serves the table's own enumerator members.
			_Enumerator = _alSortedItems.GetEnumerator ();
			return new OrderedEnumerator ( this );
		}

		/// <summary>
		/// Enumerator of its own over the keys in the order they were added
		/// </summary>
		private class OrderedEnumerator : IDictionaryEnumerator
		{
			private OrderedHashtable _table;
			private IEnumerator _keys;

			public OrderedEnumerator(OrderedHashtable table)
			{
				_table = table;
				_keys = table._alSortedItems.GetEnumerator ();
			}

			public bool MoveNext() { return _keys.MoveNext (); }
			public void Reset() { _keys.Reset (); }
			public object Current { get { return Entry; } }
			public object Key { get { return _keys.Current; } }
			public object Value { get { return _table [ _keys.Current ]; } }
			public DictionaryEntry Entry { get { return new DictionaryEntry ( Key, Value ); } }
		}

		/// <summary>
		/// resets enumerator
		/// </summary>
		public void Reset ()
		{
			// Throws if called before GetEnumerator has set _Enumerator.
			_Enumerator.Reset ();
		}

		/// <summary>
		/// current enumerated item (gets a DictionaryEntry)
		/// </summary>
		public object Current
		{
			get
			{ 
				// Key, Value and Entry read the key cached here and set by MoveNext.
				_objCurrent = _Enumerator.Current;
				return new DictionaryEntry ( _objCurrent, this [ _objCurrent ] );
			}
		}

		/// <summary>
		/// moves to the next value in the enumeration
		/// </summary>
		/// <returns>true if a next value exists</returns>
		public bool MoveNext()
		{
			bool more = _Enumerator.MoveNext ();
			if (more)
				_objCurrent = _Enumerator.Current;
			return more;
		}

		/// <summary>
		/// current enumerated item, key part ( gets a 'key' object)
		/// </summary>
		public object Key
		{
			get { return _objCurrent; }
		}

		/// <summary>
		/// current enumerated item, value part ( gets a 'value' object)
		/// </summary>
		public object Value
		{
			// Indexer lookup, so a key removed during enumeration yields null.
			get {  return this [ _objCurrent ]; }			
		}

		/// <summary>
		/// current enumerated item (gets a DictionaryEntry)
		/// </summary>
		public DictionaryEntry Entry
		{
			get { return new DictionaryEntry ( _objCurrent, this [ _objCurrent ] ); }
		}
		#endregion
	}
	
}
