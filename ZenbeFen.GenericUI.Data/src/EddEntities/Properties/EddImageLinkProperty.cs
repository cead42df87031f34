/*
 * Holds a reference to an image entity for an owner object and mirrors an optional observer. The
 * observer's Value is fed through the ImageLink setter, which decides whether anything changed.
 * Only then does it raise ImageLinkChanged through the base class.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddImageLinkProperty - Property class for the ImageLink attribute.
    /// </summary>
    public sealed class EddImageLinkProperty : ObservablePropertyBase, IEddImageLinkProperty
    {
        #region Field(s)

        /// <summary>
        /// Starts as null, and unlike the string properties, null is a valid stored value here.
        /// </summary>
        private IEddEntityRef _ImageLink;

        #endregion

        #region Event(s)

        public event System.EventHandler ImageLinkChanged;

        #endregion

        #region Constructor(s)

        public EddImageLinkProperty(object owner)
            : base(owner)
        {
            _ImageLink = null;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddImageLinkObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Uses the property setter so the change test runs and ImageLinkChanged fires only on
            // a real change.
            ImageLink = ImageLinkObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public IEddEntityRef ImageLink
        {
            get { return _ImageLink; }
            set
            {
                // While nothing is stored, any non-null value counts as a change. Once a link is
                // stored, the current link's CompareTo decides, and a result of zero keeps the old
                // instance and raises no event.
                if ((_ImageLink == null) ? (_ImageLink != value) : (_ImageLink.CompareTo(value) != 0))
                {
                    _ImageLink = value;
                    OnImageLinkChanged();
                }
            }
        }

        public IEddImageLinkObserver ImageLinkObserver
        {
            // The cast expects Observer to implement IEddImageLinkObserver, matching
            // GetExpectedObserverType.
            get { return (IEddImageLinkObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnImageLinkChanged()
        {
            RaiseEventByOwner(ImageLinkChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
