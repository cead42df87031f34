/*
 * Holds a validation regular-expression string for an owner object and mirrors an optional
 * IEddValidationRegExObserver. Observer changes go through the ValidationRegEx setter, which
 * replaces null with an empty string and raises ValidationRegExChanged only on a case-sensitive
 * difference. The pattern is kept as plain text; nothing here compiles or checks it.
 */
#region Using directives

using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddValidationRegExProperty : ObservablePropertyBase, IEddValidationRegExProperty
    {
        private string _ValidationRegEx;

        public EddValidationRegExProperty(object owner) : base(owner)
        {
            _ValidationRegEx = String.Empty;
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddValidationRegExObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            ValidationRegEx = ValidationRegExObserver.Value;
        }

        #region IEddValidationRegExProperty Members

        public string ValidationRegEx
        {
            get
            {
                return _ValidationRegEx;
            }
            set
            {
                // An empty string is the unset state, and null never reaches the field.
                if (value == null)
                    value = String.Empty;
                if (_ValidationRegEx != value)
                {
                    _ValidationRegEx = value;
                    OnValidationRegExChanged();
                }
            }
        }

        public event EventHandler ValidationRegExChanged;

        public IEddValidationRegExObserver ValidationRegExObserver
        {
            get { return (IEddValidationRegExObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The event is raised through the inherited RaiseEventByOwner helper rather than by
        /// invoking the delegate directly, as in every property class here.
        /// </summary>
        private void OnValidationRegExChanged()
        {
            RaiseEventByOwner(ValidationRegExChanged, EventArgs.Empty);
        }

        #endregion
    }
}
