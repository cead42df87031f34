using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
	/// <summary>
    /// Gets or sets grid vectors.
	/// </summary>
    public sealed class EddGridVectorsProperty : ObservablePropertyBase, IEddGridVectorsProperty
    {
        /// <summary>
        /// Creates new instance of <see cref="EddGridVectorsProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddGridVectorsProperty(Object owner)
			: base(owner)
        {
			// Starts as an empty array, but the setter stores null as given.
			_Vectors = new IEddVector[0];
        }

		#region Overrides of ObservablePropertyBase

		/// <summary>
		/// Type of expected observer.
		/// </summary>
		/// <returns></returns>
		public override Type GetExpectedObserverType()
		{
			return typeof (IEddGridVectorsObserver);
		}

		/// <summary>
		/// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
		/// </summary>
		protected override void OnObserverValueChanged(object sender, EventArgs e)
		{
			// Each observer notification therefore always produces a VectorsChanged.
			Vectors = VectorsObserver.Value;
		}
		#endregion //Overrides of ObservablePropertyBase

		#region Implementation of IEddGridVectorsProperty

		/// <summary>
		/// Gets or sets grid vectors.
		/// </summary>
		public IEddVector[] Vectors
		{
			get
			{
				return _Vectors;
			}
			set
			{
                // No comparison or copy is made: every assignment, even of the same array, raises
                // VectorsChanged, and the caller's array is stored and returned as is.
                _Vectors = value;
                OnVectorsChanged();
			}
		}
		private IEddVector[] _Vectors;

		/// <summary>
		/// Occurs when the <see cref="Vectors"/> property has been changed.
		/// </summary>
		public event EventHandler VectorsChanged;

		/// <summary>
		/// Observer of <see cref="Vectors"/>.
		/// </summary>
		public IEddGridVectorsObserver VectorsObserver
		{
			get
			{
				return (IEddGridVectorsObserver)Observer;
			}
			set
			{
				Observer = value;
			}
		}
		#endregion
		
		private void OnVectorsChanged()
		{
			RaiseEventByOwner(VectorsChanged, EventArgs.Empty);
		}
	}
}
