using System;

namespace ZenbeFen.DeviceDriverDecorator.Exceptions
{
	/// <summary>
	/// Thrown when the device type extension file is missing or cannot be read, validated or
	/// deserialized.
	/// </summary>
	public class ConfigurationLoaderException : Exception
	{
		public ConfigurationLoaderException(string message)
			: base(message)
		{
		}

		public ConfigurationLoaderException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
