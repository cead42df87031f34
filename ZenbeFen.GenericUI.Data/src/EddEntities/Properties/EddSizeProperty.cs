/*
 * Holds a size value for an owner object and copies it from an optional observer when that
 * observer reports a change. Null is replaced by EddSize.Default before the comparison.
 * SizeChanged is raised only when the stored size's Equals reports a difference.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddSizeProperty - Property class for the Size attribute.
    /// </summary>
    public sealed class EddSizeProperty : ObservablePropertyBase, IEddSizeProperty
    {
        #region Field(s)

        /// <summary>
        /// Kept non-null by the constructor and the setter, which the Equals call in the setter
        /// relies on.
        /// </summary>
        private IEddSize _Size;

        #endregion

        #region Event(s)

        public event System.EventHandler SizeChanged;

        #endregion

        #region Constructor(s)

        public EddSizeProperty(object owner)
            : base(owner)
        {
            // The default is used instead of null so that _Size.Equals can always be called.
            _Size = EddSize.Default;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddSizeObserver);
        }

        /// <summary>
        /// Called whenever the Observer&apos;s value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Goes through the setter, so a null from the observer resets the size to
            // EddSize.Default.
            Size = SizeObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public IEddSize Size
        {
            get { return _Size; }
            set
            {
                // A null from a caller or the observer becomes EddSize.Default rather than being
                // stored as null.
                if (value == null) value = EddSize.Default;
                // Equality is whatever the stored size's Equals defines. It is called on the old
                // value with the new one as the argument.
                if (_Size.Equals(value) == false)
                {
                    _Size = value;
                    OnSizeChanged();
                }
            }
        }

        public IEddSizeObserver SizeObserver
        {
            get { return (IEddSizeObserver)Observer; }
            set { Observer = value; }
        }


        #endregion

        #region Event invoker(s)

        private void OnSizeChanged()
        {
            RaiseEventByOwner(SizeChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
