/*
 * Holds an array of waveform points for an owner object and mirrors an optional
 * IEddWaveFormDataObserver, whose Value is copied in through the Data setter. Unlike the string
 * and enum properties, this setter neither replaces null nor compares values, so every assignment
 * raises DataChanged.
 */
#region Using directives

using System;

using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddWaveFormDataProperty : ObservablePropertyBase, IEddWaveFormDataProperty
    {
        private IEddWaveFormPoint[] _Data;

        public EddWaveFormDataProperty(object owner)
          : base(owner)
        {
            // Starts as an empty array, so a new property reads zero points rather than null.
            _Data = new IEddWaveFormPoint[0];
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddWaveFormDataObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            Data = DataObserver.Value;
        }

        #region IEddWaveFormDataProperty Members

        public IEddWaveFormPoint[] Data
        {
            get
            {
                return _Data;
            }
            set
            {
                // The array reference itself is stored, and assigning the same array again still
                // raises DataChanged.
                _Data = value;
                OnDataChanged();
            }
        }

        public event EventHandler DataChanged;

        public IEddWaveFormDataObserver DataObserver
        {
            get { return (IEddWaveFormDataObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        private void OnDataChanged()
        {
            RaiseEventByOwner(DataChanged, EventArgs.Empty);
        }
    }
}
