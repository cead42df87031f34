using System;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	/// <summary>
	/// Common part of the decorator's attribute values: the assigned id and the change event.
	/// </summary>
	public abstract class AttrValueBase : IDDDAttributes
	{
		private int _AttrId;

		public event EventHandler ValueChanged;

		public int AttrId
		{
			get { return _AttrId; }
		}

		public void SetAttrId(int attrId)
		{
			_AttrId = attrId;
		}

		protected void OnValueChanged(EventArgs e)
		{
			EventHandler handler = ValueChanged;
			if (handler != null)
			{
				handler(this, e);
			}
		}
	}
}
