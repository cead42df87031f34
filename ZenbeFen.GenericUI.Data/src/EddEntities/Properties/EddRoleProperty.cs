/*
 * Holds a Role string for an owner object and keeps it in step with an optional observer. Values
 * from callers and from the observer go through the Role setter. The setter turns null into an
 * empty string and raises RoleChanged only when the stored text actually differs.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddRoleProperty - Property class for the Role attribute.
    /// </summary>
    public sealed class EddRoleProperty : ObservablePropertyBase, IEddRoleProperty
    {
        #region Field(s)

        /// <summary>
        /// Never null, because the constructor and the setter both use an empty string in its
        /// place.
        /// </summary>
        private string _Role;

        #endregion

        #region Event(s)

        public event System.EventHandler RoleChanged;

        #endregion

        #region Constructor(s)

        public EddRoleProperty(object owner)
            : base(owner)
        {
            _Role = string.Empty;
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddRoleObserver);
        }

        /// <summary>
        /// Called whenever the Observer's value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // Routing through the setter means a null from the observer is stored as an empty
            // string.
            Role = RoleObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public string Role
        {
            get { return _Role; }
            set
            {
                // Normalising first means setting null while Role is already empty raises no
                // event.
                if (value == null) value = string.Empty;
                // String != compares contents ordinally, so an equal text from a different string
                // instance raises nothing.
                if (_Role != value)
                {
                    _Role = value;
                    OnRoleChanged();
                }
            }
        }

        public IEddRoleObserver RoleObserver
        {
            // The cast expects Observer to implement IEddRoleObserver, the type
            // GetExpectedObserverType reports.
            get { return (IEddRoleObserver)Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnRoleChanged()
        {
            RaiseEventByOwner(RoleChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
