using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Sets or returns a path associated with the link of the description value of EDD parameter.
    /// </summary>
    public sealed class EddHelpLinkProperty : ObservablePropertyBase, IEddHelpLinkProperty
    {
        /// <summary>
        /// Creates new instance of <see cref="EddHelpLinkProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddHelpLinkProperty(Object owner)
            : base(owner)
        {
            // Empty until set; null is never stored.
            _HelpLink = String.Empty;
        }

        #region Overrides of ObservablePropertyBase

        /// <summary>
        /// Type of expected observer.
        /// </summary>
        /// <returns></returns>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddHelpLinkObserver);
        }

        /// <summary>
        /// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Observer values get the same null handling as direct writes.
            HelpLink = HelpLinkObserver.Value;
        }
        #endregion //Overrides of ObservablePropertyBase

        #region Implementation of IEddHelpLinkProperty

        /// <summary>
        /// Gets or sets HelpLink value.
        /// </summary>
        public string HelpLink
        {
            get
            {
                return _HelpLink;
            }
            set
            {
                // Null becomes "", so setting null over an empty link raises no event.
                if (value == null)
                {
                    value = String.Empty;
                }
                // Only a changed link notifies the owner.
                if (_HelpLink != value)
                {
                    _HelpLink = value;
                    OnHelpLinkChanged();
                }
            }
        }
        private string _HelpLink;

        /// <summary>
        /// Occurs when the <see cref="HelpLink"/> property has been changed.
        /// </summary>
        public event EventHandler HelpLinkChanged;

        /// <summary>
        /// Observer of <see cref="HelpLink"/>.
        /// </summary>
        public IEddHelpLinkObserver HelpLinkObserver
        {
            get
            {
                return (IEddHelpLinkObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }
        #endregion

        private void OnHelpLinkChanged()
        {
            RaiseEventByOwner(HelpLinkChanged, EventArgs.Empty);
        }
    }
}
