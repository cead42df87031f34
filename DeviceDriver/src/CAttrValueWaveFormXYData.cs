/*
 * Holds an XY waveform as two parallel value lists, one for X and one for Y.
 */
using Types;
namespace DeviceDriver
{
	public class CAttrValueWaveFormXYData : IAttrValueWaveFormXYData
	{


		public CAttrValueWaveFormXYData()
		{
			_XValues = new CAttrValueSingleValueList();
			_YValues = new CAttrValueSingleValueList();
		}

		/// <summary>
		/// Both lists grow together, so the nth X item pairs with the nth Y item.
		/// </summary>
		public void AddPoint(IAttributeValueBase xValue, IAttributeValueBase yValue)
		{
			_XValues.AddItem(xValue);
			_YValues.AddItem(yValue);
		}

		public virtual int GetNumberOfPoints()
		{
			// AddPoint keeps both lists the same length, so the X count serves as the point count.
			return _XValues.GetItemCount();
		}

		public virtual IAttrValueSingleValueList GetXValues()
		{
			return _XValues;
		}

		public virtual IAttrValueSingleValueList GetYValues()
		{
			return _YValues;
		}

		// PRIVATE

		private CAttrValueSingleValueList _XValues;
		private CAttrValueSingleValueList _YValues;
	}
}
