/*
 * Holds an image for an owner object and copies it from an optional observer when that observer
 * signals a change. The ParameterImage setter raises ParameterImageChanged only when the assigned
 * Image object is a different reference from the stored one.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddParameterImageProperty - Property class for the ParameterImage attribute.
    /// </summary>
    public sealed class EddParameterImageProperty : ObservablePropertyBase, IEddParameterImageProperty
    {
        #region Field(s)

        /// <summary>
        /// Starts as null, and null may be stored again at any time.
        /// </summary>
        private System.Drawing.Image _Image;

        #endregion

        #region Event(s)

        /// <summary>
        /// This is the event raised by OnImageChanged.
        /// </summary>
        public event System.EventHandler ParameterImageChanged;

        #endregion

        #region Constructor(s)

        public EddParameterImageProperty(object owner)
            : base(owner)
        {
            _Image = null;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddParameterImageObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Uses the setter so the same image object arriving twice raises only one event.
            ParameterImage = ParameterImageObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public System.Drawing.Image ParameterImage
        {
            get { return _Image; }
            set
            {
                // Image has no equality operator of its own, so this compares references. Two
                // Image objects with identical content still count as a change.
                if (_Image != value)
                {
                    _Image = value;
                    OnImageChanged();
                }
            }
        }

        public IEddParameterImageObserver ParameterImageObserver
        {
            // The cast expects Observer to implement IEddParameterImageObserver, as
            // GetExpectedObserverType reports.
            get { return (IEddParameterImageObserver)Observer; }
            set { Observer = value; }
        }
        #endregion

        #region Event invoker(s)

        private void OnImageChanged()
        {
            RaiseEventByOwner(ParameterImageChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
