/*
 * Holds an array of menu items for an owner object and refreshes it from an optional observer. A
 * private lock guards the stored array, and copies are made on the way in and out. The setter
 * raises MenuItemsChanged only when the new array differs in length or in any element's CompareTo
 * result.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddMenuItemsProperty - Property class for the MenuItems attribute.
    /// </summary>
    public sealed class EddMenuItemsProperty : ObservablePropertyBase, IEddMenuItemsProperty
    {
        #region Field(s)

        /// <summary>
        /// Never null, since it starts as an empty array and null input is replaced by one.
        /// </summary>
        private IEddMenuItem[] _MenuItems;
        /// <summary>
        /// Readonly lock object that serialises the getter and setter of MenuItems.
        /// </summary>
        private readonly object _MenuItemsSyncObject;

        #endregion

        #region Event(s)

        public event System.EventHandler MenuItemsChanged;

        #endregion

        #region Constructor(s)

        public EddMenuItemsProperty(object owner)
            : base(owner)
        {
            _MenuItems = new IEddMenuItem[0];
            _MenuItemsSyncObject = new object();
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddMenuItemsObserver);
        }

        /// <summary>
        /// Called whenever the Observer&apos;s value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // The observer's array goes through the setter, so it is copied and compared like any
            // caller's array.
            MenuItems = MenuItemsObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public IEddMenuItem[] MenuItems
        {
            get
            {
                lock (_MenuItemsSyncObject)
                {
                    // The clone keeps callers from altering the stored array. The IEddMenuItem
                    // objects in it are the same instances.
                    return (IEddMenuItem[])_MenuItems.Clone();
                }
            }
            set
            {
                lock (_MenuItemsSyncObject)
                {
                    // Cloning here means the caller's array and the stored array are separate from
                    // this point on.
                    IEddMenuItem[] AValue = value == null ? new IEddMenuItem[0] : (IEddMenuItem[])value.Clone();
                    if (_MenuItems.Length != AValue.Length)
                    {
                        // Example: stored two items and a new array of three: the lengths differ,
                        // so the copy is stored and the event raised without looking at elements.
                        _MenuItems = AValue;
                        OnMenuItemsChanged();
                    }
                    else
                    {
                        // Example: stored [x, y] and new [x, z], where y.CompareTo(z) is not zero.
                        // At i = 1 the array is replaced, one event fires, and break ends the
                        // loop. An all-zero comparison keeps the old array.
                        for (int i = 0; i < _MenuItems.Length; i++)
                        {
                            if (_MenuItems[i].CompareTo(AValue[i]) != 0)
                            {
                                _MenuItems = AValue;
                                // Raised inside the lock, so event handlers run while it is held.
                                OnMenuItemsChanged();
                                break;
                            }
                        }
                    }
                }
            }
        }

        public IEddMenuItemsObserver MenuItemsObserver
        {
            get { return (IEddMenuItemsObserver) Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnMenuItemsChanged()
        {
            RaiseEventByOwner(MenuItemsChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
