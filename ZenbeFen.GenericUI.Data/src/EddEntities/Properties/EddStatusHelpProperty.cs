/*
 * Holds a status-help string for an owner object and keeps it in step with an optional
 * IEddStatusHelpObserver. When the observer changes, OnObserverValueChanged copies the observer's
 * Value through the StatusHelp setter. That setter turns null into an empty string and raises
 * StatusHelpChanged only when the text really differs.
 */
#region Using directives

using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;
using System;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    public sealed class EddStatusHelpProperty : ObservablePropertyBase, IEddStatusHelpProperty
    {
        private string _Text;

        public EddStatusHelpProperty(object owner)
          : base(owner)
        {
            _Text = string.Empty;
        }

        public override Type GetExpectedObserverType()
        {
            return typeof(IEddStatusHelpObserver);
        }

        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            StatusHelp = StatusHelpObserver.Value;
        }

        public string StatusHelp
        {
            get
            {
                return _Text;
            }
            set
            {
                // Null is stored as an empty string, so readers never get null from StatusHelp.
                if (value == null)
                    value = String.Empty;
                // The comparison is ordinal and case-sensitive, so setting the same text again
                // raises no event.
                if (_Text != value)
                {
                    _Text = value;
                    OnTextChanged();
                }
            }
        }

        public event EventHandler StatusHelpChanged;

        public IEddStatusHelpObserver StatusHelpObserver
        {
            get { return (IEddStatusHelpObserver)Observer; }
            set { Observer = value; }
        }

        private void OnTextChanged()
        {
            RaiseEventByOwner(StatusHelpChanged, EventArgs.Empty);
        }
    }
}
