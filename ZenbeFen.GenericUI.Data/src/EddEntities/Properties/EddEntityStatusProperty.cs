using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Gets or sets entity status
    /// </summary>
    public sealed class EddEntityStatusProperty : ObservablePropertyBase, IEddEntityStatusProperty
    {
        /// <summary>
        /// Creates new instance of <see cref="EddEntityStatusProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance for this instance.</param>
        public EddEntityStatusProperty(Object owner) : base(owner)
        {
            // Starts OK with no error text and number 0; fields are set directly so construction
            // raises no event.
            _EntityStatus = EddEntityStatus.OK;
            _ErrorInformation = null;
            _ErrorNumber = 0;
        }

        #region Overrides of ObservablePropertyBase

        /// <summary>
        /// Type of expected observer.
        /// </summary>
        /// <returns></returns>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddStatusObserver);
        }

        /// <summary>
        /// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Status, error text and error number are copied one by one, so a single observer
            // report can raise EntityStatusChanged up to three times, and handlers of the first
            // event see old error details.
            EntityStatus = EntityStatusObserver.Value;
            EntityErrorInformation = EntityStatusObserver.ErrorInformationValue;
            EntityErrorNumber = EntityStatusObserver.ErrorNumberValue;
        }

        #endregion //Overrides of ObservablePropertyBase

        #region IEddEntityStatusProperty Members
       
        /// <summary>
        /// Gets or sets EntityStatus value.
        /// </summary>
        public EddEntityStatus EntityStatus
        {
            get
            {
                return _EntityStatus;
            }
            set
            {
                // Each of the three setters raises the same EntityStatusChanged, so handlers must
                // reread all three values rather than assume which one changed.
                if (_EntityStatus != value)
                {
                    _EntityStatus = value;
                    OnEntityStatusChanged();
                }
                else
                    if (Log.IsEnabledFor.Trace(this))
						Log.Trace(this, "Status is the same not rise OnEntityStatusChanged() event, value=" + value);
            }
        }

        /// <summary>
        /// Gets or sets value defining error information.
        /// </summary>
        public String EntityErrorInformation
        {
            get
            {
                return _ErrorInformation;
            }
            set
            {
                // String comparison by value; null and "" count as different here, unlike the
                // format properties, since no normalisation is done.
                if (_ErrorInformation != value)
                {
                    _ErrorInformation = value;
                    OnEntityStatusChanged();
                }
                else
                    if (Log.IsEnabledFor.Trace(this))
						Log.Trace(this, "Error Information is the same not rise OnEntityStatusChanged() event, value=" + value);
            }
        }

        /// <summary>
        /// Gets or sets value defining error number.
        /// </summary>
        public int EntityErrorNumber
        {
            get
            {
                return _ErrorNumber;
            }
            set
            {
                // Zero is the initial error number; setting 0 again is not a change.
                if (_ErrorNumber != value)
                {
                    _ErrorNumber = value;
                    OnEntityStatusChanged();
                }
                else
                    if (Log.IsEnabledFor.Trace(this))
						Log.Trace(this, "Error Number is the same not rise OnEntityStatusChanged() event, value=" + value);
            }
        }
        private EddEntityStatus _EntityStatus;
        private string _ErrorInformation;
        private int _ErrorNumber;

        /// <summary>
        /// Occurs when the <see cref="EntityStatus"/> property has been changed.
        /// </summary>
        public event EventHandler EntityStatusChanged;

        /// <summary>
        /// Observer of <see cref="EntityStatus"/>.
        /// </summary>
        public IEddStatusObserver EntityStatusObserver
        {
            get
            {
                return (IEddStatusObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }
        #endregion

        private void OnEntityStatusChanged()
        {

            RaiseEventByOwner(EntityStatusChanged, EventArgs.Empty);
        }
    }
}
