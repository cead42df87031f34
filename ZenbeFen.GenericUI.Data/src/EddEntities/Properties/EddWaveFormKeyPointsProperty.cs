/*
 * Holds the key points of a waveform as an array for an owner object and mirrors an optional
 * IEddWaveFormKeyPointsObserver. Each observer change is written through the KeyPoints setter. It
 * behaves like EddWaveFormDataProperty: an empty array at the start, no null handling and no
 * equality test. As a result every assignment, even of the same array, raises KeyPointsChanged.
 */
#region Using directives

using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddWaveFormKeyPointsProperty : ObservablePropertyBase, IEddWaveFormKeyPointsProperty
    {
        private IEddWaveFormPoint[] _KeyPoints;

        public EddWaveFormKeyPointsProperty(object owner)
          : base(owner)
        {
            _KeyPoints = new IEddWaveFormPoint[0];
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddWaveFormKeyPointsObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Requires KeyPointsObserver to be set, since its Value is read without a null test.
            KeyPoints = KeyPointsObserver.Value;
        }

        #region IEddWaveFormKeyPointsProperty Members

        public IEddWaveFormPoint[] KeyPoints
        {
            get
            {
                return _KeyPoints;
            }
            set
            {
                _KeyPoints = value;
                OnKeyPointsChanged();
            }
        }

        public event EventHandler KeyPointsChanged;

        public IEddWaveFormKeyPointsObserver KeyPointsObserver
        {
            get { return (IEddWaveFormKeyPointsObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        private void OnKeyPointsChanged()
        {
            RaiseEventByOwner(KeyPointsChanged, EventArgs.Empty);
        }
    }
}
