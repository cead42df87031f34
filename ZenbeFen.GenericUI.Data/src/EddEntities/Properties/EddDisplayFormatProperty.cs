using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
	/// <summary>
	/// Gets or sets data representation format.
	/// </summary>
	public sealed class EddDisplayFormatProperty : ObservablePropertyBase, IEddDisplayFormatProperty
	{
		/// <summary>
		/// Creates new instance of <see cref="EddDisplayFormatProperty"/>.
		/// </summary>
		/// <param name="owner">The owner entity instance of this instance</param>
		public EddDisplayFormatProperty(Object owner)
			: base(owner)
		{
			// Starts empty with percent prefixing on; an empty format is never prefixed, so ""
			// stays "".
			_DisplayFormat = String.Empty;
			_EnsureDisplayFormatStartsWithPercent = true;
		}


		#region Overrides of ObservablePropertyBase

		/// <summary>
		/// Type of expected observer.
		/// </summary>
		/// <returns></returns>
		public override Type GetExpectedObserverType()
		{
			return typeof (IEddDisplayFormatObserver);
		}

		/// <summary>
		/// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
		/// </summary>
		protected override void OnObserverValueChanged(object sender, EventArgs e)
		{
			// Observer values pass through the same null and percent normalisation as direct
			// assignments.
			DisplayFormat = DisplayFormatObserver.Value;
		}

		#endregion //Overrides of ObservablePropertyBase

		#region Implementation of IEddDisplayFormatProperty

		/// <summary>
		/// Gets or sets DisplayFormat value.
		/// </summary>
		public string DisplayFormat
		{
			get { return _DisplayFormat; }
			set
			{
				if (value == null)
				{
					value = string.Empty;
				}
                // A non-empty format with no '%' anywhere gets one in front, e.g. "5.2f" becomes
                // "%5.2f", while "x%d" is left as is.
                if (EnsureDisplayFormatStartsWithPercent && value.Length > 0 && value.IndexOf("%") == -1)
                {
                    value = "%" + value;
                }
				// Comparison happens after normalising, so null versus "" or "5.2f" versus a
				// stored "%5.2f" raises no event.
				if (_DisplayFormat != value)
				{
					_DisplayFormat = value;
					OnDisplayFormatChanged();
				}
			}
		}
		private string _DisplayFormat;

		/// <summary>
		/// Occurs when the <see cref="DisplayFormat"/> property has been changed.
		/// </summary>
		public event EventHandler DisplayFormatChanged;

		/// <summary>
		/// Gets or sets EnsureDisplayFormatStartsWithPercent.
		/// </summary>
		public bool EnsureDisplayFormatStartsWithPercent
		{
            get { return _EnsureDisplayFormatStartsWithPercent; }
            set
            {
                _EnsureDisplayFormatStartsWithPercent = value;
                // Turning the flag on re-runs the setter so an already stored format gains its '%'
                // at once; turning it off leaves the stored value unchanged.
                if (_EnsureDisplayFormatStartsWithPercent) DisplayFormat = DisplayFormat;
            }
		}
		private bool _EnsureDisplayFormatStartsWithPercent;

		/// <summary>
		/// Observer of <see cref="DisplayFormat"/>.
		/// </summary>
		public IEddDisplayFormatObserver DisplayFormatObserver
		{
			get { return (IEddDisplayFormatObserver)Observer; }
			set { Observer = value; }
		}
		#endregion

		private void OnDisplayFormatChanged()
		{
			RaiseEventByOwner(DisplayFormatChanged, EventArgs.Empty);
		}
	}
}
