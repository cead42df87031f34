/*
 * Base for entities that appear in menus. It adds menu item qualifiers on top of EddEntity and
 * reports each change to them through MenuQualifiersChanged.
 */
using String = System.String;
using EventHandler = System.EventHandler;
using EventArgs = System.EventArgs;

using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
    public abstract class EddMenuableEntity : EddEntity, IEddMenuQualifiersProperty
    {
        #region Fields
        private EddMenuItemQualifiers _MenuQualifiers;
        #endregion

        #region Constructor(s)
        protected EddMenuableEntity(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers)
            : this(entityRef, menuQualifiers, null)
        {
        }

        protected EddMenuableEntity(IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity)
            : base(entityRef, parentEntity)
        {
            _MenuQualifiers = menuQualifiers;
        }
        #endregion

        #region IEddMenuQualifiers Members

        public EddMenuItemQualifiers MenuQualifiers
        {
            get { return _MenuQualifiers; }
            set
            {
                // The event is raised only when the new value differs from the stored one, so
                // assigning the same qualifiers again is silent.
                if (_MenuQualifiers != value)
                {
                    _MenuQualifiers = value;
                    OnMenuQualifiersChanged();
                }
            }
        }

        public event EventHandler MenuQualifiersChanged;

        #endregion

        /// <summary>
        /// The delegate is copied to a local first, so an unsubscription on another thread between
        /// the null check and the call cannot leave it null. An override that skips the base call
        /// stops the event from being raised.
        /// </summary>
        protected virtual void OnMenuQualifiersChanged()
        {
            EventHandler handler = MenuQualifiersChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
