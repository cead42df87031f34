/*
 * Holds an integer length for an owner object and takes new values from an optional observer. Each
 * value goes through the Length setter, which stores it and raises LengthChanged only when it
 * differs from the current one. No range is enforced, so zero and negative numbers are stored as
 * given.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Class EddLengthProperty - Property class for the Length attribute.
    /// </summary>
    public sealed class EddLengthProperty : ObservablePropertyBase, IEddLengthProperty
    {
        #region Field(s)

        private int _Length;

        #endregion

        #region Event(s)

        public event System.EventHandler LengthChanged;

        #endregion

        #region Constructor(s)

        public EddLengthProperty(object owner)
            : base(owner)
        {
            // This is the starting value until a caller or the observer supplies another.
            // Assigning 600000 again later raises no event.
            _Length = 600000;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddLengthObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Routed through the setter, so a repeated value from the observer raises no
            // LengthChanged.
            Length = LengthObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public int Length
        {
            get { return _Length; }
            set
            {
                if (_Length != value)
                {
                    _Length = value;
                    OnLengthChanged();
                }
            }
        }

        public IEddLengthObserver LengthObserver
        {
            // The cast expects Observer to implement IEddLengthObserver, the type
            // GetExpectedObserverType returns.
            get { return (IEddLengthObserver)Observer; }
            set { Observer = value; }
        }


        #endregion

        #region Event invoker(s)

        private void OnLengthChanged()
        {
            RaiseEventByOwner(LengthChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
