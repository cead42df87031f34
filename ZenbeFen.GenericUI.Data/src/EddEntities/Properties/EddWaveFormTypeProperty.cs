/*
 * Holds an EddWaveFormType value for an owner object, starting at None, and mirrors an optional
 * IEddWaveFormTypeObserver through the WaveFormType setter. The setter stores a new value and
 * raises WaveFormTypeChanged only when it differs from the current one, so repeated identical
 * updates from the observer stay silent.
 */
#region Using directives

using System;

using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddWaveFormTypeProperty : ObservablePropertyBase, IEddWaveFormTypeProperty
    {
        private EddWaveFormType _WaveFormType;

        public EddWaveFormTypeProperty(object owner)
          : base(owner)
        {
            _WaveFormType = EddWaveFormType.None;
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddWaveFormTypeObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            WaveFormType = WaveFormTypeObserver.Value;
        }

        #region IEddWaveFormTypeProperty Members

        public EddWaveFormType WaveFormType
        {
            get
            {
                return _WaveFormType;
            }
            set
            {
                // Plain enum equality; because the field is a value type, there is no null case to
                // handle.
                if (_WaveFormType != value)
                {
                    _WaveFormType = value;
                    OnWaveFormTypeChanged();
                }
            }
        }

        public event EventHandler WaveFormTypeChanged;

        public IEddWaveFormTypeObserver WaveFormTypeObserver
        {
            // A null Observer gives null here, while an Observer of another interface type makes
            // this cast throw InvalidCastException.
            get { return (IEddWaveFormTypeObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        private void OnWaveFormTypeChanged()
        {
            RaiseEventByOwner(WaveFormTypeChanged, EventArgs.Empty);
        }
    }
}
