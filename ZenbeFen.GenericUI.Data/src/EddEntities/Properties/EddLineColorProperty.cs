/*
 * Holds a line colour for an owner object and mirrors an optional observer's value. New colours
 * pass through the LineColor setter, which raises LineColorChanged only when the colour differs
 * from the stored one.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddLineColorProperty - Property class for the LineColor attribute.
    /// </summary>
    public sealed class EddLineColorProperty : ObservablePropertyBase, IEddLineColorProperty
    {
        #region Field(s)

        private System.Drawing.Color _LineColor;

        #endregion

        #region Event(s)

        public event System.EventHandler LineColorChanged;

        #endregion

        #region Constructor(s)

        public EddLineColorProperty(object owner)
            : base(owner)
        {
            // Color.Empty is a distinct starting value, so assigning any real colour, even black,
            // counts as a change.
            _LineColor = System.Drawing.Color.Empty;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddLineColorObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Uses the setter so an unchanged colour from the observer raises no event.
            LineColor = LineColorObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public System.Drawing.Color LineColor
        {
            get { return _LineColor; }
            set
            {
                // Color equality compares the ARGB value together with its named state. So
                // Color.Red and Color.FromArgb(255, 0, 0) count as different, and switching
                // between them raises the event.
                if (_LineColor != value)
                {
                    _LineColor = value;
                    OnLineColorChanged();
                }
            }
        }

        public IEddLineColorObserver LineColorObserver
        {
            // The cast expects Observer to implement IEddLineColorObserver, matching
            // GetExpectedObserverType.
            get { return (IEddLineColorObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnLineColorChanged()
        {
            RaiseEventByOwner(LineColorChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
