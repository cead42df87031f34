using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
	/// <summary>
	/// Sets or returned the possible values of value of EDD parameter.
	/// </summary>
	sealed public class EddEnumItemsProperty : ObservablePropertyBase, IEddEnumItemsProperty
	{

		/// <summary>
		/// Creates new instance of <see cref="EddEnumItemsProperty"/>.
		/// </summary>
		/// <param name="owner">The owner entity instance of this instance</param>
		public EddEnumItemsProperty(Object owner)
			: base(owner)
		{
			// An empty array, never null, so Clone in the getter and Length in the setter always
			// work.
			_EnumItems = new IEddEnumItem[0];
			_EnumItemsSyncObject = new object();
		}
		
		#region Overrides of ObservablePropertyBase

		/// <summary>
		/// Type of expected observer.
		/// </summary>
		/// <returns></returns>
		public override Type GetExpectedObserverType()
		{
			return typeof (IEddEnumItemsObserver);
		}

		/// <summary>
		/// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
		/// </summary>
		protected override void OnObserverValueChanged(object sender, EventArgs e)
		{
			EnumItems = EnumItemsObserver.Value;
		}
		#endregion //Overrides of ObservablePropertyBase

		#region Implementation of IEddEnumItemsProperty

		/// <summary>
		/// Gets or sets EnumItems value.
		/// </summary>
		/// <returns>
		/// A collection of <see cref="IEddEnumItem"/> that contains the items in the combo box.
		/// </returns>
		public IEddEnumItem[] EnumItems
		{
			get
			{
				IEddEnumItem[] items;
				lock(_EnumItemsSyncObject)
				{
					// A copy is returned under the lock so callers never hold the stored array.
					items = (IEddEnumItem[])_EnumItems.Clone();
				}
				return items;
			}
			set
			{
				lock(_EnumItemsSyncObject)
				{
                    // Null becomes an empty array and the input is copied, so the caller's array
                    // can be reused afterwards.
                    IEddEnumItem[] items = value == null ? new IEddEnumItem[] { } : (IEddEnumItem[])value.Clone();
					// Lengths are checked first; equal lengths fall through to a pairwise
					// CompareTo, and any difference replaces the whole array once.
					if (_EnumItems.Length != items.Length)
					{
						_EnumItems = items;
						OnEnumItemsChanged();
					}
					else
					{
                        for (int i = 0; i < _EnumItems.Length; i++)
						{
							// Relies on stored items being non-null, since CompareTo is called on
							// them.
							if (_EnumItems[i].CompareTo(items[i]) != 0)
							{
								_EnumItems = items;
								// The event fires inside the lock; a handler running on another
								// thread that reads EnumItems blocks until the setter finishes.
								OnEnumItemsChanged();
								break;
							}
						}
					}
				}
			}
		}
		private IEddEnumItem[] _EnumItems;
		private readonly Object _EnumItemsSyncObject;

		/// <summary>
		/// Occurs when the <see cref="EnumItems"/> property has been changed.
		/// </summary>
		public event EventHandler EnumItemsChanged;

        /// <summary>
        /// Observer of <see cref="EnumItems"/>.
        /// </summary>
        public IEddEnumItemsObserver EnumItemsObserver
		{
			get
			{
				return (IEddEnumItemsObserver)Observer;
			}
			set
			{
				Observer = value;
			}
		}
		#endregion

		private void OnEnumItemsChanged()
		{
			RaiseEventByOwner(EnumItemsChanged, EventArgs.Empty);
		}
	}
}
