/*
 * Collects the Y values of a horizontal waveform in one list, appended by AddPoint in call order;
 * the point count is that list's item count, and GetYValues returns the list itself.
 */
using Types;
namespace DeviceDriver
{
	public class CAttrValueWaveFormHorizontalData : IAttrValueWaveFormHorizontalData
	{

		public CAttrValueWaveFormHorizontalData()
		{
			_YValues = new CAttrValueSingleValueList();
		}

		public void AddPoint(IAttributeValueBase yValue)
		{
			_YValues.AddItem(yValue);
		}

		public virtual int GetNumberOfPoints()
		{
			return _YValues.GetItemCount();
		}

		public virtual IAttrValueSingleValueList GetYValues()
		{
			return _YValues;
		}

		// PRIVATE

		private CAttrValueSingleValueList _YValues;
	}
}
