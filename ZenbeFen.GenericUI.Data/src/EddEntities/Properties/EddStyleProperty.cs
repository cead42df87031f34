/*
 * Holds a style name for an owner object and mirrors an optional IEddStyleObserver. Observer
 * changes are fed through the Style setter, which maps null to an empty string and raises
 * StyleChanged only on a real change.
 */
#region Using directives

using System;

using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddStyleProperty : ObservablePropertyBase, IEddStyleProperty
    {
        private string _Style;

        public EddStyleProperty(object owner) : base(owner)
        {
            _Style = String.Empty;
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddStyleObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            Style = StyleObserver.Value;
        }

        #region IEddStyleProperty Members

        public string Style
        {
            get
            {
                return _Style;
            }
            set
            {
                if (value == null)
                    value = String.Empty;
                // Unlike the other string properties, this comparison ignores case: changing
                // "Bold" to "bold" keeps the old spelling stored and raises no event.
                if (String.Compare(_Style, value, true) != 0)
                {
                    _Style = value;
                    OnStyleChanged();
                }
            }
        }

        public event EventHandler StyleChanged;

        public IEddStyleObserver StyleObserver
        {
            // A null Observer gives null here, while an Observer that is not an IEddStyleObserver
            // makes the cast throw InvalidCastException.
            get { return (IEddStyleObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        private void OnStyleChanged()
        {
            RaiseEventByOwner(StyleChanged, EventArgs.Empty);
        }
    }
}
