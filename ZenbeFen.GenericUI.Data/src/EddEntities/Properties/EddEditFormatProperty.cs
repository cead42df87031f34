using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
	/// <summary>
	/// Gets or sets data edit format.
	/// </summary>
	public sealed class EddEditFormatProperty : ObservablePropertyBase, IEddEditFormatProperty
	{

		/// <summary>
		/// Creates new instance of <see cref="EddEditFormatProperty"/>.
		/// </summary>
		/// <param name="owner">The owner entity instance of this instance</param>
		public EddEditFormatProperty(Object owner)
			: base(owner)
		{
		    // Starts empty with percent prefixing on; set on fields so no EditFormatChanged fires
		    // during construction.
		    _EditFormat = String.Empty;
			_EnsureEditFormatStartsWithPercent = true;
		}
		
		#region Overrides of ObservablePropertyBase

		/// <summary>
		/// Type of expected observer.
		/// </summary>
		/// <returns></returns>
		public override Type GetExpectedObserverType()
		{
			return typeof (IEddEditFormatObserver);
		}

		/// <summary>
		/// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
		/// </summary>
		protected override void OnObserverValueChanged(object sender, EventArgs e)
		{
			// Observer values get the same null-to-empty and percent handling as direct writes.
			EditFormat = EditFormatObserver.Value;
		}
		#endregion //Overrides of ObservablePropertyBase

		#region Implementation of IEddEditFormatProperty

		/// <summary>
		/// Gets or sets EditFormat value.
		/// </summary>
		public string EditFormat
		{
			get { return _EditFormat; }
			set
			{
				if (value == null)
				{
					value = string.Empty;
				}
                // A non-empty format without any '%' is prefixed, e.g. "d" becomes "%d"; a '%'
                // elsewhere in the string counts as present.
                if (EnsureEditFormatStartsWithPercent && value.Length>0 && value.IndexOf("%")==-1)
                {
                    value = "%" + value;
                }
				// Compared after normalising, so null and "" are treated as equal and raise
				// nothing.
				if (_EditFormat != value)
				{
					_EditFormat = value;
					OnEditFormatChanged();
				}
			}
		}
		private string _EditFormat;

		/// <summary>
		/// Occurs when the <see cref="EditFormat"/> property has been changed.
		/// </summary>
		public event EventHandler EditFormatChanged;

		/// <summary>
		/// Gets or sets EnsureEditFormatStartsWithPercent.
		/// </summary>
		public bool EnsureEditFormatStartsWithPercent
		{
            get { return _EnsureEditFormatStartsWithPercent; }
            set
            {
                _EnsureEditFormatStartsWithPercent = value;
                // Enabling the flag re-applies the setter to the current format; disabling it does
                // not strip an existing '%'.
                if (_EnsureEditFormatStartsWithPercent) EditFormat = EditFormat;
            }
		}
		private bool _EnsureEditFormatStartsWithPercent;

        /// <summary>
        /// Observer of <see cref="EditFormat"/>.
        /// </summary>
        public IEddEditFormatObserver EditFormatObserver
		{
			get
			{
				return (IEddEditFormatObserver)Observer;
			}
			set
			{
				Observer = value;
			}
		}
		#endregion

		private void OnEditFormatChanged()
		{
			RaiseEventByOwner(EditFormatChanged, EventArgs.Empty);
		}
	}
}
