using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
	/// <summary>
	/// Sets or returned the value of drop-down list.
	/// </summary>
	sealed public class EddEditDisplayItemsProperty : ObservablePropertyBase, IEddEditDisplayItemsProperty
	{

		/// <summary>
		/// Creates new instance of <see cref="EddEditDisplayItemsProperty"/>.
		/// </summary>
		/// <param name="owner">The owner entity instance of this instance</param>
		public EddEditDisplayItemsProperty(Object owner)
			: base(owner)
		{
			// An empty array rather than null, so the getter's Clone and the setter's Length
			// comparison always have an array to work on.
			_EditDisplayItems = new IEddEditDisplayItem[0];
			_EditDisplayItemsSyncObject = new object();
		}

		#region Overrides of ObservablePropertyBase

		/// <summary>
		/// Type of expected observer.
		/// </summary>
		/// <returns></returns>
		public override Type GetExpectedObserverType()
		{
			return typeof (IEddEditDisplayItemsObserver);
		}

		/// <summary>
		/// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
		/// </summary>
		protected override void OnObserverValueChanged(object sender, EventArgs e)
		{
			EditDisplayItems = EditDisplayItemsObserver.Value;
		}
		#endregion //Overrides of ObservablePropertyBase

		#region Implementation of IEddEditDisplayItemsProperty
		/// <summary>
		/// Gets or sets EditDisplayItems value.
		/// </summary>
		/// <returns>
		/// A collection of <see cref="IEddEditDisplayItem"/> that contains the items in the combo box.
		/// </returns>
		public IEddEditDisplayItem[] EditDisplayItems
		{
			get
			{
				IEddEditDisplayItem[] items;
			    lock(_EditDisplayItemsSyncObject)
				{
					// A copy is handed out so callers cannot alter the stored items outside the
					// lock.
					items = (IEddEditDisplayItem[])_EditDisplayItems.Clone();
				}
				return items;
			}
			set
			{
				lock(_EditDisplayItemsSyncObject)
				{
                    // Null is stored as an empty array; the incoming array is copied so later
                    // changes by the caller are not seen here.
                    IEddEditDisplayItem[] items = value == null ? new IEddEditDisplayItem[] { } : (IEddEditDisplayItem[])value.Clone();
					// A different count is a change; with equal counts, items are compared
					// pairwise with CompareTo and the first difference replaces the whole array.
					if (_EditDisplayItems.Length != items.Length)
					{
						_EditDisplayItems = items;
						// The event is raised while the lock is still held, so handlers reading
						// EditDisplayItems on another thread wait until it returns.
						OnEditDisplayItemsChanged();
					}
					else
					{
                        for (int i = 0; i < _EditDisplayItems.Length; i++)
						{
							// Stored items are compared against the new ones, so a null stored
							// element would throw here.
							if (_EditDisplayItems[i].CompareTo(items[i]) != 0)
							{
								_EditDisplayItems = items;
								OnEditDisplayItemsChanged();
								break;
							}
						}
					}
				}
			}
		}
		private IEddEditDisplayItem[] _EditDisplayItems;
		private readonly Object _EditDisplayItemsSyncObject;

		/// <summary>
		/// Occurs when the <see cref="EditDisplayItems"/> property has been changed.
		/// </summary>
		public event EventHandler EditDisplayItemsChanged;

        /// <summary>
        /// Observer of <see cref="EditDisplayItems"/>.
        /// </summary>
        public IEddEditDisplayItemsObserver EditDisplayItemsObserver
		{
			get
			{
				return (IEddEditDisplayItemsObserver)Observer;
			}
			set
			{
				Observer = value;
			}
		}
		#endregion

		private void OnEditDisplayItemsChanged()
		{
			RaiseEventByOwner(EditDisplayItemsChanged, EventArgs.Empty);
		}
	}
}
