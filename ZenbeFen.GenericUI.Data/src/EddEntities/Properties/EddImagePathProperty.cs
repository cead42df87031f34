/*
 * Holds an image for an owner object and copies it from an optional observer whenever that
 * observer reports a new value. The setter stores the image and raises ImagePathChanged only when
 * the new reference differs from the stored one.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddImagePathProperty - Property class for the ImagePath attribute.
    /// </summary>
    public sealed class EddImagePathProperty : ObservablePropertyBase, IEddImagePathProperty
    {
        #region Field(s)

        /// <summary>
        /// Despite the name, this holds an Image object, not a path string. It starts as null, and
        /// null may be stored.
        /// </summary>
        private System.Drawing.Image _ImagePath;

        #endregion

        #region Event(s)

        public event System.EventHandler ImagePathChanged;

        #endregion

        #region Constructor(s)

        public EddImagePathProperty(object owner)
            : base(owner)
        {
            _ImagePath = null;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddImagePathObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Routed through the setter so that passing the same image object again raises no
            // event.
            ImagePath = ImagePathObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public System.Drawing.Image ImagePath
        {
            get { return _ImagePath; }
            set
            {
                // System.Drawing.Image does not overload the equality operator, so this is a
                // reference test. A different Image object with identical pixels still counts as a
                // change.
                if (_ImagePath != value)
                {
                    _ImagePath = value;
                    OnImagePathChanged();
                }
            }
        }

        public IEddImagePathObserver ImagePathObserver
        {
            // The cast expects Observer to implement IEddImagePathObserver, the type
            // GetExpectedObserverType reports.
            get { return (IEddImagePathObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnImagePathChanged()
        {
            RaiseEventByOwner(ImagePathChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
