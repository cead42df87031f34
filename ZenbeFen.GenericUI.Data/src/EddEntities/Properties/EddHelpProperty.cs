/*
 * Holds a Help string for an owner object and keeps it in step with an optional observer. When the
 * observer reports a change, OnObserverValueChanged sends its Value through the Help setter. The
 * setter turns null into an empty string and raises HelpChanged only when the stored text really
 * differs.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddHelpProperty - Property class for the Help attribute.
    /// </summary>
    public sealed class EddHelpProperty : ObservablePropertyBase, IEddHelpProperty
    {
        #region Field(s)

        /// <summary>
        /// Never null, because the constructor starts it as an empty string and the setter replaces
        /// null with one.
        /// </summary>
        private string _Help;

        #endregion

        #region Event(s)

        public event System.EventHandler HelpChanged;

        #endregion

        #region Constructor(s)

        public EddHelpProperty(object owner)
            : base(owner)
        {
            _Help = string.Empty;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddHelpObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // This goes through the setter rather than the field, so a null from the observer
            // becomes empty and an unchanged text raises no event.
            Help = HelpObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public string Help
        {
            get { return _Help; }
            set
            {
                // Normalising before the comparison means that setting null while the text is
                // already empty raises no HelpChanged.
                if (value == null) value = string.Empty;
                if (_Help != value)
                {
                    _Help = value;
                    OnHelpChanged();
                }
            }
        }

        public IEddHelpObserver HelpObserver
        {
            // The cast expects Observer to implement IEddHelpObserver, the type that
            // GetExpectedObserverType reports.
            get { return (IEddHelpObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnHelpChanged()
        {
            RaiseEventByOwner(HelpChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
