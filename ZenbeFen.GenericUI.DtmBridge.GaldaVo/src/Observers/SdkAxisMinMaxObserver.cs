using System;

using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.DtmBridge.Observers;
using ZenbeFen.GenericUI.Logic;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
	
namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
	/// <summary>    
	/// The SdkAxisMinMaxObserver observer implementation.
	/// </summary>
	/// <remarks>
	/// The SdkAxisMinMaxObserver combines the values of a min value observer
	/// and a max value observer into a range interval.
	/// </remarks>
	/// <seealso cref="ZenbeFen.GenericUI.GenericInterfaces.ObserverManagement.IObserver"/>
	public class SdkAxisMinMaxObserver: ObserverBase
	{
		//
		// FIELDS
		//	
		
		// The min value observer.
		private SdkNumericValueObserver _MinValueObserver;
		
		// The max value observer.
		private SdkNumericValueObserver _MaxValueObserver;
		
		//=======================================================================
		// CONSTRUCTORS / DESTRUCTORS
		//
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="manager">The observer manager.</param>
		/// <param name="minValueObserver">The min value observer.</param>
		/// <param name="maxValueObserver">The max value observer.</param>
		public SdkAxisMinMaxObserver(ObserverManagerBase manager,
			SdkNumericValueObserver minValueObserver, SdkNumericValueObserver maxValueObserver):
			base(manager, EddRangeInterval.Empty)
		{
			DbC.RequireParameterNotNull(this, minValueObserver);
			DbC.RequireParameterNotNull(this, maxValueObserver);

			_MinValueObserver = minValueObserver;
			_MaxValueObserver = maxValueObserver;
			
			// Handlers are attached before enabling, so any value reported while enabling still
			// reaches the range.
			_MinValueObserver.ValueChanged += OnMinValueChanged;
			_MaxValueObserver.ValueChanged += OnMaxValueChanged;
			_MinValueObserver.Enabled = true;
			_MaxValueObserver.Enabled = true;
		}

		/// <summary>
		/// Overrides ObserverBase.Dispose(bool).
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_MinValueObserver != null)
				{
					// Unsubscribing before disposing keeps late events from touching a
					// half-disposed instance; this object owns and disposes both child observers.
					_MinValueObserver.ValueChanged -= OnMinValueChanged;
					_MinValueObserver.Dispose();
					_MinValueObserver = null;
				}
				
				if (_MaxValueObserver != null)
				{
					_MaxValueObserver.ValueChanged -= OnMaxValueChanged;
					_MaxValueObserver.Dispose();
					_MaxValueObserver = null;
				}
			}
			
			base.Dispose(disposing);
		}
		
		//
		// EVENT MANAGEMENT
		//
		
		/// <summary>
		/// Invoked when app value of min value observer changes.
		/// </summary>
		/// <param name="sender">The event originator.</param>
		/// <param name="e">The event arguments.</param>
		private void OnMinValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Each side replaces only its own bound and keeps the other; for example a range
				// of 0 to 100 with a new min of 10 becomes 10 to 100.
				EddRangeInterval oldValue = (EddRangeInterval)Value;
				EddRangeInterval newValue =
					new EddRangeInterval(_MinValueObserver.Value, oldValue.Max);
				
				// Equal ranges are not set again, so listeners are not notified when nothing
				// changed.
				if (!oldValue.Equals(newValue))
				{
					SetValueInternal(newValue);
				}
			}
			catch (Exception ex)
			{
				// Exceptions, such as a rejected interval, are logged and swallowed, leaving the
				// previous range in place.
				Log.Error(this, "Failed to parse min value.", ex);
			}
		}
		
		/// <summary>
		/// Invoked when app value of max value observer changes.
		/// </summary>
		/// <param name="sender">The event originator.</param>
		/// <param name="e">The event arguments.</param>
		private void OnMaxValueChanged(object sender, EventArgs e)
		{
			try
			{
				EddRangeInterval oldValue = (EddRangeInterval)Value;
				EddRangeInterval newValue =
					new EddRangeInterval(oldValue.Min, _MaxValueObserver.Value);
				
				if (!oldValue.Equals(newValue))
				{
					SetValueInternal(newValue);
				}
			}
			catch (Exception ex)
			{
				Log.Error(this, "Failed to parse max value.", ex);
			}
		}
	}
}
