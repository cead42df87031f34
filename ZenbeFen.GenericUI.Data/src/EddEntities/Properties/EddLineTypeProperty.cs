/*
 * Holds a line type object for an owner and copies it from an optional observer when that observer
 * reports a change. The LineType setter raises LineTypeChanged only when the assigned object is
 * not the one already stored.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddLineTypeProperty - Property class for the LineType attribute.
    /// </summary>
    public sealed class EddLineTypeProperty : ObservablePropertyBase, IEddLineTypeProperty
    {
        #region Field(s)

        private IEddLineType _LineType;

        #endregion

        #region Event(s)

        public event System.EventHandler LineTypeChanged;

        #endregion

        #region Constructor(s)

        public EddLineTypeProperty(object owner)
            : base(owner)
        {
            // Starts from EddLineType.Default rather than null.
            _LineType = EddLineType.Default;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddLineTypeObserver);
        }

        /// <summary>
        /// Called whenever the Observer&apos;s value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Routed through the setter so the change test and event apply to observer updates
            // too.
            LineType = LineTypeObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public IEddLineType LineType
        {
            get { return _LineType; }
            set
            {
                // IEddLineType is an interface, so != compares references. An equal but separate
                // instance still raises the event, and null is accepted and stored.
                if (_LineType != value)
                {
                    _LineType = value;
                    OnLineTypeChanged();
                }
            }
        }

        public IEddLineTypeObserver LineTypeObserver
        {
            // Casts the base class's Observer to the type that GetExpectedObserverType returns.
            get { return (IEddLineTypeObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnLineTypeChanged()
        {
            RaiseEventByOwner(LineTypeChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
