/*
 * Holds a unit string for an owner object, updated either directly or from an IEddUnitObserver
 * whose Value is pushed through the Unit setter. The setter turns null into an empty string and
 * raises UnitChanged only when the stored text differs, so repeated identical updates from the
 * observer stay silent.
 */
#region Using directives

using System;

using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddUnitProperty : ObservablePropertyBase, IEddUnitProperty
    {
        private string _Unit;

        public EddUnitProperty(object owner)
          : base(owner)
        {
            _Unit = String.Empty;
        }

        public override Type GetExpectedObserverType()
        {
            return (typeof(IEddUnitObserver));
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Requires UnitObserver to be set when this runs, since its Value is read without a
            // null test.
            Unit = UnitObserver.Value;
        }

        #region IEddUnitProperty Members

        public string Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                if (value == null)
                    value = String.Empty;
                // The comparison is case-sensitive, so changing "mm" to "MM" counts as a change
                // and raises UnitChanged.
                if (_Unit != value)
                {
                    _Unit = value;
                    OnUnitChanged();
                }
            }
        }

        public event EventHandler UnitChanged;

        public IEddUnitObserver UnitObserver
        {
            get
            {
                return (IEddUnitObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        #endregion

        private void OnUnitChanged()
        {
            RaiseEventByOwner(UnitChanged, EventArgs.Empty);
        }
    }
}
