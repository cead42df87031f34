/*
 * Holds a validity flag for an owner object, starting as true, and mirrors an optional
 * IEddValidityObserver. The observer's Value goes through the Validity setter, which raises
 * ValidityChanged only when the flag flips. Unlike the other property classes here, this one is
 * not sealed.
 */
#region Using directives

using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public class EddValidityProperty : ObservablePropertyBase, IEddValidityProperty
    {
        private bool _Validity;

        public EddValidityProperty(object owner)
          : base(owner)
        {
            // Starts valid, so a new property reads true until something sets it to false.
            _Validity = true;
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddValidityObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            Validity = ValidityObserver.Value;
        }

        #region IEddValidityProperty Members

        public bool Validity
        {
            get
            {
                return _Validity;
            }
            set
            {
                // Setting the same value again, such as true over true, raises no event.
                if (_Validity != value)
                {
                    _Validity = value;
                    OnValidityChanged();
                }
            }
        }

        public event EventHandler ValidityChanged;

        public IEddValidityObserver ValidityObserver
        {
            get { return (IEddValidityObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        private void OnValidityChanged()
        {
            RaiseEventByOwner(ValidityChanged, EventArgs.Empty);
        }
    }
}
