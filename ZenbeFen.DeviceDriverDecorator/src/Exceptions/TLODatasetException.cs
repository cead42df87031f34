using System;

namespace ZenbeFen.DeviceDriverDecorator.Exceptions
{
	/// <summary>
	/// Thrown by the custom TLO dataset on duplicate definitions, id overflows and invalid
	/// attribute ids.
	/// </summary>
	public class TLODatasetException : Exception
	{
		public TLODatasetException(string message)
			: base(message)
		{
		}

		public TLODatasetException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
