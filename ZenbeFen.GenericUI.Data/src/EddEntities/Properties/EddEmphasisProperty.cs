using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
	/// <summary>
    /// Contains information for apply to element panel if printing.
	/// </summary>
	public class EddEmphasisProperty : ObservablePropertyBase, IEddEmphasisProperty
    {
		
        /// <summary>
        /// Creates new instance of <see cref="EddEmphasisProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddEmphasisProperty(Object owner)
			: base(owner)
        {
			// Emphasis is off until the observer reports otherwise; the class is not sealed,
			// unlike its siblings.
			_Emphasis = false;
        }

		#region Overrides of ObservablePropertyBase

		/// <summary>
		/// Type of expected observer.
		/// </summary>
		/// <returns></returns>
		public override Type GetExpectedObserverType()
		{
			return typeof (IEddEmphasisObserver);
		}

		/// <summary>
		/// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
		/// </summary>
		protected override void OnObserverValueChanged(object sender, EventArgs e)
		{
			// Through the setter, so only a differing flag from the observer raises
			// EmphasisChanged.
			Emphasis = EmphasisObserver.Value;
		}
		#endregion //Overrides of ObservablePropertyBase

		#region Implementation of IEddEmphasisProperty

		/// <summary>
		/// Gets or sets Emphasis value.
		/// </summary>
		public bool Emphasis 
		{
			get
			{
				return _Emphasis;
			}
			set
			{
				// Equal assignments are ignored to avoid redundant notifications to the owner.
				if(_Emphasis != value)
				{
					_Emphasis = value;
					OnEmphasisChanged();
				}
			}
		}
		private bool _Emphasis;

		/// <summary>
		/// Occurs when the <see cref="Emphasis"/> property has been changed.
		/// </summary>
		public event EventHandler EmphasisChanged;

        /// <summary>
        /// Observer of <see cref="Emphasis"/>.
        /// </summary>
        public IEddEmphasisObserver EmphasisObserver
        {
            get
            {
                return (IEddEmphasisObserver)Observer;
            }
            set
            {
                Observer = value;
            }
		}
		#endregion

		private void OnEmphasisChanged()
		{
			RaiseEventByOwner(EmphasisChanged, EventArgs.Empty);
		}
    }
}
