/*
 * Collects the X values of a vertical waveform in one list, appended by AddPoint in call order;
 * GetNumberOfPoints counts that list, and GetXValues returns it.
 */
using Types;
namespace DeviceDriver
{
	public class CAttrValueWaveFormVerticalData : IAttrValueWaveFormVerticalData
	{

		public CAttrValueWaveFormVerticalData()
		{
			_XValues = new CAttrValueSingleValueList();
		}

		public void AddPoint(IAttributeValueBase xValue)
		{
			_XValues.AddItem(xValue);
		}

		public virtual int GetNumberOfPoints()
		{
			return _XValues.GetItemCount();
		}

		public virtual IAttrValueSingleValueList GetXValues()
		{
			return _XValues;
		}

		// PRIVATE

		private CAttrValueSingleValueList _XValues;
	}
}
