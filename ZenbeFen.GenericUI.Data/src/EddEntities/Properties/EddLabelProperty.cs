/*
 * Holds a label string for an owner object, fed either directly or from an optional observer, and
 * by default forces a trailing colon. The Label setter normalises the text first: null becomes
 * empty, and a colon is appended when EnsureLabelEndsWithColon is on. It then compares the result,
 * so LabelChanged fires only when the normalised text differs. Turning EnsureLabelEndsWithColon on
 * re-runs that setter on the current label.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddLabelProperty - Property class for the Label attribute.
    /// </summary>
    public sealed class EddLabelProperty : ObservablePropertyBase, IEddLabelProperty
    {
        #region Field(s)

        private bool _EnsureLabelEndsWithColon;
        private string _Label;

        #endregion

        #region Event(s)

        public event System.EventHandler LabelChanged;

        #endregion

        #region Constructor(s)

        public EddLabelProperty(object owner)
            : base(owner)
        {
            _Label = string.Empty;
            // The colon rule is on by default. _Label is set first, and being empty, it needs no
            // colon.
            _EnsureLabelEndsWithColon = true;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddLabelObserver);
        }

        /// <summary>
        /// Called whenever the Observer&apos;s value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Observer values pass through the same colon normalisation as direct assignments.
            Label = LabelObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public string Label
        {
            get { return _Label; }
            set 
            {
                if (value == null) value = string.Empty;
                // Example with the flag on: "Name" is stored as "Name:", and "Name:" is kept as it
                // is. An empty string stays empty because of the length check.
                if (EnsureLabelEndsWithColon)
                    if ((value.Length > 0) && (value.EndsWith(":") == false)) value += ":";
                // The comparison uses the normalised text, so setting "Name" while "Name:" is
                // stored raises no event.
                if (_Label != value)
                {
                    _Label = value;
                    OnLabelChanged();
                }
            }
        }

        public bool EnsureLabelEndsWithColon 
        {
            get
            {
                return _EnsureLabelEndsWithColon;
            }
            set
            {
                _EnsureLabelEndsWithColon = value;
                // Assigning Label to itself pushes the existing text through the setter so it
                // gains a colon now, raising LabelChanged if it did. Turning the flag off leaves
                // any colon already stored in place.
                if (_EnsureLabelEndsWithColon) Label = Label;

            }
        }

        public IEddLabelObserver LabelObserver
        {
            get { return (IEddLabelObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnLabelChanged()
        {
            RaiseEventByOwner(LabelChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
