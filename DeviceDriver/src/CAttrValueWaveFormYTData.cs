/*
 * Holds a YT waveform as a start value and a step, both fixed at construction, plus a list of Y
 * values appended by AddPoint in call order.
 */
using Types;
namespace DeviceDriver
{
	public class CAttrValueWaveFormYTData : IAttrValueWaveFormYTData
	{
		/// <summary>
		/// xInitial and xIncrement are stored as given and never combined with the Y values here;
		/// GetNumberOfPoints counts Y values only.
		/// </summary>
		public CAttrValueWaveFormYTData(IAttributeValueBase xInitial, IAttributeValueBase xIncrement)
		{
			_XInitial = xInitial;
			_XIncrement = xIncrement;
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

		public virtual IAttributeValueBase GetXInitial()
		{
			return _XInitial;
		}

		public virtual IAttributeValueBase GetXIncrement()
		{
			return _XIncrement;
		}

		public virtual IAttrValueSingleValueList GetYValues()
		{
			return _YValues;
		}

		// PRIVATE

		private IAttributeValueBase _XInitial;
		private IAttributeValueBase _XIncrement;
		private CAttrValueSingleValueList _YValues;
	}
}
